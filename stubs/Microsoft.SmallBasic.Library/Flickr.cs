// Replacement for the host's online photo service: pictures from a folder on this machine, which the
// setting PICTURES_FOLDER names (the user's Pictures folder where unset).
using System;
using System.IO;
using System.Linq;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Pictures by tag, and the picture of the moment.
    /// </summary>
    public static class Flickr
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// A picture chosen at random among those whose file name holds the tag in any case; "" where
        /// there is none.
        /// </summary>
        public static Primitive GetRandomPicture(Primitive tag)
        {
            FileInfo[] found = Pictures().Where(picture => picture.Name.IndexOf(tag, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
            return found.Length > 0 ? found[random.Next(found.Length)].FullName : "";
        }

        /// <summary>
        /// The newest picture; "" where there is none.
        /// </summary>
        public static Primitive GetPictureOfMoment()
        {
            return Pictures().OrderByDescending(picture => picture.LastWriteTimeUtc).Select(picture => picture.FullName).FirstOrDefault() ?? "";
        }

        private static FileInfo[] Pictures()
        {
            var folder = new DirectoryInfo(Environment.GetEnvironmentVariable("PICTURES_FOLDER") ?? Environment.GetFolderPath(Environment.SpecialFolder.MyPictures, Environment.SpecialFolderOption.DoNotVerify));
            return folder.Exists ? folder.GetFiles() : new FileInfo[0];
        }
    }
}
