/*
 * Forwards Small Basic file and folder operations under Ukrainian names. Each method passes its
 * path and content arguments unchanged and returns the library's Primitive result. Callers check
 * that result and ОстанняПомилка to learn how an operation went, since nothing is thrown or logged
 * here. The line methods take the line number between the path and the content.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Файл
{
    public static Microsoft.SmallBasic.Library.Primitive ЧитатиВміст(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        return Microsoft.SmallBasic.Library.File.ReadContents(шляхДоФайла);
    }

    /// <summary>
    /// Writes the whole content, whereas ДодатиВміст below adds to the end. Choosing the wrong one
    /// either replaces earlier data or keeps it.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ПисатиВміст(Microsoft.SmallBasic.Library.Primitive шляхДоФайла, Microsoft.SmallBasic.Library.Primitive вміст)
    {
        return Microsoft.SmallBasic.Library.File.WriteContents(шляхДоФайла, вміст);
    }

    public static Microsoft.SmallBasic.Library.Primitive ЧитатиРядок(Microsoft.SmallBasic.Library.Primitive шляхДоФайла, Microsoft.SmallBasic.Library.Primitive номерРядка)
    {
        // Reads one line by number. The number is forwarded as given, with no range check here.
        return Microsoft.SmallBasic.Library.File.ReadLine(шляхДоФайла, номерРядка);
    }

    public static Microsoft.SmallBasic.Library.Primitive ПисатиРядок(Microsoft.SmallBasic.Library.Primitive шляхДоФайла, Microsoft.SmallBasic.Library.Primitive номерРядка, Microsoft.SmallBasic.Library.Primitive вміст)
    {
        // ПисатиРядок forwards to WriteLine and ВставитиРядок to InsertLine. Both take path, line
        // number and content in that order and differ only in which library call receives them.
        return Microsoft.SmallBasic.Library.File.WriteLine(шляхДоФайла, номерРядка, вміст);
    }

    public static Microsoft.SmallBasic.Library.Primitive ВставитиРядок(Microsoft.SmallBasic.Library.Primitive шляхДоФайла, Microsoft.SmallBasic.Library.Primitive номерРядка, Microsoft.SmallBasic.Library.Primitive вміст)
    {
        return Microsoft.SmallBasic.Library.File.InsertLine(шляхДоФайла, номерРядка, вміст);
    }

    public static Microsoft.SmallBasic.Library.Primitive ДодатиВміст(Microsoft.SmallBasic.Library.Primitive шляхДоФайла, Microsoft.SmallBasic.Library.Primitive вміст)
    {
        return Microsoft.SmallBasic.Library.File.AppendContents(шляхДоФайла, вміст);
    }

    public static Microsoft.SmallBasic.Library.Primitive КопіюватиФайл(Microsoft.SmallBasic.Library.Primitive звідки, Microsoft.SmallBasic.Library.Primitive куди)
    {
        // Source path first, destination second. Swapping them copies in the opposite direction.
        return Microsoft.SmallBasic.Library.File.CopyFile(звідки, куди);
    }

    public static Microsoft.SmallBasic.Library.Primitive ВидалитиФайл(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        return Microsoft.SmallBasic.Library.File.DeleteFile(шляхДоФайла);
    }

    public static Microsoft.SmallBasic.Library.Primitive СтворитиПапку(Microsoft.SmallBasic.Library.Primitive шляхДоПапки)
    {
        return Microsoft.SmallBasic.Library.File.CreateDirectory(шляхДоПапки);
    }

    public static Microsoft.SmallBasic.Library.Primitive ВидалитиПапку(Microsoft.SmallBasic.Library.Primitive шляхДоПапки)
    {
        return Microsoft.SmallBasic.Library.File.DeleteDirectory(шляхДоПапки);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиФайли(Microsoft.SmallBasic.Library.Primitive шляхДоПапки)
    {
        // Returns the library's result for the folder as a Small Basic array, which the Масив
        // members can count and walk.
        return Microsoft.SmallBasic.Library.File.GetFiles(шляхДоПапки);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиПапки(Microsoft.SmallBasic.Library.Primitive шляхДоПапки)
    {
        return Microsoft.SmallBasic.Library.File.GetDirectories(шляхДоПапки);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиШляхДоТимчасовогоФайла()
    {
        // The path is produced by the library. Neither this nor ОтриматиШляхДоФайлаНалаштувань
        // opens or writes the file.
        return Microsoft.SmallBasic.Library.File.GetTemporaryFilePath();
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиШляхДоФайлаНалаштувань()
    {
        return Microsoft.SmallBasic.Library.File.GetSettingsFilePath();
    }

    /// <summary>
    /// The property can be set as well as read. The setter writes straight to File.LastError, so a
    /// caller can overwrite the stored value before an operation and read it afterwards to see
    /// whether that operation changed it.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ОстанняПомилка
    {
       get
       {
          return Microsoft.SmallBasic.Library.File.LastError;
       }
       set
       {
          Microsoft.SmallBasic.Library.File.LastError = value;
       }
    }
}
