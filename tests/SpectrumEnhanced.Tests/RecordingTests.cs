using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SpectrumEnhanced.Tests
{
    public class RecordingTests
    {
        // The right channel's -32768 must reach the bar as its top, 32767.
        private static readonly byte[] s_wave = Ui.Wave(8000, -32768);

        [Fact]
        public void RecordingShowsTheLevelsAndCountsUpAndStopKeepsTheLength()
        {
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Stereo", s_wave))))
            {
                Button start = Ui.Find<Button>(form, "CommandStartRecording");
                Button stop = Ui.Find<Button>(form, "CommandStopRecording");
                Stopwatch clock = Stopwatch.StartNew();
                start.PerformClick();
                Ui.Wait(600);

                int nDuration = Ui.Ms(form.LabelSoundDuration);
                Assert.InRange(nDuration, clock.ElapsedMilliseconds - 250, clock.ElapsedMilliseconds);
                Assert.False(start.Enabled);
                Assert.True(stop.Enabled);
                Assert.False(form.CommandPlay.Enabled || form.CommandPause.Enabled || form.CommandStop.Enabled);
                Assert.Equal(8000, Ui.Bars(form)[0].Value);
                // SendPeaks takes the peak as an int, so -32768 gives 32768, which is capped to
                // 32767.
                Assert.Equal(32767, Ui.Bars(form)[1].Value);

                stop.PerformClick();
                // The stub's Stop takes the last input and raises RecordingDuration before
                // RecordingStopped, so the label already holds the final length; it must not
                // change while idle.
                nDuration = Ui.Ms(form.LabelSoundDuration);
                Ui.Wait(300);

                Assert.Equal(nDuration, Ui.Ms(form.LabelSoundDuration));
                Assert.InRange(nDuration, 600, clock.ElapsedMilliseconds);
                Assert.False(stop.Enabled);
                Assert.True(start.Enabled && form.CommandPlay.Enabled && form.CommandPause.Enabled && form.CommandStop.Enabled);
            }
        }

        [Fact]
        public void RecordingFromAFileThatIsNotAWaveTellsSoAndRecordsNothing()
        {
            // The text does not start with a RIFF WAVE header, so the stub reads no wave and the
            // start fails.
            byte[] text = Encoding.ASCII.GetBytes("These are notes, not a sound.");
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Notes", text))))
            {
                Button start = Ui.Find<Button>(form, "CommandStartRecording");
                string strMessage = Ui.Message(start.PerformClick);
                Ui.Wait(200);

                Assert.StartsWith("Cannot start recording due to error ", strMessage);
                Assert.Equal("Recording duration: 00:00.000", form.LabelSoundDuration.Text);
                Assert.True(start.Enabled);
                Assert.False(Ui.Find<Button>(form, "CommandStopRecording").Enabled);
                Assert.False(form.CommandPlay.Enabled);
            }
        }

        [Fact]
        public void ADeviceWithNoChannelListsNoneAndCannotRecord()
        {
            string strDevices = Ui.Devices(("Zed", "Tone", s_wave));
            Directory.CreateDirectory(Path.Combine(strDevices, "Empty"));
            using (FormMain form = Ui.Start(strDevices))
            {
                // Ordinal order puts Empty before Zed, so the device with no channel is shown
                // first and its channel list is empty.
                Assert.Equal("Empty", Ui.Find<ComboBox>(form, "comboInputDevices").Text);
                Assert.Empty(Ui.Find<ComboBox>(form, "comboInputChannels").Items);

                // With no channel, any channel index is out of range, so the stub fails the start
                // with ERR_INVALID_DEVICE.
                string strMessage = Ui.Message(Ui.Find<Button>(form, "CommandStartRecording").PerformClick);
                Ui.Wait(200);

                Assert.StartsWith("Cannot start recording due to error ", strMessage);
                Assert.Equal("Recording duration: 00:00.000", form.LabelSoundDuration.Text);
            }
        }

        [Fact]
        public void RecordingAgainReplacesTheOldRecording()
        {
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Loud", s_wave), ("Line In", "Quiet", Ui.Wave(100, 200)))))
            {
                Ui.Record(form, 600);
                // Loud sorts before Quiet, so index 1 picks the quiet channel.
                Ui.Find<ComboBox>(form, "comboInputChannels").SelectedIndex = 1;
                Ui.Record(form, 300);

                // The stub clears the earlier samples on each start, so the length is only the
                // second recording's and the bars show the quiet levels.
                Assert.InRange(Ui.Ms(form.LabelSoundDuration), 300, 500);
                form.CommandPlay.PerformClick();
                Ui.Wait(200);
                Assert.Equal(100, Ui.Bars(form)[0].Value);
                Assert.Equal(200, Ui.Bars(form)[1].Value);
            }
        }
    }
}
