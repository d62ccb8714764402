// Stand-in for the handheld's sound device (Windows CE native playback): it writes one line per clip played.
using System;

namespace native_api_class
{
    public static class audio_class
    {
        private static readonly object sound_lock = new object();

        /// <summary>
        /// Plays one clip and returns when it has been played; here the clip is written to standard output.
        /// </summary>
        public static void play_sound(string clip)
        {
            lock (sound_lock)
            {
                Console.WriteLine("sound: " + clip);
                Console.Out.Flush();
            }
        }
    }
}
