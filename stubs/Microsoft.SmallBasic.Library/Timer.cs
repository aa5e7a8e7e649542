// Stand-in for the host's runtime library (real work, in plain .NET): Timer.
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Raises Tick every Interval milliseconds while a handler is attached and the timer is not
    /// paused.
    /// </summary>
    public static class Timer
    {
        private static SmallBasicCallback tick;
        private static int interval = 100;
        private static bool paused;

        static Timer()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 100 ms at first; less than 10 becomes 10.
        /// </summary>
        public static Primitive Interval
        {
            get
            {
                return interval;
            }
            set
            {
                interval = System.Math.Max(10, (int)value);
            }
        }

        /// <summary>
        /// One handler: adding another replaces it; removing clears it only when given the same one.
        /// </summary>
        public static event SmallBasicCallback Tick
        {
            add
            {
                tick = value;
            }
            remove
            {
                if (tick == value)
                {
                    tick = null;
                }
            }
        }

        public static void Pause()
        {
            paused = true;
        }

        public static void Resume()
        {
            paused = false;
        }

        private static void Run()
        {
            while (true)
            {
                Thread.Sleep(interval);
                if (!paused)
                {
                    tick?.Invoke();
                }
            }
        }
    }
}
