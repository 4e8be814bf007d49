using System.IO;
using System.Media;
using ZalroRex.Properties;

namespace ZalroRex.Audio
{
    public static class SoundEffects
    {
        /// <summary>
        /// Plays the ding once, at the volume that the music is set to, so that the settings
        /// form's slider lets the user hear the new volume.
        /// </summary>
        public static void Ding()
        {
            int volume = ElevatorMusic.Instance.ElevatorMusicPlayer.Volume;
            new SoundPlayer(new MemoryStream(ElevatorMusicPlayer.WithVolume(Resources.ding, volume))).Play();
        }
    }
}
