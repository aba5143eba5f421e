/*
 * Shows and edits a device's TCP client settings through the static DevManager. On load the form
 * asks DevManager for the current settings, and the GetTCPClient handler fills the controls when
 * that event is raised; it also keeps the received TCPInfo in tcp_info. Key presses compare the
 * controls with tcp_info and enable the submit button once a value differs, while DeviceLogoff
 * disables it. Submit parses and clamps every field, then sends a new TCPInfo through
 * DevManager.SetTCPClientInfo. Handlers are attached to the static events in the constructor and
 * removed in FormClosing, so a closed form stops receiving them.
 */
namespace Smart.WinUI.Forms
{
    using static ZenriLor.Protocal;
    using Smart.Basic;
    using Smart.WinUI.UserControls;
    using System;
    using System.Text;
    using System.Windows.Forms;

    public partial class DSPTCPClientForm : Form
    {
        /// <summary>
        /// Holds the settings last received through GetTCPClient, with zero fields already replaced
        /// by defaults; SetButtonEnabled compares the controls against it.
        /// </summary>
        public TCPInfo tcp_info;

        public DSPTCPClientForm()
        {
            this.InitializeComponent();
            //设置事件
            DevManager.GetTCPClient += new EventHandler<NetEventArgs>(this.GetTCPClient);
            // Static events keep a reference to this form until the matching removal in
            // FormClosing.
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);
           
        }

