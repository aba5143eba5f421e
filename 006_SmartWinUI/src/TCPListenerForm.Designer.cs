namespace Smart.WinUI
{
    partial class TCPListenerForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBox_Port = new System.Windows.Forms.RichTextBox();
            this.label_Port = new System.Windows.Forms.Label();
            this.button_Listen = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.groupBox_Recive = new System.Windows.Forms.GroupBox();
            this.richTextBox_Recive = new System.Windows.Forms.RichTextBox();
            this.button_Recive = new System.Windows.Forms.Button();
            this.groupBox_Send = new System.Windows.Forms.GroupBox();
            this.richTextBox_Send = new System.Windows.Forms.RichTextBox();
            this.button_Send = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Recive.SuspendLayout();
            this.groupBox_Send.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_Port
            // 
            this.richTextBox_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_Port.Location = new System.Drawing.Point(302, 12);
            this.richTextBox_Port.Name = "richTextBox_Port";
            this.richTextBox_Port.Size = new System.Drawing.Size(64, 26);
            this.richTextBox_Port.TabIndex = 18;
            this.richTextBox_Port.Text = "8080";
            // 
            // label_Port
            // 
            this.label_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Port.Location = new System.Drawing.Point(254, 16);
            this.label_Port.Name = "label_Port";
            this.label_Port.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Port.Size = new System.Drawing.Size(66, 18);
            this.label_Port.TabIndex = 19;
            this.label_Port.Text = "端口：";
            this.label_Port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Listen
            // 
            this.button_Listen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Listen.Location = new System.Drawing.Point(12, 13);
            this.button_Listen.Name = "button_Listen";
            this.button_Listen.Size = new System.Drawing.Size(75, 23);
            this.button_Listen.TabIndex = 1;
            this.button_Listen.Text = "监听";
            this.button_Listen.UseVisualStyleBackColor = true;
            this.button_Listen.Click += new System.EventHandler(this.button_Listen_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Enabled = false;
            this.button_Stop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Stop.Location = new System.Drawing.Point(106, 13);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(75, 23);
            this.button_Stop.TabIndex = 23;
            this.button_Stop.Text = "停止";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // groupBox_Recive
            // 
            this.groupBox_Recive.Controls.Add(this.richTextBox_Recive);
            this.groupBox_Recive.Controls.Add(this.button_Recive);
            this.groupBox_Recive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Recive.Location = new System.Drawing.Point(208, 40);
            this.groupBox_Recive.Name = "groupBox_Recive";
            this.groupBox_Recive.Size = new System.Drawing.Size(200, 149);
            this.groupBox_Recive.TabIndex = 25;
            this.groupBox_Recive.TabStop = false;
            // 
            // richTextBox_Recive
            // 
            this.richTextBox_Recive.Location = new System.Drawing.Point(6, 47);
            this.richTextBox_Recive.Name = "richTextBox_Recive";
            this.richTextBox_Recive.Size = new System.Drawing.Size(188, 96);
            this.richTextBox_Recive.TabIndex = 2;
            // 
            // button_Recive
            // 
            this.button_Recive.Enabled = false;
            this.button_Recive.Location = new System.Drawing.Point(62, 20);
            this.button_Recive.Name = "button_Recive";
            this.button_Recive.Size = new System.Drawing.Size(75, 23);
            this.button_Recive.TabIndex = 1;
            this.button_Recive.Text = "接收";
            this.button_Recive.UseVisualStyleBackColor = true;
            this.button_Recive.Visible = false;
            // 
            // groupBox_Send
            // 
            this.groupBox_Send.Controls.Add(this.richTextBox_Send);
            this.groupBox_Send.Controls.Add(this.button_Send);
            this.groupBox_Send.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Send.Location = new System.Drawing.Point(2, 40);
            this.groupBox_Send.Name = "groupBox_Send";
            this.groupBox_Send.Size = new System.Drawing.Size(200, 149);
            this.groupBox_Send.TabIndex = 24;
            this.groupBox_Send.TabStop = false;
            // 
            // richTextBox_Send
            // 
            this.richTextBox_Send.Location = new System.Drawing.Point(6, 47);
            this.richTextBox_Send.Name = "richTextBox_Send";
            this.richTextBox_Send.Size = new System.Drawing.Size(188, 96);
            this.richTextBox_Send.TabIndex = 0;
            this.richTextBox_Send.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox_Send_KeyPress);
            this.richTextBox_Send.TextChanged += new System.EventHandler(this.richTextBox_Send_TextChanged);
            // 
            // button_Send
            // 
            this.button_Send.Enabled = false;
            this.button_Send.Location = new System.Drawing.Point(62, 20);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(75, 23);
            this.button_Send.TabIndex = 0;
            this.button_Send.Text = "发送";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // TCPListenerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(418, 199);
            this.Controls.Add(this.groupBox_Recive);
            this.Controls.Add(this.groupBox_Send);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Listen);
            this.Controls.Add(this.richTextBox_Port);
            this.Controls.Add(this.label_Port);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TCPListenerForm";
            this.Text = "TCPListener端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCPListenerForm_FormClosing);
            this.groupBox_Recive.ResumeLayout(false);
            this.groupBox_Send.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_Port;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.Button button_Listen;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.GroupBox groupBox_Recive;
        private System.Windows.Forms.RichTextBox richTextBox_Recive;
        private System.Windows.Forms.Button button_Recive;
        private System.Windows.Forms.GroupBox groupBox_Send;
        private System.Windows.Forms.RichTextBox richTextBox_Send;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.Timer timer1;
    }
}
