/*
 * Edits the ruler settings of the enhanced spectrum display. On load the current settings and text
 * font are read from the recorder into the check boxes and the three color swatch labels. The
 * click handlers change the swatches, the font and the preview label, but change nothing in the
 * recorder. Only OK copies the form state back into the settings and applies it; Cancel just
 * closes.
 */
using System;
using System.Windows.Forms;
using AudioSoundRecorder;
using System.Drawing;
using SpectrumEnhanced.Properties;

namespace SpectrumEnhanced
{
    public partial class FormRulers : Form
    {
        /// <summary>
        /// Filled on load; OK overwrites only the checkbox and color fields before passing it back,
        /// so any fields this form does not edit keep their loaded values.
        /// </summary>
        private SPECTR_ENH_RULERS_SETTINGS m_descRulersSettings = new SPECTR_ENH_RULERS_SETTINGS();

        /// <summary>
        /// Must be assigned by the caller before the form is shown, because both Load and OK
        /// dereference it without a check.
        /// </summary>
        internal AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1 = null;
        /// <summary>
        /// Font used for the ruler text; it is replaced only when the font dialog returns OK, and
        /// it is passed back on OK.
        /// </summary>
        internal Font m_fontText = null;

        public FormRulers()
        {
            InitializeComponent();
        }

        private void FormRulers_Load(object sender, EventArgs e)
        {
            // Both arguments are passed by ref, so this call fills the settings struct and the
            // font in one step.
            audioSoundRecorder1.DisplaySpectrumEnh.SettingsRulersGet(ref m_descRulersSettings, ref m_fontText);

            CheckLinearScale.Checked = m_descRulersSettings.bLinearScale;
            CheckFreqTopVisible.Checked = m_descRulersSettings.bScaleTopVisible;
            CheckFreqBottomVisible.Checked = m_descRulersSettings.bScaleBottomVisible;
            CheckLeftScaleVisible.Checked = m_descRulersSettings.bScaleLeftVisible;
            CheckRightScaleVisible.Checked = m_descRulersSettings.bScaleRightVisible;
            // The BackColor of each swatch label holds the chosen color until OK reads it back.
            LabelBackground.BackColor = m_descRulersSettings.colorBackground;
            LabelTicks.BackColor = m_descRulersSettings.colorTicks;
            LabelText.BackColor = m_descRulersSettings.colorText;
            LabelTicksSample.Font = m_fontText;
            // The sample label previews the background and text colors; the tick color is not
            // shown on it.
            LabelTicksSample.BackColor = LabelBackground.BackColor;
            LabelTicksSample.ForeColor = LabelText.BackColor;
        }

        private void CommandOK_Click(System.Object sender, System.EventArgs e)
        {
            m_descRulersSettings.bLinearScale = CheckLinearScale.Checked;
            m_descRulersSettings.bScaleTopVisible = CheckFreqTopVisible.Checked;
            m_descRulersSettings.bScaleBottomVisible = CheckFreqBottomVisible.Checked;
            m_descRulersSettings.bScaleLeftVisible = CheckLeftScaleVisible.Checked;
            m_descRulersSettings.bScaleRightVisible = CheckRightScaleVisible.Checked;
            m_descRulersSettings.colorBackground = LabelBackground.BackColor;
            m_descRulersSettings.colorTicks = LabelTicks.BackColor;
            m_descRulersSettings.colorText = LabelText.BackColor;

            // This is the only place the settings reach the display; closing by Cancel skips it
            // and drops all edits.
            audioSoundRecorder1.DisplaySpectrumEnh.SettingsRulersSet(m_descRulersSettings, m_fontText);
            this.Close();
        }

        private void CommandCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void CommandChangeFont_Click(System.Object sender, System.EventArgs e)
        {
            fontDialog1.Font = m_fontText;
            // The text color is shared with the text swatch, so a color picked here changes the
            // ruler text color just as a click on the text swatch does.
            fontDialog1.Color = LabelText.BackColor;
            fontDialog1.ShowColor = true;
            System.Windows.Forms.DialogResult result = fontDialog1.ShowDialog(this);
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            m_fontText = fontDialog1.Font;
            LabelTicksSample.Font = m_fontText;
            LabelTicksSample.ForeColor = fontDialog1.Color;
            LabelText.BackColor = fontDialog1.Color;
        }

        private void LabelBackground_Click(System.Object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelBackground.BackColor;
            System.Windows.Forms.DialogResult result = colorDialog1.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            LabelBackground.BackColor = colorDialog1.Color;
            // Keeps the preview in step with the new background color.
            LabelTicksSample.BackColor = colorDialog1.Color;
        }

        private void LabelTicks_Click(System.Object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelTicks.BackColor;
            System.Windows.Forms.DialogResult result = colorDialog1.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            LabelTicks.BackColor = colorDialog1.Color;
        }

        private void LabelText_Click(System.Object sender, System.EventArgs e)
        {
            colorDialog1.Color = LabelText.BackColor;
            System.Windows.Forms.DialogResult result = colorDialog1.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            LabelText.BackColor = colorDialog1.Color;
            // Keeps the preview text color in step with the new text color.
            LabelTicksSample.ForeColor = colorDialog1.Color;
        }
    }
}
