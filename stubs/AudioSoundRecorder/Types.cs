// Stand-in for the outside recorder component (namespace AudioSoundRecorder): the enums, settings
// structs, event arguments and encoder settings that the program uses. An enum names only the
// values that the program or this stand-in uses.
using System;
using System.Drawing;

namespace AudioSoundRecorder
{
    public enum enumErrorCodes
    {
        ERR_NO_ERROR = 0,
        ERR_INVALID_DEVICE = -1,
        ERR_INVALID_WAVE_FORMAT = -2
    }

    public enum enumRecorderStates
    {
        RECORDER_IDLE = 0,
        RECORDER_RECORDING = 1,
        RECORDER_PAUSED = 2
    }

    // 0 keeps the input's own frequency and channels.
    public enum enumResampleModes
    {
        RESAMPLE_MODE_CUSTOM_FREQ = 1
    }

    public enum enumEncodingFormats { ENCODING_FORMAT_WAV = 0 }
    public enum enumAacEncodeModes { AAC_ENCODE_QUALITY = 0 }
    public enum enumMp3EncodeModes { MP3_ENCODE_PRESETS = 0 }
    public enum enumMp3EncodePresets { MP3_PRESET_MEDIUM = 0 }
    public enum enumOggEncodeModes { OGG_ENCODE_QUALITY = 0 }
    public enum enumWmaEncodeModes { WMA_ENCODE_CBR = 0 }
    public enum enumGraphicBarOrientations { GBAR_VERTICAL_BOTTOM_TO_TOP = 0 }

    // The general settings dialog selects its lists by these values: each must be an index of
    // its list.
    public enum enumSpectrumEnhTypes { SPECTR_ENH_GRAPH_LINE_SECTIONS = 0 }
    public enum enumSpectrumEnhWindowTypes { }

    public struct GRAPHIC_BAR_SETTINGS
    {
        public enumGraphicBarOrientations nOrientation;
    }

    public struct SPECTR_ENH_GENERAL_SETTINGS
    {
        public enumSpectrumEnhTypes nGraphType;
        public int nResolution;
        public enumSpectrumEnhWindowTypes nFFTWindowType;
        public bool bAppearance3d;
        public bool bFreqGridVisible;
        public bool bDbGridVisible;
        public bool bSubGridVisible;
        public bool bBackBitmapVisible;
        public bool bBackBitmapStretch;
        public Color colorBackground;
        public Color colorFreqGrid;
        public Color colorDbGrid;
        public Color colorSubGrid;
    }

    public struct SPECTR_ENH_RULERS_SETTINGS
    {
        public bool bLinearScale;
        public bool bScaleTopVisible;
        public bool bScaleBottomVisible;
        public bool bScaleLeftVisible;
        public bool bScaleRightVisible;
        public Color colorBackground;
        public Color colorTicks;
        public Color colorText;
    }

    public struct SPECTR_ENH_WAVE_SETTINGS
    {
        public bool bClearSpectralViewOnEnd;
        public short nAreaTransparency;
        public Color colorLineTopLeftChan;
        public Color colorLineTopRightChan;
        public Color colorLineCoveredLeftChan;
        public Color colorLineCoveredRightChan;
        public Color colorVertLineSpectralView;
        public Color colorAreaLeftChan;
        public Color colorAreaRightChan;
        public Color colorAreaCoveredLeftChan;
        public Color colorAreaCoveredRightChan;
    }

    public class RecordingDurationEventArgs : EventArgs
    {
        public int nDuration;
    }

    public class VUMeterValueChangeEventArgs : EventArgs
    {
        public short nPeakLeft;
        public short nPeakRight;
    }

    public class RecordingStoppedEventArgs : EventArgs
    {
        public bool bResult;
    }

    // How the recorded sound is converted on its way in.
    public class EncodeSettings
    {
        public enumResampleModes ResampleMode { get; set; }
        public int ResampleCustomFrequency { get; set; }
        public short ResampleCustomChannels { get; set; }
    }
}
