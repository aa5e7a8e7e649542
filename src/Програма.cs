/*
 * Exposes Small Basic program control and start-up information under Ukrainian names: a pause,
 * ending the program, and read-only access to command-line arguments and the program's folder.
 * Nothing is cached, so each read asks the library again.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Програма
{
    public static void Затримка(Microsoft.SmallBasic.Library.Primitive мілісекунди)
    {
        Microsoft.SmallBasic.Library.Program.Delay(мілісекунди);
    }

    public static void Кінець()
    {
        Microsoft.SmallBasic.Library.Program.End();
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиАгрумент(Microsoft.SmallBasic.Library.Primitive індекс)
    {
        return Microsoft.SmallBasic.Library.Program.GetArgument(індекс);
    }

    public static Microsoft.SmallBasic.Library.Primitive КількістьАргумантів
    {
       get
       {
          return Microsoft.SmallBasic.Library.Program.ArgumentCount;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Папка
    {
       get
       {
          return Microsoft.SmallBasic.Library.Program.Directory;
       }
    }
}
