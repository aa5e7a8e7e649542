using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для маніпуляції маніпуляцій фігурами у просторі.
  /// </summary>
  [SmallBasicType]
  public static class Фігури
  {
    /// <summary>
    /// Метод створює нову фігуру - прямокутник.
    /// </summary>
    public static Primitive ДодатиПрямокутник(Primitive ширина, Primitive висота)
    {
      // The returned value is the shape's name; all the other Фігури methods address the shape by
      // that name.
      return Microsoft.SmallBasic.Library.Shapes.AddRectangle(ширина, висота);
    }

    /// <summary>
    /// Метод створює нову фігуру - еліпс.
    /// </summary>
    public static Primitive ДодатиОвал(Primitive ширина, Primitive висота)
    {
      return Microsoft.SmallBasic.Library.Shapes.AddEllipse(ширина, висота);
    }

    /// <summary>
    /// Метод створює нову форму трикутника в координатах x1/y1, x2/y2 і x3/y3.
    /// </summary>
    public static Primitive ДодатиТрикутник(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
    {
      // The triangle takes three corner points directly, unlike the rectangle and oval, which take
      // only a size.
      return Microsoft.SmallBasic.Library.Shapes.AddTriangle(x1, y1, x2, y2, x3, y3);
    }

    /// <summary>
    /// Метод створює нову форму лінії, що простягається від x1,y1 до x2,y2.
    /// </summary>
    public static Primitive ДодатиЛінію(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
    {
      // The line runs between the two given points, not from a position plus a size.
      return Microsoft.SmallBasic.Library.Shapes.AddLine(x1, y1, x2, y2);
    }

    /// <summary>
    /// Метод створює нову форму зображення.
    /// </summary>
    public static Primitive ДодатиЗображення(Primitive назваЗображення)
    {
      // The argument is the image name returned by СписокЗображень.ЗавантажитиЗображення.
      return Microsoft.SmallBasic.Library.Shapes.AddImage(назваЗображення);
    }

    /// <summary>
    /// Метод створює нову форму тексту.
    /// </summary>
    public static Primitive ДодатиТекст(Primitive текст)
    {
      return Microsoft.SmallBasic.Library.Shapes.AddText(текст);
    }

    /// <summary>
    /// Метод змінює текст вказаної форми фігури.
    /// </summary>
    public static void ВстановитиТекст(Primitive назваФігури, Primitive текст)
    {
      // This is meant for shapes made with ДодатиТекст.
      Microsoft.SmallBasic.Library.Shapes.SetText(назваФігури, текст);
    }

    /// <summary>
    /// Метод видаляє вказану фігуру.
    /// </summary>
    public static void Видалити(Primitive назваФігури)
    {
      Microsoft.SmallBasic.Library.Shapes.Remove(назваФігури);
    }

    /// <summary>
    /// Метод переміщає вказану фігуру в нові x та y координати.
    /// </summary>
    public static void Перемістити(Primitive назваФігури, Primitive x, Primitive y)
    {
      // The new x and y are for the shape's top-left corner, the same point ОтриматиЗліва and
      // ОтриматиЗверху return.
      Microsoft.SmallBasic.Library.Shapes.Move(назваФігури, x, y);
    }

    /// <summary>
    /// Метод повертає вказану фігуру на визначену кількість градусів.
    /// </summary>
    public static void Поворот(Primitive назваФігури, Primitive кут)
    {
      // The angle is in degrees, as the summary states.
      Microsoft.SmallBasic.Library.Shapes.Rotate(назваФігури, кут);
    }

    /// <summary>
    /// Метод масштабує (збільшує або звужує) вказану фігура згідно з тим чи іншим вказаним коефіцієнтом.
    /// Максимальний коефіцієнт збільшення становить 10, мінімальний - 0,1.
    /// </summary>
    public static void Збільшити(Primitive назваФігури, Primitive масштабХ, Primitive мастштабУ)
    {
      // The summary gives the allowed range as 0.1 to 10 for each axis; for example, 2 and 0.5
      // double the width and halve the height.
      Microsoft.SmallBasic.Library.Shapes.Zoom(назваФігури, масштабХ, мастштабУ);
    }

    /// <summary>
    /// Метод Animate виконує плавну анімацію до нового положення X і Y в загальні проміжки часу, вказані в діючим аргументу тривалості.
    /// Тривалість - це кількість секунд, візуалізація фігури переноситься до вказаного розташування.
    /// </summary>
    public static void Анімація(Primitive назваФігури, Primitive x, Primitive y, Primitive тривалість)
    {
      // Duration is given in seconds per the summary; calling this again before the move ends
      // starts a new animation toward the new point.
      Microsoft.SmallBasic.Library.Shapes.Animate(назваФігури, x, y, тривалість);
    }

    /// <summary>
    /// Метод повертає положення вказаної форми фігури по осі Х.
    /// </summary>
    public static Primitive ОтриматиЗліва(Primitive назваФігури)
    {
      return Microsoft.SmallBasic.Library.Shapes.GetLeft(назваФігури);
    }

    /// <summary>
    /// Метод повертає положення вказаної форми фігури по осі Y.
    /// </summary>
    public static Primitive ОтриматиЗверху(Primitive назваФігури)
    {
      return Microsoft.SmallBasic.Library.Shapes.GetTop(назваФігури);
    }

    /// <summary>
    /// Метод повертає прозорість вказаної форми фігури.
    /// </summary>
    public static Primitive ОтриматиПрозрачність(Primitive назваФігури)
    {
      // The level follows the same scale as ВстановитиПрозрачність, where 100 means fully opaque.
      return Microsoft.SmallBasic.Library.Shapes.GetOpacity(назваФігури);
    }

    /// <summary>
    /// Метод встановлює прозорість вказаної форми фігури. Значення 100 повідомляє, що фігура непрозора, і все, що знаходиться за нею не буде відображатися.
    /// </summary>
    public static void ВстановитиПрозрачність(Primitive назваФігури, Primitive рівень)
    {
      // Per the summary, 100 is fully opaque and lower values let more of what lies behind the
      // shape show through.
      Microsoft.SmallBasic.Library.Shapes.SetOpacity(назваФігури, рівень);
    }

    /// <summary>
    /// Метод приховує вказану фігуру з поля зору.
    /// </summary>
    public static void СховатиФігуру(Primitive назваФігури)
    {
      // Hiding keeps the shape, so ПоказатиФігуру can bring it back; use Видалити to get rid of it
      // for good.
      Microsoft.SmallBasic.Library.Shapes.HideShape(назваФігури);
    }

    /// <summary>
    /// Метод показує вказану фігуру. Це показує будь-які сховані фігури, які були показані раніше.
    /// </summary>
    public static void ПоказатиФігуру(Primitive назваФігури)
    {
      Microsoft.SmallBasic.Library.Shapes.ShowShape(назваФігури);
    }
  }
}
