namespace Smart.WinUI.View
{
    partial class DuckerView
    {
        private Smart.WinUI.UserControls.Component.RouterMixerControl ancMixerView;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_DuckerControl;
        private Smart.WinUI.UserControls.UPanel panel2;
        private System.Windows.Forms.Label label6;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_Reduction;
        private System.Windows.Forms.Label label_Reduction;
        private Smart.WinUI.UserControls.UPanel panel1;
        private System.Windows.Forms.Label label_ReleaseTime;
        private System.Windows.Forms.Label label4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label_Gain;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Depth;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_ReleaseTime;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_HoldTime;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_AttackTime;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Depth;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_ThresHold;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_ReleaseTime;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_HoldTime;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_AttackTime;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Depth;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_ThresHold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_HoldTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_AttackTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AFC;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ANS;
        private Smart.WinUI.UserControls.NormalButton normalButton_ResetAll;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuckerView));
            this.ancMixerView = new Smart.WinUI.UserControls.Component.RouterMixerControl();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.label_DuckerControl = new System.Windows.Forms.Label();
            this.panel2 = new Smart.WinUI.UserControls.UPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.levelDisplay_Reduction = new Smart.WinUI.UserControls.LevelDisplay();
            this.label_Reduction = new System.Windows.Forms.Label();
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.label_ReleaseTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.label_Gain = new System.Windows.Forms.Label();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Depth = new System.Windows.Forms.Label();
            this.myTextBox_ReleaseTime = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_HoldTime = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_AttackTime = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Depth = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_ReleaseTime = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_HoldTime = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_AttackTime = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_Depth = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_ThresHold = new Smart.WinUI.UserControls.LevelTrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_HoldTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_AttackTime = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ANS = new Smart.WinUI.UserControls.CheckedButton();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ancMixerView
            // 
            this.ancMixerView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ancMixerView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.ancMixerView.ControlID = ((ushort)(0));
            this.ancMixerView.FocusBorderColor = System.Drawing.Color.Black;
            this.ancMixerView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ancMixerView.ForeColor = System.Drawing.Color.White;
            this.ancMixerView.IsExternalPaint = false;
            this.ancMixerView.IsSetp = false;
            this.ancMixerView.LinkControlID = ((ushort)(0));
            this.ancMixerView.Location = new System.Drawing.Point(6, 41);
            this.ancMixerView.Margin = new System.Windows.Forms.Padding(0);
            this.ancMixerView.MixerTitle = "闪避控制器混音";
            this.ancMixerView.Name = "ancMixerView";
            this.ancMixerView.RouterTitle = "闪避控制器";
            this.ancMixerView.Size = new System.Drawing.Size(419, 280);
            this.ancMixerView.TabIndex = 0;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(747, 330);
            this.checkedButton_ByPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(70, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // label_DuckerControl
            // 
            this.label_DuckerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DuckerControl.AutoSize = true;
            this.label_DuckerControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_DuckerControl.ForeColor = System.Drawing.Color.White;
            this.label_DuckerControl.Location = new System.Drawing.Point(754, 43);
            this.label_DuckerControl.Name = "label_DuckerControl";
            this.label_DuckerControl.Size = new System.Drawing.Size(68, 17);
            this.label_DuckerControl.TabIndex = 21;
            this.label_DuckerControl.Text = "闪避器控制";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.levelDisplay_Reduction);
            this.panel2.Controls.Add(this.label_Reduction);
            this.panel2.Location = new System.Drawing.Point(803, 61);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Size = new System.Drawing.Size(95, 256);
            this.panel2.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(33, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "(dB)";
            // 
            // levelDisplay_Reduction
            // 
            this.levelDisplay_Reduction.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Reduction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Reduction.ControlID = ((ushort)(0));
            this.levelDisplay_Reduction.CurrentValue = 0F;
            this.levelDisplay_Reduction.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_Reduction.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_Reduction.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Reduction.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Reduction.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Reduction.IsExternalPaint = false;
            this.levelDisplay_Reduction.IsSetp = false;
            this.levelDisplay_Reduction.IsUpToDown = true;
            this.levelDisplay_Reduction.LinkControlID = ((ushort)(0));
            this.levelDisplay_Reduction.Location = new System.Drawing.Point(7, 69);
            this.levelDisplay_Reduction.MarkAlign = Smart.Common.Lib.MarkAlign.Near;
            this.levelDisplay_Reduction.MarkWidth = 30;
            this.levelDisplay_Reduction.MaxValue = 0F;
            this.levelDisplay_Reduction.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Reduction.MinValue = -60F;
            this.levelDisplay_Reduction.Name = "levelDisplay_Reduction";
            this.levelDisplay_Reduction.Size = new System.Drawing.Size(51, 150);
            this.levelDisplay_Reduction.TabIndex = 10;
            this.levelDisplay_Reduction.TabStop = false;
            this.levelDisplay_Reduction.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Reduction.ValueDecimalOffset = ((byte)(2));
            // 
            // label_Reduction
            // 
            this.label_Reduction.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Reduction.ForeColor = System.Drawing.Color.White;
            this.label_Reduction.Location = new System.Drawing.Point(8, 23);
            this.label_Reduction.Name = "label_Reduction";
            this.label_Reduction.Size = new System.Drawing.Size(82, 17);
            this.label_Reduction.TabIndex = 3;
            this.label_Reduction.Text = "衰减";
            this.label_Reduction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label_ReleaseTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label_ThresHold);
            this.panel1.Controls.Add(this.label_Depth);
            this.panel1.Controls.Add(this.myTextBox_ReleaseTime);
            this.panel1.Controls.Add(this.myTextBox_HoldTime);
            this.panel1.Controls.Add(this.myTextBox_AttackTime);
            this.panel1.Controls.Add(this.myTextBox_Depth);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.levelTrackBar_ReleaseTime);
            this.panel1.Controls.Add(this.levelTrackBar_HoldTime);
            this.panel1.Controls.Add(this.levelTrackBar_AttackTime);
            this.panel1.Controls.Add(this.levelTrackBar_Depth);
            this.panel1.Controls.Add(this.levelTrackBar_ThresHold);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label_HoldTime);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label_AttackTime);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(451, 61);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(329, 256);
            this.panel1.TabIndex = 1;
            // 
            // label_ReleaseTime
            // 
            this.label_ReleaseTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.label_ReleaseTime.Location = new System.Drawing.Point(231, 7);
            this.label_ReleaseTime.Name = "label_ReleaseTime";
            this.label_ReleaseTime.Size = new System.Drawing.Size(56, 17);
            this.label_ReleaseTime.TabIndex = 3;
            this.label_ReleaseTime.Text = "释放时间";
            this.label_ReleaseTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(280, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "(dB)";
            this.label4.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = ((byte)(2));
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(284, 219);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Visible = false;
            // 
            // label_Gain
            // 
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(267, 7);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(56, 17);
            this.label_Gain.TabIndex = 9;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Gain.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -7200,
        -3600,
        -1200,
        -400,
        0,
        4,
        8,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(284, 56);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -7200;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Gain.TabIndex = 7;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = ((byte)(1));
            this.levelTrackBar_Gain.Visible = false;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_ThresHold.ForeColor = System.Drawing.Color.White;
            this.label_ThresHold.Location = new System.Drawing.Point(22, 7);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(66, 17);
            this.label_ThresHold.TabIndex = 2;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Depth
            // 
            this.label_Depth.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Depth.ForeColor = System.Drawing.Color.White;
            this.label_Depth.Location = new System.Drawing.Point(84, 7);
            this.label_Depth.Name = "label_Depth";
            this.label_Depth.Size = new System.Drawing.Size(45, 17);
            this.label_Depth.TabIndex = 2;
            this.label_Depth.Text = "深度";
            this.label_Depth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ReleaseTime
            // 
            this.myTextBox_ReleaseTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ReleaseTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ReleaseTime.BackgroundImage")));
            this.myTextBox_ReleaseTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ReleaseTime.BackImage")));
            this.myTextBox_ReleaseTime.ControlID = ((ushort)(0));
            this.myTextBox_ReleaseTime.CurrentValue = null;
            this.myTextBox_ReleaseTime.DecimalOffset = ((byte)(0));
            this.myTextBox_ReleaseTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ReleaseTime.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ReleaseTime.IsExternalPaint = false;
            this.myTextBox_ReleaseTime.IsNumberText = true;
            this.myTextBox_ReleaseTime.IsSetp = false;
            this.myTextBox_ReleaseTime.LinkControlID = ((ushort)(0));
            this.myTextBox_ReleaseTime.Location = new System.Drawing.Point(239, 219);
            this.myTextBox_ReleaseTime.MaxLength = 0;
            this.myTextBox_ReleaseTime.MyText = "";
            this.myTextBox_ReleaseTime.Name = "myTextBox_ReleaseTime";
            this.myTextBox_ReleaseTime.ReadOnly = false;
            this.myTextBox_ReleaseTime.SelectionLength = 0;
            this.myTextBox_ReleaseTime.SelectionStart = 0;
            this.myTextBox_ReleaseTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ReleaseTime.TabIndex = 4;
            this.myTextBox_ReleaseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_HoldTime
            // 
            this.myTextBox_HoldTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_HoldTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_HoldTime.BackgroundImage")));
            this.myTextBox_HoldTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_HoldTime.BackImage")));
            this.myTextBox_HoldTime.ControlID = ((ushort)(0));
            this.myTextBox_HoldTime.CurrentValue = null;
            this.myTextBox_HoldTime.DecimalOffset = ((byte)(0));
            this.myTextBox_HoldTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_HoldTime.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_HoldTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_HoldTime.IsExternalPaint = false;
            this.myTextBox_HoldTime.IsNumberText = true;
            this.myTextBox_HoldTime.IsSetp = false;
            this.myTextBox_HoldTime.LinkControlID = ((ushort)(0));
            this.myTextBox_HoldTime.Location = new System.Drawing.Point(186, 219);
            this.myTextBox_HoldTime.MaxLength = 0;
            this.myTextBox_HoldTime.MyText = "";
            this.myTextBox_HoldTime.Name = "myTextBox_HoldTime";
            this.myTextBox_HoldTime.ReadOnly = false;
            this.myTextBox_HoldTime.SelectionLength = 0;
            this.myTextBox_HoldTime.SelectionStart = 0;
            this.myTextBox_HoldTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_HoldTime.TabIndex = 3;
            this.myTextBox_HoldTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_AttackTime
            // 
            this.myTextBox_AttackTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_AttackTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_AttackTime.BackgroundImage")));
            this.myTextBox_AttackTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_AttackTime.BackImage")));
            this.myTextBox_AttackTime.ControlID = ((ushort)(0));
            this.myTextBox_AttackTime.CurrentValue = null;
            this.myTextBox_AttackTime.DecimalOffset = ((byte)(0));
            this.myTextBox_AttackTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_AttackTime.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_AttackTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_AttackTime.IsExternalPaint = false;
            this.myTextBox_AttackTime.IsNumberText = true;
            this.myTextBox_AttackTime.IsSetp = false;
            this.myTextBox_AttackTime.LinkControlID = ((ushort)(0));
            this.myTextBox_AttackTime.Location = new System.Drawing.Point(137, 219);
            this.myTextBox_AttackTime.MaxLength = 0;
            this.myTextBox_AttackTime.MyText = "";
            this.myTextBox_AttackTime.Name = "myTextBox_AttackTime";
            this.myTextBox_AttackTime.ReadOnly = false;
            this.myTextBox_AttackTime.SelectionLength = 0;
            this.myTextBox_AttackTime.SelectionStart = 0;
            this.myTextBox_AttackTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_AttackTime.TabIndex = 2;
            this.myTextBox_AttackTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Depth
            // 
            this.myTextBox_Depth.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Depth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Depth.BackgroundImage")));
            this.myTextBox_Depth.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Depth.BackImage")));
            this.myTextBox_Depth.ControlID = ((ushort)(0));
            this.myTextBox_Depth.CurrentValue = null;
            this.myTextBox_Depth.DecimalOffset = ((byte)(1));
            this.myTextBox_Depth.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Depth.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Depth.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Depth.IsExternalPaint = false;
            this.myTextBox_Depth.IsNumberText = true;
            this.myTextBox_Depth.IsSetp = false;
            this.myTextBox_Depth.LinkControlID = ((ushort)(0));
            this.myTextBox_Depth.Location = new System.Drawing.Point(85, 219);
            this.myTextBox_Depth.MaxLength = 0;
            this.myTextBox_Depth.MyText = "";
            this.myTextBox_Depth.Name = "myTextBox_Depth";
            this.myTextBox_Depth.ReadOnly = false;
            this.myTextBox_Depth.SelectionLength = 0;
            this.myTextBox_Depth.SelectionStart = 0;
            this.myTextBox_Depth.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Depth.TabIndex = 1;
            this.myTextBox_Depth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackImage")));
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = ((byte)(1));
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(33, 219);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_ReleaseTime
            // 
            this.levelTrackBar_ReleaseTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ReleaseTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ReleaseTime.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_ReleaseTime.BackImage")));
            this.levelTrackBar_ReleaseTime.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ReleaseTime.CausesValidation = false;
            this.levelTrackBar_ReleaseTime.ControlID = ((ushort)(0));
            this.levelTrackBar_ReleaseTime.CurrentValidValue = 0;
            this.levelTrackBar_ReleaseTime.CurrentValue = 0;
            this.levelTrackBar_ReleaseTime.DividedPoints = new int[] {
        10,
        7500,
        15000,
        22500,
        30000,
        37500,
        45000,
        52500,
        60000};
            this.levelTrackBar_ReleaseTime.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_ReleaseTime.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ReleaseTime.IsButtonRec = false;
            this.levelTrackBar_ReleaseTime.IsExternalPaint = false;
            this.levelTrackBar_ReleaseTime.IsOnButtonLocation = false;
            this.levelTrackBar_ReleaseTime.IsSetp = false;
            this.levelTrackBar_ReleaseTime.IsShowGroupPoint = false;
            this.levelTrackBar_ReleaseTime.LinkControlID = ((ushort)(0));
            this.levelTrackBar_ReleaseTime.Location = new System.Drawing.Point(247, 56);
            this.levelTrackBar_ReleaseTime.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_ReleaseTime.MarkWidth = 33;
            this.levelTrackBar_ReleaseTime.MaxValue = 60000;
            this.levelTrackBar_ReleaseTime.MinValue = 10;
            this.levelTrackBar_ReleaseTime.Name = "levelTrackBar_ReleaseTime";
            this.levelTrackBar_ReleaseTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ReleaseTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ReleaseTime.TabIndex = 6;
            this.levelTrackBar_ReleaseTime.TabStop = false;
            this.levelTrackBar_ReleaseTime.ValueDecimalOffset = ((byte)(0));
            // 
            // levelTrackBar_HoldTime
            // 
            this.levelTrackBar_HoldTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_HoldTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_HoldTime.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_HoldTime.BackImage")));
            this.levelTrackBar_HoldTime.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_HoldTime.CausesValidation = false;
            this.levelTrackBar_HoldTime.ControlID = ((ushort)(0));
            this.levelTrackBar_HoldTime.CurrentValidValue = 0;
            this.levelTrackBar_HoldTime.CurrentValue = 0;
            this.levelTrackBar_HoldTime.DividedPoints = new int[] {
        10,
        1260,
        2500,
        3760,
        5000,
        6250,
        7500,
        8750,
        10000};
            this.levelTrackBar_HoldTime.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_HoldTime.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_HoldTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_HoldTime.IsButtonRec = false;
            this.levelTrackBar_HoldTime.IsExternalPaint = false;
            this.levelTrackBar_HoldTime.IsOnButtonLocation = false;
            this.levelTrackBar_HoldTime.IsSetp = false;
            this.levelTrackBar_HoldTime.IsShowGroupPoint = false;
            this.levelTrackBar_HoldTime.LinkControlID = ((ushort)(0));
            this.levelTrackBar_HoldTime.Location = new System.Drawing.Point(193, 56);
            this.levelTrackBar_HoldTime.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_HoldTime.MarkWidth = 33;
            this.levelTrackBar_HoldTime.MaxValue = 10000;
            this.levelTrackBar_HoldTime.MinValue = 10;
            this.levelTrackBar_HoldTime.Name = "levelTrackBar_HoldTime";
            this.levelTrackBar_HoldTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_HoldTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_HoldTime.TabIndex = 5;
            this.levelTrackBar_HoldTime.TabStop = false;
            this.levelTrackBar_HoldTime.ValueDecimalOffset = ((byte)(0));
            // 
            // levelTrackBar_AttackTime
            // 
            this.levelTrackBar_AttackTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_AttackTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_AttackTime.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_AttackTime.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_AttackTime.CausesValidation = false;
            this.levelTrackBar_AttackTime.ControlID = ((ushort)(0));
            this.levelTrackBar_AttackTime.CurrentValidValue = 0;
            this.levelTrackBar_AttackTime.CurrentValue = 0;
            this.levelTrackBar_AttackTime.DividedPoints = new int[] {
        10,
        70,
        130,
        190,
        250,
        320,
        380,
        440,
        500};
            this.levelTrackBar_AttackTime.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_AttackTime.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_AttackTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_AttackTime.IsButtonRec = false;
            this.levelTrackBar_AttackTime.IsExternalPaint = false;
            this.levelTrackBar_AttackTime.IsOnButtonLocation = false;
            this.levelTrackBar_AttackTime.IsSetp = false;
            this.levelTrackBar_AttackTime.IsShowGroupPoint = false;
            this.levelTrackBar_AttackTime.LinkControlID = ((ushort)(0));
            this.levelTrackBar_AttackTime.Location = new System.Drawing.Point(139, 56);
            this.levelTrackBar_AttackTime.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_AttackTime.MarkWidth = 22;
            this.levelTrackBar_AttackTime.MaxValue = 500;
            this.levelTrackBar_AttackTime.MinValue = 10;
            this.levelTrackBar_AttackTime.Name = "levelTrackBar_AttackTime";
            this.levelTrackBar_AttackTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_AttackTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_AttackTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_AttackTime.TabIndex = 4;
            this.levelTrackBar_AttackTime.TabStop = false;
            this.levelTrackBar_AttackTime.ValueDecimalOffset = ((byte)(0));
            // 
            // levelTrackBar_Depth
            // 
            this.levelTrackBar_Depth.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Depth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Depth.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_Depth.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Depth.CausesValidation = false;
            this.levelTrackBar_Depth.ControlID = ((ushort)(0));
            this.levelTrackBar_Depth.CurrentValidValue = 0;
            this.levelTrackBar_Depth.CurrentValue = 0;
            this.levelTrackBar_Depth.DividedPoints = new int[] {
        0,
        1200,
        2400,
        3600,
        4800,
        6000,
        7200,
        8400,
        9600};
            this.levelTrackBar_Depth.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Depth.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Depth.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Depth.IsButtonRec = false;
            this.levelTrackBar_Depth.IsExternalPaint = false;
            this.levelTrackBar_Depth.IsOnButtonLocation = false;
            this.levelTrackBar_Depth.IsSetp = false;
            this.levelTrackBar_Depth.IsShowGroupPoint = false;
            this.levelTrackBar_Depth.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Depth.Location = new System.Drawing.Point(85, 56);
            this.levelTrackBar_Depth.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_Depth.MarkWidth = 16;
            this.levelTrackBar_Depth.MaxValue = 9600;
            this.levelTrackBar_Depth.MinValue = 0;
            this.levelTrackBar_Depth.Name = "levelTrackBar_Depth";
            this.levelTrackBar_Depth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Depth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Depth.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Depth.TabIndex = 3;
            this.levelTrackBar_Depth.TabStop = false;
            this.levelTrackBar_Depth.ValueDecimalOffset = ((byte)(1));
            // 
            // levelTrackBar_ThresHold
            // 
            this.levelTrackBar_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ThresHold.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_ThresHold.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ThresHold.CausesValidation = false;
            this.levelTrackBar_ThresHold.ControlID = ((ushort)(0));
            this.levelTrackBar_ThresHold.CurrentValidValue = 0;
            this.levelTrackBar_ThresHold.CurrentValue = 0;
            this.levelTrackBar_ThresHold.DividedPoints = new int[] {
        -6000,
        -5250,
        -4500,
        -3750,
        -3000,
        -2250,
        -1500,
        -750,
        0};
            this.levelTrackBar_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_ThresHold.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_ThresHold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ThresHold.IsButtonRec = false;
            this.levelTrackBar_ThresHold.IsExternalPaint = false;
            this.levelTrackBar_ThresHold.IsOnButtonLocation = false;
            this.levelTrackBar_ThresHold.IsSetp = false;
            this.levelTrackBar_ThresHold.IsShowGroupPoint = false;
            this.levelTrackBar_ThresHold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_ThresHold.Location = new System.Drawing.Point(31, 56);
            this.levelTrackBar_ThresHold.MarkAlign = Smart.Common.Lib.MarkAlign.LongLittleBothSides;
            this.levelTrackBar_ThresHold.MarkWidth = 16;
            this.levelTrackBar_ThresHold.MaxValue = 0;
            this.levelTrackBar_ThresHold.MinValue = -6000;
            this.levelTrackBar_ThresHold.Name = "levelTrackBar_ThresHold";
            this.levelTrackBar_ThresHold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ThresHold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_ThresHold.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ThresHold.TabIndex = 2;
            this.levelTrackBar_ThresHold.TabStop = false;
            this.levelTrackBar_ThresHold.ValueDecimalOffset = ((byte)(1));
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(89, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "(dB)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "(dB)";
            // 
            // label_HoldTime
            // 
            this.label_HoldTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_HoldTime.ForeColor = System.Drawing.Color.White;
            this.label_HoldTime.Location = new System.Drawing.Point(179, 7);
            this.label_HoldTime.Name = "label_HoldTime";
            this.label_HoldTime.Size = new System.Drawing.Size(56, 17);
            this.label_HoldTime.TabIndex = 2;
            this.label_HoldTime.Text = "保持时间";
            this.label_HoldTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(138, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "(ms)";
            // 
            // label_AttackTime
            // 
            this.label_AttackTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_AttackTime.ForeColor = System.Drawing.Color.White;
            this.label_AttackTime.Location = new System.Drawing.Point(127, 7);
            this.label_AttackTime.Name = "label_AttackTime";
            this.label_AttackTime.Size = new System.Drawing.Size(56, 17);
            this.label_AttackTime.TabIndex = 3;
            this.label_AttackTime.Text = "启动时间";
            this.label_AttackTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(194, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "(ms)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(244, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "(ms)";
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AFC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = ((ushort)(0));
            this.checkedButton_AFC.Location = new System.Drawing.Point(204, 199);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈抑制";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 24;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AFC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.UnCheckedBackPic")));
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            this.checkedButton_AFC.Visible = false;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ANS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = ((ushort)(0));
            this.checkedButton_ANS.Location = new System.Drawing.Point(288, 199);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "噪声消除";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 25;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.Visible = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(828, 330);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(70, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // DuckerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.label_DuckerControl);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.ancMixerView);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_AFC);
            this.Controls.Add(this.checkedButton_ANS);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "DuckerView";
            this.Size = new System.Drawing.Size(930, 365);
            this.Title = "闪避器";
            this.Resize += new System.EventHandler(this.DuckerView_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
