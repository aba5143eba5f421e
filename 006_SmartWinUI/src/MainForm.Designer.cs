namespace Smart.WinUI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menuItem_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_DevForm = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_NetCfg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_User = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_TCPClient = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_ExtendDev = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_TCPListener = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_ConfigManager = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_CentralControl = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_OpenScene = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_SaveScene = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_English = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_HelpFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Menu = new System.Windows.Forms.Panel();
            this.panel_Detail = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_Output = new System.Windows.Forms.Panel();
            this.panel_Input = new System.Windows.Forms.Panel();
            this.panel_Speech = new System.Windows.Forms.Panel();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.statusLabel_Device = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.statusStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Device,
            this.menuItem_Tools,
            this.menuItem_Language,
            this.menuItem_Help});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip_Main.TabIndex = 0;
            // 
            // menuItem_Device
            // 
            this.menuItem_Device.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_DevForm,
            this.menuItem_NetCfg,
            this.menuItem_User,
            this.menuItem_TCPClient,
            this.menuItem_ExtendDev,
            this.menuItem_TCPListener,
            this.menuItem_Separator1,
            this.menuItem_Exit});
            this.menuItem_Device.Name = "menuItem_Device";
            this.menuItem_DevForm.Name = "menuItem_DevForm";
            this.menuItem_DevForm.Click += new System.EventHandler(this.menuItem_DevForm_Click);
            this.menuItem_NetCfg.Name = "menuItem_NetCfg";
            this.menuItem_NetCfg.Click += new System.EventHandler(this.menuItem_NetCfg_Click);
            this.menuItem_User.Name = "menuItem_User";
            this.menuItem_User.Click += new System.EventHandler(this.menuItem_User_Click);
            this.menuItem_TCPClient.Name = "menuItem_TCPClient";
            this.menuItem_TCPClient.Click += new System.EventHandler(this.menuItem_TCPClient_Click);
            this.menuItem_ExtendDev.Name = "menuItem_ExtendDev";
            this.menuItem_ExtendDev.Click += new System.EventHandler(this.menuItem_ExtendDev_Click);
            this.menuItem_TCPListener.Name = "menuItem_TCPListener";
            this.menuItem_TCPListener.Click += new System.EventHandler(this.menuItem_TCPListener_Click);
            this.menuItem_Separator1.Name = "menuItem_Separator1";
            this.menuItem_Exit.Name = "menuItem_Exit";
            this.menuItem_Exit.Click += new System.EventHandler(this.menuItem_Exit_Click);
            // 
            // menuItem_Tools
            // 
            this.menuItem_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Version,
            this.menuItem_ConfigManager,
            this.menuItem_CentralControl,
            this.menuItem_OpenScene,
            this.menuItem_SaveScene});
            this.menuItem_Tools.Name = "menuItem_Tools";
            this.menuItem_Version.Name = "menuItem_Version";
            this.menuItem_Version.Click += new System.EventHandler(this.menuItem_Version_Click);
            this.menuItem_ConfigManager.Name = "menuItem_ConfigManager";
            this.menuItem_ConfigManager.Click += new System.EventHandler(this.menuItem_ConfigManager_Click);
            this.menuItem_CentralControl.Name = "menuItem_CentralControl";
            this.menuItem_CentralControl.Click += new System.EventHandler(this.menuItem_CentralControl_Click);
            this.menuItem_OpenScene.Name = "menuItem_OpenScene";
            this.menuItem_OpenScene.Click += new System.EventHandler(this.menuItem_OpenScene_Click);
            this.menuItem_SaveScene.Name = "menuItem_SaveScene";
            this.menuItem_SaveScene.Click += new System.EventHandler(this.menuItem_SaveScene_Click);
            // 
            // menuItem_Language
            // 
            this.menuItem_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Chinese,
            this.menuItem_English});
            this.menuItem_Language.Name = "menuItem_Language";
            this.menuItem_Chinese.Name = "menuItem_Chinese";
            this.menuItem_Chinese.Tag = "zh-CN";
            this.menuItem_Chinese.Text = "中文";
            this.menuItem_Chinese.Click += new System.EventHandler(this.menuItem_LanguageItem_Click);
            this.menuItem_English.Name = "menuItem_English";
            this.menuItem_English.Tag = "en-US";
            this.menuItem_English.Text = "English";
            this.menuItem_English.Click += new System.EventHandler(this.menuItem_LanguageItem_Click);
            // 
            // menuItem_Help
            // 
            this.menuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_HelpFile,
            this.menuItem_About});
            this.menuItem_Help.Name = "menuItem_Help";
            this.menuItem_HelpFile.Name = "menuItem_HelpFile";
            this.menuItem_HelpFile.Click += new System.EventHandler(this.menuItem_HelpFile_Click);
            this.menuItem_About.Name = "menuItem_About";
            this.menuItem_About.Click += new System.EventHandler(this.menuItem_About_Click);
            // 
            // panel_Menu
            // 
            this.panel_Menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Menu.Location = new System.Drawing.Point(0, 24);
            this.panel_Menu.Name = "panel_Menu";
            this.panel_Menu.Size = new System.Drawing.Size(1264, 33);
            this.panel_Menu.TabIndex = 1;
            // 
            // panel_Detail
            // 
            this.panel_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Detail.Location = new System.Drawing.Point(0, 57);
            this.panel_Detail.Name = "panel_Detail";
            this.panel_Detail.Size = new System.Drawing.Size(1264, 370);
            this.panel_Detail.TabIndex = 2;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_Output);
            this.panel_Bottom.Controls.Add(this.panel_Input);
            this.panel_Bottom.Controls.Add(this.panel_Speech);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 427);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1264, 300);
            this.panel_Bottom.TabIndex = 3;
            // 
            // panel_Output
            // 
            this.panel_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Output.Name = "panel_Output";
            this.panel_Output.TabIndex = 1;
            // 
            // panel_Input
            // 
            this.panel_Input.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.Size = new System.Drawing.Size(700, 300);
            this.panel_Input.TabIndex = 0;
            // 
            // panel_Speech
            // 
            this.panel_Speech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Speech.Name = "panel_Speech";
            this.panel_Speech.TabIndex = 2;
            this.panel_Speech.Visible = false;
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel_Device});
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.TabIndex = 4;
            this.statusLabel_Device.Name = "statusLabel_Device";
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(72)))), ((int)(((byte)(84)))));
            this.ClientSize = new System.Drawing.Size(1264, 750);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Detail);
            this.Controls.Add(this.panel_Menu);
            this.Controls.Add(this.menuStrip_Main);
            this.Controls.Add(this.statusStrip_Main);
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Device;
        private System.Windows.Forms.ToolStripMenuItem menuItem_DevForm;
        private System.Windows.Forms.ToolStripMenuItem menuItem_NetCfg;
        private System.Windows.Forms.ToolStripMenuItem menuItem_User;
        private System.Windows.Forms.ToolStripMenuItem menuItem_TCPClient;
        private System.Windows.Forms.ToolStripMenuItem menuItem_ExtendDev;
        private System.Windows.Forms.ToolStripMenuItem menuItem_TCPListener;
        private System.Windows.Forms.ToolStripSeparator menuItem_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Tools;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Version;
        private System.Windows.Forms.ToolStripMenuItem menuItem_ConfigManager;
        private System.Windows.Forms.ToolStripMenuItem menuItem_CentralControl;
        private System.Windows.Forms.ToolStripMenuItem menuItem_OpenScene;
        private System.Windows.Forms.ToolStripMenuItem menuItem_SaveScene;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Language;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Chinese;
        private System.Windows.Forms.ToolStripMenuItem menuItem_English;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem menuItem_HelpFile;
        private System.Windows.Forms.ToolStripMenuItem menuItem_About;
        private System.Windows.Forms.Panel panel_Menu;
        private System.Windows.Forms.Panel panel_Detail;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Panel panel_Input;
        private System.Windows.Forms.Panel panel_Output;
        private System.Windows.Forms.Panel panel_Speech;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel_Device;
    }
}
