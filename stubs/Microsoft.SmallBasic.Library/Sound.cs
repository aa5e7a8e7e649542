// Plain stand-in for the host's sound device, which this machine lacks: each call prints one line.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Sounds and music.
    /// </summary>
    public static class Sound
    {
        public static void PlayClick()
        {
            StandIn.Print("Sound.PlayClick");
        }

        /// <summary>
        /// Returns at once, unlike Small Basic, whose AndWait calls return only once the sound has
        /// finished.
        /// </summary>
        public static void PlayClickAndWait()
        {
            StandIn.Print("Sound.PlayClickAndWait");
        }

        public static void PlayChime()
        {
            StandIn.Print("Sound.PlayChime");
        }

        public static void PlayChimeAndWait()
        {
            StandIn.Print("Sound.PlayChimeAndWait");
        }

        public static void PlayChimes()
        {
            StandIn.Print("Sound.PlayChimes");
        }

        public static void PlayChimesAndWait()
        {
            StandIn.Print("Sound.PlayChimesAndWait");
        }

        public static void PlayBellRing()
        {
            StandIn.Print("Sound.PlayBellRing");
        }

        public static void PlayBellRingAndWait()
        {
            StandIn.Print("Sound.PlayBellRingAndWait");
        }

        public static void PlayMusic(Primitive notes)
        {
            StandIn.Print("Sound.PlayMusic", notes);
        }

        public static void Play(Primitive filePath)
        {
            StandIn.Print("Sound.Play", filePath);
        }

        public static void PlayAndWait(Primitive filePath)
        {
            StandIn.Print("Sound.PlayAndWait", filePath);
        }

        public static void Pause(Primitive filePath)
        {
            StandIn.Print("Sound.Pause", filePath);
        }

        public static void Stop(Primitive filePath)
        {
            StandIn.Print("Sound.Stop", filePath);
        }
    }
}
