// Stand-in for the host's runtime library (real work, in plain .NET): Clock, in local time.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The date and the time of day.
    /// </summary>
    public static class Clock
    {
        public static Primitive Time
        {
            get
            {
                return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The system culture's short date.
        /// </summary>
        public static Primitive Date
        {
            get
            {
                return DateTime.Now.ToShortDateString();
            }
        }

        public static Primitive Year
        {
            get
            {
                return DateTime.Now.Year;
            }
        }

        public static Primitive Month
        {
            get
            {
                return DateTime.Now.Month;
            }
        }

        public static Primitive Day
        {
            get
            {
                return DateTime.Now.Day;
            }
        }

        /// <summary>
        /// 1 to 7, Sunday 1.
        /// </summary>
        public static Primitive WeekDay
        {
            get
            {
                return (int)DateTime.Now.DayOfWeek + 1;
            }
        }

        public static Primitive Hour
        {
            get
            {
                return DateTime.Now.Hour;
            }
        }

        public static Primitive Minute
        {
            get
            {
                return DateTime.Now.Minute;
            }
        }

        public static Primitive Second
        {
            get
            {
                return DateTime.Now.Second;
            }
        }

        public static Primitive Millisecond
        {
            get
            {
                return DateTime.Now.Millisecond;
            }
        }

        /// <summary>
        /// Milliseconds since the start of the year 1 in universal time, which no change of the local
        /// clock moves; only differences matter.
        /// </summary>
        public static Primitive ElapsedMilliseconds
        {
            get
            {
                return DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
            }
        }
    }
}
