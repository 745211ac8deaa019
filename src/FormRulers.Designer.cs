namespace SpectrumEnhanced
{
    partial class FormRulers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
		public System.Windows.Forms.Button CommandChangeFont;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.GroupBox Frame1;
		public System.Windows.Forms.Label Label13;
		public System.Windows.Forms.Label LabelBackground;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label LabelTicks;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label LabelText;
		public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.CheckBox CheckFreqTopVisible;
		public System.Windows.Forms.CheckBox CheckFreqBottomVisible;
		public System.Windows.Forms.CheckBox CheckLinearScale;
		public System.Windows.Forms.CheckBox CheckLeftScaleVisible;
		public System.Windows.Forms.CheckBox CheckRightScaleVisible;
		public System.Windows.Forms.Label LabelTicksSample;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.CommandChangeFont = new System.Windows.Forms.Button();
			this.CommandOK = new System.Windows.Forms.Button();
			this.CommandCancel = new System.Windows.Forms.Button();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.LabelBackground = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.LabelTicks = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.LabelText = new System.Windows.Forms.Label();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.CheckFreqTopVisible = new System.Windows.Forms.CheckBox();
			this.CheckFreqBottomVisible = new System.Windows.Forms.CheckBox();
			this.CheckLinearScale = new System.Windows.Forms.CheckBox();
			this.CheckLeftScaleVisible = new System.Windows.Forms.CheckBox();
			this.CheckRightScaleVisible = new System.Windows.Forms.CheckBox();
			this.LabelTicksSample = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.Frame1.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.SuspendLayout();
			// 
			// CommandChangeFont
			// 
			this.CommandChangeFont.BackColor = System.Drawing.SystemColors.Control;
			this.CommandChangeFont.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandChangeFont.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandChangeFont.Location = new System.Drawing.Point(162, 220);
			this.CommandChangeFont.Name = "CommandChangeFont";
			this.CommandChangeFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandChangeFont.Size = new System.Drawing.Size(137, 21);
			this.CommandChangeFont.TabIndex = 21;
			this.CommandChangeFont.Text = "Change font...";
			this.CommandChangeFont.UseVisualStyleBackColor = false;
			this.CommandChangeFont.Click += new System.EventHandler(this.CommandChangeFont_Click);
			// 
			// CommandOK
			// 
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(140, 276);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(85, 21);
			this.CommandOK.TabIndex = 20;
			this.CommandOK.Text = "OK";
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(236, 276);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(85, 21);
			this.CommandCancel.TabIndex = 19;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// Frame1
			// 
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.Label13);
			this.Frame1.Controls.Add(this.LabelBackground);
			this.Frame1.Controls.Add(this.Label5);
			this.Frame1.Controls.Add(this.LabelTicks);
			this.Frame1.Controls.Add(this.Label2);
			this.Frame1.Controls.Add(this.LabelText);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(12, 12);
			this.Frame1.Name = "Frame1";
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(193, 153);
			this.Frame1.TabIndex = 18;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Colors (click color rectangle to edit)";
			// 
			// Label13
			// 
			this.Label13.BackColor = System.Drawing.SystemColors.Control;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label13.Location = new System.Drawing.Point(8, 26);
			this.Label13.Name = "Label13";
			this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label13.Size = new System.Drawing.Size(129, 17);
			this.Label13.TabIndex = 12;
			this.Label13.Text = "Background";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelBackground
			// 
			this.LabelBackground.BackColor = System.Drawing.SystemColors.Window;
			this.LabelBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelBackground.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelBackground.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBackground.Location = new System.Drawing.Point(144, 26);
			this.LabelBackground.Name = "LabelBackground";
			this.LabelBackground.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelBackground.Size = new System.Drawing.Size(17, 17);
			this.LabelBackground.TabIndex = 11;
			this.LabelBackground.Click += new System.EventHandler(this.LabelBackground_Click);
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Location = new System.Drawing.Point(8, 58);
			this.Label5.Name = "Label5";
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.Size = new System.Drawing.Size(129, 17);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "Ticks";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelTicks
			// 
			this.LabelTicks.BackColor = System.Drawing.SystemColors.Window;
			this.LabelTicks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelTicks.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelTicks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTicks.Location = new System.Drawing.Point(144, 58);
			this.LabelTicks.Name = "LabelTicks";
			this.LabelTicks.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelTicks.Size = new System.Drawing.Size(17, 17);
			this.LabelTicks.TabIndex = 9;
			this.LabelTicks.Click += new System.EventHandler(this.LabelTicks_Click);
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(8, 89);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(129, 17);
			this.Label2.TabIndex = 8;
			this.Label2.Text = "Text";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelText
			// 
			this.LabelText.BackColor = System.Drawing.SystemColors.Window;
			this.LabelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LabelText.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelText.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelText.Location = new System.Drawing.Point(144, 89);
			this.LabelText.Name = "LabelText";
			this.LabelText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelText.Size = new System.Drawing.Size(17, 17);
			this.LabelText.TabIndex = 7;
			this.LabelText.Click += new System.EventHandler(this.LabelText_Click);
			// 
			// Frame3
			// 
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Controls.Add(this.CheckFreqTopVisible);
			this.Frame3.Controls.Add(this.CheckFreqBottomVisible);
			this.Frame3.Controls.Add(this.CheckLinearScale);
			this.Frame3.Controls.Add(this.CheckLeftScaleVisible);
			this.Frame3.Controls.Add(this.CheckRightScaleVisible);
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.Location = new System.Drawing.Point(220, 12);
			this.Frame3.Name = "Frame3";
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Size = new System.Drawing.Size(225, 153);
			this.Frame3.TabIndex = 17;
			this.Frame3.TabStop = false;
			this.Frame3.Text = "Visualization";
			// 
			// CheckFreqTopVisible
			// 
			this.CheckFreqTopVisible.BackColor = System.Drawing.SystemColors.Control;
			this.CheckFreqTopVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckFreqTopVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckFreqTopVisible.Location = new System.Drawing.Point(16, 48);
			this.CheckFreqTopVisible.Name = "CheckFreqTopVisible";
			this.CheckFreqTopVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckFreqTopVisible.Size = new System.Drawing.Size(201, 17);
			this.CheckFreqTopVisible.TabIndex = 5;
			this.CheckFreqTopVisible.Text = "Frequency scale top visible";
			this.CheckFreqTopVisible.UseVisualStyleBackColor = false;
			// 
			// CheckFreqBottomVisible
			// 
			this.CheckFreqBottomVisible.BackColor = System.Drawing.SystemColors.Control;
			this.CheckFreqBottomVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckFreqBottomVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckFreqBottomVisible.Location = new System.Drawing.Point(16, 72);
			this.CheckFreqBottomVisible.Name = "CheckFreqBottomVisible";
			this.CheckFreqBottomVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckFreqBottomVisible.Size = new System.Drawing.Size(201, 17);
			this.CheckFreqBottomVisible.TabIndex = 4;
			this.CheckFreqBottomVisible.Text = "Frequency scale bottom visible";
			this.CheckFreqBottomVisible.UseVisualStyleBackColor = false;
			// 
			// CheckLinearScale
			// 
			this.CheckLinearScale.BackColor = System.Drawing.SystemColors.Control;
			this.CheckLinearScale.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckLinearScale.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckLinearScale.Location = new System.Drawing.Point(16, 25);
			this.CheckLinearScale.Name = "CheckLinearScale";
			this.CheckLinearScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckLinearScale.Size = new System.Drawing.Size(201, 17);
			this.CheckLinearScale.TabIndex = 3;
			this.CheckLinearScale.Text = "Linear scale";
			this.CheckLinearScale.UseVisualStyleBackColor = false;
			// 
			// CheckLeftScaleVisible
			// 
			this.CheckLeftScaleVisible.BackColor = System.Drawing.SystemColors.Control;
			this.CheckLeftScaleVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckLeftScaleVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckLeftScaleVisible.Location = new System.Drawing.Point(16, 96);
			this.CheckLeftScaleVisible.Name = "CheckLeftScaleVisible";
			this.CheckLeftScaleVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckLeftScaleVisible.Size = new System.Drawing.Size(201, 17);
			this.CheckLeftScaleVisible.TabIndex = 2;
			this.CheckLeftScaleVisible.Text = "Decibel scale left visible";
			this.CheckLeftScaleVisible.UseVisualStyleBackColor = false;
			// 
			// CheckRightScaleVisible
			// 
			this.CheckRightScaleVisible.BackColor = System.Drawing.SystemColors.Control;
			this.CheckRightScaleVisible.Cursor = System.Windows.Forms.Cursors.Default;
			this.CheckRightScaleVisible.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckRightScaleVisible.Location = new System.Drawing.Point(16, 120);
			this.CheckRightScaleVisible.Name = "CheckRightScaleVisible";
			this.CheckRightScaleVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckRightScaleVisible.Size = new System.Drawing.Size(201, 17);
			this.CheckRightScaleVisible.TabIndex = 1;
			this.CheckRightScaleVisible.Text = "Decibel scale right visible";
			this.CheckRightScaleVisible.UseVisualStyleBackColor = false;
			// 
			// LabelTicksSample
			// 
			this.LabelTicksSample.BackColor = System.Drawing.SystemColors.Control;
			this.LabelTicksSample.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelTicksSample.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelTicksSample.Location = new System.Drawing.Point(122, 180);
			this.LabelTicksSample.Name = "LabelTicksSample";
			this.LabelTicksSample.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelTicksSample.Size = new System.Drawing.Size(217, 33);
			this.LabelTicksSample.TabIndex = 22;
			this.LabelTicksSample.Text = "Ticks sample - 0123456789";
			this.LabelTicksSample.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FormRulers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(459, 313);
			this.ControlBox = false;
			this.Controls.Add(this.CommandChangeFont);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.Frame3);
			this.Controls.Add(this.LabelTicksSample);
			this.Name = "FormRulers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spectrum rulers settings";
			this.Load += new System.EventHandler(this.FormRulers_Load);
			this.Frame1.ResumeLayout(false);
			this.Frame3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
    }
}
