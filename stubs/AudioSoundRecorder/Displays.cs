// Stand-in for the outside recorder component: its display parts. The graphic bars are real
// controls that draw their value; the enhanced spectrum is a renderer and is not rebuilt: its
// window stays blank and it only keeps its settings.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    // A vertical level bar, filled from the bottom to Value within Minimum..Maximum.
    public class GraphicBar : Control
    {
        public int Minimum { get; internal set; }
        public int Maximum { get; internal set; } = 100;
        public int Value { get; internal set; }
        internal GRAPHIC_BAR_SETTINGS Settings;

        public GraphicBar()
        {
            BackColor = Color.Black;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Settings, and so its orientation, plays no part in the drawing: this stub always
            // fills from the bottom in lime on black, whereas the component's bars are drawn as
            // their graphical settings say.
            int nFilled = (int)((long)Height * (Value - Minimum) / Math.Max(1, Maximum - Minimum));
            e.Graphics.FillRectangle(Brushes.Lime, 0, Height - nFilled, Width, nFilled);
        }
    }

    public class GraphicBars
    {
        private static GraphicBar Bar(IntPtr hWnd)
        {
            return (GraphicBar)Control.FromHandle(hWnd);
        }

        public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            GraphicBar bar = new GraphicBar();
            bar.SetBounds(nLeft, nTop, nWidth, nHeight);
            Control.FromHandle(hWndParent).Controls.Add(bar);
            bar.BringToFront();
            return bar.Handle;
        }

        public void SetRange(IntPtr hWnd, int nMinimum, int nMaximum)
        {
            GraphicBar bar = Bar(hWnd);
            bar.Minimum = nMinimum;
            bar.Maximum = nMaximum;
            bar.Invalidate();
        }

        public void GetGraphicalSettings(IntPtr hWnd, ref GRAPHIC_BAR_SETTINGS settings)
        {
            settings = Bar(hWnd).Settings;
        }

        public void SetGraphicalSettings(IntPtr hWnd, GRAPHIC_BAR_SETTINGS settings)
        {
            GraphicBar bar = Bar(hWnd);
            bar.Settings = settings;
            bar.Invalidate();
        }

        public void Move(IntPtr hWnd, int nLeft, int nTop, int nWidth, int nHeight)
        {
            Bar(hWnd).SetBounds(nLeft, nTop, nWidth, nHeight);
        }

        public void SetValue(IntPtr hWnd, int nValue)
        {
            GraphicBar bar = Bar(hWnd);
            bar.Value = nValue;
            bar.Invalidate();
        }
    }

    public class VUMeterDisplay
    {
        // The recorder sends VUMeterValueChange events only once this has been created.
        internal bool m_bCreated;

        public void Create(IntPtr hWndParent)
        {
            m_bCreated = true;
        }
    }

    public class SpectrumEnhDisplay
    {
        private readonly Control m_window = new Control { BackColor = Color.Black, Visible = false };
        private IntPtr m_hBackPicture;
        private Font m_fontRulers = Control.DefaultFont;

        private SPECTR_ENH_GENERAL_SETTINGS m_general = new SPECTR_ENH_GENERAL_SETTINGS
        {
            nResolution = 4096, bFreqGridVisible = true, bDbGridVisible = true,
            colorBackground = Color.Black, colorFreqGrid = Color.Gray, colorDbGrid = Color.Gray, colorSubGrid = Color.DimGray
        };

        private SPECTR_ENH_RULERS_SETTINGS m_rulers = new SPECTR_ENH_RULERS_SETTINGS
        {
            bScaleTopVisible = true, bScaleBottomVisible = true, bScaleLeftVisible = true, bScaleRightVisible = true,
            colorBackground = Color.Black, colorTicks = Color.White, colorText = Color.White
        };

        private SPECTR_ENH_WAVE_SETTINGS m_wave = new SPECTR_ENH_WAVE_SETTINGS
        {
            nAreaTransparency = 25,
            colorLineTopLeftChan = Color.Lime, colorLineTopRightChan = Color.Red,
            colorLineCoveredLeftChan = Color.Green, colorLineCoveredRightChan = Color.DarkRed,
            colorVertLineSpectralView = Color.White,
            colorAreaLeftChan = Color.Lime, colorAreaRightChan = Color.Red,
            colorAreaCoveredLeftChan = Color.Green, colorAreaCoveredRightChan = Color.DarkRed
        };

        // The window fills the control that owns the given handle.
        public void Create(IntPtr hWndParent)
        {
            Control parent = Control.FromHandle(hWndParent);
            m_window.Bounds = parent.ClientRectangle;
            parent.Controls.Add(m_window);
        }

        public void Show(bool bShow)
        {
            m_window.Visible = bShow;
        }

        public void Move(int nLeft, int nTop, int nWidth, int nHeight)
        {
            m_window.SetBounds(nLeft, nTop, nWidth, nHeight);
        }

        public void SetBackPictureFromHandle(IntPtr hBitmap)
        {
            m_hBackPicture = hBitmap;
        }

        public void SettingsGeneralGet(ref SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            settings = m_general;
        }

        public void SettingsGeneralSet(SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            m_general = settings;
        }

        public void SettingsRulersGet(ref SPECTR_ENH_RULERS_SETTINGS settings, ref Font font)
        {
            settings = m_rulers;
            font = m_fontRulers;
        }

        public void SettingsRulersSet(SPECTR_ENH_RULERS_SETTINGS settings, Font font)
        {
            m_rulers = settings;
            m_fontRulers = font;
        }

        public void SettingsWaveGet(ref SPECTR_ENH_WAVE_SETTINGS settings)
        {
            settings = m_wave;
        }

        public void SettingsWaveSet(SPECTR_ENH_WAVE_SETTINGS settings)
        {
            m_wave = settings;
        }
    }
}
