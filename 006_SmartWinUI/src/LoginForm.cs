using System;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;

namespace Smart.WinUI
{
    /// <summary>
    /// 登录设备：输入用户名和密码，DevManager.LoginOn 发出登录；设备回复成功时对话框返回 OK，
    /// 用户名或密码错误、设备拒绝或超时时在对话框中提示，可以重试。
    /// </summary>
    public partial class LoginForm : Form
    {
        private readonly LogicDevice device;

        public LoginForm(LogicDevice device)
        {
            InitializeComponent();
            this.device = device;
            this.Text = Resources.LoginForm_Text + " - " + device.DeviceName + " (" + device.IP + ")";
            this.label_UserName.Text = Resources.LoginForm_UserName;
            this.label_Password.Text = Resources.LoginForm_Password;
            this.button_OK.Text = Resources.LoginForm_OK;
            this.button_Cancel.Text = Resources.LoginForm_Cancel;
            this.label_Message.Text = string.Empty;
        }

        /// <summary>
        /// 最后一次提示的信息（登录失败时的提示）
        /// </summary>
        public string Message
        {
            get { return label_Message.Text; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLoginTimeOut += DevManager_DeviceLoginTimeOut;
            DevManager.DeviceLoginFail += DevManager_DeviceLoginFail;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer_Reply.Stop();
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLoginTimeOut -= DevManager_DeviceLoginTimeOut;
            DevManager.DeviceLoginFail -= DevManager_DeviceLoginFail;
            base.OnFormClosed(e);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (textBox_UserName.Text.Trim().Length == 0 || textBox_Password.Text.Length == 0)
            {
                ShowMessage(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            ShowMessage(Resources.LoginForm_Logining);
            SetWaiting(true);
            DevManager.LoginOn(device, textBox_UserName.Text.Trim(), textBox_Password.Text);
            timer_Reply.Start();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            timer_Reply.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 设备回复用户名或密码错误时 DevManager 发出的是 DeviceLoginTimeOut
        /// </summary>
        private void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            Refuse(Resources.LoginForm_Failed);
        }

        private void DevManager_DeviceLoginFail(object sender, NetEventArgs e)
        {
            Refuse(Resources.LoginForm_Refused);
        }

        /// <summary>
        /// 设备一直没有回复
        /// </summary>
        private void timer_Reply_Tick(object sender, EventArgs e)
        {
            Refuse(Resources.DeviceLink_TimeOut);
        }

        private void Refuse(string message)
        {
            timer_Reply.Stop();
            SetWaiting(false);
            ShowMessage(message);
            textBox_Password.SelectAll();
            textBox_Password.Focus();
        }

        private void SetWaiting(bool waiting)
        {
            button_OK.Enabled = !waiting;
            textBox_UserName.Enabled = !waiting;
            textBox_Password.Enabled = !waiting;
        }

        private void ShowMessage(string message)
        {
            label_Message.Text = message;
        }
    }
}
