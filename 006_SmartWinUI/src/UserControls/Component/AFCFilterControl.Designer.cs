namespace Smart.WinUI.UserControls.Component
{
    partial class AFCFilterControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AFCFilterControl));
            this.label_FilterIndex = new System.Windows.Forms.Label();
            this.TextBox_HowlingFreq = new MyTextBox();
            this.comboFormBox_FilterFixedMask = new ComboFormBox();
            this.TextBox_Depth = new MyTextBox();
            this.TextBox_Width = new MyTextBox();
            this.instructLamp_HowlingStatus = new InstructLamp();
            this.label_Color = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_FilterIndex
            // 
            this.label_FilterIndex.BackColor = System.Drawing.Color.Transparent;
            this.label_FilterIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_FilterIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_FilterIndex.ForeColor = System.Drawing.Color.Transparent;
            this.label_FilterIndex.Location = new System.Drawing.Point(0, 5);
            this.label_FilterIndex.Name = "label_FilterIndex";
            this.label_FilterIndex.Size = new System.Drawing.Size(79, 21);
            this.label_FilterIndex.TabIndex = 0;
            this.label_FilterIndex.Text = "16";
            this.label_FilterIndex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TextBox_HowlingFreq
            // 
            this.TextBox_HowlingFreq.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_HowlingFreq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_HowlingFreq.BackgroundImage")));
            this.TextBox_HowlingFreq.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_HowlingFreq.BackImage")));
            this.TextBox_HowlingFreq.ControlID = ((ushort)(0));
            this.TextBox_HowlingFreq.CurrentValue = null;
            this.TextBox_HowlingFreq.DecimalOffset = 2;
            this.TextBox_HowlingFreq.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_HowlingFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_HowlingFreq.ForeColor = System.Drawing.Color.White;
            this.TextBox_HowlingFreq.IsExternalPaint = false;
            this.TextBox_HowlingFreq.IsNumberText = true;
            this.TextBox_HowlingFreq.IsSetp = false;
            this.TextBox_HowlingFreq.LinkControlID = ((ushort)(0));
            this.TextBox_HowlingFreq.Location = new System.Drawing.Point(-1, 51);
            this.TextBox_HowlingFreq.MaxLength = 0;
            this.TextBox_HowlingFreq.MyText = "1000.00";
            this.TextBox_HowlingFreq.Name = "TextBox_HowlingFreq";
            this.TextBox_HowlingFreq.ReadOnly = false;
            this.TextBox_HowlingFreq.SelectionLength = 0;
            this.TextBox_HowlingFreq.SelectionStart = 0;
            this.TextBox_HowlingFreq.Size = new System.Drawing.Size(79, 17);
            this.TextBox_HowlingFreq.TabIndex = 3;
            this.TextBox_HowlingFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox_FilterFixedMask
            // 
            this.comboFormBox_FilterFixedMask.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_FilterFixedMask.CheckedBackPic")));
            this.comboFormBox_FilterFixedMask.ControlID = ((ushort)(0));
            this.comboFormBox_FilterFixedMask.DataSource = null;
            this.comboFormBox_FilterFixedMask.DorpDownSelectItem = null;
            this.comboFormBox_FilterFixedMask.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_FilterFixedMask.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_FilterFixedMask.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_FilterFixedMask.IsExternalPaint = false;
            this.comboFormBox_FilterFixedMask.IsSetp = false;
            this.comboFormBox_FilterFixedMask.LinkControlID = ((ushort)(0));
            this.comboFormBox_FilterFixedMask.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_FilterFixedMask.ListItemHeight = 13;
            this.comboFormBox_FilterFixedMask.Location = new System.Drawing.Point(-1, 105);
            this.comboFormBox_FilterFixedMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_FilterFixedMask.Name = "comboFormBox_FilterFixedMask";
            this.comboFormBox_FilterFixedMask.Size = new System.Drawing.Size(79, 20);
            this.comboFormBox_FilterFixedMask.TabIndex = 2;
            this.comboFormBox_FilterFixedMask.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_FilterFixedMask.UnCheckedBackPic")));
            this.comboFormBox_FilterFixedMask.UnEnablePic = null;
            // 
            // TextBox_Depth
            // 
            this.TextBox_Depth.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_Depth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Depth.BackgroundImage")));
            this.TextBox_Depth.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Depth.BackImage")));
            this.TextBox_Depth.ControlID = ((ushort)(0));
            this.TextBox_Depth.CurrentValue = null;
            this.TextBox_Depth.DecimalOffset = 2;
            this.TextBox_Depth.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_Depth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_Depth.ForeColor = System.Drawing.Color.White;
            this.TextBox_Depth.IsExternalPaint = false;
            this.TextBox_Depth.IsNumberText = true;
            this.TextBox_Depth.IsSetp = false;
            this.TextBox_Depth.LinkControlID = ((ushort)(0));
            this.TextBox_Depth.Location = new System.Drawing.Point(-1, 69);
            this.TextBox_Depth.MaxLength = 0;
            this.TextBox_Depth.MyText = "1000.00";
            this.TextBox_Depth.Name = "TextBox_Depth";
            this.TextBox_Depth.ReadOnly = false;
            this.TextBox_Depth.SelectionLength = 0;
            this.TextBox_Depth.SelectionStart = 0;
            this.TextBox_Depth.Size = new System.Drawing.Size(79, 17);
            this.TextBox_Depth.TabIndex = 5;
            this.TextBox_Depth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_Width
            // 
            this.TextBox_Width.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_Width.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Width.BackgroundImage")));
            this.TextBox_Width.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_Width.BackImage")));
            this.TextBox_Width.ControlID = ((ushort)(0));
            this.TextBox_Width.CurrentValue = null;
            this.TextBox_Width.DecimalOffset = 3;
            this.TextBox_Width.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_Width.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_Width.ForeColor = System.Drawing.Color.White;
            this.TextBox_Width.IsExternalPaint = false;
            this.TextBox_Width.IsNumberText = true;
            this.TextBox_Width.IsSetp = false;
            this.TextBox_Width.LinkControlID = ((ushort)(0));
            this.TextBox_Width.Location = new System.Drawing.Point(-1, 87);
            this.TextBox_Width.MaxLength = 0;
            this.TextBox_Width.MyText = "1000.000";
            this.TextBox_Width.Name = "TextBox_Width";
            this.TextBox_Width.ReadOnly = false;
            this.TextBox_Width.SelectionLength = 0;
            this.TextBox_Width.SelectionStart = 0;
            this.TextBox_Width.Size = new System.Drawing.Size(79, 17);
            this.TextBox_Width.TabIndex = 6;
            this.TextBox_Width.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // instructLamp_HowlingStatus
            // 
            this.instructLamp_HowlingStatus.Checked = false;
            this.instructLamp_HowlingStatus.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_HowlingStatus.CheckedBackPic")));
            this.instructLamp_HowlingStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_HowlingStatus.ControlID = ((ushort)(0));
            this.instructLamp_HowlingStatus.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_HowlingStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_HowlingStatus.ForeColor = System.Drawing.Color.White;
            this.instructLamp_HowlingStatus.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_HowlingStatus.IndeterminatePic")));
            this.instructLamp_HowlingStatus.IsExternalPaint = false;
            this.instructLamp_HowlingStatus.IsRGLed = false;
            this.instructLamp_HowlingStatus.IsSetp = false;
            this.instructLamp_HowlingStatus.LinkControlID = ((ushort)(0));
            this.instructLamp_HowlingStatus.Location = new System.Drawing.Point(27, 27);
            this.instructLamp_HowlingStatus.Name = "instructLamp_HowlingStatus";
            this.instructLamp_HowlingStatus.Size = new System.Drawing.Size(24, 22);
            this.instructLamp_HowlingStatus.TabIndex = 7;
            this.instructLamp_HowlingStatus.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.HowlingState_None;
            this.instructLamp_HowlingStatus.UnEnablePic = global::Smart.WinUI.Properties.Resources.HowlingState_None;
            // 
            // label_Color
            // 
            this.label_Color.BackColor = System.Drawing.Color.HotPink;
            this.label_Color.Location = new System.Drawing.Point(34, 1);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(12, 8);
            this.label_Color.TabIndex = 8;
            // 
            // AFCFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.TextBox_Width);
            this.Controls.Add(this.TextBox_Depth);
            this.Controls.Add(this.TextBox_HowlingFreq);
            this.Controls.Add(this.label_FilterIndex);
            this.Controls.Add(this.comboFormBox_FilterFixedMask);
            this.Controls.Add(this.instructLamp_HowlingStatus);
            this.Controls.Add(this.label_Color);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AFCFilterControl";
            this.Size = new System.Drawing.Size(81, 131);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_FilterIndex;
        private ComboFormBox comboFormBox_FilterFixedMask;
        private MyTextBox TextBox_HowlingFreq;
        private MyTextBox TextBox_Depth;
        private MyTextBox TextBox_Width;
        private InstructLamp instructLamp_HowlingStatus;
        private System.Windows.Forms.Label label_Color;
    }
}
