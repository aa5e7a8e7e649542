// Plain stand-in for the host's turtle, with real geometry: it prints the lines it would draw.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The turtle: it starts at the window's centre heading up, with its pen down. Angles are in
    /// degrees, clockwise from up.
    /// </summary>
    public static class Turtle
    {
        private static bool penDown = true;

        public static Primitive X { get; set; } = GraphicsWindow.Width / 2;

        public static Primitive Y { get; set; } = GraphicsWindow.Height / 2;

        public static Primitive Angle { get; set; } = 0;

        public static Primitive Speed { get; set; } = 5;

        public static void Show()
        {
            StandIn.Print("Turtle.Show");
        }

        public static void Hide()
        {
            StandIn.Print("Turtle.Hide");
        }

        public static void PenDown()
        {
            penDown = true;
        }

        public static void PenUp()
        {
            penDown = false;
        }

        /// <summary>
        /// Goes the distance along the heading, drawing a line with the pen down.
        /// </summary>
        public static void Move(Primitive distance)
        {
            double radians = Angle * System.Math.PI / 180;
            Primitive x = System.Math.Round(X + distance * System.Math.Sin(radians), 9);
            Primitive y = System.Math.Round(Y - distance * System.Math.Cos(radians), 9);
            if (penDown)
            {
                StandIn.Print("Turtle.DrawLine", X, Y, x, y);
            }
            X = x;
            Y = y;
        }

        /// <summary>
        /// Turns to face the point and goes there.
        /// </summary>
        public static void MoveTo(Primitive x, Primitive y)
        {
            double dx = x - X;
            double dy = y - Y;
            if (dx != 0 || dy != 0)
            {
                Angle = System.Math.Atan2(dx, -dy) * 180 / System.Math.PI;
                Move(System.Math.Sqrt(dx * dx + dy * dy));
            }
        }

        public static void Turn(Primitive angle)
        {
            Angle = (double)Angle + angle;
        }

        public static void TurnRight()
        {
            Turn(90);
        }

        public static void TurnLeft()
        {
            Turn(-90);
        }
    }
}
