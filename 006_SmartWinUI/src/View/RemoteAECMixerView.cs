using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 远端回声消除(AEC)参考输入选择：每个输入通道一个按钮（INAFCMixer 第3列），以及回声消除等级。
    /// </summary>
    [ToolboxItem(false)]
    public class RemoteAECMixerView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private Label label_Title;
        private Label label_Level;
        private MyTextBox myTextBox_Level;
        private FlowLayoutPanel flowLayoutPanel_Mixer;

        /// <summary>
        /// 每个输入通道的选择按钮
        /// </summary>
        private readonly List<CheckedButton> mixerButtons = new List<CheckedButton>();

        private RemoteAECMixerViewData remoteAECMixerData;

        public RemoteAECMixerView()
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Title = new Label();
            this.label_Level = new Label();
            this.myTextBox_Level = new MyTextBox();
            this.flowLayoutPanel_Mixer = new FlowLayoutPanel();
            this.SuspendLayout();
            this.label_Title.AutoSize = true;
            this.label_Title.ForeColor = Color.White;
            this.label_Title.Location = new Point(10, 8);
            this.label_Title.Name = "label_Title";
            this.label_Title.Text = "AEC Remote";
            this.flowLayoutPanel_Mixer.Location = new Point(10, 32);
            this.flowLayoutPanel_Mixer.Name = "flowLayoutPanel_Mixer";
            this.flowLayoutPanel_Mixer.Size = new Size(560, 120);
            this.flowLayoutPanel_Mixer.BackColor = Color.Transparent;
            this.label_Level.AutoSize = true;
            this.label_Level.ForeColor = Color.White;
            this.label_Level.Location = new Point(10, 165);
            this.label_Level.Name = "label_Level";
            this.label_Level.Text = "AEC";
            this.myTextBox_Level.Location = new Point(80, 162);
            this.myTextBox_Level.Name = "myTextBox_Level";
            this.myTextBox_Level.Size = new Size(60, 22);
            this.myTextBox_Level.IsNumberText = true;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.flowLayoutPanel_Mixer);
            this.Controls.Add(this.label_Level);
            this.Controls.Add(this.myTextBox_Level);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(45, 45, 48);
            this.Name = "RemoteAECMixerView";
            this.Size = new Size(580, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 设置/获得远端AEC输入选择数据
        /// </summary>
        public RemoteAECMixerViewData RemoteAECMixerData
        {
            get { return remoteAECMixerData; }
            set
            {
                remoteAECMixerData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return RemoteAECMixerData; }
            set { RemoteAECMixerData = (RemoteAECMixerViewData)value; }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Title.Text = Resources.AllMixerView_AEC;
            UpdateParam();
        }

        /// <summary>
        /// 按数据建按钮并绑定：按钮直接绑定通道的选择值，改动经参数对象发到设备
        /// </summary>
        private void UpdateParam()
        {
            if (remoteAECMixerData == null)
            {
                return;
            }
            MixerButtonBinder.Bind(flowLayoutPanel_Mixer, mixerButtons, remoteAECMixerData.MixerValues, remoteAECMixerData.InputChanName);
            myTextBox_Level.Value = remoteAECMixerData.AECLevel;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            this.Dispose();
        }
    }

}
