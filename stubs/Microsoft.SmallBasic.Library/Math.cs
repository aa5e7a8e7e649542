// Stand-in for the host's runtime library (real work, in plain .NET): Math. Angles are in radians.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Mathematical functions.
    /// </summary>
    public static class Math
    {
        private static readonly Random random = new Random();

        public static Primitive Pi
        {
            get
            {
                return System.Math.PI;
            }
        }

        public static Primitive Abs(Primitive number)
        {
            return System.Math.Abs(number);
        }

        public static Primitive Ceiling(Primitive number)
        {
            return System.Math.Ceiling(number);
        }

        public static Primitive Floor(Primitive number)
        {
            return System.Math.Floor(number);
        }

        public static Primitive NaturalLog(Primitive number)
        {
            return System.Math.Log(number);
        }

        public static Primitive Log(Primitive number)
        {
            return System.Math.Log10(number);
        }

        public static Primitive Cos(Primitive angle)
        {
            return System.Math.Cos(angle);
        }

        public static Primitive Sin(Primitive angle)
        {
            return System.Math.Sin(angle);
        }

        public static Primitive Tan(Primitive angle)
        {
            return System.Math.Tan(angle);
        }

        public static Primitive ArcSin(Primitive sinValue)
        {
            return System.Math.Asin(sinValue);
        }

        public static Primitive ArcCos(Primitive cosValue)
        {
            return System.Math.Acos(cosValue);
        }

        public static Primitive ArcTan(Primitive tanValue)
        {
            return System.Math.Atan(tanValue);
        }

        public static Primitive GetDegrees(Primitive angle)
        {
            return angle * 180 / System.Math.PI;
        }

        public static Primitive GetRadians(Primitive angle)
        {
            return angle * System.Math.PI / 180;
        }

        public static Primitive SquareRoot(Primitive number)
        {
            return System.Math.Sqrt(number);
        }

        public static Primitive Power(Primitive baseNumber, Primitive exponent)
        {
            return System.Math.Pow(baseNumber, exponent);
        }

        public static Primitive Round(Primitive number)
        {
            return System.Math.Round(number, MidpointRounding.AwayFromZero);
        }

        public static Primitive Max(Primitive number1, Primitive number2)
        {
            return System.Math.Max(number1, number2);
        }

        public static Primitive Min(Primitive number1, Primitive number2)
        {
            return System.Math.Min(number1, number2);
        }

        /// <summary>
        /// Keeps the sign of the dividend: 17 and 5 give 2.
        /// </summary>
        public static Primitive Remainder(Primitive dividend, Primitive divisor)
        {
            return (double)dividend % divisor;
        }

        /// <summary>
        /// A whole number from 1 to maxNumber.
        /// </summary>
        public static Primitive GetRandomNumber(Primitive maxNumber)
        {
            return random.Next(System.Math.Max(1, (int)maxNumber)) + 1;
        }
    }
}
