using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи та події для виклику за проміжок часу с помошью часового интервала.
  /// </summary>
  [SmallBasicType]
  public static class Таймер
  {
    /// <summary>
    /// Призупиняє таймер.
    /// </summary>
    public static void Пауза()
    {
      // Pause and Resume only stop and restart the Tick event; the Interval value set beforehand
      // is kept and used again after Resume.
      Microsoft.SmallBasic.Library.Timer.Pause();
    }
    
    /// <summary>
    /// Відновлює таймер.
    /// </summary>
    public static void Відновити()
    {
      Microsoft.SmallBasic.Library.Timer.Resume();
    }

    /// <summary>
    /// Отримує або встановлює інтервал таймера (в мілісекундах).
    /// Інтервал визначає скільки часу потрібно чекати перед запуском події .Тік, за замовчуванням інтревал дорівнює 100 мілісекунд.
    /// Мин. дозволений інтервал дорівнює 10 мілісекундах.
    /// </summary>
    public static Primitive Інтервал
    {
      get
      {
        // The value comes straight from the library timer, so reading it here and reading
        // Timer.Interval always give the same number.
        return Microsoft.SmallBasic.Library.Timer.Interval;
      }
      set
      {
        Microsoft.SmallBasic.Library.Timer.Interval = value;
      }
    }

    /// <summary>
    /// Ця подія запускається періодично, кожний інтервал. Подію можливо призупинити за допомогою .Пауза, та поновить знову за допомогою .Відновити.
    /// </summary>
    public static event SmallBasicCallback Тік
    {
      add
      {
        // Handlers are attached to the library's own Tick event rather than kept here, so a
        // handler added through this name also fires for code that uses Timer.Tick directly.
        Microsoft.SmallBasic.Library.Timer.Tick += value;
      }
      remove
      {
        // Removal must be passed the same delegate that was added, otherwise the library event
        // keeps the handler.
        Microsoft.SmallBasic.Library.Timer.Tick -= value;
      }
    }
  }
}
