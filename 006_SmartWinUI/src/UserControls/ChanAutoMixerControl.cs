/*
 * Shows one channel of an automatic channel mixer as a strip: two level meters, a gain fader with
 * its text box, a priority fader with its text box, and Auto and mute buttons. Assigning CamParam
 * stores the parameter object and copies its fields into these controls. When the control loads at
 * run time, Init replaces the gain fader's marks and loads localized button texts.
 */
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 自动通道混音器UI
    /// </summary>
    public class ChanAutoMixerControl : ControlBase
    {
        #region 属性
        /// <summary>
        /// 自动通道混音器模块中每个通道的参数
        /// </summary>
        private ChanAutoMixer_t camParam;
        #endregion

        #region 控件
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LevelDisplay levelDisplay_InMeter;
        private LevelDisplay levelDisplay_GainMeter;
        private UPanel panel1;
        private CheckedButton checkedButton_AutoMix;
        private MyTextBox myTextBox_Gain;
        private MyTextBox myTextBox_Priority;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label2;
        private CheckedButton checkedButton_Mute;
        /// <summary>
        /// Gain fader; the designer gives it the marks {-72, 12}, and Init replaces them at load.
        /// </summary>
        private LevelTrackBar levelTrackBar_Gain;
        private LevelTrackBar levelTrackBar_Priority;
        private ToolTip toolTip;
        #endregion

        /// <summary>
        /// 释放占用内存
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only the tooltip, which is created with it as its container; the
            // child controls in Controls are disposed by the base class.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            panel1 = new UPanel();
            levelTrackBar_Priority = new LevelTrackBar();
            levelTrackBar_Gain = new LevelTrackBar();
            label2 = new System.Windows.Forms.Label();
            checkedButton_Mute = new CheckedButton();
            checkedButton_AutoMix = new CheckedButton();
            myTextBox_Gain = new MyTextBox();
            myTextBox_Priority = new MyTextBox();
            levelDisplay_InMeter = new LevelDisplay();
            levelDisplay_GainMeter = new LevelDisplay();
            label_Title = new System.Windows.Forms.Label();
            toolTip = new ToolTip(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(levelTrackBar_Priority);
            panel1.Controls.Add(levelTrackBar_Gain);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(checkedButton_Mute);
            panel1.Controls.Add(checkedButton_AutoMix);
            panel1.Controls.Add(myTextBox_Gain);
            panel1.Controls.Add(myTextBox_Priority);
            panel1.Controls.Add(levelDisplay_InMeter);
            panel1.Controls.Add(levelDisplay_GainMeter);
            panel1.Location = new System.Drawing.Point(1, 20);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            panel1.PenTopColor = System.Drawing.Color.FromArgb(127, 127, 130);
            panel1.PenWidth = 2F;
            panel1.Size = new System.Drawing.Size(91, 233);
            panel1.TabIndex = 2;
            // 
            // levelTrackBar_Priority
            // 
            levelTrackBar_Priority.BackColor = System.Drawing.Color.Transparent;
            levelTrackBar_Priority.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelTrackBar_Priority.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Priority.BackImage")));
            levelTrackBar_Priority.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Priority.ButtonImage")));
            levelTrackBar_Priority.CausesValidation = false;
            levelTrackBar_Priority.ControlID = ((ushort)(0));
            levelTrackBar_Priority.CurrentValidValue = 0;
            levelTrackBar_Priority.CurrentValue = 0;
            levelTrackBar_Priority.DividedPoints = new int[] {
        -72,
        12};
            levelTrackBar_Priority.FocusBorderColor = System.Drawing.Color.Black;
            levelTrackBar_Priority.Font = new System.Drawing.Font("微软雅黑", 8F);
            levelTrackBar_Priority.ForeColor = System.Drawing.Color.White;
            levelTrackBar_Priority.IsButtonRec = false;
            levelTrackBar_Priority.IsExternalPaint = false;
            levelTrackBar_Priority.IsOnButtonLocation = false;
            levelTrackBar_Priority.IsSetp = false;
            levelTrackBar_Priority.IsShowGroupPoint = false;
            levelTrackBar_Priority.LinkControlID = ((ushort)(0));
            levelTrackBar_Priority.Location = new System.Drawing.Point(4, 194);
            levelTrackBar_Priority.MarkAlign = Smart.Common.Lib.MarkAlign.TopAndLeft;
            levelTrackBar_Priority.MarkWidth = 20;
            levelTrackBar_Priority.MaxValue = 12;
            levelTrackBar_Priority.MinValue = -72;
            levelTrackBar_Priority.Name = "levelTrackBar_Priority";
            levelTrackBar_Priority.Orientation = System.Windows.Forms.Orientation.Horizontal;
            levelTrackBar_Priority.Size = new System.Drawing.Size(55, 10);
            levelTrackBar_Priority.TabIndex = 5;
            levelTrackBar_Priority.TabStop = false;
            levelTrackBar_Priority.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Gain
            // 
            levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelTrackBar_Gain.BackImage = Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            levelTrackBar_Gain.ButtonImage = Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            levelTrackBar_Gain.CausesValidation = false;
            levelTrackBar_Gain.ControlID = ((ushort)(0));
            levelTrackBar_Gain.CurrentValidValue = 0;
            levelTrackBar_Gain.CurrentValue = 0;
            levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6F);
            levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            levelTrackBar_Gain.IsButtonRec = false;
            levelTrackBar_Gain.IsExternalPaint = false;
            levelTrackBar_Gain.IsOnButtonLocation = false;
            levelTrackBar_Gain.IsSetp = false;
            levelTrackBar_Gain.IsShowGroupPoint = false;
            levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            levelTrackBar_Gain.Location = new System.Drawing.Point(46, 6);
            levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.RightAndDown;
            levelTrackBar_Gain.MarkWidth = 20;
            levelTrackBar_Gain.MaxValue = 12;
            levelTrackBar_Gain.MinValue = -72;
            levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            levelTrackBar_Gain.Size = new System.Drawing.Size(40, 151);
            levelTrackBar_Gain.TabIndex = 0;
            levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(3, 178);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(23, 17);
            label2.TabIndex = 6;
            label2.Text = "PR";
            // 
            // checkedButton_Mute
            // 
            checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            checkedButton_Mute.Checked = false;
            checkedButton_Mute.CheckedBackPic = Smart.WinUI.Properties.Resources.Button_Mute_On;
            checkedButton_Mute.CheckText = null;
            checkedButton_Mute.ControlID = ((ushort)(0));
            checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButton_Mute.ForeColor = System.Drawing.Color.White;
            checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            checkedButton_Mute.IsAutoSpiltStretchGB = true;
            checkedButton_Mute.IsExternalPaint = false;
            checkedButton_Mute.IsSetp = false;
            checkedButton_Mute.LinkControlID = ((ushort)(0));
            checkedButton_Mute.Location = new System.Drawing.Point(46, 212);
            checkedButton_Mute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkedButton_Mute.MyText = "静音";
            checkedButton_Mute.Name = "checkedButton_Mute";
            checkedButton_Mute.Size = new System.Drawing.Size(39, 16);
            checkedButton_Mute.TabIndex = 4;
            checkedButton_Mute.TabStop = false;
            checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButton_Mute.UnCheckedBackPic = Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            checkedButton_Mute.UnCheckText = null;
            checkedButton_Mute.UnEnablePic = null;
            // 
            // checkedButton_AutoMix
            // 
            checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            checkedButton_AutoMix.Checked = false;
            checkedButton_AutoMix.CheckedBackPic = Smart.WinUI.Properties.Resources.Button_Invert_On;
            checkedButton_AutoMix.CheckText = null;
            checkedButton_AutoMix.ControlID = ((ushort)(0));
            checkedButton_AutoMix.FocusBorderColor = System.Drawing.Color.Black;
            checkedButton_AutoMix.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButton_AutoMix.ForeColor = System.Drawing.Color.White;
            checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            checkedButton_AutoMix.IsAutoSpiltStretchGB = true;
            checkedButton_AutoMix.IsExternalPaint = false;
            checkedButton_AutoMix.IsSetp = false;
            checkedButton_AutoMix.LinkControlID = ((ushort)(0));
            checkedButton_AutoMix.Location = new System.Drawing.Point(5, 212);
            checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkedButton_AutoMix.MyText = "Auto";
            checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            checkedButton_AutoMix.Size = new System.Drawing.Size(39, 16);
            checkedButton_AutoMix.TabIndex = 3;
            checkedButton_AutoMix.TabStop = false;
            checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButton_AutoMix.UnCheckedBackPic = Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            checkedButton_AutoMix.UnCheckText = null;
            checkedButton_AutoMix.UnEnablePic = null;
            // 
            // myTextBox_Gain
            // 
            myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            myTextBox_Gain.ControlID = ((ushort)(0));
            myTextBox_Gain.CurrentValue = null;
            myTextBox_Gain.DecimalOffset = 1;
            myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            myTextBox_Gain.IsExternalPaint = false;
            myTextBox_Gain.IsNumberText = true;
            myTextBox_Gain.IsSetp = false;
            myTextBox_Gain.LinkControlID = ((ushort)(0));
            myTextBox_Gain.Location = new System.Drawing.Point(46, 158);
            myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            myTextBox_Gain.MaxLength = 0;
            myTextBox_Gain.MyText = "";
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.ReadOnly = false;
            myTextBox_Gain.SelectionLength = 0;
            myTextBox_Gain.SelectionStart = 0;
            myTextBox_Gain.Size = new System.Drawing.Size(40, 16);
            myTextBox_Gain.TabIndex = 1;
            myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Priority
            // 
            myTextBox_Priority.BackColor = System.Drawing.Color.Transparent;
            myTextBox_Priority.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Priority.BackgroundImage")));
            myTextBox_Priority.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Priority.BackImage")));
            myTextBox_Priority.ControlID = ((ushort)(0));
            myTextBox_Priority.CurrentValue = null;
            myTextBox_Priority.DecimalOffset = 0;
            myTextBox_Priority.FocusBorderColor = System.Drawing.Color.Black;
            myTextBox_Priority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            myTextBox_Priority.IsExternalPaint = false;
            myTextBox_Priority.IsNumberText = true;
            myTextBox_Priority.IsSetp = false;
            myTextBox_Priority.LinkControlID = ((ushort)(0));
            myTextBox_Priority.Location = new System.Drawing.Point(59, 191);
            myTextBox_Priority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            myTextBox_Priority.MaxLength = 0;
            myTextBox_Priority.MyText = "";
            myTextBox_Priority.Name = "myTextBox_Priority";
            myTextBox_Priority.ReadOnly = false;
            myTextBox_Priority.SelectionLength = 0;
            myTextBox_Priority.SelectionStart = 0;
            myTextBox_Priority.Size = new System.Drawing.Size(26, 16);
            myTextBox_Priority.TabIndex = 2;
            myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelDisplay_InMeter.ControlID = ((ushort)(0));
            levelDisplay_InMeter.CurrentValue = -48F;
            levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            levelDisplay_InMeter.DividedPoints = new float[] {
        -6000F,
        -4800F,
        -3600F,
        -2400F,
        -1200F,
        0F,
        1200F,
        2400F};
            levelDisplay_InMeter.DownToUpImage = Smart.WinUI.Properties.Resources.Level_DownToUp;
            levelDisplay_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            levelDisplay_InMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            levelDisplay_InMeter.IsExternalPaint = false;
            levelDisplay_InMeter.IsSetp = false;
            levelDisplay_InMeter.IsUpToDown = false;
            levelDisplay_InMeter.LinkControlID = ((ushort)(0));
            levelDisplay_InMeter.Location = new System.Drawing.Point(5, 6);
            levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            levelDisplay_InMeter.MarkAlign = Smart.Common.Lib.MarkAlign.TopAndLeft;
            levelDisplay_InMeter.MarkWidth = 30;
            levelDisplay_InMeter.MaxValue = 2400F;
            levelDisplay_InMeter.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InMeter.MeterBackImage")));
            levelDisplay_InMeter.MinValue = -6000F;
            levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            levelDisplay_InMeter.Size = new System.Drawing.Size(18, 170);
            levelDisplay_InMeter.TabIndex = 0;
            levelDisplay_InMeter.TabStop = false;
            levelDisplay_InMeter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InMeter.UpToDownImage")));
            levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelDisplay_GainMeter.ControlID = ((ushort)(0));
            levelDisplay_GainMeter.CurrentValue = -48F;
            levelDisplay_GainMeter.DividedPoints = new float[] {
        -4800F,
        -3200F,
        -2400F,
        -1600F,
        -800F,
        0F};
            levelDisplay_GainMeter.DownToUpImage = Smart.WinUI.Properties.Resources.Level_DownToUp;
            levelDisplay_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            levelDisplay_GainMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            levelDisplay_GainMeter.IsExternalPaint = false;
            levelDisplay_GainMeter.IsSetp = false;
            levelDisplay_GainMeter.IsUpToDown = false;
            levelDisplay_GainMeter.LinkControlID = ((ushort)(0));
            levelDisplay_GainMeter.Location = new System.Drawing.Point(25, 6);
            levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            levelDisplay_GainMeter.MarkAlign = Smart.Common.Lib.MarkAlign.TopAndLeft;
            levelDisplay_GainMeter.MarkWidth = 30;
            levelDisplay_GainMeter.MaxValue = 0F;
            levelDisplay_GainMeter.MeterBackImage = Smart.WinUI.Properties.Resources.Level_Display_Bg;
            levelDisplay_GainMeter.MinValue = -4800F;
            levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            levelDisplay_GainMeter.Size = new System.Drawing.Size(18, 170);
            levelDisplay_GainMeter.TabIndex = 1;
            levelDisplay_GainMeter.TabStop = false;
            levelDisplay_GainMeter.UpToDownImage = Smart.WinUI.Properties.Resources.Level_UpToDown;
            levelDisplay_GainMeter.ValueDecimalOffset = 0;
            // 
            // label_Title
            // 
            label_Title.AutoEllipsis = true;
            label_Title.BackColor = System.Drawing.Color.FromArgb(37, 44, 56);
            label_Title.ForeColor = System.Drawing.Color.White;
            label_Title.Location = new System.Drawing.Point(0, 3);
            label_Title.Name = "label_Title";
            label_Title.Size = new System.Drawing.Size(95, 17);
            label_Title.TabIndex = 3;
            label_Title.Text = "输出1增益";
            label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            // 
            // ChanAutoMixerControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
            Controls.Add(label_Title);
            Controls.Add(panel1);
            Name = "ChanAutoMixerControl";
            Size = new System.Drawing.Size(93, 256);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ChanAutoMixerControl()
        {
            // Must run first, because every other member dereferences the controls created here,
            // including the CamParam setter, which can be called before the control loads.
            InitializeComponent();
        }

        #region 重写函数
        /// <summary>
        /// 绑定控件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Init is skipped in the designer, so the design view keeps the designer's gain fader
            // marks and button texts.
            if (!DesignMode)
            {
                Init();
            }
        }
        #endregion

        #region IChangeLanguage 成员
        /// <summary>
        /// 更换语言文字
        /// </summary>
        public void ChangeLanguage()
        {
            // Overwrites the designer texts with resource strings; Init calls it, so it runs on
            // load, and it can be called again to switch language.
            checkedButton_Mute.MyText = Properties.Resources.ChanAutoMixerControl_Mute; ;
            checkedButton_AutoMix.MyText = Properties.Resources.ChanAutoMixerControl_AutoMixer;
        }
        #endregion


        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Replaces the two designer marks {-72, 12} with eight marks a hundredfold larger,
            // from -7200 to 1200; MinValue and MaxValue are not changed here.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };
            this.ChangeLanguage();
        }

        /// <summary>
        /// 通道tootip
        /// </summary>
        public string ChanToolTip
        {
            set
            {
                // Write-only; the text shows over the title label, and ShowAlways lets it appear
                // even when the form is not active.
                this.toolTip.SetToolTip(this.label_Title, value);
            }
        }

        /// <summary>
        /// 自动通道混音器模块中每个通道的参数
        /// </summary>
        public ChanAutoMixer_t CamParam
        {
            get
            {
                return this.camParam;
            }
            set
            {
                // The display refreshes at once; later changes to the same object show only when
                // CamParam is assigned again.
                this.camParam = value;
                this.UpdateParam();
            }
        }

        /// <summary>
        /// 标题文字
        /// </summary>
        public string TitleStr
        {
            set
            {
                // Write-only; replaces the designer's default title, and AutoEllipsis cuts long
                // titles short with an ellipsis.
                this.label_Title.Text = value;
            }
        }

        /// <summary>
        /// 刷新参数显示
        /// </summary>
        private void UpdateParam()
        {
            // With a null parameter nothing is updated and the controls keep their last values.
            if (camParam != null)
            {
                this.levelDisplay_InMeter.Value = camParam.MixInMeter;
                this.levelDisplay_GainMeter.Value = camParam.MixGainMeter;
                // Gain goes to both the fader and its text box, and Priority likewise; the two are
                // set side by side, not linked to each other.
                this.levelTrackBar_Gain.Value = camParam.Gain;
                this.myTextBox_Gain.Value = camParam.Gain;
                this.levelTrackBar_Priority.Value = camParam.Priority;
                this.myTextBox_Priority.Value = camParam.Priority;
                this.checkedButton_Mute.Value = camParam.Mute;
                this.checkedButton_AutoMix.Value = camParam.AutoMix;
            }
        }
    }
}
