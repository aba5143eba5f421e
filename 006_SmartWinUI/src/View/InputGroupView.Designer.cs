namespace Smart.WinUI.View
{
    partial class InputGroupView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputGroupView));
            this.myTextBox_ChnnName = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.radioCheckButton_M = new Smart.WinUI.UserControls.RadioCheckButton();
            this.SuspendLayout();
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ChnnName.BackgroundImage")));
            this.myTextBox_ChnnName.BackImage = global::Smart.WinUI.Properties.Resources.TextBox_ChanName;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 3);
            this.myTextBox_ChnnName.MaxLength = 0;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 6;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(8, 226);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Gain.TabIndex = 8;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark_Group;
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -84, 0 };
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(10, 51);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 0;
            this.levelTrackBar_Gain.MinValue = -84;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(36, 170);
            this.levelTrackBar_Gain.TabIndex = 7;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanRight_On;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DesiredValue = null;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(27, 32);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.Size = new System.Drawing.Size(25, 17);
            this.radioCheckButton_M.TabIndex = 16;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // InputGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(79)))), ((int)(((byte)(100)))));
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InputGroupView";
            this.Size = new System.Drawing.Size(54, 246);
            this.ResumeLayout(false);
        }

        private Smart.WinUI.UserControls.MyTextBox myTextBox_ChnnName;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_M;
    }
}
