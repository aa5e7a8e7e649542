using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з елементами керування.
  /// Елементи керування використовуються для відображення кнопок або текстових вікон у графічному вікні.
  /// </summary>
  [SmallBasicType]
  public static class ЕлементиУправління
  {
    /// <summary>
    /// Додає кнопку до графічного вікна з вказаним текстом.
    /// Додаткові два параметра, x і y, визначають положення кнопки з точки зору лівого верхнього кута вікна.
    /// Ці параметри є обов'язковими і якщо вони не вказані тоді кнопку буде додано поза межами зображення.
    /// </summary>
    public static Primitive ДодатиКнопку(Primitive заголовок, Primitive зліва, Primitive зверху)
    {
      // The returned value is the button's name; keep it to change the caption or to compare with
      // ОстанняНажатаКнопка.
      return Microsoft.SmallBasic.Library.Controls.AddButton(заголовок, зліва, зверху);
    }

    /// <summary>
    /// Отримує заголовок кнопки на графічному вікні.
    /// </summary>
    public static Primitive ОтриматиЗаголовокКнопки(Primitive назваКнопки)
    {
      return Microsoft.SmallBasic.Library.Controls.GetButtonCaption(назваКнопки);
    }

    /// <summary>
    /// Встановлює заголовок вказаної кнопки на графічному вікні.
    /// </summary>
    public static void ВстановитиЗаголовокКнопки(Primitive назваКнопки, Primitive заголовок)
    {
      Microsoft.SmallBasic.Library.Controls.SetButtonCaption(назваКнопки, заголовок);
    }

    /// <summary>
    /// Додає однорядкове текстове поле в графічне вікно в заданих координатах для користувацького вводу.
    /// </summary>
    public static Primitive ДодатиТекстовеПоле(Primitive зліва, Primitive зверху)
    {
      // The returned name identifies the text box for the get, set and remove calls below.
      return Microsoft.SmallBasic.Library.Controls.AddTextBox(зліва, зверху);
    }

    /// <summary>
    /// Додає багаторядкове текстове поле в графічне вікно в заданих координатах для користувацького вводу.
    /// </summary>
    public static Primitive ДодатиБагатоРядковеТекстовеПоле(Primitive зліва, Primitive зверху)
    {
      // The returned name works with the same text get and set methods as the single-line box.
      return Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(зліва, зверху);
    }

    /// <summary>
    /// Отримує введений текст у вказаному текстовому вікні.
    /// </summary>
    public static Primitive ОтриматиТекстТекстовогоВікна(Primitive назваТекстовогоВікна)
    {
      return Microsoft.SmallBasic.Library.Controls.GetTextBoxText(назваТекстовогоВікна);
    }

    /// <summary>
    /// Встановлює текст в вказаному текстовому вікні.
    /// </summary>
    public static void ВстановитиТекстТекстовогоВікна(Primitive назваТекстовогоВікна, Primitive текст)
    {
      Microsoft.SmallBasic.Library.Controls.SetTextBoxText(назваТекстовогоВікна, текст);
    }

    /// <summary>
    /// Видаляє вказаний елемент керування (кнопка або текстове вікно).
    /// </summary>
    public static void Видалити(Primitive назваЕлементаУправління)
    {
      // Removes buttons and text boxes alike; shapes are removed through Фігури.Видалити instead.
      Microsoft.SmallBasic.Library.Controls.Remove(назваЕлементаУправління);
    }

    /// <summary>
    /// Переміщує вказаний елемент керування на нову позицію на графічному вікні.
    /// </summary>
    public static void Перемістити(Primitive елементУправління, Primitive x, Primitive y)
    {
      // x and y are measured from the top-left corner of the graphics window, as with
      // ДодатиКнопку.
      Microsoft.SmallBasic.Library.Controls.Move(елементУправління, x, y);
    }

    /// <summary>
    /// Встановлює розмір елементу керування.
    /// </summary>
    public static void ВстановитиРозмір(Primitive елементУправління, Primitive ширина, Primitive висота)
    {
      Microsoft.SmallBasic.Library.Controls.SetSize(елементУправління, ширина, висота);
    }

    /// <summary>
    /// Приховує вказаний елемент керування на графічному вікні.
    /// </summary>
    public static void СховатиЕлементУправління(Primitive назваЕлементаУправління)
    {
      Microsoft.SmallBasic.Library.Controls.HideControl(назваЕлементаУправління);
    }

    /// <summary>
    /// Відображає елемент керування. Це залежить від попереднього стану елементу керування. Якщо елемент керування було приховано то метод поверне його даному до відображення начідь елементу керування.
    /// </summary>
    public static void ПоказатиЕлементУправління(Primitive назваЕлементаУправління)
    {
      // Shows a control that was hidden with СховатиЕлементУправління; the control keeps its
      // position and text.
      Microsoft.SmallBasic.Library.Controls.ShowControl(назваЕлементаУправління);
    }

    /// <summary>
    /// Зберігає назву кнопки що була востаннє натиснена.
    /// </summary>
    public static Primitive ОстанняНажатаКнопка
    {
      get
      {
        // Holds only the most recent click, so with several buttons, read it inside the
        // КнопкаНажата handler.
        return Microsoft.SmallBasic.Library.Controls.LastClickedButton;
      }
    }

    /// <summary>
    /// Зберігає ідентифікатор остнніого активного текстового вікна.
    /// </summary>
    public static Primitive ОстаннєНабранеТекстовеВікно
    {
      get
      {
        // Holds only the text box typed in most recently, so use it inside the ТекстНабраний
        // handler to tell boxes apart.
        return Microsoft.SmallBasic.Library.Controls.LastTypedTextBox;
      }
    }

    /// <summary>
    /// Запускає подію кожного разу коли кнопка натиснена за місцем розташованням вище.
    /// Бвичайно програма відображає односкладову кнопку, яка є кнопкою по замовченню.
    /// Для того щоб додати кнопку відповідемного стилю слідуйте вимогам до програми.
    /// </summary>
    public static event SmallBasicCallback КнопкаНажата
    {
      add
      {
        // One event serves every button; the handler finds out which was pressed from
        // ОстанняНажатаКнопка.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += value;
      }
      remove
      {
        Microsoft.SmallBasic.Library.Controls.ButtonClicked -= value;
      }
    }

    /// <summary>
    /// Запускає подію кожного разу коли новий текст введений в текстове вікно.
    /// </summary>
    public static event SmallBasicCallback ТекстНабраний
    {
      add
      {
        // One event serves every text box, and it is raised each time the text changes, not once
        // per finished entry.
        Microsoft.SmallBasic.Library.Controls.TextTyped += value;
      }
      remove
      {
        Microsoft.SmallBasic.Library.Controls.TextTyped -= value;
      }
    }
  }
}
