/*
 * Wraps the Small Basic Mouse members: cursor visibility calls, a settable pointer position and
 * read-only button states. Position reads and writes go to Mouse.MouseX and Mouse.MouseY, not to
 * the graphics window's mouse members. The button properties have no setter because they only
 * report state.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Миша
{
    public static void СховатиКурсор()
    {
        Microsoft.SmallBasic.Library.Mouse.HideCursor();
    }

    public static void ПоказатиКурсор()
    {
        Microsoft.SmallBasic.Library.Mouse.ShowCursor();
    }

    public static Microsoft.SmallBasic.Library.Primitive МишаХ
    {
       get
       {
          return Microsoft.SmallBasic.Library.Mouse.MouseX;
       }
       // Assignment forwards straight to the library, so moving the pointer to a point takes two
       // separate writes, one for X and one for Y.
       set
       {
          Microsoft.SmallBasic.Library.Mouse.MouseX = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive МишаУ
    {
       get
       {
          return Microsoft.SmallBasic.Library.Mouse.MouseY;
       }
       set
       {
          Microsoft.SmallBasic.Library.Mouse.MouseY = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive ЦеЛіваКнопкаНажата
    {
       get
       {
          return Microsoft.SmallBasic.Library.Mouse.IsLeftButtonDown;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive ЦеПраваКнопкаНажата
    {
       get
       {
          return Microsoft.SmallBasic.Library.Mouse.IsRightButtonDown;
       }
    }
}
