// Stand-in for the host's runtime library (real work, in plain .NET): Text.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Works on text. Positions count from 1.
    /// </summary>
    public static class Text
    {
        public static Primitive Append(Primitive text1, Primitive text2)
        {
            return (string)text1 + text2;
        }

        public static Primitive GetLength(Primitive text)
        {
            return ((string)text).Length;
        }

        public static Primitive IsSubText(Primitive text, Primitive subText)
        {
            return ((string)text).IndexOf(subText, StringComparison.Ordinal) >= 0;
        }

        public static Primitive EndsWith(Primitive text, Primitive subText)
        {
            return ((string)text).EndsWith(subText, StringComparison.Ordinal);
        }

        public static Primitive StartsWith(Primitive text, Primitive subText)
        {
            return ((string)text).StartsWith(subText, StringComparison.Ordinal);
        }

        /// <summary>
        /// Gives "" for a start outside the text, and stops at its end.
        /// </summary>
        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length)
        {
            string whole = text;
            int from = (int)start - 1;
            if (from < 0 || from >= whole.Length)
            {
                return "";
            }
            int count = System.Math.Min((int)length, whole.Length - from);
            return count > 0 ? whole.Substring(from, count) : "";
        }

        public static Primitive GetSubTextToEnd(Primitive text, Primitive start)
        {
            return GetSubText(text, start, ((string)text).Length);
        }

        /// <summary>
        /// Gives 0 when the sub-text is absent.
        /// </summary>
        public static Primitive GetIndexOf(Primitive text, Primitive subText)
        {
            return ((string)text).IndexOf(subText, StringComparison.Ordinal) + 1;
        }

        public static Primitive ConvertToLowerCase(Primitive text)
        {
            return ((string)text).ToLower();
        }

        public static Primitive ConvertToUpperCase(Primitive text)
        {
            return ((string)text).ToUpper();
        }

        public static Primitive GetCharacter(Primitive characterCode)
        {
            return ((char)(int)characterCode).ToString();
        }

        public static Primitive GetCharacterCode(Primitive character)
        {
            string text = character;
            return text.Length > 0 ? text[0] : 0;
        }
    }
}
