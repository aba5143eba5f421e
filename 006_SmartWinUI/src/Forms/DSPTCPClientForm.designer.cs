namespace Smart.WinUI.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using Smart.WinUI.UserControls;

    public partial class DSPTCPClientForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_Port;
        private IPTextBox ipTextBox_IP;
        private System.Windows.Forms.Label Label_Ip;
        private System.Windows.Forms.Label label_LinkCount;
        private System.Windows.Forms.TextBox textBox_LinkCount;
        private Label label_left;
        private TextBox textBox_left;
        private TextBox textBox_Port;
        private Label label_AutoChange;
        private Label label_TimeOut;
        private TextBox textBox_TimeOut;
        private Button button_Summit;
        private Button button_Server;
        private Button button_Client;
        private CheckBox checkBox_AutoBack;
        private TextBox textBox_Output;
        private Label label_Output;
        private CheckBox checkBox_TelAutoBack;
        private Label label_ChangeTel;
        private TextBox textBox_right;
        private Label label_Right;
        private TextBox textBox_Input;
        private Label label_Input;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Port = new System.Windows.Forms.Label();
            this.Label_Ip = new System.Windows.Forms.Label();
            this.label_LinkCount = new System.Windows.Forms.Label();
            this.textBox_LinkCount = new System.Windows.Forms.TextBox();
            this.label_left = new System.Windows.Forms.Label();
            this.textBox_left = new System.Windows.Forms.TextBox();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.label_AutoChange = new System.Windows.Forms.Label();
            this.label_TimeOut = new System.Windows.Forms.Label();
            this.textBox_TimeOut = new System.Windows.Forms.TextBox();
            this.button_Summit = new System.Windows.Forms.Button();
            this.button_Server = new System.Windows.Forms.Button();
            this.button_Client = new System.Windows.Forms.Button();
            this.checkBox_AutoBack = new System.Windows.Forms.CheckBox();
            this.textBox_Output = new System.Windows.Forms.TextBox();
            this.label_Output = new System.Windows.Forms.Label();
            this.checkBox_TelAutoBack = new System.Windows.Forms.CheckBox();
            this.label_ChangeTel = new System.Windows.Forms.Label();
            this.textBox_right = new System.Windows.Forms.TextBox();
            this.label_Right = new System.Windows.Forms.Label();
            this.textBox_Input = new System.Windows.Forms.TextBox();
            this.label_Input = new System.Windows.Forms.Label();
            this.ipTextBox_IP = new Smart.WinUI.UserControls.IPTextBox();
            this.SuspendLayout();
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Port.Location = new System.Drawing.Point(232, 20);
            this.label_Port.Name = "label_Port";
            this.label_Port.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Port.Size = new System.Drawing.Size(44, 17);
            this.label_Port.TabIndex = 21;
            this.label_Port.Text = "端口：";
            this.label_Port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Ip
            // 
            this.Label_Ip.AutoSize = true;
            this.Label_Ip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Ip.Location = new System.Drawing.Point(13, 20);
            this.Label_Ip.Name = "Label_Ip";
            this.Label_Ip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Ip.Size = new System.Drawing.Size(55, 17);
            this.Label_Ip.TabIndex = 19;
            this.Label_Ip.Text = "IP地址：";
            this.Label_Ip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_LinkCount
            // 
            this.label_LinkCount.AutoSize = true;
            this.label_LinkCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LinkCount.Location = new System.Drawing.Point(13, 50);
            this.label_LinkCount.Name = "label_LinkCount";
            this.label_LinkCount.Size = new System.Drawing.Size(92, 17);
            this.label_LinkCount.TabIndex = 22;
            this.label_LinkCount.Text = "尝试连接次数：";
            // 
            // textBox_LinkCount
            // 
            this.textBox_LinkCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_LinkCount.Location = new System.Drawing.Point(101, 49);
            this.textBox_LinkCount.Name = "textBox_LinkCount";
            this.textBox_LinkCount.Size = new System.Drawing.Size(22, 23);
            this.textBox_LinkCount.TabIndex = 23;
            this.textBox_LinkCount.Text = "3";
            this.textBox_LinkCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_IP_KeyPress);
            // 
            // label_left
            // 
            this.label_left.AutoSize = true;
            this.label_left.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_left.Location = new System.Drawing.Point(227, 82);
            this.label_left.Name = "label_left";
            this.label_left.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_left.Size = new System.Drawing.Size(80, 17);
            this.label_left.TabIndex = 24;
            this.label_left.Text = "终端左声道：";
            this.label_left.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_left
            // 
            this.textBox_left.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_left.Location = new System.Drawing.Point(301, 80);
            this.textBox_left.Name = "textBox_left";
            this.textBox_left.Size = new System.Drawing.Size(21, 23);
            this.textBox_left.TabIndex = 25;
            this.textBox_left.Text = "1";
            this.textBox_left.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_IP_KeyPress);
            // 
            // textBox_Port
            // 
            this.textBox_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Port.Location = new System.Drawing.Point(279, 18);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(43, 23);
            this.textBox_Port.TabIndex = 26;
            this.textBox_Port.Text = "8080";
            this.textBox_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_IP_KeyPress);
            // 
            // label_AutoChange
            // 
            this.label_AutoChange.AutoSize = true;
            this.label_AutoChange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_AutoChange.Location = new System.Drawing.Point(12, 82);
            this.label_AutoChange.Name = "label_AutoChange";
            this.label_AutoChange.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_AutoChange.Size = new System.Drawing.Size(92, 17);
            this.label_AutoChange.TabIndex = 27;
            this.label_AutoChange.Tag = " ";
            this.label_AutoChange.Text = "自动切回终端：";
            this.label_AutoChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TimeOut
            // 
            this.label_TimeOut.AutoSize = true;
            this.label_TimeOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TimeOut.Location = new System.Drawing.Point(141, 50);
            this.label_TimeOut.Name = "label_TimeOut";
            this.label_TimeOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_TimeOut.Size = new System.Drawing.Size(104, 17);
            this.label_TimeOut.TabIndex = 29;
            this.label_TimeOut.Text = "定时查询的时长：";
            this.label_TimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TimeOut
            // 
            this.textBox_TimeOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TimeOut.Location = new System.Drawing.Point(246, 49);
            this.textBox_TimeOut.Name = "textBox_TimeOut";
            this.textBox_TimeOut.Size = new System.Drawing.Size(50, 23);
            this.textBox_TimeOut.TabIndex = 30;
            this.textBox_TimeOut.Text = "1000";
            this.textBox_TimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_IP_KeyPress);
            // 
            // button_Summit
            // 
            this.button_Summit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Summit.Location = new System.Drawing.Point(154, 113);
            this.button_Summit.Name = "button_Summit";
            this.button_Summit.Size = new System.Drawing.Size(75, 23);
            this.button_Summit.TabIndex = 31;
            this.button_Summit.Text = "保存";
            this.button_Summit.UseVisualStyleBackColor = true;
            this.button_Summit.Click += new System.EventHandler(this.button_Summit_Click);
            // 
            // button_Server
            // 
            this.button_Server.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Server.Location = new System.Drawing.Point(265, 113);
            this.button_Server.Name = "button_Server";
            this.button_Server.Size = new System.Drawing.Size(49, 23);
            this.button_Server.TabIndex = 33;
            this.button_Server.Text = "Server";
            this.button_Server.UseVisualStyleBackColor = true;
            this.button_Server.Visible = false;
            this.button_Server.Click += new System.EventHandler(this.button_Server_Click);
            // 
            // button_Client
            // 
            this.button_Client.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Client.Location = new System.Drawing.Point(318, 113);
            this.button_Client.Name = "button_Client";
            this.button_Client.Size = new System.Drawing.Size(49, 23);
            this.button_Client.TabIndex = 32;
            this.button_Client.Text = "Client";
            this.button_Client.UseVisualStyleBackColor = true;
            this.button_Client.Visible = false;
            this.button_Client.Click += new System.EventHandler(this.button_Client_Click);
            // 
            // checkBox_AutoBack
            // 
            this.checkBox_AutoBack.AutoSize = true;
            this.checkBox_AutoBack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoBack.Location = new System.Drawing.Point(98, 85);
            this.checkBox_AutoBack.Name = "checkBox_AutoBack";
            this.checkBox_AutoBack.Size = new System.Drawing.Size(15, 14);
            this.checkBox_AutoBack.TabIndex = 34;
            this.checkBox_AutoBack.UseVisualStyleBackColor = true;
            // 
            // textBox_Output
            // 
            this.textBox_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Output.Location = new System.Drawing.Point(393, 48);
            this.textBox_Output.Name = "textBox_Output";
            this.textBox_Output.Size = new System.Drawing.Size(29, 23);
            this.textBox_Output.TabIndex = 36;
            this.textBox_Output.Text = "1";
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(321, 50);
            this.label_Output.Name = "label_Output";
            this.label_Output.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Output.Size = new System.Drawing.Size(68, 17);
            this.label_Output.TabIndex = 35;
            this.label_Output.Text = "电话输出：";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_TelAutoBack
            // 
            this.checkBox_TelAutoBack.AutoSize = true;
            this.checkBox_TelAutoBack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_TelAutoBack.Location = new System.Drawing.Point(207, 85);
            this.checkBox_TelAutoBack.Name = "checkBox_TelAutoBack";
            this.checkBox_TelAutoBack.Size = new System.Drawing.Size(15, 14);
            this.checkBox_TelAutoBack.TabIndex = 38;
            this.checkBox_TelAutoBack.UseVisualStyleBackColor = true;
            // 
            // label_ChangeTel
            // 
            this.label_ChangeTel.AutoSize = true;
            this.label_ChangeTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ChangeTel.Location = new System.Drawing.Point(120, 82);
            this.label_ChangeTel.Name = "label_ChangeTel";
            this.label_ChangeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ChangeTel.Size = new System.Drawing.Size(92, 17);
            this.label_ChangeTel.TabIndex = 37;
            this.label_ChangeTel.Tag = " ";
            this.label_ChangeTel.Text = "自动切回电话：";
            this.label_ChangeTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_right
            // 
            this.textBox_right.AcceptsReturn = true;
            this.textBox_right.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_right.Location = new System.Drawing.Point(402, 80);
            this.textBox_right.Name = "textBox_right";
            this.textBox_right.Size = new System.Drawing.Size(21, 23);
            this.textBox_right.TabIndex = 40;
            this.textBox_right.Text = "1";
            this.textBox_right.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_right_KeyPress);
            // 
            // label_Right
            // 
            this.label_Right.AutoSize = true;
            this.label_Right.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Right.Location = new System.Drawing.Point(328, 82);
            this.label_Right.Name = "label_Right";
            this.label_Right.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Right.Size = new System.Drawing.Size(80, 17);
            this.label_Right.TabIndex = 39;
            this.label_Right.Text = "终端右声道：";
            this.label_Right.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Input
            // 
            this.textBox_Input.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Input.Location = new System.Drawing.Point(393, 18);
            this.textBox_Input.Name = "textBox_Input";
            this.textBox_Input.Size = new System.Drawing.Size(29, 23);
            this.textBox_Input.TabIndex = 42;
            this.textBox_Input.Text = "1";
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Input.Location = new System.Drawing.Point(323, 20);
            this.label_Input.Name = "label_Input";
            this.label_Input.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Input.Size = new System.Drawing.Size(68, 17);
            this.label_Input.TabIndex = 41;
            this.label_Input.Text = "电话输入：";
            this.label_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ipTextBox_IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(90, 20);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ipTextBox_IP.Size = new System.Drawing.Size(135, 21);
            this.ipTextBox_IP.TabIndex = 20;
            this.ipTextBox_IP.text = "127.0.0.1";
            this.ipTextBox_IP.Value = new byte[] {
        ((byte)(127)),
        ((byte)(0)),
        ((byte)(0)),
        ((byte)(1))};
            this.ipTextBox_IP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_IP_KeyPress);
            // 
            // DSPTCPClientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 148);
            this.Controls.Add(this.textBox_Input);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.textBox_right);
            this.Controls.Add(this.label_Right);
            this.Controls.Add(this.checkBox_TelAutoBack);
            this.Controls.Add(this.label_ChangeTel);
            this.Controls.Add(this.textBox_Output);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.checkBox_AutoBack);
            this.Controls.Add(this.button_Server);
            this.Controls.Add(this.button_Client);
            this.Controls.Add(this.button_Summit);
            this.Controls.Add(this.textBox_TimeOut);
            this.Controls.Add(this.label_TimeOut);
            this.Controls.Add(this.label_AutoChange);
            this.Controls.Add(this.textBox_Port);
            this.Controls.Add(this.textBox_left);
            this.Controls.Add(this.label_left);
            this.Controls.Add(this.textBox_LinkCount);
            this.Controls.Add(this.label_LinkCount);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.ipTextBox_IP);
            this.Controls.Add(this.Label_Ip);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DSPTCPClientForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TCP客户端设置";
            this.Load += new System.EventHandler(this.DSPTCPClientForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSPTCPClientForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
