// Replacement for the host's online dictionary: a DICT protocol (RFC 2229) client of a dictd server,
// whose address the setting DICT_SERVER gives (host:port, localhost:2628 where unset).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Definitions of words: English from the database gcide, French from fd-eng-fra.
    /// </summary>
    public static class Dictionary
    {
        public static Primitive GetDefinition(Primitive word)
        {
            return Define("gcide", word);
        }

        public static Primitive GetDefinitionInFrench(Primitive word)
        {
            return Define("fd-eng-fra", word);
        }

        /// <summary>
        /// The text of the definitions found, or "" where there is none or the server does not answer.
        /// </summary>
        private static string Define(string database, string word)
        {
            string[] server = (Environment.GetEnvironmentVariable("DICT_SERVER") ?? "localhost:2628").Split(':');
            try
            {
                using (var client = new TcpClient(server[0], int.Parse(server[1])))
                using (NetworkStream stream = client.GetStream())
                using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
                {
                    reader.ReadLine();
                    writer.WriteLine("DEFINE " + database + " \"" + word + "\"");
                    var text = new StringBuilder();
                    // 150: definitions follow, each behind a line 151 and ended by a line ".".
                    if (reader.ReadLine().StartsWith("150"))
                    {
                        while (reader.ReadLine().StartsWith("151"))
                        {
                            for (string line = reader.ReadLine(); line != "."; line = reader.ReadLine())
                            {
                                text.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            }
                        }
                    }
                    writer.WriteLine("QUIT");
                    return text.ToString().Trim();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
