using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; 
using AudioSoundRecorder;


namespace SpectrumEnhanced
{
    public class FormWave : System.Windows.Forms.Form
	{ 
	internal AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1;
	internal AudioSoundRecorder.SPECTR_ENH_WAVE_SETTINGS m_descWaveSettings = new AudioSoundRecorder.SPECTR_ENH_WAVE_SETTINGS();
	public FormWave()
	{
		InitializeComponent();
	}
	private void FormWave_Load(object sender, System.EventArgs e)
	{ 
		audioSoundRecorder1.DisplaySpectrumEnh.SettingsWaveGet(ref m_descWaveSettings);
		CheckClearSpectralView.Checked = m_descWaveSettings.bClearSpectralViewOnEnd;
		TextTransp.Text = m_descWaveSettings.nAreaTransparency.ToString();
		LabelLineTopLeft.BackColor = m_descWaveSettings.colorLineTopLeftChan;
		LabelLineTopRight.BackColor = m_descWaveSettings.colorLineTopRightChan;
		LabelLineCoveredLeft.BackColor = m_descWaveSettings.colorLineCoveredLeftChan;
		LabelLineCoveredRight.BackColor = m_descWaveSettings.colorLineCoveredRightChan;
		LabelSpectralViewVertLine.BackColor = m_descWaveSettings.colorVertLineSpectralView;
		LabelAreaLeft.BackColor = m_descWaveSettings.colorAreaLeftChan;
		LabelAreaRight.BackColor = m_descWaveSettings.colorAreaRightChan;
		LabelAreaCoveredLeft.BackColor = m_descWaveSettings.colorAreaCoveredLeftChan;
		LabelAreaCoveredRight.BackColor = m_descWaveSettings.colorAreaCoveredRightChan;
	}
	private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
	{ 
		short nAreaTransparency = 0; 
		m_descWaveSettings.bClearSpectralViewOnEnd = CheckClearSpectralView.Checked;
		bool bParsed = short.TryParse(TextTransp.Text, out nAreaTransparency);
		if (!bParsed || nAreaTransparency < 0 || nAreaTransparency > 100)
		{
			TextTransp.Focus();
			TextTransp.SelectAll();
			System.Windows.Forms.MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 100");
			return;
		}
		m_descWaveSettings.nAreaTransparency = nAreaTransparency;
		m_descWaveSettings.colorLineTopLeftChan = LabelLineTopLeft.BackColor;
		m_descWaveSettings.colorLineTopRightChan = LabelLineTopRight.BackColor;
		m_descWaveSettings.colorLineCoveredLeftChan = LabelLineCoveredLeft.BackColor;
		m_descWaveSettings.colorLineCoveredRightChan = LabelLineCoveredRight.BackColor;
		m_descWaveSettings.colorVertLineSpectralView = LabelSpectralViewVertLine.BackColor;
		m_descWaveSettings.colorAreaLeftChan = LabelAreaLeft.BackColor;
		m_descWaveSettings.colorAreaRightChan = LabelAreaRight.BackColor;
		m_descWaveSettings.colorAreaCoveredLeftChan = LabelAreaCoveredLeft.BackColor;
		m_descWaveSettings.colorAreaCoveredRightChan = LabelAreaCoveredRight.BackColor;
		audioSoundRecorder1.DisplaySpectrumEnh.SettingsWaveSet(m_descWaveSettings);
		Close();
	}
	private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		Close();
	}
	private void LabelLineTopLeft_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelLineTopLeft.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelLineTopLeft.BackColor = colorDialog1.Color;
	}
	private void LabelLineTopRight_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelLineTopRight.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelLineTopRight.BackColor = colorDialog1.Color;
	}
	private void LabelLineCoveredLeft_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelLineCoveredLeft.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelLineCoveredLeft.BackColor = colorDialog1.Color;
	}
	private void LabelLineCoveredRight_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelLineCoveredRight.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelLineCoveredRight.BackColor = colorDialog1.Color;
	}
	private void LabelSpectralViewVertLine_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelSpectralViewVertLine.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelSpectralViewVertLine.BackColor = colorDialog1.Color;
	}
	private void LabelAreaLeft_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelAreaLeft.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelAreaLeft.BackColor = colorDialog1.Color;
	}
	private void LabelAreaRight_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelAreaRight.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelAreaRight.BackColor = colorDialog1.Color;
	}
	private void LabelAreaCoveredLeft_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelAreaCoveredLeft.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelAreaCoveredLeft.BackColor = colorDialog1.Color;
	}
	private void LabelAreaCoveredRight_Click(System.Object eventSender, System.EventArgs eventArgs)
	{
		colorDialog1.Color = LabelAreaCoveredRight.BackColor;
		DialogResult dlgResult = colorDialog1.ShowDialog();
		if (dlgResult != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		LabelAreaCoveredRight.BackColor = colorDialog1.Color;
	}
	#region Windows Form Designer generated code
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if ((components != null))
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	private System.ComponentModel.IContainer components;
	public System.Windows.Forms.GroupBox Frame3;
	public System.Windows.Forms.TextBox TextTransp;
	public System.Windows.Forms.CheckBox CheckClearSpectralView;
	public System.Windows.Forms.Label Label15;
	public System.Windows.Forms.Button CommandOK;
	public System.Windows.Forms.Button CommandCancel;
	public System.Windows.Forms.GroupBox Frame1;
	public System.Windows.Forms.Label Label1;
	public System.Windows.Forms.Label Label2;
	public System.Windows.Forms.Label Label5;
	public System.Windows.Forms.Label Label13;
	public System.Windows.Forms.Label Label4;
	public System.Windows.Forms.Label Label14;
	public System.Windows.Forms.Label LabelAreaLeft;
	public System.Windows.Forms.Label Label11;
	public System.Windows.Forms.Label LabelAreaRight;
	public System.Windows.Forms.Label Label9;
	public System.Windows.Forms.Label LabelAreaCoveredLeft;
	public System.Windows.Forms.Label Label7;
	public System.Windows.Forms.Label LabelAreaCoveredRight;
	public System.Windows.Forms.Label LabelSpectralViewVertLine;
	public System.Windows.Forms.Label LabelLineTopLeft;
	public System.Windows.Forms.Label LabelLineTopRight;
	public System.Windows.Forms.Label LabelLineCoveredLeft;
	public System.Windows.Forms.Label LabelLineCoveredRight;
	private System.Windows.Forms.ColorDialog colorDialog1;
    private void InitializeComponent()
    {
        Frame3 = new System.Windows.Forms.GroupBox();
        TextTransp = new System.Windows.Forms.TextBox();
        CheckClearSpectralView = new System.Windows.Forms.CheckBox();
        Label15 = new System.Windows.Forms.Label();
        CommandOK = new System.Windows.Forms.Button();
        CommandCancel = new System.Windows.Forms.Button();
        Frame1 = new System.Windows.Forms.GroupBox();
        Label1 = new System.Windows.Forms.Label();
        Label2 = new System.Windows.Forms.Label();
        Label5 = new System.Windows.Forms.Label();
        Label13 = new System.Windows.Forms.Label();
        Label4 = new System.Windows.Forms.Label();
        Label14 = new System.Windows.Forms.Label();
        LabelAreaLeft = new System.Windows.Forms.Label();
        Label11 = new System.Windows.Forms.Label();
        LabelAreaRight = new System.Windows.Forms.Label();
        Label9 = new System.Windows.Forms.Label();
        LabelAreaCoveredLeft = new System.Windows.Forms.Label();
        Label7 = new System.Windows.Forms.Label();
        LabelAreaCoveredRight = new System.Windows.Forms.Label();
        LabelSpectralViewVertLine = new System.Windows.Forms.Label();
        LabelLineTopLeft = new System.Windows.Forms.Label();
        LabelLineTopRight = new System.Windows.Forms.Label();
        LabelLineCoveredLeft = new System.Windows.Forms.Label();
        LabelLineCoveredRight = new System.Windows.Forms.Label();
        colorDialog1 = new System.Windows.Forms.ColorDialog();
        Frame3.SuspendLayout();
        Frame1.SuspendLayout();
        this.SuspendLayout();
        // 
        // Frame3
        // 
        Frame3.BackColor = System.Drawing.SystemColors.Control;
        Frame3.Controls.Add(TextTransp);
        Frame3.Controls.Add(CheckClearSpectralView);
        Frame3.Controls.Add(Label15);
        Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
        Frame3.Location = new System.Drawing.Point(412, 12);
        Frame3.Name = "Frame3";
        Frame3.Padding = new System.Windows.Forms.Padding(0);
        Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Frame3.Size = new System.Drawing.Size(193, 177);
        Frame3.TabIndex = 20;
        Frame3.TabStop = false;
        Frame3.Text = "Visualization";
        // 
        // TextTransp
        // 
        TextTransp.AcceptsReturn = true;
        TextTransp.BackColor = System.Drawing.SystemColors.Window;
        TextTransp.Cursor = System.Windows.Forms.Cursors.IBeam;
        TextTransp.ForeColor = System.Drawing.SystemColors.WindowText;
        TextTransp.Location = new System.Drawing.Point(16, 72);
        TextTransp.MaxLength = 0;
        TextTransp.Name = "TextTransp";
        TextTransp.RightToLeft = System.Windows.Forms.RightToLeft.No;
        TextTransp.Size = new System.Drawing.Size(41, 20);
        TextTransp.TabIndex = 19;
        TextTransp.Text = "25";
        // 
        // CheckClearSpectralView
        // 
        CheckClearSpectralView.BackColor = System.Drawing.SystemColors.Control;
        CheckClearSpectralView.Cursor = System.Windows.Forms.Cursors.Default;
        CheckClearSpectralView.ForeColor = System.Drawing.SystemColors.ControlText;
        CheckClearSpectralView.Location = new System.Drawing.Point(16, 24);
        CheckClearSpectralView.Name = "CheckClearSpectralView";
        CheckClearSpectralView.RightToLeft = System.Windows.Forms.RightToLeft.No;
        CheckClearSpectralView.Size = new System.Drawing.Size(161, 17);
        CheckClearSpectralView.TabIndex = 17;
        CheckClearSpectralView.Text = "Clear spectral view on end";
        CheckClearSpectralView.UseVisualStyleBackColor = false;
        // 
        // Label15
        // 
        Label15.BackColor = System.Drawing.SystemColors.Control;
        Label15.Cursor = System.Windows.Forms.Cursors.Default;
        Label15.ForeColor = System.Drawing.SystemColors.ControlText;
        Label15.Location = new System.Drawing.Point(16, 56);
        Label15.Name = "Label15";
        Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label15.Size = new System.Drawing.Size(137, 17);
        Label15.TabIndex = 18;
        Label15.Text = "Area transparency";
        // 
        // CommandOK
        // 
        CommandOK.BackColor = System.Drawing.SystemColors.Control;
        CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
        CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
        CommandOK.Location = new System.Drawing.Point(220, 212);
        CommandOK.Name = "CommandOK";
        CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
        CommandOK.Size = new System.Drawing.Size(85, 21);
        CommandOK.TabIndex = 19;
        CommandOK.Text = "OK";
        CommandOK.UseVisualStyleBackColor = false;
        CommandOK.Click += CommandOK_Click;
        // 
        // CommandCancel
        // 
        CommandCancel.BackColor = System.Drawing.SystemColors.Control;
        CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
        CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
        CommandCancel.Location = new System.Drawing.Point(316, 212);
        CommandCancel.Name = "CommandCancel";
        CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        CommandCancel.Size = new System.Drawing.Size(85, 21);
        CommandCancel.TabIndex = 18;
        CommandCancel.Text = "Cancel";
        CommandCancel.UseVisualStyleBackColor = false;
        CommandCancel.Click += CommandCancel_Click;
        // 
        // Frame1
        // 
        Frame1.BackColor = System.Drawing.SystemColors.Control;
        Frame1.Controls.Add(Label1);
        Frame1.Controls.Add(Label2);
        Frame1.Controls.Add(Label5);
        Frame1.Controls.Add(Label13);
        Frame1.Controls.Add(Label4);
        Frame1.Controls.Add(Label14);
        Frame1.Controls.Add(LabelAreaLeft);
        Frame1.Controls.Add(Label11);
        Frame1.Controls.Add(LabelAreaRight);
        Frame1.Controls.Add(Label9);
        Frame1.Controls.Add(LabelAreaCoveredLeft);
        Frame1.Controls.Add(Label7);
        Frame1.Controls.Add(LabelAreaCoveredRight);
        Frame1.Controls.Add(LabelSpectralViewVertLine);
        Frame1.Controls.Add(LabelLineTopLeft);
        Frame1.Controls.Add(LabelLineTopRight);
        Frame1.Controls.Add(LabelLineCoveredLeft);
        Frame1.Controls.Add(LabelLineCoveredRight);
        Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
        Frame1.Location = new System.Drawing.Point(12, 12);
        Frame1.Name = "Frame1";
        Frame1.Padding = new System.Windows.Forms.Padding(0);
        Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Frame1.Size = new System.Drawing.Size(385, 177);
        Frame1.TabIndex = 17;
        Frame1.TabStop = false;
        Frame1.Text = "Colors (click color rectangle to edit)";
        // 
        // Label1
        // 
        Label1.BackColor = System.Drawing.SystemColors.Control;
        Label1.Cursor = System.Windows.Forms.Cursors.Default;
        Label1.ForeColor = System.Drawing.SystemColors.ControlText;
        Label1.Location = new System.Drawing.Point(8, 120);
        Label1.Name = "Label1";
        Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label1.Size = new System.Drawing.Size(145, 17);
        Label1.TabIndex = 24;
        Label1.Text = "Right channel covered line";
        Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // Label2
        // 
        Label2.BackColor = System.Drawing.SystemColors.Control;
        Label2.Cursor = System.Windows.Forms.Cursors.Default;
        Label2.ForeColor = System.Drawing.SystemColors.ControlText;
        Label2.Location = new System.Drawing.Point(8, 89);
        Label2.Name = "Label2";
        Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label2.Size = new System.Drawing.Size(145, 17);
        Label2.TabIndex = 23;
        Label2.Text = "Left channel covered line";
        Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // Label5
        // 
        Label5.BackColor = System.Drawing.SystemColors.Control;
        Label5.Cursor = System.Windows.Forms.Cursors.Default;
        Label5.ForeColor = System.Drawing.SystemColors.ControlText;
        Label5.Location = new System.Drawing.Point(8, 57);
        Label5.Name = "Label5";
        Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label5.Size = new System.Drawing.Size(145, 17);
        Label5.TabIndex = 22;
        Label5.Text = "Right channel line";
        Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // Label13
        // 
        Label13.BackColor = System.Drawing.SystemColors.Control;
        Label13.Cursor = System.Windows.Forms.Cursors.Default;
        Label13.ForeColor = System.Drawing.SystemColors.ControlText;
        Label13.Location = new System.Drawing.Point(8, 26);
        Label13.Name = "Label13";
        Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label13.Size = new System.Drawing.Size(145, 17);
        Label13.TabIndex = 21;
        Label13.Text = "Left channel line";
        Label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // Label4
        // 
        Label4.BackColor = System.Drawing.SystemColors.Control;
        Label4.Cursor = System.Windows.Forms.Cursors.Default;
        Label4.ForeColor = System.Drawing.SystemColors.ControlText;
        Label4.Location = new System.Drawing.Point(8, 152);
        Label4.Name = "Label4";
        Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label4.Size = new System.Drawing.Size(145, 17);
        Label4.TabIndex = 20;
        Label4.Text = "Spectral view vertical line";
        Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // Label14
        // 
        Label14.BackColor = System.Drawing.SystemColors.Control;
        Label14.Cursor = System.Windows.Forms.Cursors.Default;
        Label14.ForeColor = System.Drawing.SystemColors.ControlText;
        Label14.Location = new System.Drawing.Point(184, 26);
        Label14.Name = "Label14";
        Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label14.Size = new System.Drawing.Size(153, 17);
        Label14.TabIndex = 15;
        Label14.Text = "Left channel area ";
        Label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // LabelAreaLeft
        // 
        LabelAreaLeft.BackColor = System.Drawing.SystemColors.Window;
        LabelAreaLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelAreaLeft.Cursor = System.Windows.Forms.Cursors.Default;
        LabelAreaLeft.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelAreaLeft.Location = new System.Drawing.Point(344, 26);
        LabelAreaLeft.Name = "LabelAreaLeft";
        LabelAreaLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelAreaLeft.Size = new System.Drawing.Size(17, 17);
        LabelAreaLeft.TabIndex = 14;
        LabelAreaLeft.Click += LabelAreaLeft_Click;
        // 
        // Label11
        // 
        Label11.BackColor = System.Drawing.SystemColors.Control;
        Label11.Cursor = System.Windows.Forms.Cursors.Default;
        Label11.ForeColor = System.Drawing.SystemColors.ControlText;
        Label11.Location = new System.Drawing.Point(184, 57);
        Label11.Name = "Label11";
        Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label11.Size = new System.Drawing.Size(153, 17);
        Label11.TabIndex = 13;
        Label11.Text = "Right channel area ";
        Label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // LabelAreaRight
        // 
        LabelAreaRight.BackColor = System.Drawing.SystemColors.Window;
        LabelAreaRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelAreaRight.Cursor = System.Windows.Forms.Cursors.Default;
        LabelAreaRight.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelAreaRight.Location = new System.Drawing.Point(344, 57);
        LabelAreaRight.Name = "LabelAreaRight";
        LabelAreaRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelAreaRight.Size = new System.Drawing.Size(17, 17);
        LabelAreaRight.TabIndex = 12;
        LabelAreaRight.Click += LabelAreaRight_Click;
        // 
        // Label9
        // 
        Label9.BackColor = System.Drawing.SystemColors.Control;
        Label9.Cursor = System.Windows.Forms.Cursors.Default;
        Label9.ForeColor = System.Drawing.SystemColors.ControlText;
        Label9.Location = new System.Drawing.Point(184, 89);
        Label9.Name = "Label9";
        Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label9.Size = new System.Drawing.Size(153, 17);
        Label9.TabIndex = 11;
        Label9.Text = "Left channel covered area";
        Label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // LabelAreaCoveredLeft
        // 
        LabelAreaCoveredLeft.BackColor = System.Drawing.SystemColors.Window;
        LabelAreaCoveredLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelAreaCoveredLeft.Cursor = System.Windows.Forms.Cursors.Default;
        LabelAreaCoveredLeft.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelAreaCoveredLeft.Location = new System.Drawing.Point(344, 89);
        LabelAreaCoveredLeft.Name = "LabelAreaCoveredLeft";
        LabelAreaCoveredLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelAreaCoveredLeft.Size = new System.Drawing.Size(17, 17);
        LabelAreaCoveredLeft.TabIndex = 10;
        LabelAreaCoveredLeft.Click += LabelAreaCoveredLeft_Click;
        // 
        // Label7
        // 
        Label7.BackColor = System.Drawing.SystemColors.Control;
        Label7.Cursor = System.Windows.Forms.Cursors.Default;
        Label7.ForeColor = System.Drawing.SystemColors.ControlText;
        Label7.Location = new System.Drawing.Point(184, 120);
        Label7.Name = "Label7";
        Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
        Label7.Size = new System.Drawing.Size(153, 17);
        Label7.TabIndex = 9;
        Label7.Text = "Right channel covered area";
        Label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // LabelAreaCoveredRight
        // 
        LabelAreaCoveredRight.BackColor = System.Drawing.SystemColors.Window;
        LabelAreaCoveredRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelAreaCoveredRight.Cursor = System.Windows.Forms.Cursors.Default;
        LabelAreaCoveredRight.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelAreaCoveredRight.Location = new System.Drawing.Point(344, 120);
        LabelAreaCoveredRight.Name = "LabelAreaCoveredRight";
        LabelAreaCoveredRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelAreaCoveredRight.Size = new System.Drawing.Size(17, 17);
        LabelAreaCoveredRight.TabIndex = 8;
        LabelAreaCoveredRight.Click += LabelAreaCoveredRight_Click;
        // 
        // LabelSpectralViewVertLine
        // 
        LabelSpectralViewVertLine.BackColor = System.Drawing.SystemColors.Window;
        LabelSpectralViewVertLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelSpectralViewVertLine.Cursor = System.Windows.Forms.Cursors.Default;
        LabelSpectralViewVertLine.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelSpectralViewVertLine.Location = new System.Drawing.Point(160, 152);
        LabelSpectralViewVertLine.Name = "LabelSpectralViewVertLine";
        LabelSpectralViewVertLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelSpectralViewVertLine.Size = new System.Drawing.Size(17, 17);
        LabelSpectralViewVertLine.TabIndex = 7;
        LabelSpectralViewVertLine.Click += LabelSpectralViewVertLine_Click;
        // 
        // LabelLineTopLeft
        // 
        LabelLineTopLeft.BackColor = System.Drawing.SystemColors.Window;
        LabelLineTopLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelLineTopLeft.Cursor = System.Windows.Forms.Cursors.Default;
        LabelLineTopLeft.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelLineTopLeft.Location = new System.Drawing.Point(160, 26);
        LabelLineTopLeft.Name = "LabelLineTopLeft";
        LabelLineTopLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelLineTopLeft.Size = new System.Drawing.Size(17, 17);
        LabelLineTopLeft.TabIndex = 4;
        LabelLineTopLeft.Click += LabelLineTopLeft_Click;
        // 
        // LabelLineTopRight
        // 
        LabelLineTopRight.BackColor = System.Drawing.SystemColors.Window;
        LabelLineTopRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelLineTopRight.Cursor = System.Windows.Forms.Cursors.Default;
        LabelLineTopRight.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelLineTopRight.Location = new System.Drawing.Point(160, 56);
        LabelLineTopRight.Name = "LabelLineTopRight";
        LabelLineTopRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelLineTopRight.Size = new System.Drawing.Size(17, 17);
        LabelLineTopRight.TabIndex = 3;
        LabelLineTopRight.Click += LabelLineTopRight_Click;
        // 
        // LabelLineCoveredLeft
        // 
        LabelLineCoveredLeft.BackColor = System.Drawing.SystemColors.Window;
        LabelLineCoveredLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelLineCoveredLeft.Cursor = System.Windows.Forms.Cursors.Default;
        LabelLineCoveredLeft.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelLineCoveredLeft.Location = new System.Drawing.Point(160, 89);
        LabelLineCoveredLeft.Name = "LabelLineCoveredLeft";
        LabelLineCoveredLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelLineCoveredLeft.Size = new System.Drawing.Size(17, 17);
        LabelLineCoveredLeft.TabIndex = 2;
        LabelLineCoveredLeft.Click += LabelLineCoveredLeft_Click;
        // 
        // LabelLineCoveredRight
        // 
        LabelLineCoveredRight.BackColor = System.Drawing.SystemColors.Window;
        LabelLineCoveredRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        LabelLineCoveredRight.Cursor = System.Windows.Forms.Cursors.Default;
        LabelLineCoveredRight.ForeColor = System.Drawing.SystemColors.WindowText;
        LabelLineCoveredRight.Location = new System.Drawing.Point(160, 120);
        LabelLineCoveredRight.Name = "LabelLineCoveredRight";
        LabelLineCoveredRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
        LabelLineCoveredRight.Size = new System.Drawing.Size(17, 17);
        LabelLineCoveredRight.TabIndex = 1;
        LabelLineCoveredRight.Click += LabelLineCoveredRight_Click;
        // 
        // FormWave
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(618, 245);
        ControlBox = false;
        this.Controls.Add(Frame3);
        this.Controls.Add(CommandOK);
        this.Controls.Add(CommandCancel);
        this.Controls.Add(Frame1);
        this.Name = "FormWave";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Spectrum wave settings";
        Load += FormWave_Load;
        Frame3.ResumeLayout(false);
        Frame3.PerformLayout();
        Frame1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
	#endregion
	}
}
