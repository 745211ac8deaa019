// Stand-in for the outside recorder component AudioSoundRecorder, which also stands for the sound
// card: only the members that the program uses. The input devices are folders of WAV files: the
// environment variable RECORDER_INPUT_DEVICES names a folder, each of its subfolders is an input
// device, and each *.wav file in a device is one input channel, heard in real time and looping
// while it is recorded. The sound is recorded into memory; the encoder settings are kept only.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    public class AudioSoundRecorder : Control
    {
        public delegate void EventHandler(object sender, System.EventArgs e);
        public delegate void RecordingDurationEventHandler(object sender, RecordingDurationEventArgs e);
        public delegate void VUMeterValueChangeEventHandler(object sender, VUMeterValueChangeEventArgs e);
        public delegate void RecordingStoppedEventHandler(object sender, RecordingStoppedEventArgs e);

        public event EventHandler RecordingStarted;
        public event RecordingDurationEventHandler RecordingDuration;
        public event VUMeterValueChangeEventHandler VUMeterValueChange;
        public event RecordingStoppedEventHandler RecordingStopped;
        public event EventHandler SoundPlaybackDone;
        public event EventHandler SoundPlaybackStopped;

        public string EncodeAacCustomString { get; set; }
        public enumAacEncodeModes EncodeAacMode { get; set; }
        public float EncodeAacQuality { get; set; }
        public bool EncodeAacWrapInMP4 { get; set; }
        public enumEncodingFormats EncodeFormatForCdRipping { get; set; }
        public enumEncodingFormats EncodeFormatForExporting { get; set; }
        public enumEncodingFormats EncodeFormatForRecording { get; set; }
        public int EncodeMp3ABR { get; set; }
        public int EncodeMp3CBR { get; set; }
        public string EncodeMp3CustomString { get; set; }
        public bool EncodeMp3Downmix { get; set; }
        public enumMp3EncodeModes EncodeMp3Mode { get; set; }
        public enumMp3EncodePresets EncodeMp3Presets { get; set; }
        public int EncodeOggBitrate { get; set; }
        public string EncodeOggCustomString { get; set; }
        public bool EncodeOggDownmix { get; set; }
        public enumOggEncodeModes EncodeOggMode { get; set; }
        public float EncodeOggQuality { get; set; }
        public int EncodeOggResampleFreq { get; set; }
        public int EncodeWmaCBR { get; set; }
        public enumWmaEncodeModes EncodeWmaMode { get; set; }
        public int EncodeWmaVBRQuality { get; set; }
        public short SilenceThreshold { get; set; }

        public EncodeSettings EncodeFormats { get; } = new EncodeSettings();
        public GraphicBars GraphicBarsManager { get; } = new GraphicBars();
        public VUMeterDisplay DisplayVUMeter { get; } = new VUMeterDisplay();
        public SpectrumEnhDisplay DisplaySpectrumEnh { get; } = new SpectrumEnhDisplay();
        public RecordedSoundPlayer RecordedSound { get; }

        public enumRecorderStates Status { get; private set; }
        public enumErrorCodes LastError { get; private set; }

        // Every event comes from this timer, on the UI thread.
        private readonly Timer m_timer = new Timer { Interval = 40 };
        private string[] m_devices = new string[0];

        // The channel being recorded, the time since recording started and the frames of the
        // recorded format taken from it so far.
        private WaveFile m_input;
        private readonly Stopwatch m_recordingClock = new Stopwatch();
        private long m_nFramesTaken;

        public AudioSoundRecorder()
        {
            RecordedSound = new RecordedSoundPlayer(this);
            m_timer.Tick += OnTimerTick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_timer.Dispose();
            base.Dispose(disposing);
        }

        public short GetInputDevicesCount()
        {
            string strRoot = Environment.GetEnvironmentVariable("RECORDER_INPUT_DEVICES");
            m_devices = string.IsNullOrEmpty(strRoot) || !Directory.Exists(strRoot) ? new string[0] : Directory.GetDirectories(strRoot);
            Array.Sort(m_devices, StringComparer.Ordinal);
            return (short)m_devices.Length;
        }

        public string GetInputDeviceDesc(short nDevice)
        {
            return Path.GetFileName(m_devices[nDevice]);
        }

        public short GetInputDeviceChannelsCount(short nDevice)
        {
            return (short)ChannelFiles(nDevice).Length;
        }

        public string GetInputDeviceChannelDesc(short nDevice, short nChannel)
        {
            return Path.GetFileNameWithoutExtension(ChannelFiles(nDevice)[nChannel]);
        }

        // -1 for a device with no channel: it has no default channel.
        public short GetInputDeviceChannelDefault(short nDevice)
        {
            return (short)(GetInputDeviceChannelsCount(nDevice) == 0 ? -1 : 0);
        }

        private string[] ChannelFiles(short nDevice)
        {
            string[] files = Directory.GetFiles(m_devices[nDevice], "*.wav");
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        // Starts the timer that drives recording and playback.
        public enumErrorCodes InitRecordingSystem()
        {
            m_timer.Start();
            return enumErrorCodes.ERR_NO_ERROR;
        }

        // The stand-in records into memory only, so the output path is not used.
        public enumErrorCodes StartFromDirectSoundDevice(short nDevice, short nChannel, string strOutputPath)
        {
            if (nDevice < 0 || nDevice >= m_devices.Length || nChannel < 0 || nChannel >= GetInputDeviceChannelsCount(nDevice))
                return LastError = enumErrorCodes.ERR_INVALID_DEVICE;

            WaveFile input = WaveFile.Read(ChannelFiles(nDevice)[nChannel]);
            if (input == null)
                return LastError = enumErrorCodes.ERR_INVALID_WAVE_FORMAT;

            bool bCustom = EncodeFormats.ResampleMode == enumResampleModes.RESAMPLE_MODE_CUSTOM_FREQ;
            RecordedSound.Clear(bCustom ? EncodeFormats.ResampleCustomFrequency : input.Rate,
                bCustom ? EncodeFormats.ResampleCustomChannels : input.Channels);
            m_input = input;
            m_nFramesTaken = 0;
            m_recordingClock.Restart();
            Status = enumRecorderStates.RECORDER_RECORDING;
            LastError = enumErrorCodes.ERR_NO_ERROR;
            RecordingStarted?.Invoke(this, System.EventArgs.Empty);
            return LastError;
        }

        public enumErrorCodes Stop()
        {
            if (Status != enumRecorderStates.RECORDER_RECORDING)
                return enumErrorCodes.ERR_NO_ERROR;

            TakeInput();
            m_recordingClock.Reset();
            Status = enumRecorderStates.RECORDER_IDLE;
            RecordingStopped?.Invoke(this, new RecordingStoppedEventArgs { bResult = true });
            return enumErrorCodes.ERR_NO_ERROR;
        }

        private void OnTimerTick(object sender, System.EventArgs e)
        {
            if (Status == enumRecorderStates.RECORDER_RECORDING)
                TakeInput();
            RecordedSound.Advance();
        }

        // Appends what the input has played since the last call, converted to the recorded format:
        // the frequency by taking the input frame at the same time, one channel as the mean of the
        // input's, more than one by repeating a mono input's channel.
        private void TakeInput()
        {
            List<short> samples = RecordedSound.m_samples;
            int nRate = RecordedSound.m_nRate, nChannels = RecordedSound.m_nChannels;
            int nFirst = samples.Count;
            long nDue = m_recordingClock.ElapsedMilliseconds * nRate / 1000;
            for (; m_nFramesTaken < nDue; m_nFramesTaken++)
            {
                long nFrame = m_nFramesTaken * m_input.Rate / nRate % m_input.Frames;
                for (int nChannel = 0; nChannel < nChannels; nChannel++)
                    samples.Add(nChannels == 1 ? (short)((m_input.Sample(nFrame, 0) + m_input.Sample(nFrame, 1)) / 2) : m_input.Sample(nFrame, nChannel));
            }

            RecordingDuration?.Invoke(this, new RecordingDurationEventArgs { nDuration = RecordedSound.Duration });
            SendPeaks(samples, nFirst, samples.Count, nChannels);
        }

        // Raises VUMeterValueChange with the peak of the left and right channel (the only one when
        // mono) over the interleaved samples from nFrom to nTo; none when there are none.
        internal void SendPeaks(List<short> samples, int nFrom, int nTo, int nChannels)
        {
            if (!DisplayVUMeter.m_bCreated || nFrom == nTo)
                return;

            int nLeft = 0, nRight = 0;
            for (int i = nFrom; i < nTo; i += nChannels)
            {
                nLeft = Math.Max(nLeft, Math.Abs((int)samples[i]));
                nRight = Math.Max(nRight, Math.Abs((int)samples[i + Math.Min(1, nChannels - 1)]));
            }
            VUMeterValueChange?.Invoke(this, new VUMeterValueChangeEventArgs
            {
                nPeakLeft = (short)Math.Min(nLeft, 32767),
                nPeakRight = (short)Math.Min(nRight, 32767)
            });
        }

        internal void RaiseSoundPlaybackStopped()
        {
            SoundPlaybackStopped?.Invoke(this, System.EventArgs.Empty);
        }

        internal void RaiseSoundPlaybackDone()
        {
            SoundPlaybackDone?.Invoke(this, System.EventArgs.Empty);
        }

        // The time as minutes (hours first when asked), seconds and, when asked, the first
        // nMsDigits digits of the milliseconds, e.g. 00:00.000.
        public string FromMsToFormattedTime(int nTimeMs, bool bShowHours, bool bShowMs, string strSeparator, string strMsSeparator, short nMsDigits)
        {
            string strTime = bShowHours ? (nTimeMs / 3600000).ToString("00") + strSeparator + (nTimeMs / 60000 % 60).ToString("00")
                : (nTimeMs / 60000).ToString("00");
            strTime += strSeparator + (nTimeMs / 1000 % 60).ToString("00");
            if (bShowMs)
                strTime += strMsSeparator + (nTimeMs % 1000).ToString("000").Substring(0, nMsDigits);
            return strTime;
        }

        public string GetFormattedTime(int nTimeMs, bool bShowHours, bool bShowMs)
        {
            return FromMsToFormattedTime(nTimeMs, bShowHours, bShowMs, ":", ".", 3);
        }
    }
}
