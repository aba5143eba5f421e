/*
 * Runs a TCP listener through the shared TCPListenerManager instance and keeps the send box
 * formatted as uppercase hex pairs separated by spaces. The Listen and Stop buttons start and stop
 * the manager and toggle each other's Enabled state. Each event from the manager overwrites the
 * receive box. KeyPress filters keys and records the caret position and whether Backspace was
 * pressed; the following TextChanged reads that state to rebuild the text and put the caret back.
 */
using System;
using System.Windows.Forms;
using ZenriLor;

namespace Smart.WinUI
{
    public partial class TCPListenerForm : Form
    {
        #region 成员变量
        private bool isChangedLength;//发送文本框长度有改动
        private int customTextIndex;//选中位置的索引
        private bool isBackspace;//最近一次按键为退格
        #endregion
        #region 构造函数
        public TCPListenerForm()
        {
            InitializeComponent();
        // Because the manager is shared, the handler is removed on FormClosed so that it does not
        // keep referencing a closed form.
        ZenriLor.TCPListenerManager.Instance.Tcpevent += new EventHandler<TcpEventArgs>(Instance_Tcpevent);
        this.FormClosed += (s, args) => ZenriLor.TCPListenerManager.Instance.Tcpevent -= Instance_Tcpevent;

        }
        #endregion


        #region 控件事件
        /// <summary>
        /// 发送数据
        /// </summary>
        private void button_Send_Click(object sender, EventArgs e)
        {
            if (this.richTextBox_Send.Text.Trim()!="")
            {
                TCPListenerManager.Instance.SendCmd(this.richTextBox_Send.Text);
            }
        }
        /// <summary>
        /// 监听
        /// </summary>
        private void button_Listen_Click(object sender, EventArgs e)
        {
            int port;
            // A port that does not parse returns before any button state changes.
            if (!int.TryParse(this.richTextBox_Port.Text, out port))
            {
                return;
            }
            TCPMessage msg = new TCPMessage(false, port, this.richTextBox_Send.Text, this.richTextBox_Recive.Text);
            this.button_Stop.Enabled = true;
            this.button_Listen.Enabled = false;
            ZenriLor.TCPListenerManager.Instance.Start(this, msg);
            this.button_Recive.Enabled = true;
            this.button_Send.Enabled = true;
        }
        /// <summary>
        /// 停止服务
        /// </summary>
        private void button_Stop_Click(object sender, EventArgs e)
        {
            ZenriLor.TCPListenerManager.Instance.Stop();
            this.button_Stop.Enabled = false;
            this.button_Listen.Enabled = true;
            this.button_Send.Enabled = false;
            this.button_Recive.Enabled = false;
        }

        private void Instance_Tcpevent(object sender, TcpEventArgs e)
        {
            
            // Replaces rather than appends, so only the latest message is shown.
            this.richTextBox_Recive.Text =e.TcpMsg;
        
        }

        private void TCPListenerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TCPListenerManager.Instance.Stop();
        }
        #endregion


        private void richTextBox_Send_TextChanged(object sender, EventArgs e)
        {

            // After a selection is replaced, this pass only restores the saved caret and skips
            // reformatting.
            if (this.isChangedLength)
            {
                this.richTextBox_Send.SelectionStart = this.customTextIndex;//设置光标的位置到指定位置
                this.isChangedLength = false;//必须重置为false
                return;
            }
            String tx = this.richTextBox_Send.Text.Replace(" ", "");
            String outTx = "";

            char[] chars = tx.ToUpper().ToCharArray();
            // A space goes before every even index after 0. For example, "ABC" becomes "AB C".
            for (int i = 0; i < chars.Length; i++)
            {
                if (i % 2 == 0 && i > 0)
                {
                    outTx += " ";
                    outTx += chars[i];
                }
                else {
                    outTx += chars[i];
                }
            }
            this.richTextBox_Send.Text = outTx;
            
            if (this.isBackspace)
            {
                this.richTextBox_Send.SelectionStart = Math.Max(0, this.customTextIndex - 1);
            }
            else if (this.richTextBox_Send.Text.Length > 0 && (this.customTextIndex + 1) % 3 == 0)
            {
                this.richTextBox_Send.SelectionStart = this.customTextIndex + 2;
            }
            else
            {
                this.richTextBox_Send.SelectionStart = this.customTextIndex + 1;
            }
        }

        private void richTextBox_Send_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows ASCII a-f, A-F and 0-9, plus Backspace (8); every other key is swallowed.
            if ((e.KeyChar >= 97 && e.KeyChar <= 102) || (e.KeyChar >= 65 && e.KeyChar <= 70) || (e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                // A length of 191 equals 64 pairs ("XX " × 63 + "XX"), so hex input stops after 64
                // bytes.
                if (this.richTextBox_Send.Text.Length >= 191) { e.Handled = true; }
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }

            if (this.richTextBox_Send.SelectionLength > 0)
            {//如果文本选中进行了修改，则设置为true，执行textChanged
                this.isChangedLength = true;
            }
            //当前选中的位置
            this.customTextIndex = this.richTextBox_Send.SelectionStart;
            this.isBackspace = e.KeyChar == 8;
        }
    }
}
