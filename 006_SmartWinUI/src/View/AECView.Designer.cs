namespace Smart.WinUI.View
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Smart.Basic;
	using Smart.WinUI.UserControls;
	using Smart.WinUI.Properties;
	
	[ToolboxItem( false)]
	public partial class AECView : BaseView
    {
		#region 组件
        private CheckedButton checkedButton_ByPass;
        private Label label_ThresHold;
        private Label label_Ratio;
        private TurnKnob turnKnob_ThresHold;
        private TurnKnob turnKnob_Ratio;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Attack;
        private Label label_Decay;
        private TurnKnob turnKnob_Attack;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Attack;
        private MyTextBox myTextBox_Decay;
        private MyTextBox myTextBox_Ratio;
        private AgcDiagram agcDiagram;
        private Label label_TargetLevel;
        private TurnKnob turnKnob_TargetLevel;
        private MyTextBox myTextBox_TargetLevel;
		private NormalButton normalButton_ResetAll;

		#endregion

		#region 生成代码

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AECView));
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
            this.label_TargetLevel = new System.Windows.Forms.Label();
            this.turnKnob_TargetLevel = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_TargetLevel = new Smart.WinUI.UserControls.MyTextBox();
            this.agcDiagram = new Smart.WinUI.UserControls.AgcDiagram();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.SuspendLayout();
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(18, 200);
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
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(136, 296);
            this.turnKnob_Decay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(226, 217);
            this.turnKnob_Ratio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(39, 296);
            this.turnKnob_Attack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = false;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(39, 217);
            this.turnKnob_ThresHold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            // label_TargetLevel
            // 
            this.label_TargetLevel.AutoSize = true;
            this.label_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TargetLevel.Location = new System.Drawing.Point(121, 199);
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
            this.turnKnob_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.turnKnob_TargetLevel.ForeColor = System.Drawing.Color.White;
            this.turnKnob_TargetLevel.IsExternalPaint = false;
            this.turnKnob_TargetLevel.IsSetp = false;
            this.turnKnob_TargetLevel.LinkControlID = ((ushort)(0));
            this.turnKnob_TargetLevel.Location = new System.Drawing.Point(136, 217);
            this.turnKnob_TargetLevel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.myTextBox_TargetLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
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
            // AECView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(58)))), ((int)(((byte)(58))))); 
            this.Controls.Add(this.normalButton_ResetAll);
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
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.agcDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.IsShowTitle = true;
            this.Name = "AECView";
            this.Size = new System.Drawing.Size(300, 365);
            this.Title = "回声消除";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
	
}
