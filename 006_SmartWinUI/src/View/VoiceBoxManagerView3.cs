/*
 * Edits one output channel's speaker processing with a graphic EQ: crossover corners, per-band GEQ
 * gain, channel gain and mute, delay and bypass, polarity, EQ bypass, and before/after meters.
 * Assigning ViewData stores the data, and UpdateParam pushes each parameter into its control. The
 * diagram's selected band index picks which GEQGain entry the knob and text box show. That choice
 * is refreshed on every selection change and after every data assignment. Init sets the meter
 * scales, and ViewDispose unhooks the reset handler and then disposes the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 音箱管理界面(两联排拓扑的输出通道)：分频、31段图示均衡、增益、延时、反相
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceBoxManagerView3 : BaseView
    {
        private IContainer components;
        /// <summary>
        /// Although it is named xoverEqDiagram, this is a GeqDiagram; it raises the band-selection
        /// event handled below.
        /// </summary>
        private GeqDiagram xoverEqDiagram;
        private MonoFilterSimpleComboControl monoFilter_High;
        private MonoFilterSimpleComboControl monoFilter_Low;
        private TurnKnob turnKnob_Geq;
        private MyTextBox myTextBox_Geq;
        private Label label_High;
        private Label label_Low;
        private Label label_Peq;
        private Label label_Gain;
        private TurnKnob turnKnob_Gain;
        private MyTextBox myTextBox_Gain;
        private CheckedButton checkedButton_Mute;
        private Label label_Delay;
        private TurnKnob turnKnob_Delay;
        private MyTextBox myTextBox_Delay;
        private CheckedButton checkedButton_DelayByPass;
        private CheckedButton checkedButton_Invert;
        private CheckedButton checkedButton_PeqByPass;
        private LevelDisplay levelDisplay_Before;
        private LevelDisplay levelDisplay_After;
        private NormalButton normalButton_ResetAll;

        /// <summary>
        /// This is null until ViewData is assigned; both refresh methods return early while it is
        /// null.
        /// </summary>
        private VoiceBoxManagerViewData3 voiceBoxViewData;

        public VoiceBoxManagerView3()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            xoverEqDiagram = new GeqDiagram();
            monoFilter_High = new MonoFilterSimpleComboControl();
            monoFilter_Low = new MonoFilterSimpleComboControl();
            turnKnob_Geq = new TurnKnob();
            myTextBox_Geq = new MyTextBox();
            label_High = new Label();
            label_Low = new Label();
            label_Peq = new Label();
            label_Gain = new Label();
            turnKnob_Gain = new TurnKnob();
            myTextBox_Gain = new MyTextBox();
            checkedButton_Mute = new CheckedButton();
            label_Delay = new Label();
            turnKnob_Delay = new TurnKnob();
            myTextBox_Delay = new MyTextBox();
            checkedButton_DelayByPass = new CheckedButton();
            checkedButton_Invert = new CheckedButton();
            checkedButton_PeqByPass = new CheckedButton();
            levelDisplay_Before = new LevelDisplay();
            levelDisplay_After = new LevelDisplay();
            normalButton_ResetAll = new NormalButton();
            SuspendLayout();

            Font labelFont = new Font("微软雅黑", 9F);
            SetLabel(label_High, "高通(Low Cut)", new Point(460, 28));
            SetLabel(label_Low, "低通(High Cut)", new Point(600, 28));
            SetLabel(label_Peq, "均衡", new Point(460, 118));
            SetLabel(label_Gain, "增益(dB)", new Point(10, 200));
            SetLabel(label_Delay, "延时(ms)", new Point(120, 200));

            xoverEqDiagram.Name = "xoverEqDiagram";
            xoverEqDiagram.BackColor = Color.Transparent;
            xoverEqDiagram.Font = new Font("微软雅黑", 7F);
            xoverEqDiagram.Location = new Point(3, 25);
            xoverEqDiagram.Size = new Size(445, 166);
            xoverEqDiagram.CurrentEQIndexChanged += xoverEqDiagram_CurrentEQIndexChanged;

            monoFilter_High.Name = "monoFilter_High";
            monoFilter_High.Location = new Point(460, 48);
            monoFilter_Low.Name = "monoFilter_Low";
            monoFilter_Low.Location = new Point(600, 48);

            turnKnob_Geq.Name = "turnKnob_Geq";
            turnKnob_Geq.Location = new Point(470, 140);
            turnKnob_Geq.Size = new Size(44, 44);
            turnKnob_Geq.DecimalOffset = 2;
            myTextBox_Geq.Name = "myTextBox_Geq";
            myTextBox_Geq.Location = new Point(530, 150);
            myTextBox_Geq.Size = new Size(64, 22);
            myTextBox_Geq.DecimalOffset = 2;
            myTextBox_Geq.IsNumberText = true;

            turnKnob_Gain.Name = "turnKnob_Gain";
            turnKnob_Gain.Location = new Point(20, 222);
            turnKnob_Gain.Size = new Size(44, 44);
            turnKnob_Gain.DecimalOffset = 2;
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.Location = new Point(10, 272);
            myTextBox_Gain.Size = new Size(64, 22);
            myTextBox_Gain.DecimalOffset = 2;
            myTextBox_Gain.IsNumberText = true;
            checkedButton_Mute.Name = "checkedButton_Mute";
            checkedButton_Mute.Location = new Point(10, 302);
            checkedButton_Mute.Size = new Size(64, 22);
            checkedButton_Mute.MyText = "静音";

            turnKnob_Delay.Name = "turnKnob_Delay";
            turnKnob_Delay.Location = new Point(130, 222);
            turnKnob_Delay.Size = new Size(44, 44);
            myTextBox_Delay.Name = "myTextBox_Delay";
            myTextBox_Delay.Location = new Point(120, 272);
            myTextBox_Delay.Size = new Size(64, 22);
            myTextBox_Delay.IsNumberText = true;
            checkedButton_DelayByPass.Name = "checkedButton_DelayByPass";
            checkedButton_DelayByPass.Location = new Point(120, 302);
            checkedButton_DelayByPass.Size = new Size(64, 22);
            checkedButton_DelayByPass.MyText = "直通";

            checkedButton_Invert.Name = "checkedButton_Invert";
            checkedButton_Invert.Location = new Point(230, 222);
            checkedButton_Invert.Size = new Size(64, 22);
            checkedButton_Invert.MyText = "反相";

            checkedButton_PeqByPass.Name = "checkedButton_PeqByPass";
            checkedButton_PeqByPass.Location = new Point(230, 252);
            checkedButton_PeqByPass.Size = new Size(64, 22);
            checkedButton_PeqByPass.MyText = "均衡直通";

            levelDisplay_Before.Name = "levelDisplay_Before";
            levelDisplay_Before.Location = new Point(330, 200);
            levelDisplay_Before.Size = new Size(20, 130);
            levelDisplay_After.Name = "levelDisplay_After";
            levelDisplay_After.Location = new Point(360, 200);
            levelDisplay_After.Size = new Size(20, 130);

            normalButton_ResetAll.Name = "normalButton_ResetAll";
            normalButton_ResetAll.Location = new Point(600, 302);
            normalButton_ResetAll.Size = new Size(80, 22);
            normalButton_ResetAll.MyText = "复位";
            normalButton_ResetAll.Click += normalButton_ResetAll_Click;

            Controls.AddRange(new Control[]
            {
                xoverEqDiagram, label_High, label_Low, label_Peq, monoFilter_High, monoFilter_Low, turnKnob_Geq, myTextBox_Geq,
                label_Gain, turnKnob_Gain, myTextBox_Gain, checkedButton_Mute, label_Delay, turnKnob_Delay, myTextBox_Delay,
                checkedButton_DelayByPass, checkedButton_Invert, checkedButton_PeqByPass, levelDisplay_Before, levelDisplay_After,
                normalButton_ResetAll
            });
            Name = "VoiceBoxManagerView3";
            Size = new Size(745, 340);
            IsShowTitle = true;
            Title = "音箱管理";
            ResumeLayout(false);

            void SetLabel(Label label, string text, Point location)
            {
                label.AutoSize = true;
                label.Font = labelFont;
                label.ForeColor = Color.White;
                label.BackColor = Color.Transparent;
                label.Text = text;
                label.Location = location;
                label.Name = "label_" + text;
            }
        }

        public override void Init()
        {
            base.Init();
            // Both meters share eight marks, from -60 to +24 in steps of 12.
            levelDisplay_Before.DividedPoints = new[] { -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f };
            levelDisplay_After.DividedPoints = new[] { -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f };
        }

        /// <summary>
        /// 切换通道时曲线图的控制点全部重算
        /// </summary>
        public bool IsChangeAll
        {
            // This is a write-only pass-through to the diagram.
            set { xoverEqDiagram.IsChangeAll = value; }
        }

        public VoiceBoxManagerViewData3 VoiceBoxViewData
        {
            get { return voiceBoxViewData; }
            set
            {
                voiceBoxViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return VoiceBoxViewData; }
            // Assigning any other IViewData type throws InvalidCastException; null reaches
            // UpdateParam and returns there.
            set { VoiceBoxViewData = (VoiceBoxManagerViewData3)value; }
        }

        /// <summary>
        /// 控件直接绑定参数的通知值，改动经通知值送到设备
        /// </summary>
        private void UpdateParam()
        {
            if (voiceBoxViewData == null)
            {
                return;
            }
            // The diagram receives the GEQ filter list, the GEQ gain parameters and the crossover
            // before the band refresh below reads the selected index.
            xoverEqDiagram.qegFilter = voiceBoxViewData.GEQFilter;
            xoverEqDiagram.GeqParam = voiceBoxViewData.GEqParam;
            xoverEqDiagram.XoverParam = voiceBoxViewData.XoverParam;
            monoFilter_High.MonoFilterParam = voiceBoxViewData.XoverParam.HighCorner;
            monoFilter_Low.MonoFilterParam = voiceBoxViewData.XoverParam.LowCorner;
            // A direct call with null arguments refreshes the band knob, text box and label for
            // the newly assigned data.
            xoverEqDiagram_CurrentEQIndexChanged(null, null);
            // Here the EQ bypass button is bound to the GEQ's ByPassAll.
            checkedButton_PeqByPass.Value = voiceBoxViewData.GEqParam.ByPassAll;
            turnKnob_Gain.Value = voiceBoxViewData.GainParam.CHanGain;
            myTextBox_Gain.Value = voiceBoxViewData.GainParam.CHanGain;
            checkedButton_Mute.Value = voiceBoxViewData.GainParam.Mute;
            turnKnob_Delay.Value = voiceBoxViewData.DelayParam.MSec;
            myTextBox_Delay.Value = voiceBoxViewData.DelayParam.MSec;
            checkedButton_DelayByPass.Value = voiceBoxViewData.DelayParam.ByPass;
            checkedButton_Invert.Value = voiceBoxViewData.InverterParam.Inverted;
            levelDisplay_Before.Value = voiceBoxViewData.BeforeSpeakerMeterValue;
            levelDisplay_After.Value = voiceBoxViewData.AfterSpeakerMeterValue;
        }

        /// <summary>
        /// 曲线图上选中的波段的增益显示在旋钮和数值框里
        /// </summary>
        private void xoverEqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            if (voiceBoxViewData == null)
            {
                return;
            }
            int index = xoverEqDiagram.CurrentEQIndex;
            // The index is range-checked against GEQGain's count; a selection of -1, or one past
            // the last band, leaves the knob, box and label as they were.
            if (index >= 0 && index < voiceBoxViewData.GEqParam.GEQGain.Count)
            {
                // The knob and the text box show the same band gain entry.
                turnKnob_Geq.Value = voiceBoxViewData.GEqParam.GEQGain[index];
                myTextBox_Geq.Value = voiceBoxViewData.GEqParam.GEQGain[index];
                // The label is 1-based, so index 30 of a 31-band GEQ reads 均衡 31.
                label_Peq.Text = "均衡 " + (index + 1);
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The reset is delegated to the inherited ResetViewData.
            ResetViewData();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // This unhooks the reset handler and then disposes the control as the last step.
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click;
            Dispose();
        }
    }
}
