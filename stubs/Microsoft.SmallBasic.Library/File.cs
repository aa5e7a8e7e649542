// Stand-in for the host's runtime library (real work, in plain .NET): File.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Files and folders. A call that changes something returns SUCCESS or FAILED, a failed read
    /// returns "", and a failure puts its message in LastError. Lines count from 1.
    /// </summary>
    public static class File
    {
        public static Primitive LastError { get; set; } = "";

        public static Primitive ReadContents(Primitive filePath)
        {
            return Read(() => System.IO.File.ReadAllText(filePath));
        }

        public static Primitive WriteContents(Primitive filePath, Primitive contents)
        {
            return Change(() => System.IO.File.WriteAllText(filePath, contents));
        }

        public static Primitive ReadLine(Primitive filePath, Primitive lineNumber)
        {
            return Read(() => System.IO.File.ReadLines(filePath).ElementAtOrDefault((int)lineNumber - 1) ?? "");
        }

        /// <summary>
        /// Replaces the line, adding lines when it is past the end.
        /// </summary>
        public static Primitive WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents)
        {
            return Change(() => EditLine(filePath, (int)lineNumber, contents, true));
        }

        /// <summary>
        /// Puts the text before the line.
        /// </summary>
        public static Primitive InsertLine(Primitive filePath, Primitive lineNumber, Primitive contents)
        {
            return Change(() => EditLine(filePath, (int)lineNumber, contents, false));
        }

        /// <summary>
        /// Adds the text as a new last line.
        /// </summary>
        public static Primitive AppendContents(Primitive filePath, Primitive contents)
        {
            return Change(() => System.IO.File.WriteAllLines(filePath, Lines(filePath).Concat(new[] { (string)contents })));
        }

        public static Primitive CopyFile(Primitive sourceFilePath, Primitive destinationFilePath)
        {
            return Change(() => System.IO.File.Copy(sourceFilePath, destinationFilePath, true));
        }

        public static Primitive DeleteFile(Primitive filePath)
        {
            return Change(() => System.IO.File.Delete(filePath));
        }

        public static Primitive CreateDirectory(Primitive directoryPath)
        {
            return Change(() => Directory.CreateDirectory(directoryPath));
        }

        /// <summary>
        /// Deletes the folder with what it holds.
        /// </summary>
        public static Primitive DeleteDirectory(Primitive directoryPath)
        {
            return Change(() => Directory.Delete(directoryPath, true));
        }

        /// <summary>
        /// An array of the full paths of the folder's files.
        /// </summary>
        public static Primitive GetFiles(Primitive directoryPath)
        {
            return Read(() => Array.Of(Directory.GetFiles(directoryPath).Select(Path.GetFullPath)));
        }

        public static Primitive GetDirectories(Primitive directoryPath)
        {
            return Read(() => Array.Of(Directory.GetDirectories(directoryPath).Select(Path.GetFullPath)));
        }

        /// <summary>
        /// Creates an empty temporary file and returns its path.
        /// </summary>
        public static Primitive GetTemporaryFilePath()
        {
            return Path.GetTempFileName();
        }

        public static Primitive GetSettingsFilePath()
        {
            return Path.ChangeExtension(Program.Path, ".settings");
        }

        private static void EditLine(string filePath, int lineNumber, string contents, bool replace)
        {
            List<string> lines = Lines(filePath);
            while (lines.Count < lineNumber - 1)
            {
                lines.Add("");
            }
            if (replace && lineNumber <= lines.Count)
            {
                lines[lineNumber - 1] = contents;
            }
            else
            {
                lines.Insert(lineNumber - 1, contents);
            }
            System.IO.File.WriteAllLines(filePath, lines);
        }

        private static List<string> Lines(string filePath)
        {
            return System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath).ToList() : new List<string>();
        }

        private static Primitive Change(Action action)
        {
            try
            {
                action();
                return "SUCCESS";
            }
            catch (Exception exception)
            {
                LastError = exception.Message;
                return "FAILED";
            }
        }

        private static Primitive Read(Func<string> read)
        {
            try
            {
                return read();
            }
            catch (Exception exception)
            {
                LastError = exception.Message;
                return "";
            }
        }
    }
}
