/*
 * Plays an embedded WAV resource by copying it into unmanaged memory and passing that block to the
 * Winmm PlaySound call. The block stays until the next sound, which stops this one, has started.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MemoryGame {

    public class SoundPlayer {
        [DllImport("Winmm.dll")]
        private static extern bool PlaySound(IntPtr pszSound, IntPtr hmod, int fdwSound);

        private const int SND_ASYNC = 0x0001;
        private const int SND_MEMORY = 0x0004;

        private static IntPtr playing = IntPtr.Zero;

        public SoundPlayer() {
        }

        public static void play(string name) {
            IntPtr bytes;
            Assembly a = Assembly.GetExecutingAssembly();            
            // Returns null for an unknown resource name, and s.Length then throws.
            Stream s = a.GetManifestResourceStream(name);
            int size = (int)s.Length;
            byte[] data = new byte[size];
            s.Read(data, 0, size);
            s.Close();

            bytes = Marshal.AllocHGlobal(size);
            Marshal.Copy(data, 0, bytes, size);

            int dwFlags = SND_ASYNC | SND_MEMORY;
            // SND_MEMORY makes the first argument a pointer to the sound data, and SND_ASYNC
            // returns before playback ends.
            PlaySound(bytes, IntPtr.Zero, dwFlags);
            if (playing != IntPtr.Zero)
                Marshal.FreeHGlobal(playing);
            playing = bytes;

        }
    }
}
