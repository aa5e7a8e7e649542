using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з Онлайн словником.
  /// </summary>
  [SmallBasicType]
  public static class Словник
  {

    /// <summary>
    /// Отримує значення введеного слова з онлайн словника.
    /// </summary>
    public static Primitive ОтриматиВизначення(Primitive слово)
    {
      // This sends a request to an online service, so the result depends on network access and the
      // call waits for the reply.
      return Microsoft.SmallBasic.Library.Dictionary.GetDefinition(слово);
    }

    /// <summary>
    /// Отримує значення введеного слова з онлайн словника французькою.
    /// </summary>
    public static Primitive ОтриматиВизначенняНаФранцузькому(Primitive слово)
    {
      // The French lookup goes through the same online path, with the same network dependence.
      return Microsoft.SmallBasic.Library.Dictionary.GetDefinitionInFrench(слово);
    }
  }
}
