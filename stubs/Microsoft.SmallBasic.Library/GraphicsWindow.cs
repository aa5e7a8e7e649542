// Plain stand-in for the host's graphics window and its renderer: each drawing call prints one line,
// what callers read back is held, and the user's input comes through the members at the end.
using System;
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The graphics window.
    /// </summary>
    public static class GraphicsWindow
    {
        private static readonly Random random = new Random();
        private static readonly Dictionary<string, Primitive> pixels = new Dictionary<string, Primitive>();
        private static SmallBasicCallback keyDown;
        private static SmallBasicCallback keyUp;
        private static SmallBasicCallback mouseDown;
        private static SmallBasicCallback mouseUp;
        private static SmallBasicCallback mouseMove;
        private static SmallBasicCallback textInput;

        /// <summary>
        /// Setting any of the properties down to Top only stores the value and prints no line,
        /// unlike Small Basic, whose window takes the new colour, pen, font, title, size or place
        /// at once.
        /// </summary>
        public static Primitive BackgroundColor { get; set; } = "White";

        public static Primitive BrushColor { get; set; } = "Black";

        public static Primitive PenColor { get; set; } = "Black";

        public static Primitive PenWidth { get; set; } = 1;

        public static Primitive FontName { get; set; } = "Arial";

        public static Primitive FontSize { get; set; } = 12;

        public static Primitive FontBold { get; set; } = false;

        public static Primitive FontItalic { get; set; } = false;

        public static Primitive CanResize { get; set; } = true;

        public static Primitive Title { get; set; } = "";

        public static Primitive Width { get; set; } = 640;

        public static Primitive Height { get; set; } = 480;

        public static Primitive Left { get; set; } = 0;

        public static Primitive Top { get; set; } = 0;

        public static Primitive LastKey { get; private set; } = "";

        public static Primitive LastText { get; private set; } = "";

        public static Primitive MouseX { get; private set; } = 0;

        public static Primitive MouseY { get; private set; } = 0;

        // Each event holds one handler: adding another replaces it; removing clears it only when
        // given the same one.
        public static event SmallBasicCallback KeyDown
        {
            add
            {
                keyDown = value;
            }
            remove
            {
                if (keyDown == value)
                {
                    keyDown = null;
                }
            }
        }

        public static event SmallBasicCallback KeyUp
        {
            add
            {
                keyUp = value;
            }
            remove
            {
                if (keyUp == value)
                {
                    keyUp = null;
                }
            }
        }

        public static event SmallBasicCallback MouseDown
        {
            add
            {
                mouseDown = value;
            }
            remove
            {
                if (mouseDown == value)
                {
                    mouseDown = null;
                }
            }
        }

        public static event SmallBasicCallback MouseUp
        {
            add
            {
                mouseUp = value;
            }
            remove
            {
                if (mouseUp == value)
                {
                    mouseUp = null;
                }
            }
        }

        public static event SmallBasicCallback MouseMove
        {
            add
            {
                mouseMove = value;
            }
            remove
            {
                if (mouseMove == value)
                {
                    mouseMove = null;
                }
            }
        }

        public static event SmallBasicCallback TextInput
        {
            add
            {
                textInput = value;
            }
            remove
            {
                if (textInput == value)
                {
                    textInput = null;
                }
            }
        }

        public static void Show()
        {
            StandIn.Print("GraphicsWindow.Show");
        }

        public static void Hide()
        {
            StandIn.Print("GraphicsWindow.Hide");
        }

        public static void Clear()
        {
            pixels.Clear();
            StandIn.Print("GraphicsWindow.Clear");
        }

        public static void ShowMessage(Primitive text, Primitive title)
        {
            // Returns as soon as the line is printed, unlike Small Basic, which shows a dialog and
            // waits for the user to close it.
            StandIn.Print("GraphicsWindow.ShowMessage", text, title);
        }

        public static void DrawRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            StandIn.Print("GraphicsWindow.DrawRectangle", x, y, width, height);
        }

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            StandIn.Print("GraphicsWindow.FillRectangle", x, y, width, height);
        }

        public static void DrawEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            StandIn.Print("GraphicsWindow.DrawEllipse", x, y, width, height);
        }

        public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            StandIn.Print("GraphicsWindow.FillEllipse", x, y, width, height);
        }

        public static void DrawTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            StandIn.Print("GraphicsWindow.DrawTriangle", x1, y1, x2, y2, x3, y3);
        }

        public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            StandIn.Print("GraphicsWindow.FillTriangle", x1, y1, x2, y2, x3, y3);
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            StandIn.Print("GraphicsWindow.DrawLine", x1, y1, x2, y2);
        }

        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            StandIn.Print("GraphicsWindow.DrawText", x, y, text);
        }

        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text)
        {
            StandIn.Print("GraphicsWindow.DrawBoundText", x, y, width, text);
        }

        public static void DrawImage(Primitive imageName, Primitive x, Primitive y)
        {
            StandIn.Print("GraphicsWindow.DrawImage", imageName, x, y);
        }

        public static void DrawResizedImage(Primitive imageName, Primitive x, Primitive y, Primitive width, Primitive height)
        {
            StandIn.Print("GraphicsWindow.DrawResizedImage", imageName, x, y, width, height);
        }

        public static void SetPixel(Primitive x, Primitive y, Primitive color)
        {
            // The colour is only held for GetPixel and printed nowhere, unlike Small Basic, which
            // paints the pixel in the window.
            pixels[x + "," + y] = color;
        }

        /// <summary>
        /// The colour set at the point, or BackgroundColor where none was.
        /// </summary>
        public static Primitive GetPixel(Primitive x, Primitive y)
        {
            // Shapes, text and images drawn over the point leave this answer unchanged, since only
            // SetPixel stores colours here; Small Basic reads the colour from what the window
            // shows.
            Primitive color;
            return pixels.TryGetValue(x + "," + y, out color) ? color : BackgroundColor;
        }

        /// <summary>
        /// "#RRGGBB", each channel kept within 0 to 255.
        /// </summary>
        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            return "#" + Channel(red) + Channel(green) + Channel(blue);
        }

        public static Primitive GetRandomColor()
        {
            return GetColorFromRGB(random.Next(256), random.Next(256), random.Next(256));
        }

        /// <summary>
        /// The user presses a key: sets LastKey, raises KeyDown, then KeyUp.
        /// </summary>
        public static void PressKey(Primitive key)
        {
            LastKey = key;
            keyDown?.Invoke();
            keyUp?.Invoke();
        }

        /// <summary>
        /// The user types text: sets LastText, raises TextInput.
        /// </summary>
        public static void TypeText(Primitive text)
        {
            LastText = text;
            textInput?.Invoke();
        }

        /// <summary>
        /// The user clicks at x, y with the left or the right button: sets MouseX and MouseY, raises
        /// MouseMove, MouseDown and MouseUp, with that button of Mouse down in between.
        /// </summary>
        public static void ClickMouse(Primitive x, Primitive y, bool rightButton)
        {
            MouseX = x;
            MouseY = y;
            mouseMove?.Invoke();
            Mouse.Press(rightButton, true);
            mouseDown?.Invoke();
            Mouse.Press(rightButton, false);
            mouseUp?.Invoke();
        }

        private static string Channel(Primitive value)
        {
            return ((int)System.Math.Max(0, System.Math.Min(255, (double)value))).ToString("X2");
        }
    }
}
