using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpectrumEnhanced
{
    public partial class FormGeneral : System.Windows.Forms.Form
    {

        //Форма переопределяет dispose для очистки списка компонентов.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Является обязательной для конструктора форм Windows Forms
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.ComboBox ComboWindowType;
        public System.Windows.Forms.CheckBox CheckStretchImage;
        public System.Windows.Forms.CheckBox CheckShowImage;
        public System.Windows.Forms.ComboBox ComboSpectrumType;
        public System.Windows.Forms.ComboBox ComboResolution;
        public System.Windows.Forms.CheckBox CheckAppearance3d;
        public System.Windows.Forms.CheckBox CheckDbGridVisible;
        public System.Windows.Forms.CheckBox CheckFreqGridVisible;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.Label LabelSubgrid;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label LabelDbGrid;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label LabelFreqGrid;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label LabelBackground;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.CheckBox CheckSubGridVisible;
        internal AudioSoundRecorder.AudioSoundRecorder audioSoundRecorder1;
        //ПРИМЕЧАНИЕ: для запуска конструктора форм Windows Forms может потребоваться следующая процедура
        //Для ее изменения используйте конструктор форм Windows Form.  
        //Не изменяйте ее в редакторе кода.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Frame3 = new System.Windows.Forms.GroupBox();
            CheckSubGridVisible = new System.Windows.Forms.CheckBox();
            ComboWindowType = new System.Windows.Forms.ComboBox();
            CheckStretchImage = new System.Windows.Forms.CheckBox();
            CheckShowImage = new System.Windows.Forms.CheckBox();
            ComboSpectrumType = new System.Windows.Forms.ComboBox();
            ComboResolution = new System.Windows.Forms.ComboBox();
            CheckAppearance3d = new System.Windows.Forms.CheckBox();
            CheckDbGridVisible = new System.Windows.Forms.CheckBox();
            CheckFreqGridVisible = new System.Windows.Forms.CheckBox();
            Label6 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Frame1 = new System.Windows.Forms.GroupBox();
            LabelSubgrid = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            LabelDbGrid = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            LabelFreqGrid = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            LabelBackground = new System.Windows.Forms.Label();
            Label13 = new System.Windows.Forms.Label();
            CommandCancel = new System.Windows.Forms.Button();
            CommandOK = new System.Windows.Forms.Button();
            colorDialog1 = new ColorDialog();
            Frame3.SuspendLayout();
            Frame1.SuspendLayout();
            SuspendLayout();
            //
            //Frame3
            //
            Frame3.BackColor = System.Drawing.SystemColors.Control;
            Frame3.Controls.Add(CheckSubGridVisible);
            Frame3.Controls.Add(ComboWindowType);
            Frame3.Controls.Add(CheckStretchImage);
            Frame3.Controls.Add(CheckShowImage);
            Frame3.Controls.Add(ComboSpectrumType);
            Frame3.Controls.Add(ComboResolution);
            Frame3.Controls.Add(CheckAppearance3d);
            Frame3.Controls.Add(CheckDbGridVisible);
            Frame3.Controls.Add(CheckFreqGridVisible);
            Frame3.Controls.Add(Label6);
            Frame3.Controls.Add(Label4);
            Frame3.Controls.Add(Label3);
            Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame3.Location = new Point(221, 12);
            Frame3.Name = "Frame3";
            Frame3.Padding = new Padding(0);
            Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Frame3.Size = new Size(409, 176);
            Frame3.TabIndex = 15;
            Frame3.TabStop = false;
            Frame3.Text = "Visualization";
            //
            //CheckSubGridVisible
            //
            CheckSubGridVisible.BackColor = System.Drawing.SystemColors.Control;
            CheckSubGridVisible.Cursor = System.Windows.Forms.Cursors.Default;
            CheckSubGridVisible.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckSubGridVisible.Location = new Point(16, 97);
            CheckSubGridVisible.Name = "CheckSubGridVisible";
            CheckSubGridVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckSubGridVisible.Size = new Size(153, 17);
            CheckSubGridVisible.TabIndex = 23;
            CheckSubGridVisible.Text = "Show sub-grid";
            CheckSubGridVisible.UseVisualStyleBackColor = false;
            //
            //ComboWindowType
            //
            ComboWindowType.BackColor = System.Drawing.SystemColors.Window;
            ComboWindowType.Cursor = System.Windows.Forms.Cursors.Default;
            ComboWindowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboWindowType.ForeColor = System.Drawing.SystemColors.WindowText;
            ComboWindowType.Location = new Point(192, 136);
            ComboWindowType.Name = "ComboWindowType";
            ComboWindowType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ComboWindowType.Size = new Size(209, 21);
            ComboWindowType.TabIndex = 21;
            //
            //CheckStretchImage
            //
            CheckStretchImage.BackColor = System.Drawing.SystemColors.Control;
            CheckStretchImage.Cursor = System.Windows.Forms.Cursors.Default;
            CheckStretchImage.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckStretchImage.Location = new Point(16, 145);
            CheckStretchImage.Name = "CheckStretchImage";
            CheckStretchImage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckStretchImage.Size = new Size(177, 17);
            CheckStretchImage.TabIndex = 20;
            CheckStretchImage.Text = "Stretch background image";
            CheckStretchImage.UseVisualStyleBackColor = false;
            //
            //CheckShowImage
            //
            CheckShowImage.BackColor = System.Drawing.SystemColors.Control;
            CheckShowImage.Cursor = System.Windows.Forms.Cursors.Default;
            CheckShowImage.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckShowImage.Location = new Point(16, 121);
            CheckShowImage.Name = "CheckShowImage";
            CheckShowImage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckShowImage.Size = new Size(177, 17);
            CheckShowImage.TabIndex = 19;
            CheckShowImage.Text = "Show background image";
            CheckShowImage.UseVisualStyleBackColor = false;
            //
            //ComboSpectrumType
            //
            ComboSpectrumType.BackColor = System.Drawing.SystemColors.Window;
            ComboSpectrumType.Cursor = System.Windows.Forms.Cursors.Default;
            ComboSpectrumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboSpectrumType.ForeColor = System.Drawing.SystemColors.WindowText;
            ComboSpectrumType.Location = new Point(192, 32);
            ComboSpectrumType.Name = "ComboSpectrumType";
            ComboSpectrumType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ComboSpectrumType.Size = new Size(209, 21);
            ComboSpectrumType.TabIndex = 17;
            //
            //ComboResolution
            //
            ComboResolution.BackColor = System.Drawing.SystemColors.Window;
            ComboResolution.Cursor = System.Windows.Forms.Cursors.Default;
            ComboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboResolution.ForeColor = System.Drawing.SystemColors.WindowText;
            ComboResolution.Location = new Point(192, 84);
            ComboResolution.Name = "ComboResolution";
            ComboResolution.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ComboResolution.Size = new Size(209, 21);
            ComboResolution.TabIndex = 15;
            //
            //CheckAppearance3d
            //
            CheckAppearance3d.BackColor = System.Drawing.SystemColors.Control;
            CheckAppearance3d.Cursor = System.Windows.Forms.Cursors.Default;
            CheckAppearance3d.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckAppearance3d.Location = new Point(16, 25);
            CheckAppearance3d.Name = "CheckAppearance3d";
            CheckAppearance3d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckAppearance3d.Size = new Size(153, 17);
            CheckAppearance3d.TabIndex = 14;
            CheckAppearance3d.Text = "Appearance 3D";
            CheckAppearance3d.UseVisualStyleBackColor = false;
            //
            //CheckDbGridVisible
            //
            CheckDbGridVisible.BackColor = System.Drawing.SystemColors.Control;
            CheckDbGridVisible.Cursor = System.Windows.Forms.Cursors.Default;
            CheckDbGridVisible.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckDbGridVisible.Location = new Point(16, 72);
            CheckDbGridVisible.Name = "CheckDbGridVisible";
            CheckDbGridVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckDbGridVisible.Size = new Size(153, 17);
            CheckDbGridVisible.TabIndex = 13;
            CheckDbGridVisible.Text = "Show decibel grid";
            CheckDbGridVisible.UseVisualStyleBackColor = false;
            //
            //CheckFreqGridVisible
            //
            CheckFreqGridVisible.BackColor = System.Drawing.SystemColors.Control;
            CheckFreqGridVisible.Cursor = System.Windows.Forms.Cursors.Default;
            CheckFreqGridVisible.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckFreqGridVisible.Location = new Point(16, 48);
            CheckFreqGridVisible.Name = "CheckFreqGridVisible";
            CheckFreqGridVisible.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckFreqGridVisible.Size = new Size(153, 17);
            CheckFreqGridVisible.TabIndex = 12;
            CheckFreqGridVisible.Text = "Show frequency grid";
            CheckFreqGridVisible.UseVisualStyleBackColor = false;
            //
            //Label6
            //
            Label6.BackColor = System.Drawing.SystemColors.Control;
            Label6.Cursor = System.Windows.Forms.Cursors.Default;
            Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            Label6.Location = new Point(192, 120);
            Label6.Name = "Label6";
            Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label6.Size = new Size(209, 17);
            Label6.TabIndex = 22;
            Label6.Text = "Type of window for FFT calculation";
            //
            //Label4
            //
            Label4.BackColor = System.Drawing.SystemColors.Control;
            Label4.Cursor = System.Windows.Forms.Cursors.Default;
            Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            Label4.Location = new Point(192, 16);
            Label4.Name = "Label4";
            Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label4.Size = new Size(137, 17);
            Label4.TabIndex = 18;
            Label4.Text = "Type of spectrum";
            //
            //Label3
            //
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.Cursor = System.Windows.Forms.Cursors.Default;
            Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            Label3.Location = new Point(192, 68);
            Label3.Name = "Label3";
            Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label3.Size = new Size(137, 17);
            Label3.TabIndex = 16;
            Label3.Text = "Resolution";
            //
            //Frame1
            //
            Frame1.BackColor = System.Drawing.SystemColors.Control;
            Frame1.Controls.Add(LabelSubgrid);
            Frame1.Controls.Add(Label1);
            Frame1.Controls.Add(LabelDbGrid);
            Frame1.Controls.Add(Label2);
            Frame1.Controls.Add(LabelFreqGrid);
            Frame1.Controls.Add(Label5);
            Frame1.Controls.Add(LabelBackground);
            Frame1.Controls.Add(Label13);
            Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame1.Location = new Point(12, 12);
            Frame1.Name = "Frame1";
            Frame1.Padding = new Padding(0);
            Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Frame1.Size = new Size(193, 176);
            Frame1.TabIndex = 14;
            Frame1.TabStop = false;
            Frame1.Text = "Colors (click color rectangle to edit)";
            //
            //LabelSubgrid
            //
            LabelSubgrid.BackColor = System.Drawing.SystemColors.Window;
            LabelSubgrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelSubgrid.Cursor = System.Windows.Forms.Cursors.Default;
            LabelSubgrid.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelSubgrid.Location = new Point(144, 120);
            LabelSubgrid.Name = "LabelSubgrid";
            LabelSubgrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LabelSubgrid.Size = new Size(17, 17);
            LabelSubgrid.TabIndex = 10;
            LabelSubgrid.Click += LabelSubgrid_Click;
            //
            //Label1
            //
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Location = new Point(8, 120);
            Label1.Name = "Label1";
            Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label1.Size = new Size(129, 17);
            Label1.TabIndex = 9;
            Label1.Text = "Subgrid";
            Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelDbGrid
            //
            LabelDbGrid.BackColor = System.Drawing.SystemColors.Window;
            LabelDbGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelDbGrid.Cursor = System.Windows.Forms.Cursors.Default;
            LabelDbGrid.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelDbGrid.Location = new Point(144, 89);
            LabelDbGrid.Name = "LabelDbGrid";
            LabelDbGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LabelDbGrid.Size = new Size(17, 17);
            LabelDbGrid.TabIndex = 8;
            LabelDbGrid.Click += LabelDbGrid_Click;
            //
            //Label2
            //
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            Label2.Location = new Point(8, 89);
            Label2.Name = "Label2";
            Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label2.Size = new Size(129, 17);
            Label2.TabIndex = 7;
            Label2.Text = "Decibel grid";
            Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelFreqGrid
            //
            LabelFreqGrid.BackColor = System.Drawing.SystemColors.Window;
            LabelFreqGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelFreqGrid.Cursor = System.Windows.Forms.Cursors.Default;
            LabelFreqGrid.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelFreqGrid.Location = new Point(144, 58);
            LabelFreqGrid.Name = "LabelFreqGrid";
            LabelFreqGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LabelFreqGrid.Size = new Size(17, 17);
            LabelFreqGrid.TabIndex = 6;
            LabelFreqGrid.Click += LabelFreqGrid_Click;
            //
            //Label5
            //
            Label5.BackColor = System.Drawing.SystemColors.Control;
            Label5.Cursor = System.Windows.Forms.Cursors.Default;
            Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            Label5.Location = new Point(8, 58);
            Label5.Name = "Label5";
            Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label5.Size = new Size(129, 17);
            Label5.TabIndex = 5;
            Label5.Text = "Frequency grid";
            Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //LabelBackground
            //
            LabelBackground.BackColor = System.Drawing.SystemColors.Window;
            LabelBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LabelBackground.Cursor = System.Windows.Forms.Cursors.Default;
            LabelBackground.ForeColor = System.Drawing.SystemColors.WindowText;
            LabelBackground.Location = new Point(144, 26);
            LabelBackground.Name = "LabelBackground";
            LabelBackground.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LabelBackground.Size = new Size(17, 17);
            LabelBackground.TabIndex = 4;
            LabelBackground.Click += LabelBackground_Click;
            //
            //Label13
            //
            Label13.BackColor = System.Drawing.SystemColors.Control;
            Label13.Cursor = System.Windows.Forms.Cursors.Default;
            Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            Label13.Location = new Point(8, 26);
            Label13.Name = "Label13";
            Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label13.Size = new Size(129, 17);
            Label13.TabIndex = 3;
            Label13.Text = "Background";
            Label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //CommandCancel
            //
            CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            CommandCancel.Location = new Point(329, 206);
            CommandCancel.Name = "CommandCancel";
            CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CommandCancel.Size = new Size(85, 21);
            CommandCancel.TabIndex = 13;
            CommandCancel.Text = "Cancel";
            CommandCancel.UseVisualStyleBackColor = false;
            CommandCancel.Click += CommandCancel_Click;
            //
            //CommandOK
            //
            CommandOK.BackColor = System.Drawing.SystemColors.Control;
            CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            CommandOK.Location = new Point(233, 206);
            CommandOK.Name = "CommandOK";
            CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CommandOK.Size = new Size(85, 21);
            CommandOK.TabIndex = 12;
            CommandOK.Text = "OK";
            CommandOK.UseVisualStyleBackColor = false;
            CommandOK.Click += CommandOK_Click;
            //
            //FormGeneral
            //
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(642, 252);
            ControlBox = false;
            Controls.Add(Frame3);
            Controls.Add(Frame1);
            Controls.Add(CommandCancel);
            Controls.Add(CommandOK);
            Name = "FormGeneral";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Spectrum general settings";
            Load += FormGeneral_Load;
            Frame3.ResumeLayout(false);
            Frame1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
