/*
 * Shows the AFC input selection, the bypass button and 16 filter controls for the data assigned
 * through AFCMixerViewData or ViewData. Assigning data first unsubscribes from the old data's
 * HowlingMask. It then binds the mixer buttons, bypass, and each filter's frequency, depth, width
 * and type. Finally it subscribes to HowlingMask, so each bit lights one filter's howling
 * indicator. ChangeLanguage and ViewDispose reuse the same unbind step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.UserControls.Diagram;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 反馈抑制(AFC)：输入选择（INAFCMixer 第0列）、旁路，以及设备报告的啸叫抑制滤波器
    /// （每个滤波器：序号、啸叫指示灯、频率、深度、宽度、类型）。
    /// </summary>
    [ToolboxItem(false)]
    public class InAFCMixerView : BaseView
    {
        /// <summary>
        /// 滤波器个数（与设备参数数组长度一致）
        /// </summary>
        private const int FilterCount = 16;

        private System.ComponentModel.IContainer components;
        private Label label_Title;
        private CheckedButton checkedButton_ByPass;
        private FlowLayoutPanel flowLayoutPanel_Mixer;
        private FlowLayoutPanel flowLayoutPanel_Filter;

        private readonly List<CheckedButton> mixerButtons = new List<CheckedButton>();
        private readonly List<AFCFilterControl> filterControls = new List<AFCFilterControl>();

        /// <summary>
        /// This stays null until data is assigned; UpdateParam and the howling handler return early
        /// while it is null.
        /// </summary>
        private InAFCMixerViewData afcMixerViewData;

        public InAFCMixerView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the FilterCount filter controls once, with colours stepping by index. Index 0
        /// gets (255, 60, 200) and index 15 gets (255, 240, 80), both within byte range.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Title = new Label();
            this.checkedButton_ByPass = new CheckedButton();
            this.flowLayoutPanel_Mixer = new FlowLayoutPanel();
            this.flowLayoutPanel_Filter = new FlowLayoutPanel();
            this.SuspendLayout();
            this.label_Title.AutoSize = true;
            this.label_Title.ForeColor = Color.White;
            this.label_Title.Location = new Point(10, 8);
            this.label_Title.Name = "label_Title";
            this.label_Title.Text = "AFC";
            this.checkedButton_ByPass.Location = new Point(80, 4);
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new Size(64, 24);
            this.checkedButton_ByPass.ForeColor = Color.White;
            this.checkedButton_ByPass.MyText = "ByPass";
            this.checkedButton_ByPass.CheckedBackPic = Resources.Button_ByPass_On;
            this.checkedButton_ByPass.UnCheckedBackPic = Resources.Button_ByPass_Off;
            this.flowLayoutPanel_Mixer.Location = new Point(10, 34);
            this.flowLayoutPanel_Mixer.Name = "flowLayoutPanel_Mixer";
            this.flowLayoutPanel_Mixer.Size = new Size(1220, 32);
            this.flowLayoutPanel_Mixer.BackColor = Color.Transparent;
            this.flowLayoutPanel_Filter.Location = new Point(10, 66);
            this.flowLayoutPanel_Filter.Name = "flowLayoutPanel_Filter";
            this.flowLayoutPanel_Filter.Size = new Size(700, 272);
            this.flowLayoutPanel_Filter.BackColor = Color.Transparent;
            for (int i = 0; i < FilterCount; i++)
            {
                AFCFilterControl filter = new AFCFilterControl();
                filter.Name = "afcFilterControl" + i;
                filter.FileterIndex = (i + 1).ToString();
                filter.FilterColor = Color.FromArgb(255, 60 + i * 12, 200 - i * 8);
                filter.Margin = new Padding(2);
                filterControls.Add(filter);
                this.flowLayoutPanel_Filter.Controls.Add(filter);
            }
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.flowLayoutPanel_Mixer);
            this.Controls.Add(this.flowLayoutPanel_Filter);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.Name = "InAFCMixerView";
            this.Size = new Size(1240, 345);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 设置/获得AFC数据
        /// </summary>
        public InAFCMixerViewData AFCMixerViewData
        {
            get { return afcMixerViewData; }
            set
            {
                // Unsubscribing before the field is replaced stops the old data's HowlingMask from
                // calling into this view.
                UnBindValue();
                afcMixerViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return AFCMixerViewData; }
            set { AFCMixerViewData = (InAFCMixerViewData)value; }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Title.Text = Resources.AllMixerView_AFC;
            checkedButton_ByPass.MyText = Resources.FilterControl_ByPass;
            foreach (AFCFilterControl filter in filterControls)
            {
                filter.ChangeLanguage();
            }
            // UpdateParam subscribes again, so unbinding first keeps the handler from being
            // attached twice.
            UnBindValue();
            UpdateParam();
        }

        private void UnBindValue()
        {
            if (afcMixerViewData != null)
            {
                afcMixerViewData.HowlingMask.PropertyChanged -= Howling_PropertyChanged;
            }
        }

        /// <summary>
        /// 绑定输入选择、旁路和每个滤波器的设备参数
        /// </summary>
        private void UpdateParam()
        {
            if (afcMixerViewData == null)
            {
                return;
            }
            MixerButtonBinder.Bind(flowLayoutPanel_Mixer, mixerButtons, afcMixerViewData.MixerValues, afcMixerViewData.InputChanName);
            checkedButton_ByPass.Value = afcMixerViewData.ByPass;
            // The loop stops at the shorter of the control list and the HowlingFreq array. A null
            // frequency entry leaves that control's previous binding in place.
            for (int i = 0; i < filterControls.Count && i < afcMixerViewData.HowlingFreq.Length; i++)
            {
                if (afcMixerViewData.HowlingFreq[i] == null)
                {
                    continue;
                }
                // 控件的滤波器直接用设备参数的值对象，编辑经参数对象发到设备，设备报告的值也直接显示
                AFCFilter filter = new AFCFilter();
                filter.Freq = afcMixerViewData.HowlingFreq[i];
                filter.Gain = afcMixerViewData.HowlingDepth[i];
                filter.QValue = afcMixerViewData.HowlingWidth[i];
                // The control's filter shares the parameter's value objects rather than copies, so
                // edits and device reports both flow through them.
                filterControls[i].FilterTypeValue = afcMixerViewData.howlingType[i];
                filterControls[i].AfcFilterValue = filter;
            }
            // Calling the handler once right after subscribing shows the current mask immediately
            // rather than at the next change.
            afcMixerViewData.HowlingMask.PropertyChanged += Howling_PropertyChanged;
            Howling_PropertyChanged(null, null);
        }

        /// <summary>
        /// 啸叫状态（HowlingMask 每位对应一个滤波器）
        /// </summary>
        private void Howling_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (afcMixerViewData == null)
            {
                return;
            }
            // Bit i drives filter i, so a mask of 5 (binary 101) marks the first and third filters
            // as howling. Bits at or above the control count are ignored.
            int mask = afcMixerViewData.HowlingMask.Value;
            for (int i = 0; i < filterControls.Count; i++)
            {
                filterControls[i].HowlingState = ((mask >> i) & 1) == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unbinding before Dispose stops later mask changes from reaching disposed controls.
            UnBindValue();
            this.Dispose();
        }
    }
}
