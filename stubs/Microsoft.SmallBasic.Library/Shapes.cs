// Plain stand-in for the host's shapes: each call prints one line, and each shape's place, opacity,
// visibility and text are held.
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Shapes named by the kind and a running number, e.g. Rectangle1.
    /// </summary>
    public static class Shapes
    {
        private static readonly Dictionary<string, Item> shapes = new Dictionary<string, Item>();
        private static int count;

        public static Primitive AddRectangle(Primitive width, Primitive height)
        {
            return Add("Rectangle", "", width, height);
        }

        public static Primitive AddEllipse(Primitive width, Primitive height)
        {
            return Add("Ellipse", "", width, height);
        }

        public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
        {
            return Add("Triangle", "", x1, y1, x2, y2, x3, y3);
        }

        public static Primitive AddLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            return Add("Line", "", x1, y1, x2, y2);
        }

        public static Primitive AddImage(Primitive imageName)
        {
            return Add("Image", "", imageName);
        }

        public static Primitive AddText(Primitive text)
        {
            return Add("Text", text, text);
        }

        public static void SetText(Primitive shapeName, Primitive text)
        {
            Change("SetText", shapeName, text).Text = text;
        }

        public static void Remove(Primitive shapeName)
        {
            StandIn.Print("Shapes.Remove", shapeName);
            shapes.Remove(shapeName);
        }

        public static void Move(Primitive shapeName, Primitive x, Primitive y)
        {
            Item shape = Change("Move", shapeName, x, y);
            shape.Left = x;
            shape.Top = y;
        }

        /// <summary>
        /// Goes to x, y at once.
        /// </summary>
        public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
        {
            Item shape = Change("Animate", shapeName, x, y, duration);
            shape.Left = x;
            shape.Top = y;
        }

        public static void Rotate(Primitive shapeName, Primitive angle)
        {
            // Only prints, and the angle is not held, unlike Small Basic, which turns the shape on
            // screen.
            Change("Rotate", shapeName, angle);
        }

        public static void Zoom(Primitive shapeName, Primitive scaleX, Primitive scaleY)
        {
            // Only prints, and the scale is not held, unlike Small Basic, which resizes the shape
            // on screen.
            Change("Zoom", shapeName, scaleX, scaleY);
        }

        public static Primitive GetLeft(Primitive shapeName)
        {
            return Item.Find(shapes, shapeName).Left;
        }

        public static Primitive GetTop(Primitive shapeName)
        {
            return Item.Find(shapes, shapeName).Top;
        }

        public static Primitive GetOpacity(Primitive shapeName)
        {
            return Item.Find(shapes, shapeName).Opacity;
        }

        public static void SetOpacity(Primitive shapeName, Primitive level)
        {
            Change("SetOpacity", shapeName, level).Opacity = level;
        }

        public static void HideShape(Primitive shapeName)
        {
            Change("HideShape", shapeName).Visible = false;
        }

        public static void ShowShape(Primitive shapeName)
        {
            Change("ShowShape", shapeName).Visible = true;
        }

        private static Primitive Add(string kind, Primitive text, params Primitive[] arguments)
        {
            StandIn.Print("Shapes.Add" + kind, arguments);
            string name = kind + ++count;
            shapes[name] = new Item { Text = text };
            return name;
        }

        private static Item Change(string call, Primitive shapeName, params Primitive[] arguments)
        {
            return Item.Change(shapes, "Shapes." + call, shapeName, arguments);
        }
    }
}
