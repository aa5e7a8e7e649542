using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з стеками.
  /// Стек представляє структуру даних першого входження. Найостанніший елемент, що додається, буде першим, що буде знято.
  /// Значення можуть бути додані або видалені із стеку.
  /// </summary>
  [SmallBasicType]
  public static class Стек
  {
    /// <summary>
    /// Закладає значення у співставлений стек.
    /// </summary>
    public static void ПокластиЗначення(Primitive назваСтека, Primitive значення)
    {
        // Stacks are identified only by name, so two parts of a program that use the same name
        // share one stack.
        Microsoft.SmallBasic.Library.Stack.PushValue(назваСтека, значення);
    }

    /// <summary>
    /// Повертає кількість значень в вказаному стеку.
    /// </summary>
    public static Primitive ОтриматиКількість(Primitive назваСтека)
    {
      // Call this before taking a value, so that nothing is popped from an empty stack.
      return Microsoft.SmallBasic.Library.Stack.GetCount(назваСтека);
    }

    /// <summary>
    /// Повертає та видаляє верхнє значення співставленного стеку.
    /// </summary>
    public static Primitive ЗабратиЗначення(Primitive назваСтека)
    {
      // This both returns and removes the top value, so calling it once more returns the next
      // value down.
      return Microsoft.SmallBasic.Library.Stack.PopValue(назваСтека);
    }
  }
}
