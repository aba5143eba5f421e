using Smart.WinUI.UserControls;
namespace Smart.WinUI.View
{
    partial class InputView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_ChnnName;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_Meter;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Pre;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_M;
        public InstructLamp instructLamp_InputStatus;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputView));
            this.myTextBox_ChnnName = new Smart.WinUI.UserControls.MyTextBox();
            this.instructLamp_InputStatus = new Smart.WinUI.UserControls.InstructLamp();
            this.radioCheckButton_M = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Pre = new Smart.WinUI.UserControls.RadioCheckButton();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelDisplay_Meter = new Smart.WinUI.UserControls.LevelDisplay();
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
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 2);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 0;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // instructLamp_InputStatus
            // 
            this.instructLamp_InputStatus.Checked = false;
            this.instructLamp_InputStatus.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_InputStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_InputStatus.ControlID = ((ushort)(0));
            this.instructLamp_InputStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.instructLamp_InputStatus.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_InputStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_InputStatus.ForeColor = System.Drawing.Color.White;
            this.instructLamp_InputStatus.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_InputStatus.IndeterminatePic")));
            this.instructLamp_InputStatus.IsExternalPaint = false;
            this.instructLamp_InputStatus.IsRGLed = false;
            this.instructLamp_InputStatus.IsSetp = false;
            this.instructLamp_InputStatus.LinkControlID = ((ushort)(0));
            this.instructLamp_InputStatus.Location = new System.Drawing.Point(19, 18);
            this.instructLamp_InputStatus.Name = "instructLamp_InputStatus";
            this.instructLamp_InputStatus.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_InputStatus.TabIndex = 42;
            this.instructLamp_InputStatus.TabStop = false;
            this.instructLamp_InputStatus.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_InputStatus.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_InputStatus.UnEnablePic")));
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
            this.radioCheckButton_M.TabIndex = 14;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // radioCheckButton_Pre
            // 
            this.radioCheckButton_Pre.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Pre.Checked = false;
            this.radioCheckButton_Pre.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanLeft_On;
            this.radioCheckButton_Pre.CheckText = null;
            this.radioCheckButton_Pre.ControlID = ((ushort)(0));
            this.radioCheckButton_Pre.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Pre.DesiredValue = null;
            this.radioCheckButton_Pre.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Pre.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Pre.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Pre.IsExternalPaint = false;
            this.radioCheckButton_Pre.IsSetp = false;
            this.radioCheckButton_Pre.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Pre.Location = new System.Drawing.Point(3, 32);
            this.radioCheckButton_Pre.MyText = "Pre";
            this.radioCheckButton_Pre.Name = "radioCheckButton_Pre";
            this.radioCheckButton_Pre.Size = new System.Drawing.Size(25, 17);
            this.radioCheckButton_Pre.TabIndex = 14;
            this.radioCheckButton_Pre.TabStop = false;
            this.radioCheckButton_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Pre.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanLeft_Off;
            this.radioCheckButton_Pre.UnCheckText = null;
            this.radioCheckButton_Pre.UnEnablePic = null;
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
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = true;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(32, 52);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(16, 170);
            this.levelTrackBar_Gain.TabIndex = 4;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // levelDisplay_Meter
            // 
            this.levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Meter.ControlID = ((ushort)(0));
            this.levelDisplay_Meter.CurrentValue = -48F;
            this.levelDisplay_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Meter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Chan;
            this.levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Meter.IsExternalPaint = false;
            this.levelDisplay_Meter.IsSetp = false;
            this.levelDisplay_Meter.IsUpToDown = false;
            this.levelDisplay_Meter.LinkControlID = ((ushort)(0));
            this.levelDisplay_Meter.Location = new System.Drawing.Point(7, 52);
            this.levelDisplay_Meter.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_Meter.MarkWidth = 30;
            this.levelDisplay_Meter.MaxValue = 0F;
            this.levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_Meter.MinValue = -60F;
            this.levelDisplay_Meter.Name = "levelDisplay_Meter";
            this.levelDisplay_Meter.Size = new System.Drawing.Size(20, 171);
            this.levelDisplay_Meter.TabIndex = 3;
            this.levelDisplay_Meter.TabStop = false;
            this.levelDisplay_Meter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Meter.UpToDownImage")));
            this.levelDisplay_Meter.ValueDecimalOffset = 0;
            // 
            // InputView
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.instructLamp_InputStatus);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.radioCheckButton_Pre);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.levelDisplay_Meter);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "InputView";
            this.Size = new System.Drawing.Size(54, 246);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.InputView_DragDrop);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
