// Stand-in for the host's runtime library (real work, in plain .NET): Program.
using System;
using System.Reflection;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The running program: its arguments, its folder, a pause and its end.
    /// </summary>
    public static class Program
    {
        public static Primitive ArgumentCount
        {
            get
            {
                return Environment.GetCommandLineArgs().Length - 1;
            }
        }

        public static Primitive Directory
        {
            get
            {
                return System.IO.Path.GetDirectoryName(Path);
            }
        }

        /// <summary>
        /// The full path of the running program.
        /// </summary>
        internal static string Path
        {
            get
            {
                return Assembly.GetEntryAssembly().Location;
            }
        }

        public static void Delay(Primitive milliSeconds)
        {
            Thread.Sleep(System.Math.Max(0, (int)milliSeconds));
        }

        public static void End()
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// The index-th command-line argument, counted from 1; "" outside them.
        /// </summary>
        public static Primitive GetArgument(Primitive index)
        {
            string[] arguments = Environment.GetCommandLineArgs();
            int at = (int)index;
            return at >= 1 && at < arguments.Length ? arguments[at] : "";
        }
    }
}
