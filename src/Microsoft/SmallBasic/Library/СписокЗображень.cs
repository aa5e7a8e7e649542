using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для відображення зображень.
  /// </summary>
  [SmallBasicType]
  public static class СписокЗображень
  {
    /// <summary>
    /// Завантажує зображення.
    /// </summary>
    public static Primitive ЗавантажитиЗображення(Primitive fileNameOrUrl)
    {
      // The returned name is the handle for the loaded image; the width and height methods below
      // need that name.
      return Microsoft.SmallBasic.Library.ImageList.LoadImage(fileNameOrUrl);
    }

    /// <summary>
    /// Повертає ширину зображення.
    /// </summary>
    public static Primitive ОтриматиШиринуЗображення(Primitive назваЗображення)
    {
      // Give this the name returned by ЗавантажитиЗображення, not the original file name or URL.
      return Microsoft.SmallBasic.Library.ImageList.GetWidthOfImage(назваЗображення);
    }

    /// <summary>
    /// Повертає висоту зображення.
    /// </summary>
    public static Primitive ОтриматиВисотуЗображення(Primitive назваЗображення)
    {
      return Microsoft.SmallBasic.Library.ImageList.GetHeightOfImage(назваЗображення);
    }
  }
}
