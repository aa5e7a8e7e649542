// Stand-in for the host's runtime library (real work, in plain .NET): Stack.
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Stacks held by name: the last value pushed is the first popped.
    /// </summary>
    public static class Stack
    {
        private static readonly Dictionary<string, Stack<string>> stacks = new Dictionary<string, Stack<string>>();

        public static void PushValue(Primitive stackName, Primitive value)
        {
            Named(stackName).Push(value);
        }

        public static Primitive GetCount(Primitive stackName)
        {
            return Named(stackName).Count;
        }

        /// <summary>
        /// Takes the top value; an empty stack gives "".
        /// </summary>
        public static Primitive PopValue(Primitive stackName)
        {
            Stack<string> stack = Named(stackName);
            return stack.Count > 0 ? stack.Pop() : "";
        }

        private static Stack<string> Named(string stackName)
        {
            Stack<string> stack;
            if (!stacks.TryGetValue(stackName, out stack))
            {
                stacks[stackName] = stack = new Stack<string>();
            }
            return stack;
        }
    }
}
