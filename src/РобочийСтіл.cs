/*
 * Wraps the Small Basic desktop members: setting the wallpaper from the value passed in fileOrUrl,
 * and reading the desktop's width and height, which have no setters here.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class РобочийСтіл
{
    public static void ВстановитиОбої(Microsoft.SmallBasic.Library.Primitive fileOrUrl)
    {
        Microsoft.SmallBasic.Library.Desktop.SetWallPaper(fileOrUrl);
    }

    public static Microsoft.SmallBasic.Library.Primitive Ширина
    {
       get
       {
          return Microsoft.SmallBasic.Library.Desktop.Width;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Висота
    {
       get
       {
          return Microsoft.SmallBasic.Library.Desktop.Height;
       }
    }
}
