namespace Smart.WinUI
{
    partial class TCPClientForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_IP = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label_Port = new System.Windows.Forms.Label();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Disconnect = new System.Windows.Forms.Button();
            this.groupBox_Recive = new System.Windows.Forms.GroupBox();
            this.richTextBox_Recive = new System.Windows.Forms.RichTextBox();
            this.groupBox_Send = new System.Windows.Forms.GroupBox();
            this.richTextBox_Send = new System.Windows.Forms.RichTextBox();
            this.button_Send = new System.Windows.Forms.Button();
            this.groupBox_Recive.SuspendLayout();
            this.groupBox_Send.SuspendLayout();
            this.SuspendLayout();
            this.label_IP.Location = new System.Drawing.Point(12, 16);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(40, 18);
            this.label_IP.Text = "IP：";
            this.textBox_IP.Location = new System.Drawing.Point(52, 13);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(120, 23);
            this.textBox_IP.Text = "127.0.0.1";
            this.label_Port.Location = new System.Drawing.Point(180, 16);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(50, 18);
            this.label_Port.Text = "端口：";
            this.textBox_Port.Location = new System.Drawing.Point(230, 13);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(64, 23);
            this.textBox_Port.Text = "8080";
            this.button_Connect.Location = new System.Drawing.Point(302, 12);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(64, 26);
            this.button_Connect.Text = "连接";
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            this.button_Disconnect.Location = new System.Drawing.Point(372, 12);
            this.button_Disconnect.Name = "button_Disconnect";
            this.button_Disconnect.Size = new System.Drawing.Size(64, 26);
            this.button_Disconnect.Text = "断开";
            this.button_Disconnect.Click += new System.EventHandler(this.button_Disconnect_Click);
            this.groupBox_Recive.Controls.Add(this.richTextBox_Recive);
            this.groupBox_Recive.Location = new System.Drawing.Point(12, 46);
            this.groupBox_Recive.Name = "groupBox_Recive";
            this.groupBox_Recive.Size = new System.Drawing.Size(424, 130);
            this.groupBox_Recive.Text = "接收";
            this.richTextBox_Recive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Recive.Name = "richTextBox_Recive";
            this.richTextBox_Recive.ReadOnly = true;
            this.groupBox_Send.Controls.Add(this.richTextBox_Send);
            this.groupBox_Send.Location = new System.Drawing.Point(12, 182);
            this.groupBox_Send.Name = "groupBox_Send";
            this.groupBox_Send.Size = new System.Drawing.Size(424, 100);
            this.groupBox_Send.Text = "发送";
            this.richTextBox_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Send.Name = "richTextBox_Send";
            this.button_Send.Location = new System.Drawing.Point(372, 288);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(64, 26);
            this.button_Send.Text = "发送";
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            this.ClientSize = new System.Drawing.Size(448, 324);
            this.Controls.Add(this.label_IP);
            this.Controls.Add(this.textBox_IP);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.textBox_Port);
            this.Controls.Add(this.button_Connect);
            this.Controls.Add(this.button_Disconnect);
            this.Controls.Add(this.groupBox_Recive);
            this.Controls.Add(this.groupBox_Send);
            this.Controls.Add(this.button_Send);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TCPClientForm";
            this.Text = "TCP客户端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCPClientForm_FormClosing);
            this.groupBox_Recive.ResumeLayout(false);
            this.groupBox_Send.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_Disconnect;
        private System.Windows.Forms.GroupBox groupBox_Recive;
        private System.Windows.Forms.RichTextBox richTextBox_Recive;
        private System.Windows.Forms.GroupBox groupBox_Send;
        private System.Windows.Forms.RichTextBox richTextBox_Send;
        private System.Windows.Forms.Button button_Send;
    }
}
