using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з текстом.
  /// </summary>
  [SmallBasicType]
  public static class Текст
  {
    /// <summary>
    /// Повертає рядок в результаті злиття двох вхідних рядків.
    /// </summary>
    public static Primitive Додати(Primitive текст1, Primitive текст2)
    {
      // Arguments arrive as Primitive, so numbers are joined as text: appending 12 and 3 gives
      // "123", not 15.
      return Microsoft.SmallBasic.Library.Text.Append(текст1, текст2);
    }

    /// <summary>
    /// Повертає кількість символів в рядку.
    /// </summary>
    public static Primitive ОтриматиДовжину(Primitive текст)
    {
      // The count is in .NET string characters, so a character stored as a surrogate pair counts
      // as 2.
      return Microsoft.SmallBasic.Library.Text.GetLength(текст);
    }

    /// <summary>
    /// Повертає True якщо підРядок знайдено в рядку.
    /// </summary>
    public static Primitive ЦеПідТекст(Primitive текст, Primitive підТекст)
    {
      // The search is case-sensitive, so "Кіт" is not found inside "кіт".
      return Microsoft.SmallBasic.Library.Text.IsSubText(текст, підТекст);
    }

    /// <summary>
    /// Повертає True якщо підРядок є частиною кінцевих символів в рядку.
    /// </summary>
    public static Primitive ЗакінчуєтьсяНа(Primitive текст, Primitive підТекст)
    {
      return Microsoft.SmallBasic.Library.Text.EndsWith(текст, підТекст);
    }

    /// <summary>
    /// Повертає True якщо першими символами вхідного рядка є підРядок.
    /// </summary>
    public static Primitive ПочинаєтьсяЗ(Primitive текст, Primitive підТекст)
    {
      return Microsoft.SmallBasic.Library.Text.StartsWith(текст, підТекст);
    }

    /// <summary>
    /// Повертає підрядок із вихідного рядка, починаючи зі вказаного індексу та вказаної довжини.
    /// Перший символ в рядку має індекс 1. 
    /// </summary>
    public static Primitive ОтриматиПідТекст(Primitive текст, Primitive початок, Primitive довжина)
    {
      // Positions are 1-based as the summary states: text "Привіт" with start 2 and length 3 gives
      // "рив".
      return Microsoft.SmallBasic.Library.Text.GetSubText(текст, початок, довжина);
    }

    /// <summary>
    /// Повертає підрядок із рядка, починаючи зі вказаного індексу, до кінця.
    /// Перший символ в рядку має індекс 1. 
    /// </summary>
    public static Primitive ОтриматиПідТекстЗКінця(Primitive текст, Primitive початок)
    {
      // Start is 1-based here too: "Привіт" from position 4 gives "віт".
      return Microsoft.SmallBasic.Library.Text.GetSubTextToEnd(текст, початок);
    }

    /// <summary>
    /// Повертає індекс першого виникнення підрядка в рядку.
    /// Якщо підрядок не знайдеться, метод повертає 0.
    /// </summary>
    public static Primitive ОтриматиІндексДля(Primitive текст, Primitive підТекст)
    {
      // The result is 1-based with 0 meaning not found, so "абв" searched for "б" gives 2; test
      // the result against 0, not against -1.
      return Microsoft.SmallBasic.Library.Text.GetIndexOf(текст, підТекст);
    }

    /// <summary>
    /// Повертає вказаний рядок, перетворений всі літери в нижній регістр.
    /// </summary>
    public static Primitive ПеретворитиДоНижньогоРегістру(Primitive текст)
    {
      return Microsoft.SmallBasic.Library.Text.ConvertToLowerCase(текст);
    }

    /// <summary>
    /// Повертає вказаний рядок, перетворений всі літери у верхній регістр.
    /// </summary>
    public static Primitive ПеретворитиДоВерхньогоРегістру(Primitive текст)
    {
      return Microsoft.SmallBasic.Library.Text.ConvertToUpperCase(текст);
    }

    /// <summary>
    /// Повертає символ із його ASCII значення.
    /// </summary>
    public static Primitive ОтриматиСимвол(Primitive кодСимвола)
    {
      // The code is passed through unchanged, so the range this accepts is whatever the library's
      // GetCharacter allows.
      return Microsoft.SmallBasic.Library.Text.GetCharacter(кодСимвола);
    }

    /// <summary>
    /// Отримує ASCII код символу.
    /// </summary>
    public static Primitive ОтриматиКодСимвола(Primitive символ)
    {
      return Microsoft.SmallBasic.Library.Text.GetCharacterCode(символ);
    }
  }
}
