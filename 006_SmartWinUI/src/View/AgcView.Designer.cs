namespace Smart.WinUI.View
{
    partial class AGCView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AGCView));
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.myTextBox_Decay = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Attack = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Decay = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Attack = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.levelDisplay_OutputMeter = new Smart.WinUI.UserControls.LevelDisplay();
            this.label_Input = new System.Windows.Forms.Label();
            this.levelDisplay_InputMeter = new Smart.WinUI.UserControls.LevelDisplay();
            this.label_TargetLevel = new System.Windows.Forms.Label();
            this.turnKnob_TargetLevel = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_TargetLevel = new Smart.WinUI.UserControls.MyTextBox();
            this.agcDiagram = new Smart.WinUI.UserControls.AgcDiagram();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Output
            // 
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(239, 21);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(50, 17);
            this.label_Output.TabIndex = 3;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(21, 198);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(94, 16);
            this.label_ThresHold.TabIndex = 5;
            this.label_ThresHold.Text = "阈值(dB)";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(211, 200);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(74, 16);
            this.label_Ratio.TabIndex = 7;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.AutoSize = true;
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(24, 280);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(81, 17);
            this.label_Attack.TabIndex = 14;
            this.label_Attack.Text = "启动时间(ms)";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(121, 280);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(101, 16);
            this.label_Decay.TabIndex = 15;
            this.label_Decay.Text = "恢复时间(ms)";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.myTextBox_Decay.Location = new System.Drawing.Point(137, 340);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackImage")));
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(227, 261);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackImage")));
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(40, 340);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(40, 261);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.turnKnob_Decay.Location = new System.Drawing.Point(136, 296);
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 11;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.CommonHost = null;
            this.turnKnob_Ratio.ControlID = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(226, 217);
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 9;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.CommonHost = null;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(39, 296);
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 10;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.CommonHost = null;
            this.turnKnob_ThresHold.ControlID = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = false;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(39, 217);
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 4;
            this.turnKnob_ThresHold.TabIndex = 7;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(216, 332);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(69, 22);
            this.checkedButton_ByPass.TabIndex = 6;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // levelDisplay_OutputMeter
            // 
            this.levelDisplay_OutputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_OutputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_OutputMeter.ControlID = ((ushort)(0));
            this.levelDisplay_OutputMeter.CurrentValue = -48F;
            this.levelDisplay_OutputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_OutputMeter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_OutputMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_OutputMeter.Font = new System.Drawing.Font("微软雅黑", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_OutputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_OutputMeter.IsExternalPaint = false;
            this.levelDisplay_OutputMeter.IsSetp = false;
            this.levelDisplay_OutputMeter.IsUpToDown = false;
            this.levelDisplay_OutputMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_OutputMeter.Location = new System.Drawing.Point(250, 41);
            this.levelDisplay_OutputMeter.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_OutputMeter.MarkWidth = 20;
            this.levelDisplay_OutputMeter.MaxValue = 0F;
            this.levelDisplay_OutputMeter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_OutputMeter.MinValue = -60F;
            this.levelDisplay_OutputMeter.Name = "levelDisplay_OutputMeter";
            this.levelDisplay_OutputMeter.Size = new System.Drawing.Size(41, 153);
            this.levelDisplay_OutputMeter.TabIndex = 4;
            this.levelDisplay_OutputMeter.TabStop = false;
            this.levelDisplay_OutputMeter.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_OutputMeter.ValueDecimalOffset = 2;
            // 
            // label_Input
            // 
            this.label_Input.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Input.Location = new System.Drawing.Point(12, 21);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(50, 17);
            this.label_Input.TabIndex = 0;
            this.label_Input.Text = "输入";
            this.label_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_InputMeter
            // 
            this.levelDisplay_InputMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InputMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InputMeter.ControlID = ((ushort)(0));
            this.levelDisplay_InputMeter.CurrentValue = -48F;
            this.levelDisplay_InputMeter.DividedPoints = new float[] {
        -60F,
        0F};
            this.levelDisplay_InputMeter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InputMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InputMeter.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_InputMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InputMeter.IsExternalPaint = false;
            this.levelDisplay_InputMeter.IsSetp = false;
            this.levelDisplay_InputMeter.IsUpToDown = false;
            this.levelDisplay_InputMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_InputMeter.Location = new System.Drawing.Point(4, 41);
            this.levelDisplay_InputMeter.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelDisplay_InputMeter.MarkWidth = 20;
            this.levelDisplay_InputMeter.MaxValue = 0F;
            this.levelDisplay_InputMeter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_InputMeter.MinValue = -60F;
            this.levelDisplay_InputMeter.Name = "levelDisplay_InputMeter";
            this.levelDisplay_InputMeter.Size = new System.Drawing.Size(41, 149);
            this.levelDisplay_InputMeter.TabIndex = 1;
            this.levelDisplay_InputMeter.TabStop = false;
            this.levelDisplay_InputMeter.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InputMeter.ValueDecimalOffset = 2;
            // 
            // label_TargetLevel
            // 
            this.label_TargetLevel.AutoSize = true;
            this.label_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TargetLevel.Location = new System.Drawing.Point(121, 201);
            this.label_TargetLevel.Name = "label_TargetLevel";
            this.label_TargetLevel.Size = new System.Drawing.Size(80, 17);
            this.label_TargetLevel.TabIndex = 6;
            this.label_TargetLevel.Text = "目标阈值(dB)";
            this.label_TargetLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_TargetLevel
            // 
            this.turnKnob_TargetLevel.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_TargetLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_TargetLevel.CommonHost = null;
            this.turnKnob_TargetLevel.ControlID = ((ushort)(0));
            this.turnKnob_TargetLevel.CurrentValue = -100;
            this.turnKnob_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_TargetLevel.DecimalOffset = 1;
            this.turnKnob_TargetLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.turnKnob_TargetLevel.IsExternalPaint = false;
            this.turnKnob_TargetLevel.IsSetp = false;
            this.turnKnob_TargetLevel.LinkControlID = ((ushort)(0));
            this.turnKnob_TargetLevel.Location = new System.Drawing.Point(136, 217);
            this.turnKnob_TargetLevel.Name = "turnKnob_TargetLevel";
            this.turnKnob_TargetLevel.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_TargetLevel.StepCount = 60;
            this.turnKnob_TargetLevel.StepValue = 4;
            this.turnKnob_TargetLevel.TabIndex = 8;
            this.turnKnob_TargetLevel.TabStop = false;
            this.turnKnob_TargetLevel.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobBackGroundImage")));
            this.turnKnob_TargetLevel.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_TargetLevel.TurnKnobImage")));
            // 
            // myTextBox_TargetLevel
            // 
            this.myTextBox_TargetLevel.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_TargetLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_TargetLevel.BackgroundImage")));
            this.myTextBox_TargetLevel.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_TargetLevel.BackImage")));
            this.myTextBox_TargetLevel.ControlID = ((ushort)(0));
            this.myTextBox_TargetLevel.CurrentValue = null;
            this.myTextBox_TargetLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_TargetLevel.DecimalOffset = 1;
            this.myTextBox_TargetLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.myTextBox_TargetLevel.IsExternalPaint = false;
            this.myTextBox_TargetLevel.IsNumberText = true;
            this.myTextBox_TargetLevel.IsSetp = false;
            this.myTextBox_TargetLevel.LinkControlID = ((ushort)(0));
            this.myTextBox_TargetLevel.Location = new System.Drawing.Point(137, 261);
            this.myTextBox_TargetLevel.MaxLength = 0;
            this.myTextBox_TargetLevel.MyText = "";
            this.myTextBox_TargetLevel.Name = "myTextBox_TargetLevel";
            this.myTextBox_TargetLevel.ReadOnly = false;
            this.myTextBox_TargetLevel.SelectionLength = 0;
            this.myTextBox_TargetLevel.SelectionStart = 0;
            this.myTextBox_TargetLevel.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_TargetLevel.TabIndex = 1;
            this.myTextBox_TargetLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agcDiagram
            // 
            this.agcDiagram.AGCParam = null;
            this.agcDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.agcDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.agcDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("agcDiagram.GridBackImage")));
            this.agcDiagram.GridColor = System.Drawing.Color.Green;
            this.agcDiagram.GridNotMarkWidth = 5;
            this.agcDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.agcDiagram.LineColor = System.Drawing.Color.White;
            this.agcDiagram.Location = new System.Drawing.Point(51, 20);
            this.agcDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.agcDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.agcDiagram.Name = "agcDiagram";
            this.agcDiagram.Size = new System.Drawing.Size(188, 184);
            this.agcDiagram.TabIndex = 1;
            this.agcDiagram.TabStop = false;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(216, 306);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(69, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(35, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "阈";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(48, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "值(dB)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(146, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "阈";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(156, 202);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "值(db)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(115, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "目标";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // AGCView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.levelDisplay_InputMeter);
            this.Controls.Add(this.levelDisplay_OutputMeter);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_TargetLevel);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_TargetLevel);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_TargetLevel);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.agcDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AGCView";
            this.Size = new System.Drawing.Size(300, 365);
            this.Title = "自动增益";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_Output;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Ratio;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_ThresHold;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Ratio;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_Decay;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Attack;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Decay;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Attack;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Decay;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_OutputMeter;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Ratio;
        private Smart.WinUI.UserControls.AgcDiagram agcDiagram;
        private System.Windows.Forms.Label label_Input;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_InputMeter;
        private System.Windows.Forms.Label label_TargetLevel;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_TargetLevel;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_TargetLevel;
        private Smart.WinUI.UserControls.NormalButton normalButton_ResetAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
