/*
 * Reads the enhanced spectrum display's general settings from the recorder component when the
 * dialog loads, shows them in combo boxes, check boxes and small colored labels, and on OK copies
 * the control states back into the same settings object and applies it. Color changes and other
 * edits live only in the controls until OK is pressed; Cancel closes without applying anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioSoundRecorder;

namespace SpectrumEnhanced
{
    public partial class FormGeneral : Form
    {
        /// <summary>
        /// Shared between Load and OK: Load fills it through SettingsGeneralGet, and OK overwrites
        /// the fields this form edits before passing it to SettingsGeneralSet, so any fields the
        /// form does not touch keep the values read at load.
        /// </summary>
        internal SPECTR_ENH_GENERAL_SETTINGS m_descGeneralSettings = new SPECTR_ENH_GENERAL_SETTINGS();

        public FormGeneral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the resolution combo position to a size, doubling from 2048 per step (index 3 gives
        /// 16384); no selection (-1) or an unknown index falls back to 2048.
        /// </summary>
        private int GetResolution()
        {
            int nResult;

            switch (ComboResolution.SelectedIndex)
            {
                case 0: nResult = 2048; break;
                case 1: nResult = 4096; break;
                case 2: nResult = 8192; break;
                case 3: nResult = 16384; break;
                case 4: nResult = 32768; break;
                case 5: nResult = 65536; break;
                default: nResult = 2048; break;
            }

            return nResult;
        }

        /// <summary>
        /// Returns the combo index for a stored resolution rather than setting it; unsupported
        /// values (for example 3000) map to index 0, so pressing OK would then save 2048.
        /// </summary>
        private int SetResolutionIndex(int nResolution)
        {
            int nResult;

            switch (nResolution)
            {
                case 2048: nResult = 0; break;
                case 4096: nResult = 1; break;
                case 8192: nResult = 2; break;
                case 16384: nResult = 3; break;
                case 32768: nResult = 4; break;
                case 65536: nResult = 5; break;
                default: nResult = 0; break;
            }

            return nResult;
        }

        /// <summary>
        /// Items must be added before the SelectedIndex assignments below, because an index beyond
        /// the item count throws ArgumentOutOfRangeException.
        /// </summary>
        private void FormGeneral_Load(object sender, EventArgs e)
        {
            // Fill lists
            ComboSpectrumType.Items.Add("Line with left channel on top");
            // The spectrum type and window type lists must stay in the same order as their enum
            // values, because selections are converted by casting the index directly in both
            // directions.
            ComboSpectrumType.Items.Add("Line with right channel on top");
            ComboSpectrumType.Items.Add("Area with left channel on top");
            ComboSpectrumType.Items.Add("Area with right channel on top");
            ComboSpectrumType.Items.Add("Bars with left channel on top");
            ComboSpectrumType.Items.Add("Bars with right channel on top");
            ComboSpectrumType.Items.Add("Spectral view");
            // These six entries must stay in the same order as the cases in GetResolution and
            // SetResolutionIndex.
            ComboResolution.Items.Add("2048 bytes");
            ComboResolution.Items.Add("4096 bytes");
            ComboResolution.Items.Add("8192 bytes");
            ComboResolution.Items.Add("16384 bytes");
            ComboResolution.Items.Add("32768 bytes");
            ComboResolution.Items.Add("65536 bytes");
            ComboWindowType.Items.Add("Rectangular window");
            ComboWindowType.Items.Add("Hamming window");
            ComboWindowType.Items.Add("Hann window");
            ComboWindowType.Items.Add("Cosine window");
            ComboWindowType.Items.Add("Lanczos window");
            ComboWindowType.Items.Add("Bartlett window");
            ComboWindowType.Items.Add("Triangular window");
            ComboWindowType.Items.Add("Gauss window");
            ComboWindowType.Items.Add("Bartlett-Hann window");
            ComboWindowType.Items.Add("Blackman window");
            ComboWindowType.Items.Add("Nutall window");
            ComboWindowType.Items.Add("Harris window");
            ComboWindowType.Items.Add("Blackman-Nutall window");
            ComboWindowType.Items.Add("Flat top window");

            // Get settings
            audioSoundRecorder1.DisplaySpectrumEnh.SettingsGeneralGet(ref m_descGeneralSettings);

            // Update list selection
            ComboSpectrumType.SelectedIndex = (int)m_descGeneralSettings.nGraphType;
            // Resolution is stored as a size, not as an index, so it goes through
            // SetResolutionIndex instead of a cast.
            ComboResolution.SelectedIndex = SetResolutionIndex(m_descGeneralSettings.nResolution);
            // A window type whose numeric value is 14 or more has no matching item and would throw
            // here.
            ComboWindowType.SelectedIndex = (int)m_descGeneralSettings.nFFTWindowType;

            // Update checkbox states
            CheckAppearance3d.Checked = m_descGeneralSettings.bAppearance3d;
            CheckFreqGridVisible.Checked = m_descGeneralSettings.bFreqGridVisible;
            CheckDbGridVisible.Checked = m_descGeneralSettings.bDbGridVisible;
            CheckSubGridVisible.Checked = m_descGeneralSettings.bSubGridVisible;
            CheckShowImage.Checked = m_descGeneralSettings.bBackBitmapVisible;
            CheckStretchImage.Checked = m_descGeneralSettings.bBackBitmapStretch;

            // Update color containers
            LabelBackground.BackColor = m_descGeneralSettings.colorBackground;
            // Each small label serves as a color container: its BackColor holds the current color,
            // the click handlers edit it, and OK reads it back.
            LabelFreqGrid.BackColor = m_descGeneralSettings.colorFreqGrid;
            LabelDbGrid.BackColor = m_descGeneralSettings.colorDbGrid;
            LabelSubgrid.BackColor = m_descGeneralSettings.colorSubGrid;
        }

        /// <summary>
        /// The controls are copied in and the settings are applied before closing, because Close
        /// disposes nothing that holds the chosen values until after they have been sent.
        /// </summary>
        private void CommandOK_Click(object sender, EventArgs e)
        {
            // Get settings
            m_descGeneralSettings.nGraphType = (enumSpectrumEnhTypes)ComboSpectrumType.SelectedIndex;
            // Converts the combo position back to a size, for example index 2 becomes 8192.
            m_descGeneralSettings.nResolution = GetResolution();
            m_descGeneralSettings.nFFTWindowType = (enumSpectrumEnhWindowTypes)ComboWindowType.SelectedIndex;
            m_descGeneralSettings.bAppearance3d = CheckAppearance3d.Checked;
            m_descGeneralSettings.bFreqGridVisible = CheckFreqGridVisible.Checked;
            m_descGeneralSettings.bDbGridVisible = CheckDbGridVisible.Checked;
            m_descGeneralSettings.bSubGridVisible = CheckSubGridVisible.Checked;
            m_descGeneralSettings.bBackBitmapVisible = CheckShowImage.Checked;
            m_descGeneralSettings.bBackBitmapStretch = CheckStretchImage.Checked;
            m_descGeneralSettings.colorBackground = LabelBackground.BackColor;
            m_descGeneralSettings.colorFreqGrid = LabelFreqGrid.BackColor;
            m_descGeneralSettings.colorDbGrid = LabelDbGrid.BackColor;
            m_descGeneralSettings.colorSubGrid = LabelSubgrid.BackColor;

            // Apply settings
            audioSoundRecorder1.DisplaySpectrumEnh.SettingsGeneralSet(m_descGeneralSettings);

            // Close dialog
            Close();
        }

        /// <summary>
        /// Closes without calling SettingsGeneralSet, so colors picked on the labels and any other
        /// changes are discarded.
        /// </summary>
        private void CommandCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All four color handlers share one ColorDialog; it is seeded with the label's current
        /// color so it opens on that color.
        /// </summary>
        private void LabelBackground_Click(object sender, EventArgs e)
        {
            // Select color
            colorDialog1.Color = LabelBackground.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            // If the dialog is cancelled, the label keeps its old color.
            if (res != DialogResult.OK)
            {
                return;
            }

            // Set result
            LabelBackground.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern as the background handler, applied to the frequency grid label.
        /// </summary>
        private void LabelFreqGrid_Click(object sender, EventArgs e)
        {
            // Select color
            colorDialog1.Color = LabelFreqGrid.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res != DialogResult.OK)
            {
                return;
            }

            // Set result
            LabelFreqGrid.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, applied to the decibel grid label.
        /// </summary>
        private void LabelDbGrid_Click(object sender, EventArgs e)
        {
            // Select color
            colorDialog1.Color = LabelDbGrid.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res != DialogResult.OK)
            {
                return;
            }

            // Set result
            LabelDbGrid.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, applied to the sub-grid label.
        /// </summary>
        private void LabelSubgrid_Click(object sender, EventArgs e)
        {
            // Select color
            colorDialog1.Color = LabelSubgrid.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res != DialogResult.OK)
            {
                return;
            }

            // Set result
            LabelSubgrid.BackColor = colorDialog1.Color;
        }

    }
}
