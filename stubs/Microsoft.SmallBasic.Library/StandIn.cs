// Stand-in for the host's runtime library: what the plain stand-ins of the window and the devices share.
using System;
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Prints one line for a call that would draw, show, move or play something.
    /// </summary>
    internal static class StandIn
    {
        public static void Print(string call, params Primitive[] arguments)
        {
            Console.WriteLine(call + "(" + string.Join(", ", arguments) + ")");
        }
    }

    /// <summary>
    /// What is held of a shape or a control.
    /// </summary>
    internal sealed class Item
    {
        public Primitive Left = 0;
        public Primitive Top = 0;
        public Primitive Width = 0;
        public Primitive Height = 0;
        public Primitive Opacity = 100;
        public Primitive Text = "";
        public bool Visible = true;

        /// <summary>
        /// The item held under the name, or a new one that is held nowhere where the name is unknown.
        /// </summary>
        public static Item Find(Dictionary<string, Item> items, string name)
        {
            Item item;
            return items.TryGetValue(name, out item) ? item : new Item();
        }

        /// <summary>
        /// Prints the call with the name before the arguments, and finds the item.
        /// </summary>
        public static Item Change(Dictionary<string, Item> items, string call, Primitive name, params Primitive[] arguments)
        {
            var all = new List<Primitive> { name };
            all.AddRange(arguments);
            StandIn.Print(call, all.ToArray());
            return Find(items, name);
        }
    }
}
