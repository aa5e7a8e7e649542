// Stand-in for the host's runtime library (real work, in plain .NET): Network, over HTTP.
using System;
using System.Net.Http;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Downloads over HTTP; a failure gives "".
    /// </summary>
    public static class Network
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Saves what the URL gives to a new temporary file and returns that file's full path.
        /// </summary>
        public static Primitive DownloadFile(Primitive url)
        {
            try
            {
                byte[] contents = client.GetByteArrayAsync(url).GetAwaiter().GetResult();
                string path = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllBytes(path, contents);
                return path;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static Primitive GetWebPageContents(Primitive url)
        {
            try
            {
                return client.GetStringAsync(url).GetAwaiter().GetResult();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
