/*
 * A compressor settings panel for Windows Forms. InitializeComponent builds and places its knobs,
 * number boxes, level meters, an output fader, a curve diagram and two buttons. Init then replaces
 * the meters' and fader's scale points. Assigning CompViewData, directly or through ViewData,
 * stores the data and copies its ComParam values into the controls through UpdateParam. The reset
 * button hands off to the inherited ResetViewData.
 */
namespace Smart.WinUI.View
{


    #region namespace
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Smart.Basic;
    using Smart.Common;
    using Smart.Common.Lib;
    using Smart.WinUI.UserControls;

    #endregion

    /// <summary>
    /// The attribute keeps this view out of the Visual Studio toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {

        #region 界面控件
        private CheckedButton checkedButton_ByPass;
        private NormalButton normalButton_ResetAll;

        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_ThresHold;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Decay;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Decay;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Decay;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_GR;
        private System.Windows.Forms.Label label_Output;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_Output;
        private CompDiagram compDiagram;

        private MyTextBox myTextBox_Attack;
        private TurnKnob turnKnob_Attack;
        private Label label_Attack;
        private MyTextBox myTextBox_Ratio;
        private TurnKnob turnKnob_Ratio;
        private Label label_Ratio;


        private LevelTrackBar levelTrackBar_Output;
        private MyTextBox myTextBox_Gain;

        /// <summary>
        /// Creates every control, sets its layout and appearance, and adds it to Controls inside
        /// SuspendLayout/ResumeLayout so layout runs once. The only event wired here is the reset
        /// button's Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompressView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Smart.WinUI.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Smart.WinUI.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Decay = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_Attack = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Attack = new Smart.WinUI.UserControls.TurnKnob();
            this.label_Attack = new System.Windows.Forms.Label();
            this.myTextBox_Ratio = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Ratio = new Smart.WinUI.UserControls.TurnKnob();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.compDiagram = new Smart.WinUI.UserControls.CompDiagram();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.levelTrackBar_Output = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GR.Location = new System.Drawing.Point(10, 30);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(44, 17);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(2, 228);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(100, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值(dB)";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(249, 228);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(88, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间(ms)";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(254, 30);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(32, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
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
            this.levelDisplay_Output.Location = new System.Drawing.Point(290, 49);
            this.levelDisplay_Output.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(41, 151);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = ((ushort)(2));
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(5, 49);
            this.levelDisplay_GR.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(41, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = ((ushort)(2));
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackImage")));
            this.myTextBox_Decay.ControlID = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = ((ushort)(0));
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(259, 301);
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
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackImage")));
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = ((ushort)(1));
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(21, 301);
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
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.CommonHost = null;
            this.turnKnob_Decay.ControlID = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = ((ushort)(0));
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(258, 252);
            this.turnKnob_Decay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.CommonHost = null;
            this.turnKnob_ThresHold.ControlID = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = ((ushort)(1));
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = false;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(20, 252);
            this.turnKnob_ThresHold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 4;
            this.turnKnob_ThresHold.TabIndex = 0;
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
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = ((ushort)(5));
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(153, 329);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(68, 22);
            this.checkedButton_ByPass.TabIndex = 5;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackImage")));
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = ((ushort)(0));
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(177, 301);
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
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.CommonHost = null;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = ((ushort)(0));
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(176, 252);
            this.turnKnob_Attack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(158, 228);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间(ms)";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackImage")));
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = ((ushort)(1));
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(99, 301);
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
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.CommonHost = null;
            this.turnKnob_Ratio.ControlID = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = ((ushort)(1));
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(98, 252);
            this.turnKnob_Ratio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(96, 228);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.compDiagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.compDiagram.CompParam = null;
            this.compDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.compDiagram.GridBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.compDiagram.GridBackImage = global::Smart.WinUI.Properties.Resources.Dynamic_DynamicGridBack;
            this.compDiagram.GridColor = System.Drawing.Color.Snow;
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.compDiagram.LineColor = System.Drawing.Color.White;
            this.compDiagram.Location = new System.Drawing.Point(46, 30);
            this.compDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.compDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = ((ushort)(5));
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(236, 329);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(70, 22);
            this.normalButton_ResetAll.TabIndex = 6;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Output.BackImage")));
            this.levelTrackBar_Output.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlID = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] {
        -48,
        30};
            this.levelTrackBar_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Output.Location = new System.Drawing.Point(245, 49);
            this.levelTrackBar_Output.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 30;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = "";
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(46, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = ((ushort)(1));
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = ((ushort)(2));
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(234, 186);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CompressView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.compDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new System.Drawing.Size(341, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constuctor

        public CompressView()
        {
            // This must run before Init or any data assignment, because both use the control
            // fields it creates.
            this.InitializeComponent();
        }

        #endregion

        #region public propetties

        public override void Init()
        {
            // The base Init runs first, then the two-point DividedPoints arrays from
            // InitializeComponent are replaced with finer scales.
            base.Init();
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            levelTrackBar_Output.DividedPoints = new int[] { -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000 };
        }


        #region private field
        /// <summary>
        /// Backing field for CompViewData; it stays null until data is assigned.
        /// </summary>
        CompressViewData compViewData;
        #endregion

        public CompressViewData CompViewData
        {
            get { return compViewData; }
            set
            {
                // The value is stored before UpdateParam reads it; assigning null leaves the
                // controls showing their old values.
                compViewData = value;
                this.UpdateParam();
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// 修改界面的语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }
        #endregion

        #region 接口实现
        /// <summary>
        /// 获取设置界面数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return CompViewData; }
            // The cast throws InvalidCastException for any other IViewData type; null passes
            // through.
            set { CompViewData = (CompressViewData)value; }

        }

        #endregion

        #region private method

        /// <summary>
        /// 初始化压缩器信息
        /// </summary>
        private void UpdateParam()
        {
            if (compViewData != null)
            {
                // Only compViewData is checked for null, so ComParam must be non-null here.
                this.compDiagram.CompParam = compViewData.ComParam;
                this.levelDisplay_GR.Value = compViewData.ComParam.GR;
                this.levelDisplay_Output.Value = compViewData.ComParam.OutputMeter;

                // Threshold, ratio, attack and decay each go to both their knob and their text
                // box, and CGain goes to both the fader and the gain box. Every pair is set
                // separately here.
                this.turnKnob_ThresHold.Value = compViewData.ComParam.CThresHold;
                this.turnKnob_Ratio.Value = compViewData.ComParam.CRatio;
                this.turnKnob_Attack.Value = compViewData.ComParam.CAttack;
                this.turnKnob_Decay.Value = compViewData.ComParam.CDecay;
                this.myTextBox_ThresHold.Value = compViewData.ComParam.CThresHold;
                this.myTextBox_Ratio.Value = compViewData.ComParam.CRatio;
                this.myTextBox_Attack.Value = compViewData.ComParam.CAttack;
                this.myTextBox_Decay.Value = compViewData.ComParam.CDecay;
                this.levelTrackBar_Output.Value = compViewData.ComParam.CGain;
                this.myTextBox_Gain.Value = compViewData.ComParam.CGain;
                this.checkedButton_ByPass.Value = compViewData.ComParam.Bypass;
            }
        }
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // ResetViewData comes from BaseView.
            this.ResetViewData();
        }
        #endregion



        public override void ViewDispose()
        {
            base.ViewDispose();
            // Runs the base teardown first and then disposes this control and its child controls.
            this.Dispose();
        }
    }
}
