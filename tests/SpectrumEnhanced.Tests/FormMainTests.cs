using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpectrumEnhanced.Tests
{
    public class FormMainTests
    {
        private static readonly byte[] s_wave = Ui.Wave(1000, 2000);

        [Fact]
        public void StartFillsTheInputListsAndShowsTheSpectrumMetersAndTimes()
        {
            // The stub sorts devices and channels by ordinal name, so the two devices come as Line
            // In then Microphone, Line In is shown first, and its channels come as Left then
            // Right.
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Left", s_wave), ("Line In", "Right", s_wave), ("Microphone", "Mono", s_wave))))
            {
                ComboBox devices = Ui.Find<ComboBox>(form, "comboInputDevices");
                ComboBox channels = Ui.Find<ComboBox>(form, "comboInputChannels");
                Assert.Equal(new[] { "Line In", "Microphone" }, devices.Items.Cast<string>());
                Assert.Equal(new[] { "Left", "Right" }, channels.Items.Cast<string>());
                Assert.Equal(0, channels.SelectedIndex);

                // The stub adds the spectrum window, hidden, to the control it was created on, so
                // a visible first child of PictureSpectrum means the form created it there and
                // showed it.
                Assert.True(form.PictureSpectrum.Controls[0].Visible);

                var bars = Ui.Bars(form);
                Assert.Equal(2, bars.Length);
                Assert.Equal(form.PictureLeftChan.Bounds, bars[0].Bounds);
                Assert.Equal(form.PictureRightChan.Bounds, bars[1].Bounds);

                Assert.Equal("Recording duration: 00:00.000", form.LabelSoundDuration.Text);
                Assert.Equal("Playback position: 00:00.000", form.LabelSoundPosition.Text);
            }
        }

        [Fact]
        public void StartWithNoInputDeviceTellsSoAndCloses()
        {
            FormMain form = null;
            string strMessage = Ui.Message(() => form = Ui.Start(Ui.Devices()));
            Ui.Wait(100);

            Assert.StartsWith("No input device detected", strMessage);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PickingAnotherDeviceListsItsChannels()
        {
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Left", s_wave), ("Line In", "Right", s_wave), ("Microphone", "Mono", s_wave))))
            {
                Ui.Find<ComboBox>(form, "comboInputDevices").SelectedIndex = 1;

                ComboBox channels = Ui.Find<ComboBox>(form, "comboInputChannels");
                Assert.Equal(new[] { "Mono" }, channels.Items.Cast<string>());
                Assert.Equal(0, channels.SelectedIndex);
            }
        }

        [Fact]
        public void ResizingMovesTheSpectrumAndMetersUnlessTooSmall()
        {
            using (FormMain form = Ui.Start(Ui.Devices(("Line In", "Left", s_wave))))
            {
                form.ClientSize = new Size(800, 600);
                Ui.Wait(100);

                // With the client at 800 by 600, the spectrum window must reach from
                // PictureSpectrum's top left corner to the client's bottom right, and the bars
                // take the same height.
                Size spectrum = new Size(800 - form.PictureSpectrum.Left, 600 - form.PictureSpectrum.Top);
                Assert.Equal(spectrum, form.PictureSpectrum.Controls[0].Size);
                Assert.All(Ui.Bars(form), bar => Assert.Equal(spectrum.Height, bar.Height));

                form.ClientSize = new Size(800, form.PictureSpectrum.Top + 5);
                Ui.Wait(100);

                Assert.Equal(spectrum, form.PictureSpectrum.Controls[0].Size);
            }
        }
    }
}
