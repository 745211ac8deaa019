/*
 * Drives the spectrum settings dialogs (general, rulers and wave) through the main window as a
 * user would, and checks the settings they show when reopened. Each test starts a fresh main
 * window and opens a dialog with Ui.WhenOpen, whose act runs while the modal dialog is up. Values
 * the act reads are held in locals and asserted only after WhenOpen returns. The tests follow one
 * pattern: OK applies the edits, a later Cancel discards new edits, and a third opening proves the
 * applied values survived. Invalid transparency input must raise a message box and leave the
 * dialog open.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AudioSoundRecorder;
using Xunit;

namespace SpectrumEnhanced.Tests
{
    public class SettingsDialogTests
    {
        /// <summary>
        /// The single device "Line In" has one channel, "Left", whose file holds a constant 1000
        /// left and 2000 right. Each call writes a new folder, so no test sees another's files.
        /// </summary>
        private static FormMain Start()
        {
            return Ui.Start(Ui.Devices(("Line In", "Left", Ui.Wave(1000, 2000))));
        }

        [Fact]
        public void GeneralDialogShowsTheDisplaySettingsOkAppliesCancelDrops()
        {
            using (FormMain form = Start())
            {
                // The act writes these locals from a timer tick inside the dialog's modal loop, so
                // they are read only after WhenOpen returns.
                int nShownResolution = -1, nCancelledResolution = -1;
                bool bShownImage = true;
                Ui.WhenOpen<FormGeneral>(form.CommandGeneral.PerformClick, dialog =>
                {
                    nShownResolution = dialog.ComboResolution.SelectedIndex;
                    bShownImage = dialog.CheckShowImage.Checked;
                    // These values differ from the defaults asserted below (index 2, unchecked),
                    // so the second opening can tell applied values from defaults.
                    dialog.ComboResolution.SelectedIndex = 4;
                    dialog.CheckShowImage.Checked = true;
                    dialog.LabelDbGrid.BackColor = Color.Orange;
                    dialog.CommandOK.PerformClick();
                });
                Assert.Equal(2, nShownResolution);
                Assert.False(bShownImage);

                Ui.WhenOpen<FormGeneral>(form.CommandGeneral.PerformClick, dialog =>
                {
                    nShownResolution = dialog.ComboResolution.SelectedIndex;
                    bShownImage = dialog.CheckShowImage.Checked;
                    // A failed assert here is caught by WhenOpen, which closes the dialog and
                    // rethrows the failure once the click returns.
                    Assert.Equal(Color.Orange, dialog.LabelDbGrid.BackColor);
                    // This edit is cancelled, so the third opening must still show index 4.
                    dialog.ComboResolution.SelectedIndex = 0;
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal(4, nShownResolution);
                Assert.True(bShownImage);

                Ui.WhenOpen<FormGeneral>(form.CommandGeneral.PerformClick, dialog =>
                {
                    nCancelledResolution = dialog.ComboResolution.SelectedIndex;
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal(4, nCancelledResolution);
            }
        }

        [Fact]
        public void ResolutionListMapsTheListedSizesAndShowsAnUnlistedOneAsTheFirst()
        {
            using (FormMain form = Start())
            {
                var recorder = Ui.Find<AudioSoundRecorder.AudioSoundRecorder>(form, "audioSoundRecorder1");
                SPECTR_ENH_GENERAL_SETTINGS settings = new SPECTR_ENH_GENERAL_SETTINGS();

                Ui.WhenOpen<FormGeneral>(form.CommandGeneral.PerformClick, dialog =>
                {
                    // Per the assert below, index 3 stores 16384.
                    dialog.ComboResolution.SelectedIndex = 3;
                    dialog.CommandOK.PerformClick();
                });
                recorder.DisplaySpectrumEnh.SettingsGeneralGet(ref settings);
                Assert.Equal(16384, settings.nResolution);

                // 1000 is not a listed size, so the dialog shows index 0, and OK then stores index
                // 0's size, 2048, in place of 1000.
                settings.nResolution = 1000;
                recorder.DisplaySpectrumEnh.SettingsGeneralSet(settings);
                int nShown = -1;
                Ui.WhenOpen<FormGeneral>(form.CommandGeneral.PerformClick, dialog =>
                {
                    nShown = dialog.ComboResolution.SelectedIndex;
                    dialog.CommandOK.PerformClick();
                });
                recorder.DisplaySpectrumEnh.SettingsGeneralGet(ref settings);
                Assert.Equal(0, nShown);
                Assert.Equal(2048, settings.nResolution);
            }
        }

        [Fact]
        public void RulersDialogOkAppliesCancelDrops()
        {
            using (FormMain form = Start())
            {
                bool bLinear = false;
                Color background = Color.Empty;
                Ui.WhenOpen<FormRulers>(form.CommandRulers.PerformClick, dialog =>
                {
                    bLinear = dialog.CheckLinearScale.Checked;
                    // Flipping the current value lets the test hold whatever the default scale is.
                    dialog.CheckLinearScale.Checked = !bLinear;
                    dialog.LabelBackground.BackColor = Color.Navy;

                    // OK in the font dialog with no change keeps the text color.
                    Color text = dialog.LabelText.BackColor;
                    // The font dialog is matched by its runtime type name. This nested WhenOpen
                    // runs inside the outer act, so the rulers dialog stays open while the font
                    // dialog is handled.
                    Ui.WhenOpen(dialog.CommandChangeFont.PerformClick, f => f.GetType().Name == "DialogForm",
                        f => f.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick());
                    Assert.Equal(text, dialog.LabelText.BackColor);
                    // The ticks sample's fore color follows the text color too, so it must also
                    // stay unchanged.
                    Assert.Equal(text, dialog.LabelTicksSample.ForeColor);
                    dialog.CommandOK.PerformClick();
                });

                // Starting from bLinear means the assert against !bLinear fails if the act never
                // stores what it read.
                bool bShownLinear = bLinear;
                Ui.WhenOpen<FormRulers>(form.CommandRulers.PerformClick, dialog =>
                {
                    bShownLinear = dialog.CheckLinearScale.Checked;
                    background = dialog.LabelBackground.BackColor;
                    // The originals are restored and then cancelled, so the next opening must
                    // still show the flipped scale and navy.
                    dialog.CheckLinearScale.Checked = bLinear;
                    dialog.LabelBackground.BackColor = Color.Red;
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal(!bLinear, bShownLinear);
                Assert.Equal(Color.Navy, background);

                Ui.WhenOpen<FormRulers>(form.CommandRulers.PerformClick, dialog =>
                {
                    bShownLinear = dialog.CheckLinearScale.Checked;
                    background = dialog.LabelBackground.BackColor;
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal(!bLinear, bShownLinear);
                Assert.Equal(Color.Navy, background);
            }
        }

        [Fact]
        public void WaveDialogOkAppliesCancelDrops()
        {
            using (FormMain form = Start())
            {
                Ui.WhenOpen<FormWave>(form.CommandWave.PerformClick, dialog =>
                {
                    // 60 lies within 0 to 100, so OK accepts it.
                    dialog.TextTransp.Text = "60";
                    dialog.LabelAreaLeft.BackColor = Color.Navy;
                    dialog.CommandOK.PerformClick();
                });

                string strShown = null;
                Color area = Color.Empty;
                Ui.WhenOpen<FormWave>(form.CommandWave.PerformClick, dialog =>
                {
                    strShown = dialog.TextTransp.Text;
                    area = dialog.LabelAreaLeft.BackColor;
                    dialog.TextTransp.Text = "10";
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal("60", strShown);
                Assert.Equal(Color.Navy, area);

                Ui.WhenOpen<FormWave>(form.CommandWave.PerformClick, dialog =>
                {
                    strShown = dialog.TextTransp.Text;
                    dialog.CommandCancel.PerformClick();
                });
                Assert.Equal("60", strShown);
            }
        }

        /// <summary>
        /// The cases are a non-number, a value above 100 and a value below 0.
        /// </summary>
        [Theory]
        [InlineData("abc")]
        [InlineData("101")]
        [InlineData("-1")]
        public void WaveDialogRefusesATransparencyThatIsNotANumberFrom0To100(string strTransparency)
        {
            using (FormMain form = Start())
            {
                string strMessage = null;
                bool bStillOpen = false;
                Ui.WhenOpen<FormWave>(form.CommandWave.PerformClick, dialog =>
                {
                    dialog.TextTransp.Text = strTransparency;
                    // Ui.Message clicks OK, reads the message box text and closes the box. If the
                    // dialog is still visible afterwards, OK did not close it.
                    strMessage = Ui.Message(dialog.CommandOK.PerformClick);
                    bStillOpen = dialog.Visible;
                    // Cancel closes the dialog so that the outer click, and with it WhenOpen, can
                    // return.
                    dialog.CommandCancel.PerformClick();
                });
                Assert.StartsWith("The specified value is not within the supported range", strMessage);
                Assert.True(bStillOpen);
            }
        }
    }
}
