namespace Smart.WinUI
{
    partial class NetCfgForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbNetCfg = new System.Windows.Forms.GroupBox();
            this.ipTextBox_Gateway = new Smart.WinUI.UserControls.IPTextBox();
            this.ipTextBox_Mask = new Smart.WinUI.UserControls.IPTextBox();
            this.ipTextBox_IP = new Smart.WinUI.UserControls.IPTextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblMask = new System.Windows.Forms.Label();
            this.lblIp = new System.Windows.Forms.Label();
            this.gbNetCfg.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbNetCfg
            // 
            this.gbNetCfg.Controls.Add(this.ipTextBox_Gateway);
            this.gbNetCfg.Controls.Add(this.ipTextBox_Mask);
            this.gbNetCfg.Controls.Add(this.ipTextBox_IP);
            this.gbNetCfg.Controls.Add(this.button_Save);
            this.gbNetCfg.Controls.Add(this.lblGateway);
            this.gbNetCfg.Controls.Add(this.lblMask);
            this.gbNetCfg.Controls.Add(this.lblIp);
            this.gbNetCfg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbNetCfg.Location = new System.Drawing.Point(4, 5);
            this.gbNetCfg.Name = "gbNetCfg";
            this.gbNetCfg.Size = new System.Drawing.Size(233, 121);
            this.gbNetCfg.TabIndex = 2;
            this.gbNetCfg.TabStop = false;
            this.gbNetCfg.Text = "网络设置";
            // 
            // ipTextBox_Gateway
            // 
            this.ipTextBox_Gateway.Language = null;
            this.ipTextBox_Gateway.Location = new System.Drawing.Point(85, 61);
            this.ipTextBox_Gateway.Name = "ipTextBox_Gateway";
            this.ipTextBox_Gateway.Size = new System.Drawing.Size(139, 21);
            this.ipTextBox_Gateway.TabIndex = 11;
            this.ipTextBox_Gateway.text = "...";
            this.ipTextBox_Gateway.Value = null;
            this.ipTextBox_Gateway.IPKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // ipTextBox_Mask
            // 
            this.ipTextBox_Mask.Language = null;
            this.ipTextBox_Mask.Location = new System.Drawing.Point(85, 39);
            this.ipTextBox_Mask.Name = "ipTextBox_Mask";
            this.ipTextBox_Mask.Size = new System.Drawing.Size(139, 21);
            this.ipTextBox_Mask.TabIndex = 11;
            this.ipTextBox_Mask.text = "...";
            this.ipTextBox_Mask.Value = null;
            this.ipTextBox_Mask.IPKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(85, 17);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(139, 21);
            this.ipTextBox_IP.TabIndex = 11;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            this.ipTextBox_IP.IPKeyUp += new System.Windows.Forms.KeyEventHandler(this.ipTextBox_IPKeyUp);
            // 
            // button_Save
            // 
            this.button_Save.Enabled = false;
            this.button_Save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Save.Location = new System.Drawing.Point(65, 88);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 10;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // lblGateway
            // 
            this.lblGateway.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGateway.Location = new System.Drawing.Point(6, 61);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(101, 17);
            this.lblGateway.TabIndex = 2;
            this.lblGateway.Text = "默认网关(&D)：";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMask
            // 
            this.lblMask.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMask.Location = new System.Drawing.Point(6, 40);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(101, 17);
            this.lblMask.TabIndex = 1;
            this.lblMask.Text = "子网掩码(&U)：";
            this.lblMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIp
            // 
            this.lblIp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIp.Location = new System.Drawing.Point(6, 17);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(101, 17);
            this.lblIp.TabIndex = 0;
            this.lblIp.Text = "IP 地址(&I)：";
            this.lblIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NetCfgForm
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(240, 130);
            this.Controls.Add(this.gbNetCfg);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(282, 245);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "NetCfgForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NetCfgForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetCfgForm_FormClosing);
            this.gbNetCfg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbNetCfg;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.Label lblIp;
        private Smart.WinUI.UserControls.IPTextBox ipTextBox_IP;
        private Smart.WinUI.UserControls.IPTextBox ipTextBox_Gateway;
        private Smart.WinUI.UserControls.IPTextBox ipTextBox_Mask;
    }
}
