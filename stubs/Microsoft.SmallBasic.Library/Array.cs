// Stand-in for the host's runtime library (real work, in plain .NET): Array.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Arrays held by name, and array values: text of index=value; pairs such as 1=a;2=b;.
    /// </summary>
    public static class Array
    {
        private static readonly Dictionary<string, List<KeyValuePair<string, string>>> arrays = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public static void SetValue(Primitive arrayName, Primitive index, Primitive value)
        {
            List<KeyValuePair<string, string>> items;
            if (!arrays.TryGetValue(arrayName, out items))
            {
                arrays[arrayName] = items = new List<KeyValuePair<string, string>>();
            }
            int at = items.FindIndex(item => item.Key == index);
            var pair = new KeyValuePair<string, string>(index, value);
            if (at < 0)
            {
                items.Add(pair);
            }
            else
            {
                items[at] = pair;
            }
        }

        public static Primitive GetValue(Primitive arrayName, Primitive index)
        {
            List<KeyValuePair<string, string>> items;
            return arrays.TryGetValue(arrayName, out items) ? items.FirstOrDefault(item => item.Key == index).Value : "";
        }

        public static void RemoveValue(Primitive arrayName, Primitive index)
        {
            List<KeyValuePair<string, string>> items;
            if (arrays.TryGetValue(arrayName, out items))
            {
                items.RemoveAll(item => item.Key == index);
            }
        }

        public static Primitive ContainsIndex(Primitive array, Primitive index)
        {
            return Items(array).Any(item => item.Key == index);
        }

        public static Primitive ContainsValue(Primitive array, Primitive value)
        {
            return Items(array).Any(item => item.Value == value);
        }

        /// <summary>
        /// An array 1, 2, … of the indices.
        /// </summary>
        public static Primitive GetAllIndices(Primitive array)
        {
            return Of(Items(array).Select(item => item.Key));
        }

        public static Primitive GetItemCount(Primitive array)
        {
            return Items(array).Count;
        }

        public static Primitive IsArray(Primitive array)
        {
            return Parse(array) != null || arrays.ContainsKey(array);
        }

        /// <summary>
        /// The array value with the given values at indices 1, 2, ….
        /// </summary>
        internal static Primitive Of(IEnumerable<string> values)
        {
            return string.Concat(values.Select((value, at) => (at + 1) + "=" + value + ";"));
        }

        /// <summary>
        /// The pairs of an array value or, where the value is no array, of the array held under that
        /// name.
        /// </summary>
        private static List<KeyValuePair<string, string>> Items(Primitive array)
        {
            List<KeyValuePair<string, string>> items;
            return Parse(array) ?? (arrays.TryGetValue(array, out items) ? items : new List<KeyValuePair<string, string>>());
        }

        private static List<KeyValuePair<string, string>> Parse(string text)
        {
            if (!text.EndsWith(";"))
            {
                return null;
            }
            var items = new List<KeyValuePair<string, string>>();
            foreach (string part in text.Substring(0, text.Length - 1).Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals < 0)
                {
                    return null;
                }
                items.Add(new KeyValuePair<string, string>(part.Substring(0, equals), part.Substring(equals + 1)));
            }
            return items;
        }
    }
}
