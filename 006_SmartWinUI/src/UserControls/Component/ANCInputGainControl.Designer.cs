namespace Smart.WinUI.UserControls.Component
{
	partial class ANCInputGainControl
	{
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ANCInputGainControl));
            this.myTextBox_InputGain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_InputGain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.checkedButton_MixMatrix = new Smart.WinUI.UserControls.CheckedButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // myTextBox_InputGain
            // 
            this.myTextBox_InputGain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_InputGain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InputGain.BackgroundImage")));
            this.myTextBox_InputGain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InputGain.BackImage")));
            this.myTextBox_InputGain.ControlID = ((ushort)(0));
            this.myTextBox_InputGain.CurrentValue = null;
            this.myTextBox_InputGain.DecimalOffset = 1;
            this.myTextBox_InputGain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_InputGain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_InputGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InputGain.IsExternalPaint = false;
            this.myTextBox_InputGain.IsNumberText = true;
            this.myTextBox_InputGain.IsSetp = false;
            this.myTextBox_InputGain.LinkControlID = ((ushort)(0));
            this.myTextBox_InputGain.Location = new System.Drawing.Point(0, 173);
            this.myTextBox_InputGain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.myTextBox_InputGain.MaxLength = 0;
            this.myTextBox_InputGain.MyText = "";
            this.myTextBox_InputGain.Name = "myTextBox_InputGain";
            this.myTextBox_InputGain.ReadOnly = false;
            this.myTextBox_InputGain.SelectionLength = 0;
            this.myTextBox_InputGain.SelectionStart = 0;
            this.myTextBox_InputGain.Size = new System.Drawing.Size(35, 17);
            this.myTextBox_InputGain.TabIndex = 2;
            this.myTextBox_InputGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_InputGain
            // 
            this.levelTrackBar_InputGain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_InputGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_InputGain.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_InputGain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_InputGain.CausesValidation = false;
            this.levelTrackBar_InputGain.ControlID = ((ushort)(0));
            this.levelTrackBar_InputGain.CurrentValidValue = 0;
            this.levelTrackBar_InputGain.CurrentValue = 0;
            this.levelTrackBar_InputGain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_InputGain.FocusBorderColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_InputGain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_InputGain.IsButtonRec = false;
            this.levelTrackBar_InputGain.IsExternalPaint = false;
            this.levelTrackBar_InputGain.IsOnButtonLocation = false;
            this.levelTrackBar_InputGain.IsSetp = false;
            this.levelTrackBar_InputGain.IsShowGroupPoint = false;
            this.levelTrackBar_InputGain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_InputGain.Location = new System.Drawing.Point(0, 26);
            this.levelTrackBar_InputGain.Margin = new System.Windows.Forms.Padding(0);
            this.levelTrackBar_InputGain.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_InputGain.MarkWidth = 16;
            this.levelTrackBar_InputGain.MaxValue = 12;
            this.levelTrackBar_InputGain.MinValue = -72;
            this.levelTrackBar_InputGain.Name = "levelTrackBar_InputGain";
            this.levelTrackBar_InputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_InputGain.Size = new System.Drawing.Size(35, 143);
            this.levelTrackBar_InputGain.TabIndex = 1;
            this.levelTrackBar_InputGain.ValueDecimalOffset = 1;
            // 
            // checkedButton_MixMatrix
            // 
            this.checkedButton_MixMatrix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_MixMatrix.Checked = false;
            this.checkedButton_MixMatrix.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_MixMatrix.CheckText = "On";
            this.checkedButton_MixMatrix.ControlID = ((ushort)(0));
            this.checkedButton_MixMatrix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_MixMatrix.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_MixMatrix.ForeColor = System.Drawing.Color.White;
            this.checkedButton_MixMatrix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_MixMatrix.IsAutoSpiltStretchGB = true;
            this.checkedButton_MixMatrix.IsExternalPaint = false;
            this.checkedButton_MixMatrix.IsSetp = false;
            this.checkedButton_MixMatrix.LinkControlID = ((ushort)(0));
            this.checkedButton_MixMatrix.Location = new System.Drawing.Point(0, 0);
            this.checkedButton_MixMatrix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.checkedButton_MixMatrix.Name = "checkedButton_MixMatrix";
            this.checkedButton_MixMatrix.Size = new System.Drawing.Size(35, 20);
            this.checkedButton_MixMatrix.TabIndex = 0;
            this.checkedButton_MixMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_MixMatrix.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.checkedButton_MixMatrix.UnEnablePic = null;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ANCInputGainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0F;
            this.Controls.Add(this.myTextBox_InputGain);
            this.Controls.Add(this.levelTrackBar_InputGain);
            this.Controls.Add(this.checkedButton_MixMatrix);
            this.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Name = "ANCInputGainControl";
            this.Size = new System.Drawing.Size(35, 190);
            this.ResumeLayout(false);

		}

		#endregion

		private MyTextBox myTextBox_InputGain;
		private LevelTrackBar levelTrackBar_InputGain;
		private CheckedButton checkedButton_MixMatrix;
        private System.Windows.Forms.ToolTip toolTip;
	}
}