        private void DSPTCPClientForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //事件清空
            DevManager.GetTCPClient -= new EventHandler<NetEventArgs>(this.GetTCPClient);
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in the constructor.
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);
        }

        /// <summary>
        /// Range check with both ends inclusive: with Max 16 and Min 1, Current 16 passes while 17
        /// and 0 fail.
        /// </summary>
        private bool IsValidNum(int Current, int Max, int Min)
        {            

            if (Current > Max)
                return false;

            if (Current < Min)
                return false;

            return true;

        }

        /// <summary>
        /// 获取TCP客户端信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetTCPClient(object sender, NetEventArgs e)
        {
            tcp_info = (TCPInfo)e.obj;
            //ip地址
            this.ipTextBox_IP.text = Encoding.ASCII.GetString(tcp_info.TcpIP);
            //端口号
            if (tcp_info.Port == 0) tcp_info.Port = 8000;
            this.textBox_Port.Text = tcp_info.Port.ToString();
            // ConnectTime gets no default, so a zero value is shown as 0.
            this.textBox_LinkCount.Text = tcp_info.ConnectTime.ToString();
            if (tcp_info.TimeOut == 0) tcp_info.TimeOut = 1000;
            this.textBox_TimeOut.Text = tcp_info.TimeOut.ToString();
            if (tcp_info.Output == 0) tcp_info.Output = 1;
            this.textBox_Output.Text = tcp_info.Output.ToString();
            // Only the value 1 checks the box; any other value leaves it unchecked.
            if (tcp_info.TerminalChangeType == 1)
                this.checkBox_AutoBack.Checked = true;
            else
                this.checkBox_AutoBack.Checked = false;
            if (tcp_info.TelChangeType == 1)
                this.checkBox_TelAutoBack.Checked = true;
            else
                this.checkBox_TelAutoBack.Checked = false;
            if (tcp_info.Left == 0) tcp_info.Left = 1;
            this.textBox_left.Text = tcp_info.Left.ToString();
            if (tcp_info.Right == 0) tcp_info.Right = 1;
            this.textBox_right.Text = tcp_info.Right.ToString();
            if (tcp_info.Input == 0) tcp_info.Input = 2;
            this.textBox_Input.Text = tcp_info.Input.ToString();

        }
        /// <summary>
        /// 删除设备后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Only SetButtonEnabled turns the button back on.
            this.button_Summit.Enabled = false;
        }

        /// <summary>
        /// 按下提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Summit_Click(object sender, EventArgs e)
        {
            // A parse failure, such as empty text, letters, or port text above 32767 for ToInt16,
            // lands in the catch and shows the failure message.
            try
            {
                //根据用户设置重新封装tcpinfo信息并发送
                byte[] TcpIP = Encoding.ASCII.GetBytes(this.ipTextBox_IP.text);
                ushort Port = (ushort)Convert.ToInt16(this.textBox_Port.Text);
                ushort ct = (ushort)Convert.ToInt16(this.textBox_LinkCount.Text);
                ushort time = (ushort)Convert.ToInt16(this.textBox_TimeOut.Text);
                byte b = (byte)(this.checkBox_AutoBack.Checked ? 1 : 0);
                byte b1 = (byte)(this.checkBox_TelAutoBack.Checked ? 1 : 0);
                byte l = Convert.ToByte(this.textBox_left.Text);
                byte r = Convert.ToByte(this.textBox_right.Text);
                byte output = Convert.ToByte(this.textBox_Output.Text);
                byte input = Convert.ToByte(this.textBox_Input.Text);
                // TimeOut is clamped to 200..2000, and the box is rewritten to match, so 5000
                // becomes 2000 and 50 becomes 200.
                if (time > 2000)
                {
                    time = 2000;
                    this.textBox_TimeOut.Text = "2000";
                }
                else if (time < 200)
                {
                    time = 200;
                    this.textBox_TimeOut.Text = "200";
                }
                //输入的左右声道必须大于0
                //left
                if (l > 16)
                {
                    // Left, Right, Output and Input are each clamped to 1..16 in the same way; 0
                    // becomes 1 and 20 becomes 16.
                    l = 16;
                    this.textBox_left.Text = "16";
                }
                else if (l < 1)
                {
                    l = 1;
                    this.textBox_left.Text = "1";
                }
                //right
                if (r > 16)
                {
                    r = 16;
                    this.textBox_right.Text = "16";
                }
                else if (r < 1)
                {
                    r = 1;
                    this.textBox_right.Text = "1";
                }
                //output
                if (output > 16)
                {
                    output = 16;
                    this.textBox_Output.Text = "16";
                }
                else if (output < 1)
                {
                    output = 1;
                    this.textBox_Output.Text = "1";
                }
                //input
                if (input > 16)
                {
                    input = 16;
                    this.textBox_Input.Text = "16";
                }
                else if (input < 1)
                {
                    input = 1;
                    this.textBox_Input.Text = "1";
                }

                // When Input equals Left or Right, for example all three set to 2, the method
                // returns without sending and without a message. The clamped values stay in the
                // boxes.
                if (input == l || r == input)
                {
                    return;
                }
                // In the constructor's argument order, output comes before b1 (the telephone
                // auto-back flag) and input comes last.
                TCPInfo TcpIP_Temp = new TCPInfo(TcpIP, Port, ct, time, b, l, r, output, b1, input);
                DevManager.SetTCPClientInfo(TcpIP_Temp);
            }
            catch
            {
                MessageBox.Show("提交失败！");
            }
        }

        /// <summary>
        /// 输入IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipTextBox_IP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The IP, port, link-count, left and timeout boxes share this handler. KeyPress fires
            // before the typed character reaches Text, so the comparison sees the text as it was
            // before this key.
            SetButtonEnabled();
        }

        /// <summary>
        /// 设置提交按钮是否可用
        /// </summary>
        private void SetButtonEnabled()
        {
            //设置保存按钮是否为可点击状态
            try
            {
                // The button is only ever enabled here, never disabled. IP and Input are not
                // compared. A parse error is swallowed and leaves the button as it was.
                if (DevManager.ConnState)
                {
                    if ((this.tcp_info.Port != Convert.ToInt16(this.textBox_Port.Text)) ||
                       (this.tcp_info.ConnectTime != Convert.ToInt16(this.textBox_LinkCount.Text)) ||
                       (this.tcp_info.Left != Convert.ToInt16(this.textBox_left.Text)) ||
                       (this.tcp_info.Right != Convert.ToInt16(this.textBox_right.Text)) ||
                       (this.tcp_info.TerminalChangeType != Convert.ToInt16(this.checkBox_AutoBack.Checked ? 1 : 0)) ||
                       (this.tcp_info.TelChangeType != Convert.ToInt16(this.checkBox_TelAutoBack.Checked ? 1 : 0)) ||
                       (this.tcp_info.TimeOut != Convert.ToInt16(this.textBox_TimeOut.Text)) ||
                       (this.tcp_info.Output != Convert.ToInt16(this.textBox_Output.Text)))
                    {
                        this.button_Summit.Enabled = true;
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 输入自动切回时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_AutoChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtonEnabled();
        }



        private void button_Server_Click(object sender, EventArgs e)
        {
            TCPListenerForm TCP = new TCPListenerForm();
            TCP.Show();
        }

        private void button_Client_Click(object sender, EventArgs e)
        {
            TCPClientForm TCP = new TCPClientForm();
            TCP.Show();
        }

        private void DSPTCPClientForm_Load(object sender, EventArgs e)
        {

            // Nothing is read from this call here; the controls are filled by GetTCPClient when
            // that event is raised.
            DevManager.GetTCPClientInfo();
            //多语言化
            this.Text = Properties.Resources.DSPTCPClientForm_Text;
            this.Label_Ip.Text = Properties.Resources.DSPTCPClientForm_Ip;
            this.label_Port.Text = Properties.Resources.DSPTCPClientForm_Port;
            this.label_LinkCount.Text = Properties.Resources.DSPTCPClientForm_LinkCount;
            this.label_TimeOut.Text = Properties.Resources.DSPTCPClientForm_TimeOut;
            this.label_AutoChange.Text = Properties.Resources.DSPTCPClientForm_AutoChange;
            this.label_left.Text = Properties.Resources.DSPTCPClientForm_left;
            this.label_Right.Text = Properties.Resources.DSPTCPClientForm_right;
            this.button_Summit.Text = Properties.Resources.DSPTCPClientForm_Summit;
            this.label_ChangeTel.Text = Properties.Resources.DSPTCPClientForm_ChangeTel;
            this.label_Output.Text = Properties.Resources.DSPTCPClientForm_Output;
            this.label_Input.Text = Properties.Resources.DSPTCPClientForm_Input;
            
        }

        /// <summary>
        /// 是数字？
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsNum(string str)
        {
            //str为输入的字符串
            System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]"); //这个是输入一个数字的
            // The pattern anchors only the start, so any string whose first character is a digit
            // matches: "1a" is true, "a1" and "" are false.
            return reg1.IsMatch(str);
        }


        private void textBox_right_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is false in either branch, so the typed key is always accepted.
            if (!IsNum(this.textBox_right.Text))
            {
                e.Handled = false;
            }
        }

    }
}
