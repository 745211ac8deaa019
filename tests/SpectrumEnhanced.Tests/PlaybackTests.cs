using System.Diagnostics;
using Xunit;

namespace SpectrumEnhanced.Tests
{
    public class PlaybackTests
    {
        // Records 800 ms from a channel of levels 3000 and 9000.
        private static FormMain StartRecorded()
        {
            FormMain form = Ui.Start(Ui.Devices(("Line In", "Stereo", Ui.Wave(3000, 9000))));
            Ui.Record(form, 800);
            return form;
        }

        [Fact]
        public void PlayCountsUpTheRecordingAndShowsItsLevels()
        {
            using (FormMain form = StartRecorded())
            {
                Stopwatch clock = Stopwatch.StartNew();
                form.CommandPlay.PerformClick();
                Ui.Wait(400);

                Assert.InRange(Ui.Ms(form.LabelSoundPosition), clock.ElapsedMilliseconds - 250, clock.ElapsedMilliseconds);
                // The stub's peaks are the largest absolute samples of each channel played since
                // the last tick, so the bars must show the recorded levels exactly.
                Assert.Equal(3000, Ui.Bars(form)[0].Value);
                Assert.Equal(9000, Ui.Bars(form)[1].Value);
            }
        }

        [Fact]
        public void PauseHoldsThePositionAndResumeGoesOnFromIt()
        {
            using (FormMain form = StartRecorded())
            {
                form.CommandPlay.PerformClick();
                Ui.Wait(200);
                form.CommandPause.PerformClick();
                // The position is read 100 ms after the pause, then compared after 300 ms more:
                // the stub's clock stands still while paused.
                Ui.Wait(100);
                int nPaused = Ui.Ms(form.LabelSoundPosition);
                Ui.Wait(300);

                Assert.Equal("Resume", form.CommandPause.Text);
                Assert.Equal(nPaused, Ui.Ms(form.LabelSoundPosition));

                form.CommandPause.PerformClick();
                Ui.Wait(200);

                Assert.Equal("Pause", form.CommandPause.Text);
                Assert.InRange(Ui.Ms(form.LabelSoundPosition), nPaused + 100, nPaused + 300);
            }
        }

        [Fact]
        public void StopReturnsToTheStartAndDropsTheBars()
        {
            using (FormMain form = StartRecorded())
            {
                form.CommandPlay.PerformClick();
                Ui.Wait(400);
                form.CommandStop.PerformClick();
                Ui.Wait(200);

                // The stub sends no peaks once playback has ended, and its position then reads 0.
                Assert.Equal("Playback position: 00:00.000", form.LabelSoundPosition.Text);
                Assert.All(Ui.Bars(form), bar => Assert.Equal(0, bar.Value));

                form.CommandPlay.PerformClick();
                Ui.Wait(200);
                Assert.InRange(Ui.Ms(form.LabelSoundPosition), 100, 300);
            }
        }

        [Fact]
        public void PlayingToTheEndReturnsToTheStartAndDropsTheBars()
        {
            using (FormMain form = StartRecorded())
            {
                form.CommandPlay.PerformClick();
                // 1100 ms outlasts the 800 ms recording: the stub ends playback once all frames
                // are due, and then the position reads 0.
                Ui.Wait(1100);

                Assert.Equal("Playback position: 00:00.000", form.LabelSoundPosition.Text);
                Assert.All(Ui.Bars(form), bar => Assert.Equal(0, bar.Value));
            }
        }
    }
}
