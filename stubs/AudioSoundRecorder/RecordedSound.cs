// Stand-in for the outside recorder component: the sound recorded into memory and its playback
// on a stand-in output device. Nothing is heard; the position and the levels come from the
// recorded samples as the wall clock plays them.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace AudioSoundRecorder
{
    public class RecordedSoundPlayer
    {
        private readonly AudioSoundRecorder m_recorder;

        // Interleaved 16-bit samples.
        internal readonly List<short> m_samples = new List<short>();
        internal int m_nRate;
        internal int m_nChannels = 1;

        // Runs while playing and stands still while paused: its time is the playback position.
        private readonly Stopwatch m_clock = new Stopwatch();
        private bool m_bPlaying;
        private int m_nFramesPlayed;

        internal RecordedSoundPlayer(AudioSoundRecorder recorder)
        {
            m_recorder = recorder;
        }

        internal int Frames
        {
            get { return m_samples.Count / m_nChannels; }
        }

        internal int Duration
        {
            get { return (int)((long)Frames * 1000 / m_nRate); }
        }

        // Drops the sound, and its playback, for a new recording in the given format.
        internal void Clear(int nRate, int nChannels)
        {
            if (m_bPlaying)
                Stop();
            m_samples.Clear();
            m_nRate = nRate;
            m_nChannels = nChannels;
        }

        public void Play()
        {
            m_nFramesPlayed = 0;
            m_bPlaying = true;
            m_clock.Restart();
        }

        public void Pause()
        {
            m_clock.Stop();
        }

        public void Resume()
        {
            if (m_bPlaying)
                m_clock.Start();
        }

        public void Stop()
        {
            End();
            m_recorder.RaiseSoundPlaybackStopped();
        }

        // In ms.
        public int GetPlaybackPosition()
        {
            return m_bPlaying ? (int)Math.Min(m_clock.ElapsedMilliseconds, Duration) : 0;
        }

        // Called on each tick of the recorder's timer.
        internal void Advance()
        {
            if (!m_bPlaying)
                return;

            int nDue = (int)Math.Min(m_clock.ElapsedMilliseconds * m_nRate / 1000, Frames);
            if (nDue == Frames)
            {
                End();
                m_recorder.RaiseSoundPlaybackDone();
                return;
            }
            m_recorder.SendPeaks(m_samples, m_nFramesPlayed * m_nChannels, nDue * m_nChannels, m_nChannels);
            m_nFramesPlayed = nDue;
        }

        private void End()
        {
            m_bPlaying = false;
            m_clock.Reset();
        }
    }
}
