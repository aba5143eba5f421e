/*
 * Debug window for a plain TCP connection. Connect checks the port, opens a TcpClient and starts a
 * background thread that reads text and posts it to the UI thread; Send writes the send box as
 * UTF-8. The client field is shared by the UI and that thread. CloseClient resets the field and
 * the buttons; it runs on disconnect, on a send failure, on closing and when the peer closes.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Smart.WinUI
{
    /// <summary>
    /// TCP客户端调试窗口（TCPListenerForm 的对端）：连接到指定IP和端口，发送文本，显示收到的文本。
    /// </summary>
    public partial class TCPClientForm : Form
    {
        private TcpClient client;
        private Thread receiveThread;

        public TCPClientForm()
        {
            InitializeComponent();
            SetConnected(false);
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            int port;
            // Non-numeric text and ports outside 1 to 65535 are rejected before any socket is
            // created; for example "0" or "70000" show the error.
            if (!int.TryParse(textBox_Port.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                richTextBox_Recive.Text = "端口无效";
                return;
            }
            try
            {
                client = new TcpClient();
                client.Connect(textBox_IP.Text.Trim(), port);
            }
            catch (Exception ex)
            {
                // A failed connect leaves no client, so the buttons stay in the disconnected
                // state.
                client = null;
                richTextBox_Recive.Text = ex.Message;
                return;
            }
            // A background thread does not keep the process alive; the client is passed in, so the
            // thread keeps its own reference even after the field is cleared.
            receiveThread = new Thread(ReceiveProc) { IsBackground = true, Name = "TcpClientReceive" };
            receiveThread.Start(client);
            SetConnected(true);
        }

        private void button_Disconnect_Click(object sender, EventArgs e)
        {
            CloseClient();
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            // 空白文本不发送
            if (client == null || richTextBox_Send.Text.Trim() == "")
            {
                return;
            }
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(richTextBox_Send.Text);
                client.GetStream().Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                // Any write error is shown, and the connection is then torn down.
                richTextBox_Recive.Text = ex.Message;
                CloseClient();
            }
        }

        /// <summary>
        /// 接收线程：收到的文本交给UI线程显示，对端关闭时断开
        /// </summary>
        private void ReceiveProc(object state)
        {
            TcpClient tcp = (TcpClient)state;
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = tcp.GetStream();
                int count;
                // Read returns 0 when the peer closes its side, which ends the loop; closing the
                // client from the UI makes a blocked Read throw, which ends it as well.
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string text = Encoding.UTF8.GetString(buffer, 0, count);
                    // Each chunk of up to 4096 bytes replaces the receive box text rather than
                    // being appended; the handle check keeps BeginInvoke off a form that no longer
                    // exists.
                    if (IsHandleCreated && !IsDisposed)
                    {
                        BeginInvoke(new Action(() => richTextBox_Recive.Text = text));
                    }
                }
            }
            catch (Exception)
            {
                // 连接已关闭
            }
            if (IsHandleCreated && !IsDisposed)
            {
                // Only the connection this thread served is closed; if the user has already
                // reconnected, the field holds a newer client and is left alone.
                BeginInvoke(new Action(() => { if (client == tcp) CloseClient(); }));
            }
        }

        private void CloseClient()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
            SetConnected(false);
        }

        private void SetConnected(bool connected)
        {
            button_Connect.Enabled = !connected;
            button_Disconnect.Enabled = connected;
            button_Send.Enabled = connected;
            textBox_IP.Enabled = !connected;
            textBox_Port.Enabled = !connected;
        }

        private void TCPClientForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseClient();
        }
    }
}
