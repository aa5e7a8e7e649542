using Microsoft.SmallBasic.Library;

namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Методи для роботи з Інтернетом.
  /// </summary>
  [SmallBasicType]
  public static class Мережа
  {

    /// <summary>
    /// Завантажує файл з вказаної URL адреси, зберігаючи його в локальному тимчасовому каталозі.
    /// Функція повертає повність кваліфіковане місцерозташування файлу з додаванням назви файлу.
    /// </summary>
    public static Primitive СкачатиФайл(Primitive url)
    {
      // The returned value is the full path of the saved temporary file, not its contents; keep it
      // to open the file later.
      return Microsoft.SmallBasic.Library.Network.DownloadFile(url);
    }

    /// <summary>
    /// Завантажує та вертає вміст вебсайту.
    /// </summary>
    public static Primitive СкачатиВмістВебСторінки(Primitive url)
    {
      // This returns the page contents directly, so a large page is held in memory as one value.
      return Microsoft.SmallBasic.Library.Network.GetWebPageContents(url);
    }

  }
}
