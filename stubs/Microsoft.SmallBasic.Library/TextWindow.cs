// Stand-in for the host's runtime library (real work, in plain .NET): TextWindow, on the console.
// What the console can't read back here (its colours, its place, its title) is held.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The text window, played by the console.
    /// </summary>
    public static class TextWindow
    {
        private static bool visible;
        private static Primitive foregroundColor = "Gray";
        private static Primitive backgroundColor = "Black";
        private static Primitive cursorLeft = 0;
        private static Primitive cursorTop = 0;
        private static Primitive title = "";

        public static Primitive ForegroundColor
        {
            get
            {
                return foregroundColor;
            }
            set
            {
                foregroundColor = value;
                Apply(value, color => Console.ForegroundColor = color);
            }
        }

        public static Primitive BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
                Apply(value, color => Console.BackgroundColor = color);
            }
        }

        public static Primitive CursorLeft
        {
            get
            {
                return Console.IsOutputRedirected ? cursorLeft : Console.CursorLeft;
            }
            set
            {
                cursorLeft = value;
                if (!Console.IsOutputRedirected)
                {
                    Console.CursorLeft = (int)value;
                }
            }
        }

        public static Primitive CursorTop
        {
            get
            {
                return Console.IsOutputRedirected ? cursorTop : Console.CursorTop;
            }
            set
            {
                cursorTop = value;
                if (!Console.IsOutputRedirected)
                {
                    Console.CursorTop = (int)value;
                }
            }
        }

        /// <summary>
        /// The window's place on the desktop, held.
        /// </summary>
        public static Primitive Left { get; set; } = 0;

        public static Primitive Top { get; set; } = 0;

        public static Primitive Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                if (!Console.IsOutputRedirected)
                {
                    Console.Title = value;
                }
            }
        }

        public static void Show()
        {
            visible = true;
        }

        public static void Hide()
        {
            visible = false;
        }

        public static void Clear()
        {
            if (!Console.IsOutputRedirected)
            {
                Console.Clear();
            }
        }

        public static void Write(Primitive data)
        {
            visible = true;
            Console.Write(data.ToString());
        }

        public static void WriteLine(Primitive data)
        {
            visible = true;
            Console.WriteLine(data.ToString());
        }

        public static Primitive Read()
        {
            return Console.ReadLine() ?? "";
        }

        public static Primitive ReadKey()
        {
            int key = Key();
            return key < 0 ? "" : ((char)key).ToString();
        }

        /// <summary>
        /// Reads a line, ignoring what is no number, up to its end, \n, \r or \r\n; at a keyboard, shows
        /// only what it keeps.
        /// </summary>
        public static Primitive ReadNumber()
        {
            string number = "";
            int key;
            for (key = Key(); key >= 0 && key != '\n' && key != '\r'; key = Key())
            {
                if (char.IsDigit((char)key) || (key == '-' && number.Length == 0) || (key == '.' && number.IndexOf('.') < 0))
                {
                    number += (char)key;
                    Echo(((char)key).ToString());
                }
            }
            if (key == '\r' && Console.IsInputRedirected && Console.In.Peek() == '\n')
            {
                Console.In.Read();
            }
            Echo(Environment.NewLine);
            return (double)(Primitive)number;
        }

        public static void Pause()
        {
            Console.WriteLine("Press any key to continue...");
            Key();
        }

        public static void PauseWithoutMessage()
        {
            Key();
        }

        /// <summary>
        /// Pauses only while the window shows.
        /// </summary>
        public static void PauseIfVisible()
        {
            if (visible)
            {
                Pause();
            }
        }

        /// <summary>
        /// Gives the console the colour that the name names, e.g. Yellow.
        /// </summary>
        private static void Apply(string name, Action<ConsoleColor> apply)
        {
            ConsoleColor color;
            if (Enum.TryParse(name, true, out color) && Enum.IsDefined(typeof(ConsoleColor), color))
            {
                apply(color);
            }
        }

        private static void Echo(string text)
        {
            if (!Console.IsInputRedirected)
            {
                Console.Write(text);
            }
        }

        /// <summary>
        /// One key from the keyboard, unshown, or one character where the input is redirected; -1
        /// at its end.
        /// </summary>
        private static int Key()
        {
            return Console.IsInputRedirected ? Console.In.Read() : Console.ReadKey(true).KeyChar;
        }
    }
}
