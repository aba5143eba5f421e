/*
 * Edits a block of noise-control parameters and a detector-microphone router/mixer held in an
 * ANCViewData object. Assigning the data first unbinds handlers from the previous object, then
 * hands each parameter object to its slider, text box, lamp, meter or button, and subscribes
 * change handlers on the new object. The handlers hold Gain_Min at or below Gain_Max, turn bypass
 * off when a mixer value changes, and rewrite the router outputs when bypass is off. They also
 * clear the outputs and the AFC/ANS flags when bypass is on or no mixer input is selected. The
 * Calibrate, Force Gap and Flatten buttons raise a one-shot flag and push it to the device.
 */
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class ANCView : BaseView
    {
        private CheckedButton checkedButton_ByPass;
        private Label label_ANCControl;
        private UPanel panel2;
        private LevelDisplay levelDisplay_LevelSense;
        private MyTextBox myTextBox_LowGain;
        private MyTextBox myTextBox_HighGain;
        private Label label_LowGain;
        private Label label_HighGain;
        private Label label_Gain;
        private UPanel panel1;
        private MyTextBox myTextBox_Threshold;
        private MyTextBox myTextBox_GapThreshold;
        private MyTextBox myTextBox_GapInterval;
        private MyTextBox myTextBox_GainMin;
        private MyTextBox myTextBox_GapTime;
        private MyTextBox myTextBox_Speed;
        private MyTextBox myTextBox_GainRatio;
        private MyTextBox myTextBox_GainMax;
        private LevelTrackBar levelTrackBar_GapInterval;
        private LevelTrackBar levelTrackBar_GapTime;
        private LevelTrackBar levelTrackBar_GapThreshold;
        private LevelTrackBar levelTrackBar_Speed;
        private LevelTrackBar levelTrackBar_GainRatio;
        private LevelTrackBar levelTrackBar_GainMin;
        private LevelTrackBar levelTrackBar_GainMax;
        private Label label_GapStatus_Lab;
        private Label label_Threshold;
        private Label label_GapInterval;
        private Label label_GapTime;
        private Label label_GapThreshold;
        private Label label_Speed;
        private Label label_GainRatio;
        private Label label_GainMin;
        private Label label_GainMax;
        private RouterMixerControl ancMixerView;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_ANS;
        private NormalButton normalButton_ForeceGap;
        private NormalButton normalButton_Calibrate;
        private NormalButton normalButton_FlattenAll;
        private NormalButton normalButton_ResetAll;
        private MyTextBox myTextBox_Gain;
        private Label label_Gain_Out;
        private InstructLamp instructLamp_GapStatus;
        private Label label7;
        private Label label8;
        private LevelTrackBar levelTrackBar_Threshold;
        private Label label_LevelSense;
        /// <summary>
        /// Backing field for AncViewData; stays null until a view data object is assigned, and only
        /// UnBindValue and UpdateParam check it for null.
        /// </summary>
        private ANCViewData ancViewData;

        #region 组件设计器生成的代码
        /// <summary>
        /// Layout is suspended on both panels and the view while controls are created, then resumed
        /// in reverse order. panel1 holds the gain and gap settings and readouts, and panel2 holds
        /// the threshold slider and level meter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ANCView));
            this.label_ANCControl = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.ancMixerView = new Smart.WinUI.UserControls.Component.RouterMixerControl();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.panel2 = new Smart.WinUI.UserControls.UPanel();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.label_LevelSense = new System.Windows.Forms.Label();
            this.levelTrackBar_Threshold = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelDisplay_LevelSense = new Smart.WinUI.UserControls.LevelDisplay();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.myTextBox_Threshold = new Smart.WinUI.UserControls.MyTextBox();
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.levelTrackBar_GapThreshold = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_LowGain = new Smart.WinUI.UserControls.MyTextBox();
            this.label_LowGain = new System.Windows.Forms.Label();
            this.label_Gain_Out = new System.Windows.Forms.Label();
            this.myTextBox_HighGain = new Smart.WinUI.UserControls.MyTextBox();
            this.label_HighGain = new System.Windows.Forms.Label();
            this.instructLamp_GapStatus = new Smart.WinUI.UserControls.InstructLamp();
            this.normalButton_FlattenAll = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Calibrate = new Smart.WinUI.UserControls.NormalButton();
            this.label_Gain = new System.Windows.Forms.Label();
            this.normalButton_ForeceGap = new Smart.WinUI.UserControls.NormalButton();
            this.myTextBox_GapThreshold = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GapInterval = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GainMin = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GapTime = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Speed = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GainRatio = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GainMax = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_GapInterval = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_GapTime = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_Speed = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_GainRatio = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_GainMin = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_GainMax = new Smart.WinUI.UserControls.LevelTrackBar();
            this.label_GapStatus_Lab = new System.Windows.Forms.Label();
            this.label_GapInterval = new System.Windows.Forms.Label();
            this.label_GapTime = new System.Windows.Forms.Label();
            this.label_Speed = new System.Windows.Forms.Label();
            this.label_GainRatio = new System.Windows.Forms.Label();
            this.label_GainMin = new System.Windows.Forms.Label();
            this.label_GainMax = new System.Windows.Forms.Label();
            this.label_GapThreshold = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ANS = new Smart.WinUI.UserControls.CheckedButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ANCControl
            // 
            this.label_ANCControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ANCControl.AutoSize = true;
            this.label_ANCControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_ANCControl.ForeColor = System.Drawing.Color.White;
            this.label_ANCControl.Location = new System.Drawing.Point(696, 43);
            this.label_ANCControl.Name = "label_ANCControl";
            this.label_ANCControl.Size = new System.Drawing.Size(80, 17);
            this.label_ANCControl.TabIndex = 18;
            this.label_ANCControl.Text = "自动噪音控制";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(841, 330);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(66, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // ancMixerView
            // 
            this.ancMixerView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ancMixerView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.ancMixerView.ControlID = ((ushort)(0));
            this.ancMixerView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ancMixerView.FocusBorderColor = System.Drawing.Color.Black;
            this.ancMixerView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ancMixerView.ForeColor = System.Drawing.Color.White;
            this.ancMixerView.IsExternalPaint = false;
            this.ancMixerView.IsSetp = false;
            this.ancMixerView.LinkControlID = ((ushort)(0));
            this.ancMixerView.Location = new System.Drawing.Point(6, 41);
            this.ancMixerView.Margin = new System.Windows.Forms.Padding(0);
            this.ancMixerView.MixerTitle = "SPL控制器混音";
            this.ancMixerView.Name = "ancMixerView";
            this.ancMixerView.RouterTitle = "检测话筒输入选择";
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
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(757, 330);
            this.checkedButton_ByPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(66, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label_Threshold);
            this.panel2.Controls.Add(this.label_LevelSense);
            this.panel2.Controls.Add(this.levelTrackBar_Threshold);
            this.panel2.Controls.Add(this.levelDisplay_LevelSense);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.myTextBox_Threshold);
            this.panel2.Location = new System.Drawing.Point(742, 61);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Size = new System.Drawing.Size(168, 256);
            this.panel2.TabIndex = 2;
            // 
            // label_Threshold
            // 
            this.label_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Threshold.ForeColor = System.Drawing.Color.White;
            this.label_Threshold.Location = new System.Drawing.Point(66, 32);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(98, 17);
            this.label_Threshold.TabIndex = 2;
            this.label_Threshold.Text = "阈值(dB)：";
            this.label_Threshold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_LevelSense
            // 
            this.label_LevelSense.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LevelSense.ForeColor = System.Drawing.Color.White;
            this.label_LevelSense.Location = new System.Drawing.Point(3, 32);
            this.label_LevelSense.Name = "label_LevelSense";
            this.label_LevelSense.Size = new System.Drawing.Size(72, 16);
            this.label_LevelSense.TabIndex = 28;
            this.label_LevelSense.Text = "周围电平：";
            this.label_LevelSense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Threshold
            // 
            this.levelTrackBar_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Threshold.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_Threshold.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Threshold.CausesValidation = false;
            this.levelTrackBar_Threshold.ControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.CurrentValidValue = 0;
            this.levelTrackBar_Threshold.CurrentValue = 0;
            this.levelTrackBar_Threshold.DividedPoints = new int[] { -7200, 1200 };
            this.levelTrackBar_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Threshold.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Threshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Threshold.IsExternalPaint = false;
            this.levelTrackBar_Threshold.IsOnButtonLocation = false;
            this.levelTrackBar_Threshold.IsSetp = false;
            this.levelTrackBar_Threshold.IsShowGroupPoint = false;
            this.levelTrackBar_Threshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.Location = new System.Drawing.Point(86, 72);
            this.levelTrackBar_Threshold.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Threshold.MarkWidth = 30;
            this.levelTrackBar_Threshold.MaxValue = 1200;
            this.levelTrackBar_Threshold.MinValue = -7200;
            this.levelTrackBar_Threshold.Name = "levelTrackBar_Threshold";
            this.levelTrackBar_Threshold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Threshold.Size = new System.Drawing.Size(53, 143);
            this.levelTrackBar_Threshold.TabIndex = 27;
            this.levelTrackBar_Threshold.ValueDecimalOffset = 1;
            // 
            // levelDisplay_LevelSense
            // 
            this.levelDisplay_LevelSense.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_LevelSense.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_LevelSense.ControlID = ((ushort)(0));
            this.levelDisplay_LevelSense.CurrentValue = -48F;
            this.levelDisplay_LevelSense.DividedPoints = new float[] { -72F, 12F };
            this.levelDisplay_LevelSense.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_LevelSense.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_LevelSense.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_LevelSense.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_LevelSense.IsExternalPaint = false;
            this.levelDisplay_LevelSense.IsSetp = false;
            this.levelDisplay_LevelSense.IsUpToDown = false;
            this.levelDisplay_LevelSense.LinkControlID = ((ushort)(0));
            this.levelDisplay_LevelSense.Location = new System.Drawing.Point(22, 71);
            this.levelDisplay_LevelSense.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_LevelSense.MarkWidth = 30;
            this.levelDisplay_LevelSense.MaxValue = 12F;
            this.levelDisplay_LevelSense.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_LevelSense.MinValue = -72F;
            this.levelDisplay_LevelSense.Name = "levelDisplay_LevelSense";
            this.levelDisplay_LevelSense.Size = new System.Drawing.Size(51, 167);
            this.levelDisplay_LevelSense.TabIndex = 10;
            this.levelDisplay_LevelSense.TabStop = false;
            this.levelDisplay_LevelSense.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_LevelSense.ValueDecimalOffset = 2;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(66, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "阈";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(107, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 21);
            this.label8.TabIndex = 26;
            this.label8.Text = "值(db):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            // 
            // myTextBox_Threshold
            // 
            this.myTextBox_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Threshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackgroundImage")));
            this.myTextBox_Threshold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackImage")));
            this.myTextBox_Threshold.ControlID = ((ushort)(0));
            this.myTextBox_Threshold.CurrentValue = null;
            this.myTextBox_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Threshold.DecimalOffset = 1;
            this.myTextBox_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Threshold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Threshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Threshold.IsExternalPaint = false;
            this.myTextBox_Threshold.IsNumberText = true;
            this.myTextBox_Threshold.IsSetp = false;
            this.myTextBox_Threshold.LinkControlID = ((ushort)(0));
            this.myTextBox_Threshold.Location = new System.Drawing.Point(85, 221);
            this.myTextBox_Threshold.MaxLength = 0;
            this.myTextBox_Threshold.MyText = "";
            this.myTextBox_Threshold.Name = "myTextBox_Threshold";
            this.myTextBox_Threshold.ReadOnly = false;
            this.myTextBox_Threshold.SelectionLength = 0;
            this.myTextBox_Threshold.SelectionStart = 0;
            this.myTextBox_Threshold.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Threshold.TabIndex = 0;
            this.myTextBox_Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.levelTrackBar_GapThreshold);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.myTextBox_LowGain);
            this.panel1.Controls.Add(this.label_LowGain);
            this.panel1.Controls.Add(this.label_Gain_Out);
            this.panel1.Controls.Add(this.myTextBox_HighGain);
            this.panel1.Controls.Add(this.label_HighGain);
            this.panel1.Controls.Add(this.instructLamp_GapStatus);
            this.panel1.Controls.Add(this.normalButton_FlattenAll);
            this.panel1.Controls.Add(this.normalButton_Calibrate);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.normalButton_ForeceGap);
            this.panel1.Controls.Add(this.myTextBox_GapThreshold);
            this.panel1.Controls.Add(this.myTextBox_GapInterval);
            this.panel1.Controls.Add(this.myTextBox_GainMin);
            this.panel1.Controls.Add(this.myTextBox_GapTime);
            this.panel1.Controls.Add(this.myTextBox_Speed);
            this.panel1.Controls.Add(this.myTextBox_GainRatio);
            this.panel1.Controls.Add(this.myTextBox_GainMax);
            this.panel1.Controls.Add(this.levelTrackBar_GapInterval);
            this.panel1.Controls.Add(this.levelTrackBar_GapTime);
            this.panel1.Controls.Add(this.levelTrackBar_Speed);
            this.panel1.Controls.Add(this.levelTrackBar_GainRatio);
            this.panel1.Controls.Add(this.levelTrackBar_GainMin);
            this.panel1.Controls.Add(this.levelTrackBar_GainMax);
            this.panel1.Controls.Add(this.label_GapStatus_Lab);
            this.panel1.Controls.Add(this.label_GapInterval);
            this.panel1.Controls.Add(this.label_GapTime);
            this.panel1.Controls.Add(this.label_Speed);
            this.panel1.Controls.Add(this.label_GainRatio);
            this.panel1.Controls.Add(this.label_GainMin);
            this.panel1.Controls.Add(this.label_GainMax);
            this.panel1.Controls.Add(this.label_GapThreshold);
            this.panel1.Location = new System.Drawing.Point(451, 61);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(281, 256);
            this.panel1.TabIndex = 1;
            // 
            // levelTrackBar_GapThreshold
            // 
            this.levelTrackBar_GapThreshold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapThreshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GapThreshold.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapThreshold.BackImage")));
            this.levelTrackBar_GapThreshold.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapThreshold.ButtonImage")));
            this.levelTrackBar_GapThreshold.CausesValidation = false;
            this.levelTrackBar_GapThreshold.ControlID = ((ushort)(0));
            this.levelTrackBar_GapThreshold.CurrentValidValue = 0;
            this.levelTrackBar_GapThreshold.CurrentValue = 0;
            this.levelTrackBar_GapThreshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapThreshold.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GapThreshold.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GapThreshold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapThreshold.IsExternalPaint = false;
            this.levelTrackBar_GapThreshold.IsOnButtonLocation = false;
            this.levelTrackBar_GapThreshold.IsSetp = false;
            this.levelTrackBar_GapThreshold.IsShowGroupPoint = false;
            this.levelTrackBar_GapThreshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GapThreshold.Location = new System.Drawing.Point(129, 86);
            this.levelTrackBar_GapThreshold.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GapThreshold.MarkWidth = 30;
            this.levelTrackBar_GapThreshold.MaxValue = 12;
            this.levelTrackBar_GapThreshold.MinValue = -72;
            this.levelTrackBar_GapThreshold.Name = "levelTrackBar_GapThreshold";
            this.levelTrackBar_GapThreshold.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GapThreshold.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapThreshold.TabIndex = 5;
            this.levelTrackBar_GapThreshold.TabStop = false;
            this.levelTrackBar_GapThreshold.ValueDecimalOffset = 1;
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
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(129, 141);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = true;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Gain.TabIndex = 2;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_LowGain
            // 
            this.myTextBox_LowGain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_LowGain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_LowGain.BackgroundImage")));
            this.myTextBox_LowGain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_LowGain.BackImage")));
            this.myTextBox_LowGain.ControlID = ((ushort)(0));
            this.myTextBox_LowGain.CurrentValue = null;
            this.myTextBox_LowGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_LowGain.DecimalOffset = 1;
            this.myTextBox_LowGain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_LowGain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_LowGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_LowGain.IsExternalPaint = false;
            this.myTextBox_LowGain.IsNumberText = true;
            this.myTextBox_LowGain.IsSetp = false;
            this.myTextBox_LowGain.LinkControlID = ((ushort)(0));
            this.myTextBox_LowGain.Location = new System.Drawing.Point(230, 180);
            this.myTextBox_LowGain.MaxLength = 0;
            this.myTextBox_LowGain.MyText = "";
            this.myTextBox_LowGain.Name = "myTextBox_LowGain";
            this.myTextBox_LowGain.ReadOnly = true;
            this.myTextBox_LowGain.SelectionLength = 0;
            this.myTextBox_LowGain.SelectionStart = 0;
            this.myTextBox_LowGain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_LowGain.TabIndex = 1;
            this.myTextBox_LowGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_LowGain
            // 
            this.label_LowGain.AutoSize = true;
            this.label_LowGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LowGain.ForeColor = System.Drawing.Color.White;
            this.label_LowGain.Location = new System.Drawing.Point(177, 180);
            this.label_LowGain.Name = "label_LowGain";
            this.label_LowGain.Size = new System.Drawing.Size(56, 17);
            this.label_LowGain.TabIndex = 3;
            this.label_LowGain.Text = "最小值：";
            // 
            // label_Gain_Out
            // 
            this.label_Gain_Out.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain_Out.ForeColor = System.Drawing.Color.White;
            this.label_Gain_Out.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Gain_Out.Location = new System.Drawing.Point(4, 141);
            this.label_Gain_Out.Name = "label_Gain_Out";
            this.label_Gain_Out.Size = new System.Drawing.Size(121, 16);
            this.label_Gain_Out.TabIndex = 30;
            this.label_Gain_Out.Text = "增益(dB)：";
            this.label_Gain_Out.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myTextBox_HighGain
            // 
            this.myTextBox_HighGain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_HighGain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_HighGain.BackgroundImage")));
            this.myTextBox_HighGain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_HighGain.BackImage")));
            this.myTextBox_HighGain.ControlID = ((ushort)(0));
            this.myTextBox_HighGain.CurrentValue = null;
            this.myTextBox_HighGain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_HighGain.DecimalOffset = 1;
            this.myTextBox_HighGain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_HighGain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_HighGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_HighGain.IsExternalPaint = false;
            this.myTextBox_HighGain.IsNumberText = true;
            this.myTextBox_HighGain.IsSetp = false;
            this.myTextBox_HighGain.LinkControlID = ((ushort)(0));
            this.myTextBox_HighGain.Location = new System.Drawing.Point(130, 181);
            this.myTextBox_HighGain.MaxLength = 0;
            this.myTextBox_HighGain.MyText = "";
            this.myTextBox_HighGain.Name = "myTextBox_HighGain";
            this.myTextBox_HighGain.ReadOnly = true;
            this.myTextBox_HighGain.SelectionLength = 0;
            this.myTextBox_HighGain.SelectionStart = 0;
            this.myTextBox_HighGain.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_HighGain.TabIndex = 0;
            this.myTextBox_HighGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_HighGain
            // 
            this.label_HighGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_HighGain.ForeColor = System.Drawing.Color.White;
            this.label_HighGain.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_HighGain.Location = new System.Drawing.Point(5, 180);
            this.label_HighGain.Name = "label_HighGain";
            this.label_HighGain.Size = new System.Drawing.Size(126, 16);
            this.label_HighGain.TabIndex = 3;
            this.label_HighGain.Text = "最大值：";
            this.label_HighGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // instructLamp_GapStatus
            // 
            this.instructLamp_GapStatus.Checked = false;
            this.instructLamp_GapStatus.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_GapStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_GapStatus.ControlID = ((ushort)(0));
            this.instructLamp_GapStatus.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_GapStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_GapStatus.ForeColor = System.Drawing.Color.White;
            this.instructLamp_GapStatus.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GapStatus.IndeterminatePic")));
            this.instructLamp_GapStatus.IsExternalPaint = false;
            this.instructLamp_GapStatus.IsRGLed = false;
            this.instructLamp_GapStatus.IsSetp = false;
            this.instructLamp_GapStatus.LinkControlID = ((ushort)(0));
            this.instructLamp_GapStatus.Location = new System.Drawing.Point(130, 200);
            this.instructLamp_GapStatus.Name = "instructLamp_GapStatus";
            this.instructLamp_GapStatus.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_GapStatus.TabIndex = 16;
            this.instructLamp_GapStatus.TabStop = false;
            this.instructLamp_GapStatus.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_GapStatus.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GapStatus.UnEnablePic")));
            // 
            // normalButton_FlattenAll
            // 
            this.normalButton_FlattenAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_FlattenAll.Checked = false;
            this.normalButton_FlattenAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_FlattenAll.CheckText = null;
            this.normalButton_FlattenAll.ControlID = ((ushort)(0));
            this.normalButton_FlattenAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_FlattenAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_FlattenAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_FlattenAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_FlattenAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_FlattenAll.IsAutoSpiltStretchGB = true;
            this.normalButton_FlattenAll.IsExternalPaint = false;
            this.normalButton_FlattenAll.IsSetp = false;
            this.normalButton_FlattenAll.LinkControlID = ((ushort)(0));
            this.normalButton_FlattenAll.Location = new System.Drawing.Point(38, 226);
            this.normalButton_FlattenAll.MyText = "复位";
            this.normalButton_FlattenAll.Name = "normalButton_FlattenAll";
            this.normalButton_FlattenAll.Size = new System.Drawing.Size(66, 22);
            this.normalButton_FlattenAll.TabIndex = 15;
            this.normalButton_FlattenAll.TabStop = false;
            this.normalButton_FlattenAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_FlattenAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_FlattenAll.UnCheckText = null;
            this.normalButton_FlattenAll.UnEnablePic = null;
            this.normalButton_FlattenAll.Click += new System.EventHandler(this.normalButton_FlattenAll_Click);
            // 
            // normalButton_Calibrate
            // 
            this.normalButton_Calibrate.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Calibrate.Checked = false;
            this.normalButton_Calibrate.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.normalButton_Calibrate.CheckText = null;
            this.normalButton_Calibrate.ControlID = ((ushort)(0));
            this.normalButton_Calibrate.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_Calibrate.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Calibrate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Calibrate.ForeColor = System.Drawing.Color.White;
            this.normalButton_Calibrate.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Calibrate.IsAutoSpiltStretchGB = true;
            this.normalButton_Calibrate.IsExternalPaint = false;
            this.normalButton_Calibrate.IsSetp = false;
            this.normalButton_Calibrate.LinkControlID = ((ushort)(0));
            this.normalButton_Calibrate.Location = new System.Drawing.Point(204, 226);
            this.normalButton_Calibrate.MyText = "校准";
            this.normalButton_Calibrate.Name = "normalButton_Calibrate";
            this.normalButton_Calibrate.Size = new System.Drawing.Size(66, 22);
            this.normalButton_Calibrate.TabIndex = 15;
            this.normalButton_Calibrate.TabStop = false;
            this.normalButton_Calibrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Calibrate.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_Calibrate.UnCheckText = null;
            this.normalButton_Calibrate.UnEnablePic = null;
            this.normalButton_Calibrate.Click += new System.EventHandler(this.normalButton_Calibrate_Click);
            // 
            // label_Gain
            // 
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Gain.Location = new System.Drawing.Point(5, 161);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(126, 16);
            this.label_Gain.TabIndex = 3;
            this.label_Gain.Text = "周围电平统计(dB)：";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // normalButton_ForeceGap
            // 
            this.normalButton_ForeceGap.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ForeceGap.Checked = false;
            this.normalButton_ForeceGap.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.normalButton_ForeceGap.CheckText = null;
            this.normalButton_ForeceGap.ControlID = ((ushort)(0));
            this.normalButton_ForeceGap.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ForeceGap.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ForeceGap.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ForeceGap.ForeColor = System.Drawing.Color.White;
            this.normalButton_ForeceGap.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ForeceGap.IsAutoSpiltStretchGB = true;
            this.normalButton_ForeceGap.IsExternalPaint = false;
            this.normalButton_ForeceGap.IsSetp = false;
            this.normalButton_ForeceGap.LinkControlID = ((ushort)(0));
            this.normalButton_ForeceGap.Location = new System.Drawing.Point(121, 226);
            this.normalButton_ForeceGap.MyText = "强制间隙";
            this.normalButton_ForeceGap.Name = "normalButton_ForeceGap";
            this.normalButton_ForeceGap.Size = new System.Drawing.Size(66, 22);
            this.normalButton_ForeceGap.TabIndex = 15;
            this.normalButton_ForeceGap.TabStop = false;
            this.normalButton_ForeceGap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ForeceGap.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ForeceGap.UnCheckText = null;
            this.normalButton_ForeceGap.UnEnablePic = null;
            this.normalButton_ForeceGap.Click += new System.EventHandler(this.normalButton_ForeceGap_Click);
            // 
            // myTextBox_GapThreshold
            // 
            this.myTextBox_GapThreshold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GapThreshold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapThreshold.BackgroundImage")));
            this.myTextBox_GapThreshold.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapThreshold.BackImage")));
            this.myTextBox_GapThreshold.ControlID = ((ushort)(0));
            this.myTextBox_GapThreshold.CurrentValue = null;
            this.myTextBox_GapThreshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapThreshold.DecimalOffset = 1;
            this.myTextBox_GapThreshold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GapThreshold.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapThreshold.IsExternalPaint = false;
            this.myTextBox_GapThreshold.IsNumberText = true;
            this.myTextBox_GapThreshold.IsSetp = false;
            this.myTextBox_GapThreshold.LinkControlID = ((ushort)(0));
            this.myTextBox_GapThreshold.Location = new System.Drawing.Point(230, 83);
            this.myTextBox_GapThreshold.MaxLength = 0;
            this.myTextBox_GapThreshold.MyText = "";
            this.myTextBox_GapThreshold.Name = "myTextBox_GapThreshold";
            this.myTextBox_GapThreshold.ReadOnly = false;
            this.myTextBox_GapThreshold.SelectionLength = 0;
            this.myTextBox_GapThreshold.SelectionStart = 0;
            this.myTextBox_GapThreshold.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapThreshold.TabIndex = 5;
            this.myTextBox_GapThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GapInterval
            // 
            this.myTextBox_GapInterval.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GapInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapInterval.BackgroundImage")));
            this.myTextBox_GapInterval.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapInterval.BackImage")));
            this.myTextBox_GapInterval.ControlID = ((ushort)(0));
            this.myTextBox_GapInterval.CurrentValue = null;
            this.myTextBox_GapInterval.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapInterval.DecimalOffset = 0;
            this.myTextBox_GapInterval.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GapInterval.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GapInterval.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapInterval.IsExternalPaint = false;
            this.myTextBox_GapInterval.IsNumberText = true;
            this.myTextBox_GapInterval.IsSetp = false;
            this.myTextBox_GapInterval.LinkControlID = ((ushort)(0));
            this.myTextBox_GapInterval.Location = new System.Drawing.Point(230, 121);
            this.myTextBox_GapInterval.MaxLength = 0;
            this.myTextBox_GapInterval.MyText = "";
            this.myTextBox_GapInterval.Name = "myTextBox_GapInterval";
            this.myTextBox_GapInterval.ReadOnly = false;
            this.myTextBox_GapInterval.SelectionLength = 0;
            this.myTextBox_GapInterval.SelectionStart = 0;
            this.myTextBox_GapInterval.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapInterval.TabIndex = 7;
            this.myTextBox_GapInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GainMin
            // 
            this.myTextBox_GainMin.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GainMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMin.BackgroundImage")));
            this.myTextBox_GainMin.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMin.BackImage")));
            this.myTextBox_GainMin.ControlID = ((ushort)(0));
            this.myTextBox_GainMin.CurrentValue = null;
            this.myTextBox_GainMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainMin.DecimalOffset = 1;
            this.myTextBox_GainMin.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainMin.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GainMin.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainMin.IsExternalPaint = false;
            this.myTextBox_GainMin.IsNumberText = true;
            this.myTextBox_GainMin.IsSetp = false;
            this.myTextBox_GainMin.LinkControlID = ((ushort)(0));
            this.myTextBox_GainMin.Location = new System.Drawing.Point(230, 26);
            this.myTextBox_GainMin.MaxLength = 0;
            this.myTextBox_GainMin.MyText = "";
            this.myTextBox_GainMin.Name = "myTextBox_GainMin";
            this.myTextBox_GainMin.ReadOnly = false;
            this.myTextBox_GainMin.SelectionLength = 0;
            this.myTextBox_GainMin.SelectionStart = 0;
            this.myTextBox_GainMin.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainMin.TabIndex = 2;
            this.myTextBox_GainMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GapTime
            // 
            this.myTextBox_GapTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GapTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapTime.BackgroundImage")));
            this.myTextBox_GapTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GapTime.BackImage")));
            this.myTextBox_GapTime.ControlID = ((ushort)(0));
            this.myTextBox_GapTime.CurrentValue = null;
            this.myTextBox_GapTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GapTime.DecimalOffset = 0;
            this.myTextBox_GapTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GapTime.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GapTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GapTime.IsExternalPaint = false;
            this.myTextBox_GapTime.IsNumberText = true;
            this.myTextBox_GapTime.IsSetp = false;
            this.myTextBox_GapTime.LinkControlID = ((ushort)(0));
            this.myTextBox_GapTime.Location = new System.Drawing.Point(230, 102);
            this.myTextBox_GapTime.MaxLength = 0;
            this.myTextBox_GapTime.MyText = "";
            this.myTextBox_GapTime.Name = "myTextBox_GapTime";
            this.myTextBox_GapTime.ReadOnly = false;
            this.myTextBox_GapTime.SelectionLength = 0;
            this.myTextBox_GapTime.SelectionStart = 0;
            this.myTextBox_GapTime.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GapTime.TabIndex = 6;
            this.myTextBox_GapTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Speed
            // 
            this.myTextBox_Speed.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Speed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Speed.BackgroundImage")));
            this.myTextBox_Speed.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Speed.BackImage")));
            this.myTextBox_Speed.ControlID = ((ushort)(0));
            this.myTextBox_Speed.CurrentValue = null;
            this.myTextBox_Speed.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Speed.DecimalOffset = 0;
            this.myTextBox_Speed.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Speed.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Speed.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Speed.IsExternalPaint = false;
            this.myTextBox_Speed.IsNumberText = true;
            this.myTextBox_Speed.IsSetp = false;
            this.myTextBox_Speed.LinkControlID = ((ushort)(0));
            this.myTextBox_Speed.Location = new System.Drawing.Point(230, 64);
            this.myTextBox_Speed.MaxLength = 0;
            this.myTextBox_Speed.MyText = "";
            this.myTextBox_Speed.Name = "myTextBox_Speed";
            this.myTextBox_Speed.ReadOnly = false;
            this.myTextBox_Speed.SelectionLength = 0;
            this.myTextBox_Speed.SelectionStart = 0;
            this.myTextBox_Speed.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_Speed.TabIndex = 4;
            this.myTextBox_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GainRatio
            // 
            this.myTextBox_GainRatio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GainRatio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainRatio.BackgroundImage")));
            this.myTextBox_GainRatio.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainRatio.BackImage")));
            this.myTextBox_GainRatio.ControlID = ((ushort)(0));
            this.myTextBox_GainRatio.CurrentValue = null;
            this.myTextBox_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainRatio.DecimalOffset = 2;
            this.myTextBox_GainRatio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainRatio.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GainRatio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainRatio.IsExternalPaint = false;
            this.myTextBox_GainRatio.IsNumberText = true;
            this.myTextBox_GainRatio.IsSetp = false;
            this.myTextBox_GainRatio.LinkControlID = ((ushort)(0));
            this.myTextBox_GainRatio.Location = new System.Drawing.Point(230, 45);
            this.myTextBox_GainRatio.MaxLength = 0;
            this.myTextBox_GainRatio.MyText = "";
            this.myTextBox_GainRatio.Name = "myTextBox_GainRatio";
            this.myTextBox_GainRatio.ReadOnly = false;
            this.myTextBox_GainRatio.SelectionLength = 0;
            this.myTextBox_GainRatio.SelectionStart = 0;
            this.myTextBox_GainRatio.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainRatio.TabIndex = 3;
            this.myTextBox_GainRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GainMax
            // 
            this.myTextBox_GainMax.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GainMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMax.BackgroundImage")));
            this.myTextBox_GainMax.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMax.BackImage")));
            this.myTextBox_GainMax.ControlID = ((ushort)(0));
            this.myTextBox_GainMax.CurrentValue = null;
            this.myTextBox_GainMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_GainMax.DecimalOffset = 1;
            this.myTextBox_GainMax.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainMax.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_GainMax.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainMax.IsExternalPaint = false;
            this.myTextBox_GainMax.IsNumberText = true;
            this.myTextBox_GainMax.IsSetp = false;
            this.myTextBox_GainMax.LinkControlID = ((ushort)(0));
            this.myTextBox_GainMax.Location = new System.Drawing.Point(230, 7);
            this.myTextBox_GainMax.MaxLength = 0;
            this.myTextBox_GainMax.MyText = "";
            this.myTextBox_GainMax.Name = "myTextBox_GainMax";
            this.myTextBox_GainMax.ReadOnly = false;
            this.myTextBox_GainMax.SelectionLength = 0;
            this.myTextBox_GainMax.SelectionStart = 0;
            this.myTextBox_GainMax.Size = new System.Drawing.Size(45, 17);
            this.myTextBox_GainMax.TabIndex = 1;
            this.myTextBox_GainMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_GapInterval
            // 
            this.levelTrackBar_GapInterval.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapInterval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GapInterval.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapInterval.BackImage")));
            this.levelTrackBar_GapInterval.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapInterval.ButtonImage")));
            this.levelTrackBar_GapInterval.CausesValidation = false;
            this.levelTrackBar_GapInterval.ControlID = ((ushort)(0));
            this.levelTrackBar_GapInterval.CurrentValidValue = 0;
            this.levelTrackBar_GapInterval.CurrentValue = 0;
            this.levelTrackBar_GapInterval.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapInterval.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GapInterval.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GapInterval.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GapInterval.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapInterval.IsExternalPaint = false;
            this.levelTrackBar_GapInterval.IsOnButtonLocation = false;
            this.levelTrackBar_GapInterval.IsSetp = false;
            this.levelTrackBar_GapInterval.IsShowGroupPoint = false;
            this.levelTrackBar_GapInterval.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GapInterval.Location = new System.Drawing.Point(129, 124);
            this.levelTrackBar_GapInterval.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GapInterval.MarkWidth = 30;
            this.levelTrackBar_GapInterval.MaxValue = 12;
            this.levelTrackBar_GapInterval.MinValue = -72;
            this.levelTrackBar_GapInterval.Name = "levelTrackBar_GapInterval";
            this.levelTrackBar_GapInterval.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GapInterval.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapInterval.TabIndex = 5;
            this.levelTrackBar_GapInterval.TabStop = false;
            this.levelTrackBar_GapInterval.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GapTime
            // 
            this.levelTrackBar_GapTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GapTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GapTime.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapTime.BackImage")));
            this.levelTrackBar_GapTime.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GapTime.ButtonImage")));
            this.levelTrackBar_GapTime.CausesValidation = false;
            this.levelTrackBar_GapTime.ControlID = ((ushort)(0));
            this.levelTrackBar_GapTime.CurrentValidValue = 0;
            this.levelTrackBar_GapTime.CurrentValue = 0;
            this.levelTrackBar_GapTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GapTime.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GapTime.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GapTime.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GapTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GapTime.IsExternalPaint = false;
            this.levelTrackBar_GapTime.IsOnButtonLocation = false;
            this.levelTrackBar_GapTime.IsSetp = false;
            this.levelTrackBar_GapTime.IsShowGroupPoint = false;
            this.levelTrackBar_GapTime.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GapTime.Location = new System.Drawing.Point(129, 105);
            this.levelTrackBar_GapTime.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GapTime.MarkWidth = 30;
            this.levelTrackBar_GapTime.MaxValue = 12;
            this.levelTrackBar_GapTime.MinValue = -72;
            this.levelTrackBar_GapTime.Name = "levelTrackBar_GapTime";
            this.levelTrackBar_GapTime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GapTime.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GapTime.TabIndex = 4;
            this.levelTrackBar_GapTime.TabStop = false;
            this.levelTrackBar_GapTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Speed
            // 
            this.levelTrackBar_Speed.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Speed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Speed.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Speed.BackImage")));
            this.levelTrackBar_Speed.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Speed.ButtonImage")));
            this.levelTrackBar_Speed.CausesValidation = false;
            this.levelTrackBar_Speed.ControlID = ((ushort)(0));
            this.levelTrackBar_Speed.CurrentValidValue = 0;
            this.levelTrackBar_Speed.CurrentValue = 0;
            this.levelTrackBar_Speed.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Speed.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_Speed.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Speed.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Speed.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Speed.IsExternalPaint = false;
            this.levelTrackBar_Speed.IsOnButtonLocation = false;
            this.levelTrackBar_Speed.IsSetp = false;
            this.levelTrackBar_Speed.IsShowGroupPoint = false;
            this.levelTrackBar_Speed.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Speed.Location = new System.Drawing.Point(129, 67);
            this.levelTrackBar_Speed.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_Speed.MarkWidth = 30;
            this.levelTrackBar_Speed.MaxValue = 12;
            this.levelTrackBar_Speed.MinValue = -72;
            this.levelTrackBar_Speed.Name = "levelTrackBar_Speed";
            this.levelTrackBar_Speed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Speed.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_Speed.TabIndex = 4;
            this.levelTrackBar_Speed.TabStop = false;
            this.levelTrackBar_Speed.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GainRatio
            // 
            this.levelTrackBar_GainRatio.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainRatio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GainRatio.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainRatio.BackImage")));
            this.levelTrackBar_GainRatio.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainRatio.ButtonImage")));
            this.levelTrackBar_GainRatio.CausesValidation = false;
            this.levelTrackBar_GainRatio.ControlID = ((ushort)(0));
            this.levelTrackBar_GainRatio.CurrentValidValue = 0;
            this.levelTrackBar_GainRatio.CurrentValue = 0;
            this.levelTrackBar_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainRatio.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GainRatio.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GainRatio.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GainRatio.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainRatio.IsExternalPaint = false;
            this.levelTrackBar_GainRatio.IsOnButtonLocation = false;
            this.levelTrackBar_GainRatio.IsSetp = false;
            this.levelTrackBar_GainRatio.IsShowGroupPoint = false;
            this.levelTrackBar_GainRatio.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GainRatio.Location = new System.Drawing.Point(129, 48);
            this.levelTrackBar_GainRatio.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GainRatio.MarkWidth = 30;
            this.levelTrackBar_GainRatio.MaxValue = 12;
            this.levelTrackBar_GainRatio.MinValue = -72;
            this.levelTrackBar_GainRatio.Name = "levelTrackBar_GainRatio";
            this.levelTrackBar_GainRatio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GainRatio.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainRatio.TabIndex = 5;
            this.levelTrackBar_GainRatio.TabStop = false;
            this.levelTrackBar_GainRatio.ValueDecimalOffset = 2;
            // 
            // levelTrackBar_GainMin
            // 
            this.levelTrackBar_GainMin.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GainMin.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMin.BackImage")));
            this.levelTrackBar_GainMin.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMin.ButtonImage")));
            this.levelTrackBar_GainMin.CausesValidation = false;
            this.levelTrackBar_GainMin.ControlID = ((ushort)(0));
            this.levelTrackBar_GainMin.CurrentValidValue = 0;
            this.levelTrackBar_GainMin.CurrentValue = 0;
            this.levelTrackBar_GainMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainMin.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GainMin.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GainMin.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GainMin.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainMin.IsExternalPaint = false;
            this.levelTrackBar_GainMin.IsOnButtonLocation = false;
            this.levelTrackBar_GainMin.IsSetp = false;
            this.levelTrackBar_GainMin.IsShowGroupPoint = false;
            this.levelTrackBar_GainMin.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GainMin.Location = new System.Drawing.Point(129, 29);
            this.levelTrackBar_GainMin.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GainMin.MarkWidth = 30;
            this.levelTrackBar_GainMin.MaxValue = 12;
            this.levelTrackBar_GainMin.MinValue = -72;
            this.levelTrackBar_GainMin.Name = "levelTrackBar_GainMin";
            this.levelTrackBar_GainMin.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GainMin.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainMin.TabIndex = 4;
            this.levelTrackBar_GainMin.TabStop = false;
            this.levelTrackBar_GainMin.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_GainMax
            // 
            this.levelTrackBar_GainMax.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GainMax.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMax.BackImage")));
            this.levelTrackBar_GainMax.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainMax.ButtonImage")));
            this.levelTrackBar_GainMax.CausesValidation = false;
            this.levelTrackBar_GainMax.ControlID = ((ushort)(0));
            this.levelTrackBar_GainMax.CurrentValidValue = 0;
            this.levelTrackBar_GainMax.CurrentValue = 0;
            this.levelTrackBar_GainMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_GainMax.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_GainMax.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GainMax.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GainMax.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainMax.IsExternalPaint = false;
            this.levelTrackBar_GainMax.IsOnButtonLocation = false;
            this.levelTrackBar_GainMax.IsSetp = false;
            this.levelTrackBar_GainMax.IsShowGroupPoint = false;
            this.levelTrackBar_GainMax.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GainMax.Location = new System.Drawing.Point(129, 10);
            this.levelTrackBar_GainMax.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_GainMax.MarkWidth = 30;
            this.levelTrackBar_GainMax.MaxValue = 12;
            this.levelTrackBar_GainMax.MinValue = -72;
            this.levelTrackBar_GainMax.Name = "levelTrackBar_GainMax";
            this.levelTrackBar_GainMax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GainMax.Size = new System.Drawing.Size(95, 10);
            this.levelTrackBar_GainMax.TabIndex = 5;
            this.levelTrackBar_GainMax.TabStop = false;
            this.levelTrackBar_GainMax.ValueDecimalOffset = 1;
            // 
            // label_GapStatus_Lab
            // 
            this.label_GapStatus_Lab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GapStatus_Lab.ForeColor = System.Drawing.Color.White;
            this.label_GapStatus_Lab.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapStatus_Lab.Location = new System.Drawing.Point(5, 200);
            this.label_GapStatus_Lab.Name = "label_GapStatus_Lab";
            this.label_GapStatus_Lab.Size = new System.Drawing.Size(126, 16);
            this.label_GapStatus_Lab.TabIndex = 3;
            this.label_GapStatus_Lab.Text = "间隙检测：";
            this.label_GapStatus_Lab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapInterval
            // 
            this.label_GapInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GapInterval.ForeColor = System.Drawing.Color.White;
            this.label_GapInterval.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapInterval.Location = new System.Drawing.Point(5, 121);
            this.label_GapInterval.Name = "label_GapInterval";
            this.label_GapInterval.Size = new System.Drawing.Size(126, 16);
            this.label_GapInterval.TabIndex = 3;
            this.label_GapInterval.Text = "间隙间隔(min)：";
            this.label_GapInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapTime
            // 
            this.label_GapTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GapTime.ForeColor = System.Drawing.Color.White;
            this.label_GapTime.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapTime.Location = new System.Drawing.Point(5, 102);
            this.label_GapTime.Name = "label_GapTime";
            this.label_GapTime.Size = new System.Drawing.Size(126, 16);
            this.label_GapTime.TabIndex = 2;
            this.label_GapTime.Text = "间隙时间(ms)：";
            this.label_GapTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Speed
            // 
            this.label_Speed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Speed.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Speed.Location = new System.Drawing.Point(5, 64);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(126, 16);
            this.label_Speed.TabIndex = 2;
            this.label_Speed.Text = "速度(sec)：";
            this.label_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainRatio
            // 
            this.label_GainRatio.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_GainRatio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GainRatio.ForeColor = System.Drawing.Color.White;
            this.label_GainRatio.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainRatio.Location = new System.Drawing.Point(5, 45);
            this.label_GainRatio.Name = "label_GainRatio";
            this.label_GainRatio.Size = new System.Drawing.Size(126, 16);
            this.label_GainRatio.TabIndex = 3;
            this.label_GainRatio.Text = "增益比率：";
            this.label_GainRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainMin
            // 
            this.label_GainMin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GainMin.ForeColor = System.Drawing.Color.White;
            this.label_GainMin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainMin.Location = new System.Drawing.Point(5, 26);
            this.label_GainMin.Name = "label_GainMin";
            this.label_GainMin.Size = new System.Drawing.Size(126, 16);
            this.label_GainMin.TabIndex = 2;
            this.label_GainMin.Text = "最小增益(dB)：";
            this.label_GainMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainMax
            // 
            this.label_GainMax.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GainMax.ForeColor = System.Drawing.Color.White;
            this.label_GainMax.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainMax.Location = new System.Drawing.Point(5, 7);
            this.label_GainMax.Name = "label_GainMax";
            this.label_GainMax.Size = new System.Drawing.Size(126, 16);
            this.label_GainMax.TabIndex = 3;
            this.label_GainMax.Text = "最大增益(dB)：";
            this.label_GainMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GapThreshold
            // 
            this.label_GapThreshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GapThreshold.ForeColor = System.Drawing.Color.White;
            this.label_GapThreshold.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GapThreshold.Location = new System.Drawing.Point(1, 83);
            this.label_GapThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.label_GapThreshold.Name = "label_GapThreshold";
            this.label_GapThreshold.Size = new System.Drawing.Size(130, 16);
            this.label_GapThreshold.TabIndex = 3;
            this.label_GapThreshold.Text = "Gap Threshold(dB)：";
            this.label_GapThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.checkedButton_AFC.Location = new System.Drawing.Point(254, 261);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈抑制";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 22;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.checkedButton_ANS.Location = new System.Drawing.Point(338, 261);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "噪声消除";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 23;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.Visible = false;
            // 
            // ANCView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.label_ANCControl);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.ancMixerView);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_AFC);
            this.Controls.Add(this.checkedButton_ANS);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "ANCView";
            this.Size = new System.Drawing.Size(930, 365);
            this.Title = "声压级";
            this.Resize += new System.EventHandler(this.ANCView_Resize);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public ANCView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The mixer titles come from resources first. Unbinding and rebinding then reassigns every
        /// parameter to its control, so the controls refresh for the new language.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            ancMixerView.MixerTitle = Properties.Resources.ANCView_MixerTitle;
            ancMixerView.RouterTitle = Properties.Resources.ANCView_RouterTitle;
            Multilanguage.ChangeLanguage(Properties.Resources.ResourceManager, "RouterMixerControl", ancMixerView);

            UnBindValue();
            UpdateParam();
        }

        /// <summary>
        /// Replaces the two-point DividedPoints set by the designer with full tick sets before
        /// base.Init runs.
        /// </summary>
        public override void Init()
        {
            this.levelDisplay_LevelSense.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            this.levelTrackBar_Threshold.DividedPoints = new int[] { -6000, -4800, -3600, -2400, -1200, 0, 1200 };
            base.Init();
        }

        public ANCViewData AncViewData
        {
            get
            {
                return this.ancViewData;
            }
            set
            {
                // Handlers must come off the old object before the field changes, or they would
                // stay attached to data this view no longer shows.
                this.UnBindValue();
                this.ancViewData = value;
                this.UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return AncViewData;
            }
            set
            {
                // A non-null value of another type throws InvalidCastException here; null passes
                // through and leaves the view unbound.
                AncViewData = (ANCViewData)(value);
            }
        }

        /// <summary>
        /// 解绑数据.
        /// </summary>
        private void UnBindValue()
        {
            if (this.AncViewData != null)
            {
                this.AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;

                this.AncViewData.AncParam.Gain_Max.PropertyChanging -= new PropertyChangingEventHandler(this.Gain_Max_PropertyChanging);
                this.AncViewData.AncParam.Gain_Min.PropertyChanging -= new PropertyChangingEventHandler(this.Gain_Min_PropertyChanging);


                this.AncViewData.AncParam.ByPass.PropertyChanged -= new PropertyChangedEventHandler(this.ByPass_PropertyChanged);
                // Removes both handlers that UpdateParam adds to each mixer value.
                for (int i = 0; i < this.AncViewData.MixerValues.Length; i++)
                {
                    this.AncViewData.MixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(this.ANCViewMixerValue_PropertyChanged);
                    this.AncViewData.MixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(this.Value_PropertyChanged);
                }
            }
        }

        private void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs only when bypass is off. It writes 2, 3, 2, 3 into router outputs 0 to 3, so
            // RouterOuterArray needs at least four entries; turning bypass on changes nothing
            // here.
            if (AncViewData != null && AncViewData.AncParam.ByPass.Value == false)
            {
                AncViewData.AutoMixerSPLRouter.RouterOuterArray[0].Value = 2;
                AncViewData.AutoMixerSPLRouter.RouterOuterArray[1].Value = 3;
                AncViewData.AutoMixerSPLRouter.RouterOuterArray[2].Value = 2;
                AncViewData.AutoMixerSPLRouter.RouterOuterArray[3].Value = 3;
            }
        }

        /// <summary>
        /// 解除按钮选中.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ANCViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // All returns true for an empty array, so with no mixer values the outputs are cleared
            // as if nothing were selected. AncViewData is not null-checked; this runs only while
            // the data is bound.
            if (AncViewData.AncParam.ByPass.Value || AncViewData.MixerValues.All(info => { return info.Value == false; }))
            {
                // AFC and ANS are cleared inside the loop, so they change only when
                // OutputMixerValues has at least one entry.
                for (int i = 0; i < this.AncViewData.OutputMixerValues.Length; i++)
                {
                    this.AncViewData.OutputMixerValues[i].Value = false;
                    this.AncViewData.AfcValue.Value = false;
                    this.AncViewData.AnsValue.Value = false;
                }
            }
        }

        /// <summary>
        /// 关联UI和数据
        /// </summary>
        private void UpdateParam()
        {
            if (this.AncViewData != null)
            {
                // Each control receives the parameter object itself. A slider and a text box that
                // get the same object, such as Gain_Max, both show that one value.
                this.levelTrackBar_GainMax.Value = this.AncViewData.AncParam.Gain_Max;
                this.levelTrackBar_GainMin.Value = this.AncViewData.AncParam.Gain_Min;
                this.levelTrackBar_GainRatio.Value = this.AncViewData.AncParam.Gain_Ratio;
                this.levelTrackBar_GapInterval.Value = this.AncViewData.AncParam.Gap_Interval;
                this.levelTrackBar_GapThreshold.Value = this.AncViewData.AncParam.Gap_Threshold;
                this.levelTrackBar_GapTime.Value = this.AncViewData.AncParam.Gap_Time;
                this.levelTrackBar_Speed.Value = this.AncViewData.AncParam.Speed;
                this.levelTrackBar_Threshold.Value = this.AncViewData.AncParam.Threshold;

                this.myTextBox_Gain.Value = this.AncViewData.AncParam.Gain;
                this.myTextBox_GainMax.Value = this.AncViewData.AncParam.Gain_Max;
                this.myTextBox_GainMin.Value = this.AncViewData.AncParam.Gain_Min;
                this.myTextBox_GainRatio.Value = this.AncViewData.AncParam.Gain_Ratio;
                this.myTextBox_GapInterval.Value = this.AncViewData.AncParam.Gap_Interval;
                this.myTextBox_GapThreshold.Value = this.AncViewData.AncParam.Gap_Threshold;
                this.myTextBox_GapTime.Value = this.AncViewData.AncParam.Gap_Time;
                this.myTextBox_Speed.Value = this.AncViewData.AncParam.Speed;
                this.myTextBox_Threshold.Value = this.AncViewData.AncParam.Threshold;

                this.instructLamp_GapStatus.Value = this.AncViewData.AncParam.GapStatus;
                this.levelDisplay_LevelSense.Value = this.AncViewData.AncParam.LevelSense;
                this.myTextBox_HighGain.Value = this.AncViewData.AncParam.HighGain;
                this.myTextBox_LowGain.Value = this.AncViewData.AncParam.LowGain;

                this.checkedButton_ByPass.Value = this.AncViewData.AncParam.ByPass;
                this.checkedButton_AFC.Value = this.AncViewData.AfcValue;
                this.checkedButton_ANS.Value = this.AncViewData.AnsValue;

                // The mixer control binds the router value, mixer selections, gains and input
                // channel names from the same data object.
                this.ancMixerView.UpdateParam(AncViewData.RouterValue, AncViewData.MixerValues, AncViewData.MixerGains, AncViewData.InputChanName);

                // PropertyChanging runs before a new gain is committed, so the clamp handlers can
                // still rewrite newValue.
                this.AncViewData.AncParam.Gain_Max.PropertyChanging += new PropertyChangingEventHandler(this.Gain_Max_PropertyChanging);
                this.AncViewData.AncParam.Gain_Min.PropertyChanging += new PropertyChangingEventHandler(this.Gain_Min_PropertyChanging);


                this.AncViewData.AncParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(this.ByPass_PropertyChanged);
                //监控属性变化
                for (int i = 0; i < this.AncViewData.MixerValues.Length; i++)
                {
                    // Each mixer value gets two handlers: the output check, then the bypass reset.
                    // If ByPass raises PropertyChanged on that write, ByPass_PropertyChanged then
                    // rewrites the router.
                    this.AncViewData.MixerValues[i].PropertyChanged += new PropertyChangedEventHandler(this.ANCViewMixerValue_PropertyChanged);
                    this.AncViewData.MixerValues[i].PropertyChanged += new PropertyChangedEventHandler(this.Value_PropertyChanged);
                }
                this.ancMixerView.ResetBeginShowIndex();

                // Called once after binding so the current data is brought into line. The router
                // is matched to the stored bypass state first, then the outputs are checked against
                // the selected inputs.
                ByPass_PropertyChanged(null, null);
                ANCViewMixerValue_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Any property change on any mixer value turns bypass off, whatever the new value is.
        /// </summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            AncViewData.AncParam.ByPass.Value = false;
        }

        /// <summary>
        /// Compares the pending minimum with the committed maximum. With Gain_Max at 6 and a new
        /// Gain_Min of 10, the new minimum becomes 6, so the minimum can equal the maximum but
        /// never exceed it.
        /// </summary>
        private void Gain_Min_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (this.AncViewData.AncParam.Gain_Min.newValue >= this.AncViewData.AncParam.Gain_Max.Value)
            {
                this.AncViewData.AncParam.Gain_Min.newValue = this.AncViewData.AncParam.Gain_Max.Value;
            }
        }

        /// <summary>
        /// Mirror of the minimum clamp. With Gain_Min at -20 and a new Gain_Max of -30, the new
        /// maximum becomes -20.
        /// </summary>
        private void Gain_Max_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (this.AncViewData.AncParam.Gain_Max.newValue <= this.AncViewData.AncParam.Gain_Min.Value)
            {
                this.AncViewData.AncParam.Gain_Max.newValue = this.AncViewData.AncParam.Gain_Min.Value;
            }
        }

        /// <summary>
        /// Unchecks the sending button when the mouse is released. A sender that is not a
        /// CheckedButton makes the cast null and throws.
        /// </summary>
        private void checkedButton_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }

        /// <summary>
        /// The flag must be set before sending, because SendNotifyValueToDevice sends that one
        /// parameter object. The flag is not set back to false here.
        /// </summary>
        private void normalButton_Calibrate_Click(object sender, EventArgs e)
        {
            AncViewData.AncParam.Calibrate.Value = true;
            VertexCollectionManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.Calibrate);
        }

        private void normalButton_ForeceGap_Click(object sender, EventArgs e)
        {
            AncViewData.AncParam.ForeceGap.Value = true;
            VertexCollectionManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.ForeceGap);
        }

        private void normalButton_FlattenAll_Click(object sender, EventArgs e)
        {
            AncViewData.AncParam.FlattenAll.Value = true;
            VertexCollectionManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.FlattenAll);
        }

        /// <summary>
        /// Restores the data through the base view's ResetViewData.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            this.ResetViewData();
        }

        private void ANCView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Redraws the mixer control, which is anchored left, right and top and so changes width
        /// with the view.
        /// </summary>
        private void ANCView_Resize(object sender, EventArgs e)
        {
            ancMixerView.Refresh();
        }


        /// <summary>
        /// Unbinding after base.ViewDispose removes this view's handlers from the data object
        /// before the mixer control and the view itself are disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();

            this.ancMixerView.Dispose();
            this.Dispose();
        }

        #region 权限设置.
        public override void OperateByRight()
        {
            this.Enabled = true;
            this.ancMixerView.Enabled = true;
            // When connected, controls are enabled only for users whose UserType is DEALER or
            // lower. When disconnected, every control is enabled.
            if (DevManager.ConnState)
            {
                foreach (Control crl in this.Controls)
                {
                    EnableCtrl(crl, UserInfoManager.CurrentUser.UserType <= UserRightType.DEALER);
                }
            }
            else
            {
                foreach (Control crl in this.Controls)
                {
                    EnableCtrl(crl, true);
                }
            }
            // Reduces to: disconnected, or UserType at most DEALER. A connected user above DEALER
            // gets false; anyone disconnected gets true.
            isAdmin = !DevManager.ConnState ? true : (DevManager.ConnState && UserInfoManager.CurrentUser.UserType > UserRightType.DEALER ? false : true);
        }

        /// <summary>
        /// Walks the control tree recursively. A UPanel is always enabled so its children can be
        /// set one by one, and a UFlowLayoutPanel takes the flag itself. Any other container keeps
        /// its own Enabled state, and only its children are set.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl is UPanel)
            {
                ctrl.Enabled = true;
            }

            if (ctrl is UFlowLayoutPanel)
            {
                ctrl.Enabled = enable; //禁用UflowLayoutPanel，相对其它控件
            }


            // Controls with children are only recursed into; the flag is applied directly only to
            // controls with no children.
            if (ctrl.Controls.Count > 0)
            {
                foreach (Control col in ctrl.Controls)
                {
                    this.EnableCtrl(col, enable);
                }
            }
            else
            {
                // The control named myFlowLayoutPanel_Mixer stays enabled, but this check is
                // reached only when that control has no children.
                if (ctrl.Name == "myFlowLayoutPanel_Mixer")
                {
                    ctrl.Enabled = true;
                    return;
                }
                ctrl.Enabled = enable;
            }
        }
        #endregion
    }
}
