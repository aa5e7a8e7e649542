// Plain stand-in for the host's mouse: the pointer is held, and the buttons go down only through the
// user's input (GraphicsWindow.ClickMouse).
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The mouse pointer and its buttons.
    /// </summary>
    public static class Mouse
    {
        public static Primitive MouseX { get; set; } = 0;

        public static Primitive MouseY { get; set; } = 0;

        public static Primitive IsLeftButtonDown { get; private set; } = false;

        public static Primitive IsRightButtonDown { get; private set; } = false;

        public static void HideCursor()
        {
            StandIn.Print("Mouse.HideCursor");
        }

        public static void ShowCursor()
        {
            StandIn.Print("Mouse.ShowCursor");
        }

        internal static void Press(bool rightButton, bool down)
        {
            if (rightButton)
            {
                IsRightButtonDown = down;
            }
            else
            {
                IsLeftButtonDown = down;
            }
        }
    }
}
