/*
 * Drives the Small Basic turtle under Ukrainian names. Movement and turning calls forward to
 * Turtle. The Швидкість, Кут, Х and У properties read and write the library's own values each
 * time, so a position or angle set here is what the next move or turn starts from. Pen state set
 * by ОпуститиПеро or ПіднятиПеро also lives in the library.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Черепаха
{
    public static void Показати()
    {
        Microsoft.SmallBasic.Library.Turtle.Show();
    }

    public static void Сховати()
    {
        Microsoft.SmallBasic.Library.Turtle.Hide();
    }

    public static void ОпуститиПеро()
    {
        Microsoft.SmallBasic.Library.Turtle.PenDown();
    }

    public static void ПіднятиПеро()
    {
        Microsoft.SmallBasic.Library.Turtle.PenUp();
    }

    public static void Перемістити(Microsoft.SmallBasic.Library.Primitive відстань)
    {
        // Moves by a distance along the current Кут rather than to a point. ПереміститиДо is the
        // absolute variant, taking x and y.
        Microsoft.SmallBasic.Library.Turtle.Move(відстань);
    }

    public static void ПереміститиДо(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y)
    {
        Microsoft.SmallBasic.Library.Turtle.MoveTo(x, y);
    }

    public static void Поворот(Microsoft.SmallBasic.Library.Primitive кут)
    {
        // Turns by the given angle, whereas ПоворотПраворуч and ПоворотЛіворуч take no argument.
        Microsoft.SmallBasic.Library.Turtle.Turn(кут);
    }

    public static void ПоворотПраворуч()
    {
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
    }

    public static void ПоворотЛіворуч()
    {
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
    }

    public static Microsoft.SmallBasic.Library.Primitive Швидкість
    {
       get
       {
          return Microsoft.SmallBasic.Library.Turtle.Speed;
       }
       set
       {
          Microsoft.SmallBasic.Library.Turtle.Speed = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Кут
    {
       get
       {
          return Microsoft.SmallBasic.Library.Turtle.Angle;
       }
       set
       {
          Microsoft.SmallBasic.Library.Turtle.Angle = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Х
    {
       get
       {
          return Microsoft.SmallBasic.Library.Turtle.X;
       }
       set
       {
          Microsoft.SmallBasic.Library.Turtle.X = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive У
    {
       get
       {
          return Microsoft.SmallBasic.Library.Turtle.Y;
       }
       set
       {
          Microsoft.SmallBasic.Library.Turtle.Y = value;
       }
    }
}
