// Stand-in for the host's runtime library (real work): ImageList, decoding pictures with SkiaSharp.
using System;
using System.Collections.Generic;
using SkiaSharp;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Pictures loaded from a file or a URL, named ImageList1, ImageList2, ….
    /// </summary>
    public static class ImageList
    {
        private static readonly Dictionary<string, SKSizeI> sizes = new Dictionary<string, SKSizeI>();

        /// <summary>
        /// Returns the new name of the picture, or "" where it can't be read.
        /// </summary>
        public static Primitive LoadImage(Primitive fileNameOrUrl)
        {
            string path = fileNameOrUrl;
            if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                path = Network.DownloadFile(path);
            }
            using (SKCodec codec = SKCodec.Create(path))
            {
                if (codec == null)
                {
                    return "";
                }
                string name = "ImageList" + (sizes.Count + 1);
                sizes[name] = codec.Info.Size;
                return name;
            }
        }

        /// <summary>
        /// The width in pixels; 0 for an unknown name.
        /// </summary>
        public static Primitive GetWidthOfImage(Primitive imageName)
        {
            SKSizeI size;
            return sizes.TryGetValue(imageName, out size) ? size.Width : 0;
        }

        public static Primitive GetHeightOfImage(Primitive imageName)
        {
            SKSizeI size;
            return sizes.TryGetValue(imageName, out size) ? size.Height : 0;
        }
    }
}
