/*
 * Records audio from a chosen input device through the AudioSoundRecorder component and plays the
 * recording back, while showing an enhanced spectrum and two VU-meter bars. Load fills the device
 * combo, builds the channel list, creates the native bar and spectrum windows over placeholder
 * picture boxes and then sets m_bCanAccessSpectrum so Resize may move them. Recorder events switch
 * buttons and feed peak values to the bars, and an 80 ms timer polls the recorder status for the
 * playback position. The caption of the Pause button is the only record of whether playback is
 * paused, and Play, Pause and Stop all read or reset it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SpectrumEnhanced
{
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container that owns timer1, so disposing it in Dispose also disposes the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hosts the spectrum window created in Load and supplies the design-time bitmap used as
        /// its background.
        /// </summary>
        public System.Windows.Forms.PictureBox PictureSpectrum;
        /// <summary>
        /// Invisible placeholder: only its bounds are used to place and size the native left bar
        /// window.
        /// </summary>
        public System.Windows.Forms.PictureBox PictureLeftChan;
        public System.Windows.Forms.PictureBox PictureRightChan;
        public System.Windows.Forms.Button CommandWave;
        public System.Windows.Forms.Button CommandRulers;
        public System.Windows.Forms.Button CommandGeneral;
        public System.Windows.Forms.Button CommandStop;
        public System.Windows.Forms.Button CommandPause;
        public System.Windows.Forms.Button CommandPlay;
        public System.Windows.Forms.Label LabelSoundPosition;
        public System.Windows.Forms.Label LabelSoundDuration;
        /// <summary>
        /// Ticks every 80 ms from startup, even before Load has run, and polls the recorder status.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// The single recorder instance; the settings dialogs receive this same reference.
        /// </summary>
        private AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1;
        private System.Windows.Forms.Button CommandStopRecording;
        private System.Windows.Forms.Button CommandStartRecording;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboInputChannels;
        private System.Windows.Forms.ComboBox comboInputDevices;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;

        // we are using to load an image as background ((bitmap instance of form is used as VU-meter backg)
        private System.Drawing.Bitmap m_bmpBackImage;

        // don't allow access to vu-meter background bitmap until the object has been created
        private bool m_bCanAccessSpectrum;

        // handle of two vu-meter graphical bar objects
        private System.IntPtr m_hWndVuMeterLeft = System.IntPtr.Zero;
        /// <summary>
        /// Both bar handles stay Zero until Load creates the windows; the VU-meter and playback
        /// handlers pass them to SetValue.
        /// </summary>
        private System.IntPtr m_hWndVuMeterRight = System.IntPtr.Zero;

        // the current input device index
         private Int16 m_nCurrInputDevice;

        // the current input device's channel index
        private Int16 m_nCurrInputChannel;


		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.PictureSpectrum = new System.Windows.Forms.PictureBox();
			this.PictureLeftChan = new System.Windows.Forms.PictureBox();
			this.PictureRightChan = new System.Windows.Forms.PictureBox();
			this.CommandWave = new System.Windows.Forms.Button();
			this.CommandRulers = new System.Windows.Forms.Button();
			this.CommandGeneral = new System.Windows.Forms.Button();
			this.CommandStop = new System.Windows.Forms.Button();
			this.CommandPause = new System.Windows.Forms.Button();
			this.CommandPlay = new System.Windows.Forms.Button();
			this.LabelSoundPosition = new System.Windows.Forms.Label();
			this.LabelSoundDuration = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.audioSoundRecorder1 = new AudioSoundRecorder.AudioSoundRecorder();
			this.CommandStopRecording = new System.Windows.Forms.Button();
			this.CommandStartRecording = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboInputChannels = new System.Windows.Forms.ComboBox();
			this.comboInputDevices = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PictureSpectrum
			// 
			this.PictureSpectrum.BackColor = System.Drawing.Color.Black;
			this.PictureSpectrum.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureSpectrum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureSpectrum.Image = ((System.Drawing.Image)(resources.GetObject("PictureSpectrum.Image")));
			this.PictureSpectrum.Location = new System.Drawing.Point(16, 233);
			this.PictureSpectrum.Name = "PictureSpectrum";
			this.PictureSpectrum.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureSpectrum.Size = new System.Drawing.Size(635, 249);
			this.PictureSpectrum.TabIndex = 24;
			this.PictureSpectrum.TabStop = false;
			this.PictureSpectrum.Visible = true;
			// 
			// PictureLeftChan
			// 
			this.PictureLeftChan.BackColor = System.Drawing.Color.Black;
			this.PictureLeftChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureLeftChan.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureLeftChan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureLeftChan.Location = new System.Drawing.Point(0, 233);
			this.PictureLeftChan.Name = "PictureLeftChan";
			this.PictureLeftChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureLeftChan.Size = new System.Drawing.Size(9, 249);
			this.PictureLeftChan.TabIndex = 22;
			this.PictureLeftChan.TabStop = false;
			this.PictureLeftChan.Visible = false;
			// 
			// PictureRightChan
			// 
			this.PictureRightChan.BackColor = System.Drawing.Color.Black;
			this.PictureRightChan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureRightChan.Cursor = System.Windows.Forms.Cursors.Default;
			this.PictureRightChan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PictureRightChan.Location = new System.Drawing.Point(8, 233);
			this.PictureRightChan.Name = "PictureRightChan";
			this.PictureRightChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureRightChan.Size = new System.Drawing.Size(9, 249);
			this.PictureRightChan.TabIndex = 21;
			this.PictureRightChan.TabStop = false;
			this.PictureRightChan.Visible = false;
			// 
			// CommandWave
			// 
			this.CommandWave.BackColor = System.Drawing.SystemColors.Control;
			this.CommandWave.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandWave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandWave.Location = new System.Drawing.Point(425, 201);
			this.CommandWave.Name = "CommandWave";
			this.CommandWave.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandWave.Size = new System.Drawing.Size(169, 25);
			this.CommandWave.TabIndex = 20;
			this.CommandWave.Text = "Change wave settings...";
			this.CommandWave.UseVisualStyleBackColor = false;
			this.CommandWave.Click += new System.EventHandler(this.CommandWave_Click);
			// 
			// CommandRulers
			// 
			this.CommandRulers.BackColor = System.Drawing.SystemColors.Control;
			this.CommandRulers.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandRulers.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandRulers.Location = new System.Drawing.Point(241, 201);
			this.CommandRulers.Name = "CommandRulers";
			this.CommandRulers.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandRulers.Size = new System.Drawing.Size(169, 25);
			this.CommandRulers.TabIndex = 19;
			this.CommandRulers.Text = "Change rulers settings...";
			this.CommandRulers.UseVisualStyleBackColor = false;
			this.CommandRulers.Click += new System.EventHandler(this.CommandRulers_Click);
			// 
			// CommandGeneral
			// 
			this.CommandGeneral.BackColor = System.Drawing.SystemColors.Control;
			this.CommandGeneral.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandGeneral.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandGeneral.Location = new System.Drawing.Point(57, 201);
			this.CommandGeneral.Name = "CommandGeneral";
			this.CommandGeneral.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandGeneral.Size = new System.Drawing.Size(169, 25);
			this.CommandGeneral.TabIndex = 18;
			this.CommandGeneral.Text = "Change general settings...";
			this.CommandGeneral.UseVisualStyleBackColor = false;
			this.CommandGeneral.Click += new System.EventHandler(this.CommandGeneral_Click);
			// 
			// CommandStop
			// 
			this.CommandStop.BackColor = System.Drawing.SystemColors.Control;
			this.CommandStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandStop.Enabled = false;
			this.CommandStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandStop.Location = new System.Drawing.Point(513, 70);
			this.CommandStop.Name = "CommandStop";
			this.CommandStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandStop.Size = new System.Drawing.Size(81, 37);
			this.CommandStop.TabIndex = 16;
			this.CommandStop.Text = "Stop";
			this.CommandStop.UseVisualStyleBackColor = false;
			this.CommandStop.Click += new System.EventHandler(this.CommandStop_Click);
			// 
			// CommandPause
			// 
			this.CommandPause.BackColor = System.Drawing.SystemColors.Control;
			this.CommandPause.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandPause.Enabled = false;
			this.CommandPause.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandPause.Location = new System.Drawing.Point(423, 70);
			this.CommandPause.Name = "CommandPause";
			this.CommandPause.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandPause.Size = new System.Drawing.Size(81, 37);
			this.CommandPause.TabIndex = 15;
			this.CommandPause.Text = "Pause";
			this.CommandPause.UseVisualStyleBackColor = false;
			this.CommandPause.Click += new System.EventHandler(this.CommandPause_Click);
			// 
			// CommandPlay
			// 
			this.CommandPlay.BackColor = System.Drawing.SystemColors.Control;
			this.CommandPlay.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandPlay.Enabled = false;
			this.CommandPlay.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandPlay.Location = new System.Drawing.Point(334, 70);
			this.CommandPlay.Name = "CommandPlay";
			this.CommandPlay.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandPlay.Size = new System.Drawing.Size(81, 37);
			this.CommandPlay.TabIndex = 14;
			this.CommandPlay.Text = "Play";
			this.CommandPlay.UseVisualStyleBackColor = false;
			this.CommandPlay.Click += new System.EventHandler(this.CommandPlay_Click);
			// 
			// LabelSoundPosition
			// 
			this.LabelSoundPosition.BackColor = System.Drawing.SystemColors.Control;
			this.LabelSoundPosition.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelSoundPosition.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelSoundPosition.Location = new System.Drawing.Point(345, 142);
			this.LabelSoundPosition.Name = "LabelSoundPosition";
			this.LabelSoundPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSoundPosition.Size = new System.Drawing.Size(237, 17);
			this.LabelSoundPosition.TabIndex = 23;
			this.LabelSoundPosition.Text = "Playback position: -";
			this.LabelSoundPosition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LabelSoundDuration
			// 
			this.LabelSoundDuration.BackColor = System.Drawing.SystemColors.Control;
			this.LabelSoundDuration.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelSoundDuration.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelSoundDuration.Location = new System.Drawing.Point(345, 118);
			this.LabelSoundDuration.Name = "LabelSoundDuration";
			this.LabelSoundDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSoundDuration.Size = new System.Drawing.Size(237, 17);
			this.LabelSoundDuration.TabIndex = 17;
			this.LabelSoundDuration.Text = "Recording duration: -";
			this.LabelSoundDuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 80;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// audioSoundRecorder1
			// 
			this.audioSoundRecorder1.EncodeAacCustomString = null;
			this.audioSoundRecorder1.EncodeAacMode = AudioSoundRecorder.enumAacEncodeModes.AAC_ENCODE_QUALITY;
			this.audioSoundRecorder1.EncodeAacQuality = 0F;
			this.audioSoundRecorder1.EncodeAacWrapInMP4 = false;
			this.audioSoundRecorder1.EncodeFormatForCdRipping = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeFormatForExporting = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeFormatForRecording = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
			this.audioSoundRecorder1.EncodeMp3ABR = 0;
			this.audioSoundRecorder1.EncodeMp3CBR = 0;
			this.audioSoundRecorder1.EncodeMp3CustomString = null;
			this.audioSoundRecorder1.EncodeMp3Downmix = false;
			this.audioSoundRecorder1.EncodeMp3Mode = AudioSoundRecorder.enumMp3EncodeModes.MP3_ENCODE_PRESETS;
			this.audioSoundRecorder1.EncodeMp3Presets = AudioSoundRecorder.enumMp3EncodePresets.MP3_PRESET_MEDIUM;
			this.audioSoundRecorder1.EncodeOggBitrate = -1;
			this.audioSoundRecorder1.EncodeOggCustomString = "";
			this.audioSoundRecorder1.EncodeOggDownmix = false;
			this.audioSoundRecorder1.EncodeOggMode = AudioSoundRecorder.enumOggEncodeModes.OGG_ENCODE_QUALITY;
			this.audioSoundRecorder1.EncodeOggQuality = 3F;
			this.audioSoundRecorder1.EncodeOggResampleFreq = -1;
			this.audioSoundRecorder1.EncodeWmaCBR = -1;
			this.audioSoundRecorder1.EncodeWmaMode = AudioSoundRecorder.enumWmaEncodeModes.WMA_ENCODE_CBR;
			this.audioSoundRecorder1.EncodeWmaVBRQuality = 100;
			this.audioSoundRecorder1.Location = new System.Drawing.Point(3, 179);
			this.audioSoundRecorder1.Name = "audioSoundRecorder1";
			this.audioSoundRecorder1.SilenceThreshold = ((short)(0));
			this.audioSoundRecorder1.Size = new System.Drawing.Size(48, 48);
			this.audioSoundRecorder1.TabIndex = 25;
			this.audioSoundRecorder1.RecordingDuration += new AudioSoundRecorder.AudioSoundRecorder.RecordingDurationEventHandler(this.audioSoundRecorder1_RecordingDuration);
			this.audioSoundRecorder1.VUMeterValueChange += new AudioSoundRecorder.AudioSoundRecorder.VUMeterValueChangeEventHandler(this.audioSoundRecorder1_VUMeterValueChange);
			this.audioSoundRecorder1.RecordingStarted += new AudioSoundRecorder.AudioSoundRecorder.EventHandler(this.audioSoundRecorder1_RecordingStarted);
			this.audioSoundRecorder1.RecordingStopped += new AudioSoundRecorder.AudioSoundRecorder.RecordingStoppedEventHandler(this.audioSoundRecorder1_RecordingStopped);
			this.audioSoundRecorder1.SoundPlaybackDone += new AudioSoundRecorder.AudioSoundRecorder.EventHandler(this.audioSoundRecorder1_SoundPlaybackDone);
			this.audioSoundRecorder1.SoundPlaybackStopped += new AudioSoundRecorder.AudioSoundRecorder.EventHandler(this.audioSoundRecorder1_SoundPlaybackStopped);
			// 
			// CommandStopRecording
			// 
			this.CommandStopRecording.Enabled = false;
			this.CommandStopRecording.Location = new System.Drawing.Point(474, 24);
			this.CommandStopRecording.Name = "CommandStopRecording";
			this.CommandStopRecording.Size = new System.Drawing.Size(120, 37);
			this.CommandStopRecording.TabIndex = 74;
			this.CommandStopRecording.Text = "Stop recording";
			this.CommandStopRecording.Click += new System.EventHandler(this.CommandStopRecording_Click);
			// 
			// CommandStartRecording
			// 
			this.CommandStartRecording.Location = new System.Drawing.Point(334, 24);
			this.CommandStartRecording.Name = "CommandStartRecording";
			this.CommandStartRecording.Size = new System.Drawing.Size(120, 37);
			this.CommandStartRecording.TabIndex = 73;
			this.CommandStartRecording.Text = "Start recording";
			this.CommandStartRecording.Click += new System.EventHandler(this.CommandStartRecording_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboInputChannels);
			this.groupBox1.Controls.Add(this.comboInputDevices);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Location = new System.Drawing.Point(16, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(272, 120);
			this.groupBox1.TabIndex = 75;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Input device settings";
			// 
			// comboInputChannels
			// 
			this.comboInputChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboInputChannels.Location = new System.Drawing.Point(12, 88);
			this.comboInputChannels.Name = "comboInputChannels";
			this.comboInputChannels.Size = new System.Drawing.Size(248, 21);
			this.comboInputChannels.TabIndex = 3;
			// 
			// comboInputDevices
			// 
			this.comboInputDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboInputDevices.Location = new System.Drawing.Point(12, 40);
			this.comboInputDevices.Name = "comboInputDevices";
			this.comboInputDevices.Size = new System.Drawing.Size(248, 21);
			this.comboInputDevices.TabIndex = 2;
			this.comboInputDevices.SelectedIndexChanged += new System.EventHandler(this.comboInputDevices_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 72);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(248, 16);
			this.label12.TabIndex = 1;
			this.label12.Text = "Input channels for selected input device";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(248, 16);
			this.label11.TabIndex = 0;
			this.label11.Text = "Input devices";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(651, 482);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CommandStopRecording);
			this.Controls.Add(this.CommandStartRecording);
			this.Controls.Add(this.audioSoundRecorder1);
			this.Controls.Add(this.PictureSpectrum);
			this.Controls.Add(this.PictureLeftChan);
			this.Controls.Add(this.PictureRightChan);
			this.Controls.Add(this.CommandWave);
			this.Controls.Add(this.CommandRulers);
			this.Controls.Add(this.CommandGeneral);
			this.Controls.Add(this.CommandStop);
			this.Controls.Add(this.CommandPause);
			this.Controls.Add(this.CommandPlay);
			this.Controls.Add(this.LabelSoundPosition);
			this.Controls.Add(this.LabelSoundDuration);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enhanced Spectrum sample";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			((System.ComponentModel.ISupportInitialize)(this.PictureSpectrum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureLeftChan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureRightChan)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Creates a native bar window as a child of the form at the placeholder's position and
		/// size, and returns its handle for later SetValue and Move calls.
		/// </summary>
		private System.IntPtr CreateVuMeter(System.Windows.Forms.PictureBox ctrlPosition, AudioSoundRecorder.enumGraphicBarOrientations nOrientation)
		{
			// create control 
			System.IntPtr hWnd = audioSoundRecorder1.GraphicBarsManager.Create(this.Handle, ctrlPosition.Left, ctrlPosition.Top, 
				ctrlPosition.Width, ctrlPosition.Height);

			// set default settings
			audioSoundRecorder1.GraphicBarsManager.SetRange(hWnd, 0, 32767);

			// Settings are read, changed and written back, so every field except the orientation
			// keeps the value the new bar already had.
			AudioSoundRecorder.GRAPHIC_BAR_SETTINGS GraphicalSettings = new AudioSoundRecorder.GRAPHIC_BAR_SETTINGS();

			// get and change some settings
			audioSoundRecorder1.GraphicBarsManager.GetGraphicalSettings(hWnd, ref GraphicalSettings);

			GraphicalSettings.nOrientation = nOrientation;
			audioSoundRecorder1.GraphicBarsManager.SetGraphicalSettings(hWnd, GraphicalSettings);

			return hWnd;
		}

		/// <summary>
		/// Clears and refills the channel combo for m_nCurrInputDevice, so that field must be set
		/// before the call.
		/// </summary>
		private void UpdateInputCombos()
		{
			comboInputChannels.Items.Clear();
			Int16 nChannels = audioSoundRecorder1.GetInputDeviceChannelsCount(m_nCurrInputDevice);

			for (Int16 i = 0; i < nChannels; i++)
			{
				string str = audioSoundRecorder1.GetInputDeviceChannelDesc(m_nCurrInputDevice, i);
				comboInputChannels.Items.Add(str);
			}

			// set the default and select the item
			m_nCurrInputChannel = audioSoundRecorder1.GetInputDeviceChannelDefault( m_nCurrInputDevice );
			// The default index must fall inside the list just filled; -1 leaves nothing selected,
			// and StartRecording then keeps m_nCurrInputChannel unchanged.
			comboInputChannels.SelectedIndex = m_nCurrInputChannel;
		}

		/// <summary>
		/// Order matters here: the recording system is initialized before devices are queried by
		/// index, and the spectrum flag is set last so Resize skips work until every window exists.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			Int16 nInputDevices = audioSoundRecorder1.GetInputDevicesCount();

			// With no input device the form closes at once, and none of the windows below are
			// created.
			if (nInputDevices == 0)
			{
				System.Windows.Forms.MessageBox.Show("No input device detected and/or connected: the program will now close. Please, try to plug a microphone into the sound card or an external audio device into the Line-In before launching again the program.");
				Close();
				return;
			}

			// now initialize the recording system (rememebr to check if it fails, but this is NOT a good programming sample so we skip error checking)
			audioSoundRecorder1.InitRecordingSystem();

			// fill the combo with the input devices
			for (Int16 i = 0; i < nInputDevices; i++)
			{
				string str = audioSoundRecorder1.GetInputDeviceDesc(i);
				comboInputDevices.Items.Add(str);
			}

			// obtain channels descriptions of the first device
			m_nCurrInputDevice = 0;
			// Moving from no selection to index 0 raises SelectedIndexChanged, which already
			// refreshes the channel combo before the explicit call below.
			comboInputDevices.SelectedIndex = m_nCurrInputDevice;
		
			// update: channels combo according to the device settings
			UpdateInputCombos();
		
			// create VU-meter for left and right channel and display it
			audioSoundRecorder1.DisplayVUMeter.Create( System.IntPtr.Zero );
		
			// create the VU meter controls
			m_hWndVuMeterLeft = CreateVuMeter(PictureLeftChan, AudioSoundRecorder.enumGraphicBarOrientations.GBAR_VERTICAL_BOTTOM_TO_TOP);
			m_hWndVuMeterRight = CreateVuMeter(PictureRightChan, AudioSoundRecorder.enumGraphicBarOrientations.GBAR_VERTICAL_BOTTOM_TO_TOP);
		
			// create the window containing the spectrum and move on the picturebox
			audioSoundRecorder1.DisplaySpectrumEnh.Create( PictureSpectrum.Handle );

			// display the spectrum
			audioSoundRecorder1.DisplaySpectrumEnh.Show( true );
			// Read-modify-write again: only the graph type, back bitmap visibility and resolution
			// change.
			AudioSoundRecorder.SPECTR_ENH_GENERAL_SETTINGS SpectrumGeneralSettings = new AudioSoundRecorder.SPECTR_ENH_GENERAL_SETTINGS ();

			audioSoundRecorder1.DisplaySpectrumEnh.SettingsGeneralGet ( ref SpectrumGeneralSettings );
			SpectrumGeneralSettings.nGraphType = AudioSoundRecorder.enumSpectrumEnhTypes.SPECTR_ENH_GRAPH_LINE_SECTIONS;

			SpectrumGeneralSettings.bBackBitmapVisible = false;
			SpectrumGeneralSettings.nResolution = 8192;

			audioSoundRecorder1.DisplaySpectrumEnh.SettingsGeneralSet ( SpectrumGeneralSettings );

			// get the bitmap instance placed at design time (because we have to pass the handle)
			m_bmpBackImage = (Bitmap) PictureSpectrum.Image;
		
			// set the bitmap handle as background
			audioSoundRecorder1.DisplaySpectrumEnh.SetBackPictureFromHandle( m_bmpBackImage.GetHbitmap() );

			// display may be updated from now on
			m_bCanAccessSpectrum = true;
		
			// display time format
			LabelSoundDuration.Text = "Recording duration: " + audioSoundRecorder1.FromMsToFormattedTime(0, false, true, ":", ".", 3);
			LabelSoundPosition.Text = "Playback position: " + audioSoundRecorder1.FromMsToFormattedTime(0, false, true, ":", ".", 3);
		}

		private void FormMain_Resize(object sender, System.EventArgs e)
		{
			// Resize can fire during construction, before Load has created the spectrum and bar
			// windows, hence the flag.
			if (m_bCanAccessSpectrum)
			{
				// compute the client size in pixels
				int nNewSpectrumWidth, nNewSpectrumHeight;
				// At the design client size of 651 by 482 with the spectrum at (16, 233), this
				// gives 635 by 249, the designer's own size.
				nNewSpectrumWidth = ClientSize.Width - PictureSpectrum.Left;
				nNewSpectrumHeight = ClientSize.Height - PictureSpectrum.Top;

				// A client area that leaves 10 pixels or fewer in either direction keeps the last
				// layout rather than shrinking the windows to nothing.
				if (nNewSpectrumWidth <= 10 || nNewSpectrumHeight <= 10)
					return;
			
				PictureSpectrum.Width = nNewSpectrumWidth;
				PictureSpectrum.Height = nNewSpectrumHeight;
			
				// The spectrum window is a child of the picture box, so its origin stays at (0, 0)
				// and only the size follows the box.
				audioSoundRecorder1.DisplaySpectrumEnh.Move(0, 0, nNewSpectrumWidth, nNewSpectrumHeight);
			
				// move and resize VU-meters
				PictureLeftChan.Height = nNewSpectrumHeight;
				// The bars keep their top and width; only their height tracks the spectrum so both
				// end at the bottom edge.
				PictureRightChan.Height = nNewSpectrumHeight;

				audioSoundRecorder1.GraphicBarsManager.Move(m_hWndVuMeterLeft, PictureLeftChan.Left, PictureLeftChan.Top, 
					PictureLeftChan.Width, PictureLeftChan.Height);
				audioSoundRecorder1.GraphicBarsManager.Move(m_hWndVuMeterRight, PictureRightChan.Left, PictureRightChan.Top, 
					PictureRightChan.Width, PictureRightChan.Height);
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// update playback duration
			AudioSoundRecorder.enumRecorderStates status = audioSoundRecorder1.Status;

			// The position label is refreshed in recording, paused and idle states; in any other
			// state it keeps its last text.
			if (status == AudioSoundRecorder.enumRecorderStates.RECORDER_RECORDING ||
				status == AudioSoundRecorder.enumRecorderStates.RECORDER_PAUSED ||
                status == AudioSoundRecorder.enumRecorderStates.RECORDER_IDLE)
			{
				Int32 playbackPosition = audioSoundRecorder1.RecordedSound.GetPlaybackPosition();
				LabelSoundPosition.Text = "Playback position: " + audioSoundRecorder1.FromMsToFormattedTime(playbackPosition, false, true, ":", ".", 3);
			}

			// update buttons
			if (status == AudioSoundRecorder.enumRecorderStates.RECORDER_RECORDING ||
				status == AudioSoundRecorder.enumRecorderStates.RECORDER_PAUSED)
			{
				// Start stays disabled for as long as a session is recording or paused, whichever
				// handler enabled it.
				CommandStartRecording.Enabled = false;
			}
			else
			{
				CommandStartRecording.Enabled = true;
			}
		}

		private void CommandPlay_Click(object sender, System.EventArgs e)
		{
			// Any caption other than "Pause" means playback was paused, so Play resumes from the
			// current point instead of starting over.
			if (CommandPause.Text != "Pause")
			{
				// it was in pause
				audioSoundRecorder1.RecordedSound.Resume();
				CommandPause.Text = "Pause";
			}
			else
			{
				audioSoundRecorder1.RecordedSound.Play();
			}
		}

        private void CommandPause_Click(object sender, System.EventArgs e)
        {
            // Toggles between pausing and resuming, with the caption recording which action comes
            // next.
            if (CommandPause.Text == "Pause")
            {
                // the sample's playback is paused
                audioSoundRecorder1.RecordedSound.Pause();
                CommandPause.Text = "Resume";
            }
            else
            {
                audioSoundRecorder1.RecordedSound.Resume();
                CommandPause.Text = "Pause";
            }
        }

        private void CommandStop_Click(object sender, System.EventArgs e)
		{
			// stop the playback of the resulting sample
			audioSoundRecorder1.RecordedSound.Stop();
			
			// Resetting the caption means the next Play starts playback rather than resuming.
			CommandPause.Text = "Pause";
		}

		private void CommandGeneral_Click(object sender, System.EventArgs e)
		{
			// The dialog gets the live recorder instance, so changes it makes take effect on this
			// form's display directly.
			FormGeneral Form = new FormGeneral();

			// pass the reference to the AudioSoundRecorder object to the modal dialog box
			Form.audioSoundRecorder1 = audioSoundRecorder1;

			// modal
			Form.ShowDialog();
		}

		private void CommandRulers_Click(object sender, System.EventArgs e)
		{	
			FormRulers Form = new FormRulers();

			// pass the reference to the AudioSoundRecorder object to the modal dialog box
			Form.audioSoundRecorder1 = audioSoundRecorder1;

			// modal
			Form.ShowDialog();
		}

		private void CommandWave_Click(object sender, System.EventArgs e)
		{
			FormWave Form = new FormWave();

			// pass the reference to the AudioSoundRecorder object to the modal dialog box
			Form.audioSoundRecorder1 = audioSoundRecorder1;

			// modal
			Form.ShowDialog();		
		}

			// stop recording button
			private void CommandStopRecording_Click(object sender, System.EventArgs e)
		{
			audioSoundRecorder1.Stop();
		}

			// start recording button
			private void CommandStartRecording_Click(object sender, System.EventArgs e)
		{
			// The output is resampled to 22050 Hz stereo whatever the input device delivers.
			AudioSoundRecorder.enumErrorCodes nResult;

			// set resample mode to custom frequency and channels
			audioSoundRecorder1.EncodeFormats.ResampleMode = AudioSoundRecorder.enumResampleModes.RESAMPLE_MODE_CUSTOM_FREQ;
			audioSoundRecorder1.EncodeFormats.ResampleCustomFrequency = 22050;
			audioSoundRecorder1.EncodeFormats.ResampleCustomChannels = 2;

			// take the channel currently selected in the combo
			if (comboInputChannels.SelectedIndex >= 0)
				m_nCurrInputChannel = (Int16) comboInputChannels.SelectedIndex;

			// start recording from selected input device into the selected channel of the device
			nResult = audioSoundRecorder1.StartFromDirectSoundDevice(m_nCurrInputDevice, m_nCurrInputChannel, "");

			// A start error is only reported; the buttons change later, when RecordingStarted
			// fires.
			if ( nResult != AudioSoundRecorder.enumErrorCodes.ERR_NO_ERROR )
			{
				System.Windows.Forms.MessageBox.Show("Cannot start recording due to error " + nResult.ToString());
			}

		}

		/// <summary>
		/// Peaks go to the bars unchanged, so a value of 32767 fills a bar given the range set in
		/// CreateVuMeter.
		/// </summary>
		private void audioSoundRecorder1_VUMeterValueChange(object sender, AudioSoundRecorder.VUMeterValueChangeEventArgs e)
		{
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterLeft, (int) e.nPeakLeft );
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterRight, (int) e.nPeakRight );
		}

		/// <summary>
		/// During recording only Stop recording is usable; playback controls stay off until the
		/// session ends.
		/// </summary>
		private void audioSoundRecorder1_RecordingStarted(object sender, System.EventArgs e)
		{
            CommandStopRecording.Enabled = true;
            CommandStartRecording.Enabled = false;
            CommandPlay.Enabled = false;
            CommandPause.Enabled = false;
            CommandStop.Enabled = false;
		}

		/// <summary>
		/// Re-enables playback controls after every stop, whether the session succeeded or not;
		/// bResult only decides whether the last error is shown.
		/// </summary>
		private void audioSoundRecorder1_RecordingStopped(object sender, AudioSoundRecorder.RecordingStoppedEventArgs e)
		{
			// manage UI
            CommandStopRecording.Enabled = false;
            CommandStartRecording.Enabled = true;
            CommandPlay.Enabled = true;
            CommandPause.Enabled = true;
            CommandStop.Enabled = true;

			if (e.bResult == false)
			{
				System.Windows.Forms.MessageBox.Show("Recording session failed due to error " + audioSoundRecorder1.LastError.ToString());
			}
		}

		private void audioSoundRecorder1_RecordingDuration(object sender, AudioSoundRecorder.RecordingDurationEventArgs e)
		{
			// Unlike the other time labels, this one uses GetFormattedTime rather than
			// FromMsToFormattedTime.
			LabelSoundDuration.Text = "Recording duration: " + audioSoundRecorder1.GetFormattedTime(e.nDuration, false, true);
		}

		/// <summary>
		/// Drops both bars to zero so they don't hold the last peak once playback stops.
		/// </summary>
		private void audioSoundRecorder1_SoundPlaybackStopped(object sender, System.EventArgs e)
		{
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterLeft, 0 );
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterRight, 0 );
		}

		private void audioSoundRecorder1_SoundPlaybackDone(object sender, System.EventArgs e)
		{
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterLeft, 0 );
			audioSoundRecorder1.GraphicBarsManager.SetValue( m_hWndVuMeterRight, 0 );
		}

		/// <summary>
		/// The selection is copied only when valid, then the channel list is rebuilt for the
		/// current device.
		/// </summary>
		private void comboInputDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// take the device currently selected in the combo
			if (comboInputDevices.SelectedIndex >= 0)
				m_nCurrInputDevice = (Int16) comboInputDevices.SelectedIndex;

			UpdateInputCombos();
		}
	}
}
