/*
 * Exposes Small Basic's maths functions under Ukrainian names. Each method forwards its Primitive
 * arguments to the library function in the same order and returns the result unchanged, and Пі is
 * a read-only pass-through. No rounding, range checks or unit conversion happen here, so inputs
 * outside a function's domain reach the library as they are.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Математика
{
    public static Microsoft.SmallBasic.Library.Primitive Модуль(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.Abs(число);
    }

    /// <summary>
    /// Rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ОкруглитиВверх(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.Ceiling(число);
    }

    /// <summary>
    /// Rounds toward negative infinity: 2.9 gives 2 and -2.1 gives -3.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ОкруглитиВниз(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.Floor(число);
    }

    public static Microsoft.SmallBasic.Library.Primitive НатуральнийЛогарифм(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.NaturalLog(число);
    }

    /// <summary>
    /// Forwards to Log, the base-10 counterpart of НатуральнийЛогарифм, so 100 gives 2.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive Логарифм(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.Log(число);
    }

    /// <summary>
    /// The trig functions take angles in radians. Convert degrees first with ОтриматиРадіани; for
    /// example, 180 degrees becomes Пі.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive Косинус(Microsoft.SmallBasic.Library.Primitive кут)
    {
        return Microsoft.SmallBasic.Library.Math.Cos(кут);
    }

    public static Microsoft.SmallBasic.Library.Primitive Синус(Microsoft.SmallBasic.Library.Primitive кут)
    {
        return Microsoft.SmallBasic.Library.Math.Sin(кут);
    }

    public static Microsoft.SmallBasic.Library.Primitive Тангенс(Microsoft.SmallBasic.Library.Primitive кут)
    {
        return Microsoft.SmallBasic.Library.Math.Tan(кут);
    }

    public static Microsoft.SmallBasic.Library.Primitive АркСинус(Microsoft.SmallBasic.Library.Primitive значенняСинуса)
    {
        return Microsoft.SmallBasic.Library.Math.ArcSin(значенняСинуса);
    }

    public static Microsoft.SmallBasic.Library.Primitive АркКосинус(Microsoft.SmallBasic.Library.Primitive значенняКосинуса)
    {
        return Microsoft.SmallBasic.Library.Math.ArcCos(значенняКосинуса);
    }

    public static Microsoft.SmallBasic.Library.Primitive АркТангенс(Microsoft.SmallBasic.Library.Primitive значенняТангенса)
    {
        return Microsoft.SmallBasic.Library.Math.ArcTan(значенняТангенса);
    }

    /// <summary>
    /// Converts radians to degrees, so Пі gives 180. ОтриматиРадіани below goes the other way.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ОтриматиГрадуси(Microsoft.SmallBasic.Library.Primitive кут)
    {
        return Microsoft.SmallBasic.Library.Math.GetDegrees(кут);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиРадіани(Microsoft.SmallBasic.Library.Primitive кут)
    {
        return Microsoft.SmallBasic.Library.Math.GetRadians(кут);
    }

    public static Microsoft.SmallBasic.Library.Primitive КвадратнийКорінь(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.SquareRoot(число);
    }

    public static Microsoft.SmallBasic.Library.Primitive Степінь(Microsoft.SmallBasic.Library.Primitive число, Microsoft.SmallBasic.Library.Primitive степінь)
    {
        // Base first, exponent second: Степінь(2, 10) gives 1024.
        return Microsoft.SmallBasic.Library.Math.Power(число, степінь);
    }

    public static Microsoft.SmallBasic.Library.Primitive Округлити(Microsoft.SmallBasic.Library.Primitive число)
    {
        return Microsoft.SmallBasic.Library.Math.Round(число);
    }

    public static Microsoft.SmallBasic.Library.Primitive Максимум(Microsoft.SmallBasic.Library.Primitive число1, Microsoft.SmallBasic.Library.Primitive число2)
    {
        // Compares exactly two values. For more values, nest calls, as in Максимум(a, Максимум(b,
        // c)).
        return Microsoft.SmallBasic.Library.Math.Max(число1, число2);
    }

    public static Microsoft.SmallBasic.Library.Primitive Мінімум(Microsoft.SmallBasic.Library.Primitive число1, Microsoft.SmallBasic.Library.Primitive число2)
    {
        return Microsoft.SmallBasic.Library.Math.Min(число1, число2);
    }

    public static Microsoft.SmallBasic.Library.Primitive Остача(Microsoft.SmallBasic.Library.Primitive ділене, Microsoft.SmallBasic.Library.Primitive дільник)
    {
        // Dividend first, divisor second: Остача(17, 5) gives 2.
        return Microsoft.SmallBasic.Library.Math.Remainder(ділене, дільник);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиВипадковеЧисло(Microsoft.SmallBasic.Library.Primitive максЧисло)
    {
        // The single argument is the upper limit. The value comes from the library's generator,
        // and nothing here seeds or stores it.
        return Microsoft.SmallBasic.Library.Math.GetRandomNumber(максЧисло);
    }

    public static Microsoft.SmallBasic.Library.Primitive Пі
    {
       get
       {
          return Microsoft.SmallBasic.Library.Math.Pi;
       }
    }
}
