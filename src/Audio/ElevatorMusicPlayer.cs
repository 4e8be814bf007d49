using System;
using System.IO;
using System.Media;
using System.Text;

namespace ZalroRex.Audio
{
    /// <summary>
    /// Plays a wave sound in a loop through SoundPlayer, at a volume applied to its samples.
    /// </summary>
    public class ElevatorMusicPlayer
    {
        private readonly byte[] sound;
        private SoundPlayer soundPlayer;
        private int volume = 100;

        public ElevatorMusicPlayer(byte[] sound)
        {
            this.sound = sound;
        }

        /// <summary>
        /// 0 to 100; a change is heard at once while the music plays.
        /// </summary>
        public int Volume
        {
            get { return volume; }
            set
            {
                volume = value;
                if (soundPlayer != null)
                {
                    Play();
                }
            }
        }

        /// <summary>
        /// Plays the sound from its start, in a loop until Stop.
        /// </summary>
        public void Play()
        {
            Stop();
            soundPlayer = new SoundPlayer(new MemoryStream(WithVolume(sound, volume)));
            soundPlayer.PlayLooping();
        }

        public void Stop()
        {
            if (soundPlayer != null)
            {
                soundPlayer.Stop();
                soundPlayer.Dispose();
                soundPlayer = null;
            }
        }

        /// <summary>
        /// An OpenFileDialog filter of the formats that the player plays.
        /// </summary>
        public string GetSupportedFormats()
        {
            return "Wave sounds (*.wav)|*.wav";
        }

        /// <summary>
        /// A copy of a 16-bit PCM wave whose samples are scaled to the volume, 0 to 100.
        /// </summary>
        internal static byte[] WithVolume(byte[] wave, int volume)
        {
            byte[] scaled = (byte[]) wave.Clone();
            // Chunks follow the 12-byte RIFF header, each an id and a length; the samples are
            // in the one named "data".
            int data = 12;
            while (Encoding.ASCII.GetString(wave, data, 4) != "data")
            {
                data += 8 + BitConverter.ToInt32(wave, data + 4);
            }
            for (int i = data + 8; i + 1 < scaled.Length; i += 2)
            {
                short sample = (short) (BitConverter.ToInt16(wave, i) * volume / 100);
                scaled[i] = (byte) sample;
                scaled[i + 1] = (byte) (sample >> 8);
            }
            return scaled;
        }
    }
}
