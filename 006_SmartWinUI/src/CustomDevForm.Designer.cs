namespace Smart.WinUI
{
    partial class CustomDevForm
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

        private void InitializeComponent()
        {
            this.button_OK = new System.Windows.Forms.Button();
            this.ipTextBox_IP = new Smart.WinUI.UserControls.IPTextBox();
            this.Label_Ip = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_OK.Location = new System.Drawing.Point(165, 34);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(58, 23);
            this.button_OK.TabIndex = 14;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(259, 7);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(136, 21);
            this.ipTextBox_IP.TabIndex = 11;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            // 
            // Label_Ip
            // 
            this.Label_Ip.AutoSize = true;
            this.Label_Ip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Ip.Location = new System.Drawing.Point(182, 9);
            this.Label_Ip.Name = "Label_Ip";
            this.Label_Ip.Size = new System.Drawing.Size(71, 17);
            this.Label_Ip.TabIndex = 0;
            this.Label_Ip.Text = "IP 地址(&I)：";
            this.Label_Ip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Name.Location = new System.Drawing.Point(12, 11);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(68, 17);
            this.label_Name.TabIndex = 15;
            this.label_Name.Text = "设备名称：";
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(74, 7);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(100, 21);
            this.textBox_Name.TabIndex = 16;
            // 
            // CustomDevForm
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(401, 67);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.ipTextBox_IP);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.Label_Ip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomDevForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IPLink";
            this.Load += new System.EventHandler(this.CustomDevForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Smart.WinUI.UserControls.IPTextBox ipTextBox_IP;
        private System.Windows.Forms.Label Label_Ip;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
    }
}
