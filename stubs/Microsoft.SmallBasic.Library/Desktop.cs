// Plain stand-in for the host's desktop: a screen of 1024 by 768, and a wallpaper call that prints its line.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The desktop.
    /// </summary>
    public static class Desktop
    {
        public static Primitive Width
        {
            get
            {
                return 1024;
            }
        }

        public static Primitive Height
        {
            get
            {
                return 768;
            }
        }

        public static void SetWallPaper(Primitive fileOrUrl)
        {
            StandIn.Print("Desktop.SetWallPaper", fileOrUrl);
        }
    }
}
