// Stand-in for the host's runtime library (real work): the value that every call takes and returns.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// A value that holds text. Numbers and truth values are held as their text; an array value is
    /// text of index=value; pairs.
    /// </summary>
    public struct Primitive
    {
        private readonly string text;

        public Primitive(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text ?? "";
        }

        public static implicit operator Primitive(string value)
        {
            return new Primitive(value);
        }

        public static implicit operator Primitive(double value)
        {
            return new Primitive(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Primitive(bool value)
        {
            return new Primitive(value ? "True" : "False");
        }

        public static implicit operator string(Primitive value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Text that is no number reads as 0.
        /// </summary>
        public static implicit operator double(Primitive value)
        {
            double number;
            return double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }
    }
}
