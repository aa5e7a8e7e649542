using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з годинником у віндовс.
  /// </summary>
  [SmallBasicType]
  public static class Годинник
  {
    /// <summary>
    /// Час у поточному форматі (напр. 21:10:34)
    /// </summary>
    public static Primitive Час
    {
      get
      {
        // The time comes from the library as already formatted text, not as a number.
        return Microsoft.SmallBasic.Library.Clock.Time;
      }
    }

    /// <summary>
    /// Повертає поточну дату (ії формат залежить від мови системи).
    /// </summary>
    public static Primitive Дата
    {
      get
      {
        // The date format follows the system language, so do not parse it in a fixed format.
        return Microsoft.SmallBasic.Library.Clock.Date;
      }
    }

    /// <summary>
    /// Повертає поточний рік.
    /// </summary>
    public static Primitive Рік
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Year;
      }
    }

    /// <summary>
    /// Повертає поточний місяць в числах.
    /// </summary>
    public static Primitive Місяць
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Month;
      }
    }

    /// <summary>
    /// Повертає чиснний день поточного місяця.
    /// </summary>
    public static Primitive День
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Day;
      }
    }

    /// <summary>
    /// Повертає поточний день тижня в числах. Приклад : 3.
    /// </summary>
    public static Primitive ДеньТижня
    {
      get
      {
        // The summary's example is 3; which weekday each number stands for is set by the library.
        return Microsoft.SmallBasic.Library.Clock.WeekDay;
      }
    }

    /// <summary>
    /// Повертає поточну годину дня.
    /// </summary>
    public static Primitive Година
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Hour;
      }
    }

    /// <summary>
    /// Поверає поточну кількість хвилин, що пройшло від початку поточної години.
    /// </summary>
    public static Primitive Хвилина
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Minute;
      }
    }

    /// <summary>
    /// Поверає поточну кількість секунд, що пройшло від початку поточної хвилини.
    /// </summary>
    public static Primitive Секунда
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Second;
      }
    }

    /// <summary>
    /// Поверає поточну кількість мілісекунд, що пройшло від початку поточної секунди.
    /// </summary>
    public static Primitive Мілісекунда
    {
      get
      {
        return Microsoft.SmallBasic.Library.Clock.Millisecond;
      }
    }

    /// <summary>
    /// Повертає кількість мілісекунд з вказаного часу.
    /// Це може бути корисно для конфіґурування логіки що сповільнює програму на один будь який проміжок часу.
    /// Можна також використати цей метод щоб виміряти скільки часу займає виконання певної технологічної операції шляхфы обчислення різниці часу між початком операції та її кінцем.
    /// </summary>
    public static Primitive МинулоМілісекунд
    {
      get
      {
        // Only differences between two readings are useful; for example, 5250 read after a start
        // reading of 2000 means 3250 ms have passed.
        return Microsoft.SmallBasic.Library.Clock.ElapsedMilliseconds;
      }
    }
  }
}
