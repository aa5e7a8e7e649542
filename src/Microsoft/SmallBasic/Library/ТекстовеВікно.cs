using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для взаємодії з текстовим вікном.
  /// Текстове вікно використовується для читання та відображення текствільних даних.  
  /// Воно може також бути доступне через меню особистих програм таких як Лічильник та Записна книжка.
  /// </summary>
  [SmallBasicType]
  public static class ТекстовеВікно
  {
    /// <summary>
    /// Це метод виводить на екран вже відкрите текстове вікно.
    /// </summary>
    public static void Показати()
    {
      Microsoft.SmallBasic.Library.TextWindow.Show();
    }

    /// <summary>
    /// Метод для сховання відкритого текстового вікна, або текстового вікна, що відкривається в даний час.
    /// </summary>
    public static void Сховати()
    {
      Microsoft.SmallBasic.Library.TextWindow.Hide();
    }

    /// <summary>
    /// Метод повністю очищує текстове вікно: усі відображені раніше в ньому результати будуть стерті.
    /// </summary>
    public static void Очистити()
    {
      Microsoft.SmallBasic.Library.TextWindow.Clear();
    }

    /// <summary>
    /// Метод дозволяє призупинити виконання програм.
    /// Він може бути корисним для читання та перевірки тексту після виконання програми: текстове вікно не буде закрито доти, доки користувач не натисне на клавішу Enter.
    /// </summary>
    public static void Пауза()
    {
      // Waits for a key press, so it blocks the program until the user responds.
      Microsoft.SmallBasic.Library.TextWindow.Pause();
    }

    /// <summary>
    /// Метод призупиняє виконання програми, якщо текстове вікно в даний час відкрите.
    /// Він приховує призупинення програми, якщо користувач працює не в текстовому вікні.
    /// </summary>
    public static void ПаузаЯкщоВидно()
    {
      // Pauses only when the text window is visible; otherwise the call returns at once.
      Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    }

    /// <summary>
    /// Метод призупиняє виконання програми, якщо текстове вікно відкрите, але без відображення повідомлення, запитує підтвердження у користувача перед тим, як продовжити.
    /// </summary>
    public static void ПаузаБезПовідомлення()
    {
      // Waits like Пауза but prints no prompt, so the program should show its own prompt first.
      Microsoft.SmallBasic.Library.TextWindow.PauseWithoutMessage();
    }

    /// <summary>
    /// Метод читає одну строку тексту, введеного користувачем у текстовому вікні.
    /// Це абсолютно необхідно для інтерактивних програм.
    /// </summary>
    public static Primitive Читати()
    {
      // Blocks until the user presses Enter and returns the line typed.
      return Microsoft.SmallBasic.Library.TextWindow.Read();
    }

    /// <summary>
    /// Метод читає один натиснутий користувачем символ на клавіатурі у текстовому вікні.
    /// Це дозволяє скористатися прямим виходом програми, не потребуючи вибору та введення тексту з клавіатури.
    /// </summary>
    public static Primitive ЧитатиКлавішу()
    {
      // Returns after a single key without waiting for Enter.
      return Microsoft.SmallBasic.Library.TextWindow.ReadKey();
    }

    /// <summary>
    /// Метод читає число, введене користувачем у текстовому вікні.
    /// </summary>
    public static Primitive ЧитатиЧисло()
    {
      // Only numeric input is accepted, so the result can be used in arithmetic without
      // conversion.
      return Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
    }

    /// <summary>
    /// Метод виводить один рядок в текстовому вікні.
    /// За необхідністю, метод може відкрити вікно, щоб побачити текст.
    /// </summary>
    public static void ПисатиРядок(Primitive дані)
    {
      // Writes the value and then a line break, so the next write starts on a new line.
      Microsoft.SmallBasic.Library.TextWindow.WriteLine(дані);
    }

    /// <summary>
    /// Метод виводить один або декілька рядків в текстовому вікні.
    /// Він відкриває вікно, якщо воно ще відкритим не є.
    /// </summary>
    public static void Писати(Primitive дані)
    {
      // No line break follows, so the next write continues on the same line.
      Microsoft.SmallBasic.Library.TextWindow.Write(дані);
    }

    /// <summary>
    /// Властивість встановлює або повертає колір символів, що відображаються в текстовому вікні.
    /// Слід зазначити, що значення повинно задаватись у 16-права шістнадцяткова кодова система.
    /// </summary>
    public static Primitive КолірПередньогоПлану
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.ForegroundColor;
      }
      set
      {
        // The value is handed to the library unchanged; the summary gives the expected color
        // format.
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = value;
      }
    }

    /// <summary>
    /// Властивість встановлює колір фону, коли текст відображається в текстовому вікні.
    /// Слід зазначити, що значення повинно задаватись у 16-права шістнадцяткова кодова система.
    /// </summary>
    public static Primitive КолірФону
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.BackgroundColor;
      }
      set
      {
        // Takes effect for text written after it is set; the background of text already shown does
        // not change.
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = value;
      }
    }

    /// <summary>
    /// Властивість встановлює або повертає позицію курсора - горизонтальна координата (координати x) - тексту в тексовому вікні.
    /// </summary>
    public static Primitive КурсорЗліва
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.CursorLeft;
      }
      set
      {
        // Cursor positions are measured inside the text window in character cells; the window's
        // place on the desktop is Зліва and Зверху.
        Microsoft.SmallBasic.Library.TextWindow.CursorLeft = value;
      }
    }

    /// <summary>
    /// Властивість встановлює або повертає позицію курсора - вертикальна координаат (координат y) - текстового вікна.
    /// </summary>
    public static Primitive КурсорЗверху
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.CursorTop;
      }
      set
      {
        Microsoft.SmallBasic.Library.TextWindow.CursorTop = value;
      }
    }

    /// <summary>
    /// Властивість встановлює або повертає горизонтальну позицію текстового вікна на робочому столі.
    /// </summary>
    public static Primitive Зліва
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.Left;
      }
      set
      {
        // Moves the whole window on the desktop; the place where text is written is set by
        // КурсорЗліва.
        Microsoft.SmallBasic.Library.TextWindow.Left = value;
      }
    }

    /// <summary>
    /// Властивість встановлює або повертає заголовок, що відображається у верхній частині текстового вікна.
    /// </summary>
    public static Primitive Заголовок
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.Title;
      }
      set
      {
        Microsoft.SmallBasic.Library.TextWindow.Title = value;
      }
    }

    /// <summary>
    /// Властивість встановлює або повертає вертикальну позицію текстового вікна на робочому столі.
    /// </summary>
    public static Primitive Зверху
    {
      get
      {
        return Microsoft.SmallBasic.Library.TextWindow.Top;
      }
      set
      {
        // The vertical position of the window on the desktop; it pairs with Зліва, not with
        // КурсорЗверху.
        Microsoft.SmallBasic.Library.TextWindow.Top = value;
      }
    }
  }
}
