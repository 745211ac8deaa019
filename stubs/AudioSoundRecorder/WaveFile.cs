// Stand-in for the outside recorder component: reads the 16-bit PCM WAV file that plays the
// part of an input channel of the stand-in sound card.
using System;
using System.IO;
using System.Text;

namespace AudioSoundRecorder
{
    internal class WaveFile
    {
        public int Rate;
        public int Channels;
        public short[] Samples;

        public int Frames
        {
            get { return Samples.Length / Channels; }
        }

        // The sample of a channel at a frame; a mono file gives the same sample to every channel.
        public short Sample(long nFrame, int nChannel)
        {
            return Samples[nFrame * Channels + Math.Min(nChannel, Channels - 1)];
        }

        // Null when the file is not a 16-bit PCM WAV, mono or stereo, holding at least one frame.
        public static WaveFile Read(string strPath)
        {
            byte[] data = File.ReadAllBytes(strPath);
            if (data.Length < 12 || Tag(data, 0) != "RIFF" || Tag(data, 8) != "WAVE")
                return null;

            WaveFile wave = new WaveFile();
            int nFormat = 0, nBits = 0;
            for (int nPos = 12; nPos + 8 <= data.Length; )
            {
                string strId = Tag(data, nPos);
                int nSize = BitConverter.ToInt32(data, nPos + 4);
                nPos += 8;
                if (nSize < 0 || nSize > data.Length - nPos)
                    nSize = data.Length - nPos;

                if (strId == "fmt " && nSize >= 16)
                {
                    nFormat = BitConverter.ToInt16(data, nPos);
                    wave.Channels = BitConverter.ToInt16(data, nPos + 2);
                    wave.Rate = BitConverter.ToInt32(data, nPos + 4);
                    nBits = BitConverter.ToInt16(data, nPos + 14);
                }
                else if (strId == "data")
                {
                    wave.Samples = new short[nSize / 2];
                    Buffer.BlockCopy(data, nPos, wave.Samples, 0, wave.Samples.Length * 2);
                }
                nPos += nSize + (nSize & 1);
            }

            bool bValid = nFormat == 1 && nBits == 16 && (wave.Channels == 1 || wave.Channels == 2) &&
                wave.Rate > 0 && wave.Samples != null && wave.Samples.Length >= wave.Channels;
            return bValid ? wave : null;
        }

        private static string Tag(byte[] data, int nPos)
        {
            return Encoding.ASCII.GetString(data, nPos, 4);
        }
    }
}
