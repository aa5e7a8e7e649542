// Stand-in for the host's runtime library (real work): the mark that shows a class to the host's programs.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Marks a static class whose members the host's programs may call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SmallBasicTypeAttribute : Attribute
    {
    }
}
