/*
 * Checks that ElevatorMusicPlayer.WithVolume scales the 16-bit samples of a hand-built wave file
 * and copies every other byte unchanged.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZalroRex.Audio;

namespace ZalroRex.Tests
{
    public class AudioTests
    {
        [Fact]
        public void VolumeScalesTheSamplesAndLeavesTheOtherChunksAlone()
        {
            // Builds the file chunk by chunk: a RIFF header, a 16-byte fmt chunk, a four-byte LIST
            // chunk, and a data chunk of three samples, six bytes in all.
            MemoryStream wave = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(wave);
            writer.Write("RIFF0000WAVE".ToCharArray());
            writer.Write("fmt ".ToCharArray());
            writer.Write(16);
            writer.Write(new byte[] { 1, 0, 1, 0, 0x40, 0x1f, 0, 0, 0x80, 0x3e, 0, 0, 2, 0, 16, 0 });
            writer.Write("LIST".ToCharArray());
            writer.Write(4);
            writer.Write(new byte[] { 100, 100, 100, 100 });
            writer.Write("data".ToCharArray());
            writer.Write(6);
            writer.Write(new short[] { 1000, -1000, 32767 }.SelectMany(BitConverter.GetBytes).ToArray());
            byte[] original = wave.ToArray();

            byte[] scaled = ElevatorMusicPlayer.WithVolume(original, 50);

            // All but the last six bytes must match, so the LIST bytes must not be scaled as
            // audio.
            Assert.Equal(original.Take(original.Length - 6), scaled.Take(scaled.Length - 6));
            Assert.Equal(500, BitConverter.ToInt16(scaled, scaled.Length - 6));
            Assert.Equal(-500, BitConverter.ToInt16(scaled, scaled.Length - 4));
            // At 50, 32767 times 50 / 100 is 16383.5, and the fraction is dropped.
            Assert.Equal(16383, BitConverter.ToInt16(scaled, scaled.Length - 2));
        }
    }
}
