namespace Smart.WinUI.View
{
    partial class LimiterView
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimiterView));
            this.label_EffectsDis = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.myTextBox_ThresHold = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Threshold = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.levelDisplay_EffectsDis = new Smart.WinUI.UserControls.LevelDisplay();
            this.levelDisplay_Output = new Smart.WinUI.UserControls.LevelDisplay();
            this.limiterDiagram = new Smart.WinUI.UserControls.LimiterDiagram();
            this.label_Decay = new System.Windows.Forms.Label();
            this.turnKnob_Decay = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_Decay = new Smart.WinUI.UserControls.MyTextBox();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.SuspendLayout();
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.AutoSize = true;
            this.label_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new System.Drawing.Point(204, 39);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new System.Drawing.Size(44, 17);
            this.label_EffectsDis.TabIndex = 1;
            this.label_EffectsDis.Text = "压缩量";
            this.label_EffectsDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(3, 247);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(111, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值(dB)";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(243, 39);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(48, 16);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackImage")));
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(32, 320);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Threshold
            // 
            this.turnKnob_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Threshold.CommonHost = null;
            this.turnKnob_Threshold.ControlID = ((ushort)(0));
            this.turnKnob_Threshold.CurrentValue = -100;
            this.turnKnob_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Threshold.DecimalOffset = 1;
            this.turnKnob_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Threshold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Threshold.IsExternalPaint = false;
            this.turnKnob_Threshold.IsSetp = false;
            this.turnKnob_Threshold.LinkControlID = ((ushort)(0));
            this.turnKnob_Threshold.Location = new System.Drawing.Point(31, 271);
            this.turnKnob_Threshold.Name = "turnKnob_Threshold";
            this.turnKnob_Threshold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Threshold.StepCount = 60;
            this.turnKnob_Threshold.StepValue = 4;
            this.turnKnob_Threshold.TabIndex = 5;
            this.turnKnob_Threshold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobBackGroundImage")));
            this.turnKnob_Threshold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobImage")));
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(207, 327);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(69, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // levelDisplay_EffectsDis
            // 
            this.levelDisplay_EffectsDis.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_EffectsDis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_EffectsDis.ControlID = ((ushort)(0));
            this.levelDisplay_EffectsDis.CurrentValue = 0;
            this.levelDisplay_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_EffectsDis.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_EffectsDis.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_EffectsDis.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_EffectsDis.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_EffectsDis.IsExternalPaint = false;
            this.levelDisplay_EffectsDis.IsSetp = false;
            this.levelDisplay_EffectsDis.IsUpToDown = true;
            this.levelDisplay_EffectsDis.LinkControlID = ((ushort)(0));
            this.levelDisplay_EffectsDis.Location = new System.Drawing.Point(198, 58);
            this.levelDisplay_EffectsDis.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_EffectsDis.MinValue = -48F;
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new System.Drawing.Size(41, 153);
            this.levelDisplay_EffectsDis.TabIndex = 5;
            this.levelDisplay_EffectsDis.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        2400F};
            this.levelDisplay_Output.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(253, 58);
            this.levelDisplay_Output.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(41, 153);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.limiterDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.limiterDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.limiterDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("limiterDiagram.GridBackImage")));
            this.limiterDiagram.GridColor = System.Drawing.Color.Green;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = System.Drawing.Color.White;
            this.limiterDiagram.Location = new System.Drawing.Point(3, 43);
            this.limiterDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.limiterDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new System.Drawing.Size(193, 189);
            this.limiterDiagram.TabIndex = 16;
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(104, 247);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(105, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间(ms)";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.CommonHost = null;
            this.turnKnob_Decay.ControlID = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(119, 271);
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackImage")));
            this.myTextBox_Decay.ControlID = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(120, 320);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 2;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(207, 297);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(69, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // LimiterView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.label_EffectsDis);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_EffectsDis);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Threshold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.limiterDiagram);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "LimiterView";
            this.Size = new System.Drawing.Size(300, 365);
            this.Title = "限幅器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
