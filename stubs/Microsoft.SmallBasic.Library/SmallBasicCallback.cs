// Stand-in for the host's runtime library (real work): the handler type of every event.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// A handler of an event. Each event holds one: adding another replaces it.
    /// </summary>
    public delegate void SmallBasicCallback();
}
