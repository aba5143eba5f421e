/*
 * Provides the abstract base for input selection panels: a title, a flow panel of per-channel
 * toggle buttons and a numeric level box, at fixed pixel positions in a 580 by 200 panel.
 * Subclasses call BindParam with their data. MixerButtonBinder then grows or shrinks the shared
 * button list to the channel count, labels each button and binds it to that channel's selection
 * flag.
 */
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
    /// 输入选择视图（本地/远端 AEC、ANS 共用）：每个输入通道一个按钮（INAFCMixer 的一列），以及一个等级输入框。
    /// </summary>
    [ToolboxItem(false)]
    public abstract class InputSelectMixerView : BaseView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Protected so subclasses can set the translated title in ChangeLanguage.
        /// </summary>
        protected Label label_Title;
        private Label label_Level;
        private MyTextBox myTextBox_Level;
        private FlowLayoutPanel flowLayoutPanel_Mixer;

        /// <summary>
        /// 每个输入通道的选择按钮
        /// </summary>
        protected readonly List<CheckedButton> mixerButtons = new List<CheckedButton>();

        protected InputSelectMixerView(string name, string title, string level)
        {
            InitializeComponent(name, title, level);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(string name, string title, string level)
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
            this.label_Title.Text = title;
            this.flowLayoutPanel_Mixer.Location = new Point(10, 32);
            this.flowLayoutPanel_Mixer.Name = "flowLayoutPanel_Mixer";
            this.flowLayoutPanel_Mixer.Size = new Size(560, 120);
            this.flowLayoutPanel_Mixer.BackColor = Color.Transparent;
            this.label_Level.AutoSize = true;
            this.label_Level.ForeColor = Color.White;
            this.label_Level.Location = new Point(10, 165);
            this.label_Level.Name = "label_Level";
            this.label_Level.Text = level;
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
            this.Name = name;
            this.Size = new Size(580, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 按数据建按钮并绑定：按钮直接绑定通道的选择值，改动经参数对象发到设备
        /// </summary>
        protected void BindParam(NotifyValue<bool>[] mixerValues, NotifyValue<string>[] inputChanName, INotifyValue level)
        {
            // The buttons are reconciled and bound first, then the level box is bound to the level
            // value passed in.
            MixerButtonBinder.Bind(flowLayoutPanel_Mixer, mixerButtons, mixerValues, inputChanName);
            myTextBox_Level.Value = level;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // After the base cleanup, the control disposes itself, which also disposes its child
            // controls.
            this.Dispose();
        }
    }

    /// <summary>
    /// 输入选择按钮行：AEC/ANS/AFC 输入选择视图共用
    /// </summary>
    internal static class MixerButtonBinder
    {
        /// <summary>
        /// 每个可用输入通道一个按钮（按 ViewDataService.GetInputChan 的通道顺序），绑定该通道的选择值和名称
        /// </summary>
        public static void Bind(FlowLayoutPanel panel, List<CheckedButton> buttons, NotifyValue<bool>[] values, NotifyValue<string>[] names)
        {
            // The count is the smaller of the device's input count and the length of the values
            // array. For example, 16 inputs with 8 values give 8 buttons, and an empty array
            // removes every button.
            int count = System.Math.Min((int)Smart.Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum, values.Length);
            panel.SuspendLayout();
            // New buttons are named by their index in the list, so names continue from the last
            // one, for example checkedButton_Mixer3 after three existing buttons.
            while (buttons.Count < count)
            {
                CheckedButton button = new CheckedButton();
                button.Name = "checkedButton_Mixer" + buttons.Count;
                button.Size = new Size(64, 24);
                button.Margin = new Padding(3);
                button.Font = new Font("微软雅黑", 9F);
                button.ForeColor = Color.White;
                button.BackColor = Color.Transparent;
                button.CheckedBackPic = Resources.Button_Chan_On;
                button.UnCheckedBackPic = Resources.Button_MatrixMixer_Off;
                buttons.Add(button);
                panel.Controls.Add(button);
            }
            // Surplus buttons are taken off the end, removed from the panel and disposed.
            while (buttons.Count > count)
            {
                CheckedButton button = buttons[buttons.Count - 1];
                buttons.RemoveAt(buttons.Count - 1);
                panel.Controls.Remove(button);
                button.Dispose();
            }
            for (int i = 0; i < count; i++)
            {
                // Button i shows the device channel returned by GetInputChan(i). Both the values
                // and the names are indexed by that mapped channel, not by i.
                int chan = Service.ViewDataService.GetInputChan(i);
                // When there is no name for the channel, the label falls back to the 1-based
                // channel number; for example, mapped channel 3 is shown as "4".
                buttons[i].MyText = (names != null && chan < names.Length && names[chan] != null) ? names[chan].Value : (chan + 1).ToString();
                buttons[i].Value = values[chan];
            }
            // ResumeLayout(true) lays out the panel at once, so added or removed buttons reflow
            // immediately.
            panel.ResumeLayout(true);
        }
    }
}
