namespace PanelApp
{
    partial class PanelManagerForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelManagerForm));
            this.listView2 = new System.Windows.Forms.ListView();
            this.listView_DevList = new System.Windows.Forms.ListView();
            this.treeView_FuncTree = new System.Windows.Forms.TreeView();
            this.listView_CommandList = new System.Windows.Forms.ListView();
            this.label_PresetName_cln = new System.Windows.Forms.Label();
            this.label_CurrentPanelIP = new System.Windows.Forms.Label();
            this.label_IP_cln = new System.Windows.Forms.Label();
            this.label_PanelName_cln = new System.Windows.Forms.Label();
            this.label_CurrentTarget = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_UploadConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_DownloadConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_NetSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_UpdatePanelImg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ImgFilePackaged = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Link = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_UnLink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_HelpDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_About = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Exit = new System.Windows.Forms.ToolStripButton();
            this.groupBox_CurrentPanel = new System.Windows.Forms.GroupBox();
            this.panel_PanelView = new Smart.WinUI.UserControls.UPanel();
            this.label_CurrentPanelName = new System.Windows.Forms.Label();
            this.groupBox_CommandList = new System.Windows.Forms.GroupBox();
            this.button_DelCommand = new System.Windows.Forms.Button();
            this.button_LinkCommand = new System.Windows.Forms.Button();
            this.button_Led_Red = new System.Windows.Forms.Button();
            this.button_Led_Green = new System.Windows.Forms.Button();
            this.button_Led_RedGreen = new System.Windows.Forms.Button();
            this.button_Led_GreenRed = new System.Windows.Forms.Button();
            this.label_LedSetting = new System.Windows.Forms.Label();
            this.groupBox_PresetInformation = new System.Windows.Forms.GroupBox();
            this.textBox_PresetName = new System.Windows.Forms.TextBox();
            this.button_DelPreset = new System.Windows.Forms.Button();
            this.button_EditPreset = new System.Windows.Forms.Button();
            this.button_AddPreset = new System.Windows.Forms.Button();
            this.listView_PresetList = new System.Windows.Forms.ListView();
            this.CMS_Preset = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button_ClearPreset = new System.Windows.Forms.Button();
            this.groupBox_TargetDevList = new System.Windows.Forms.GroupBox();
            this.button_LinkTargetDev = new System.Windows.Forms.Button();
            this.button_DelTargetDev = new System.Windows.Forms.Button();
            this.button_AddTargetDev = new System.Windows.Forms.Button();
            this.button_SetCurrTarget = new System.Windows.Forms.Button();
            this.groupBox_FuncList = new System.Windows.Forms.GroupBox();
            this.button_UnLinkTargetDev = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_Process = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar_Process = new System.Windows.Forms.ToolStripProgressBar();
            this.label_PanelIP = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox_CurrentPanel.SuspendLayout();
            this.groupBox_CommandList.SuspendLayout();
            this.groupBox_PresetInformation.SuspendLayout();
            this.groupBox_TargetDevList.SuspendLayout();
            this.groupBox_FuncList.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(273, 33);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(162, 97);
            this.listView2.TabIndex = 2;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.List;
            // 
            // listView_DevList
            // 
            this.listView_DevList.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listView_DevList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_DevList.FullRowSelect = true;
            this.listView_DevList.HideSelection = false;
            this.listView_DevList.Location = new System.Drawing.Point(10, 38);
            this.listView_DevList.Name = "listView_DevList";
            this.listView_DevList.ShowItemToolTips = true;
            this.listView_DevList.Size = new System.Drawing.Size(323, 237);
            this.listView_DevList.TabIndex = 3;
            this.listView_DevList.UseCompatibleStateImageBehavior = false;
            this.listView_DevList.View = System.Windows.Forms.View.Details;
            // 
            // treeView_FuncTree
            // 
            this.treeView_FuncTree.AllowDrop = true;
            this.treeView_FuncTree.BackColor = System.Drawing.SystemColors.Window;
            this.treeView_FuncTree.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_FuncTree.HideSelection = false;
            this.treeView_FuncTree.Location = new System.Drawing.Point(5, 47);
            this.treeView_FuncTree.Name = "treeView_FuncTree";
            this.treeView_FuncTree.Size = new System.Drawing.Size(313, 549);
            this.treeView_FuncTree.TabIndex = 0;
            this.treeView_FuncTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelFuncTreeView_MouseDoubleClick);
            this.treeView_FuncTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.panelFuncTreeView_ItemDrag);
            // 
            // listView_CommandList
            // 
            this.listView_CommandList.AllowDrop = true;
            this.listView_CommandList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_CommandList.FullRowSelect = true;
            this.listView_CommandList.HideSelection = false;
            this.listView_CommandList.Location = new System.Drawing.Point(6, 49);
            this.listView_CommandList.Name = "listView_CommandList";
            this.listView_CommandList.ShowItemToolTips = true;
            this.listView_CommandList.Size = new System.Drawing.Size(463, 227);
            this.listView_CommandList.TabIndex = 0;
            this.listView_CommandList.UseCompatibleStateImageBehavior = false;
            this.listView_CommandList.View = System.Windows.Forms.View.Details;
            // 
            // label_PresetName_cln
            // 
            this.label_PresetName_cln.AutoSize = true;
            this.label_PresetName_cln.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PresetName_cln.Location = new System.Drawing.Point(9, 23);
            this.label_PresetName_cln.Name = "label_PresetName_cln";
            this.label_PresetName_cln.Size = new System.Drawing.Size(59, 17);
            this.label_PresetName_cln.TabIndex = 29;
            this.label_PresetName_cln.Text = "预设名称:";
            this.label_PresetName_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CurrentPanelIP
            // 
            this.label_CurrentPanelIP.AutoSize = true;
            this.label_CurrentPanelIP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentPanelIP.Location = new System.Drawing.Point(41, 22);
            this.label_CurrentPanelIP.Name = "label_CurrentPanelIP";
            this.label_CurrentPanelIP.Size = new System.Drawing.Size(101, 17);
            this.label_CurrentPanelIP.TabIndex = 37;
            this.label_CurrentPanelIP.Text = "255.255.255.255";
            // 
            // label_IP_cln
            // 
            this.label_IP_cln.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_IP_cln.Location = new System.Drawing.Point(13, 22);
            this.label_IP_cln.Name = "label_IP_cln";
            this.label_IP_cln.Size = new System.Drawing.Size(26, 20);
            this.label_IP_cln.TabIndex = 36;
            this.label_IP_cln.Text = "IP:";
            // 
            // label_PanelName_cln
            // 
            this.label_PanelName_cln.AutoSize = true;
            this.label_PanelName_cln.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PanelName_cln.Location = new System.Drawing.Point(183, 21);
            this.label_PanelName_cln.Name = "label_PanelName_cln";
            this.label_PanelName_cln.Size = new System.Drawing.Size(59, 17);
            this.label_PanelName_cln.TabIndex = 35;
            this.label_PanelName_cln.Text = "设备名称:";
            this.label_PanelName_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CurrentTarget
            // 
            this.label_CurrentTarget.AutoSize = true;
            this.label_CurrentTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentTarget.Location = new System.Drawing.Point(6, 24);
            this.label_CurrentTarget.Name = "label_CurrentTarget";
            this.label_CurrentTarget.Size = new System.Drawing.Size(93, 17);
            this.label_CurrentTarget.TabIndex = 5;
            this.label_CurrentTarget.Text = "CurrentTarget ";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Open,
            this.toolStripButton_Save,
            this.toolStripSeparator7,
            this.toolStripButton_Search,
            this.toolStripButton_UploadConfig,
            this.toolStripButton_DownloadConfig,
            this.toolStripButton_NetSetting,
            this.toolStripButton_UpdatePanelImg,
            this.toolStripButton_ImgFilePackaged,
            this.toolStripSeparator6,
            this.toolStripButton_Link,
            this.toolStripButton_UnLink,
            this.toolStripSeparator9,
            this.toolStripButton_HelpDoc,
            this.toolStripButton_About,
            this.toolStripButton_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1166, 39);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Open
            // 
            this.toolStripButton_Open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Open.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Open.Image")));
            this.toolStripButton_Open.Name = "toolStripButton_Open";
            this.toolStripButton_Open.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Open.Text = "打开";
            this.toolStripButton_Open.Click += new System.EventHandler(this.toolStripMenuItem_Open_Click);
            // 
            // toolStripButton_Save
            // 
            this.toolStripButton_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save.Image")));
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Save.Text = "保存";
            this.toolStripButton_Save.Click += new System.EventHandler(this.toolStripMenuItem_Save_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Search.Image")));
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_Search.Text = "搜索设备";
            this.toolStripButton_Search.Click += new System.EventHandler(this.toolStripButton_Search_Click);
            // 
            // toolStripButton_UploadConfig
            // 
            this.toolStripButton_UploadConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_UploadConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_UploadConfig.Image")));
            this.toolStripButton_UploadConfig.Name = "toolStripButton_UploadConfig";
            this.toolStripButton_UploadConfig.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_UploadConfig.Text = "上传配置";
            this.toolStripButton_UploadConfig.Click += new System.EventHandler(this.toolStripMenuItem_UploadConfig_Click);
            // 
            // toolStripButton_DownloadConfig
            // 
            this.toolStripButton_DownloadConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_DownloadConfig.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_DownloadConfig.Image")));
            this.toolStripButton_DownloadConfig.Name = "toolStripButton_DownloadConfig";
            this.toolStripButton_DownloadConfig.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_DownloadConfig.Text = "下载配置";
            this.toolStripButton_DownloadConfig.Click += new System.EventHandler(this.toolStripMenuItem_DownloadConfig_Click);
            // 
            // toolStripButton_NetSetting
            // 
            this.toolStripButton_NetSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_NetSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_NetSetting.Image")));
            this.toolStripButton_NetSetting.Name = "toolStripButton_NetSetting";
            this.toolStripButton_NetSetting.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_NetSetting.Text = "网络设置";
            this.toolStripButton_NetSetting.Click += new System.EventHandler(this.ToolStripMenuItem_NetCfg_Click);
            // 
            // toolStripButton_UpdatePanelImg
            // 
            this.toolStripButton_UpdatePanelImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_UpdatePanelImg.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_UpdatePanelImg.Image")));
            this.toolStripButton_UpdatePanelImg.Name = "toolStripButton_UpdatePanelImg";
            this.toolStripButton_UpdatePanelImg.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_UpdatePanelImg.Text = "面板升级";
            this.toolStripButton_UpdatePanelImg.Click += new System.EventHandler(this.toolStripMenuItem_PanelUpdate_Click);
            // 
            // toolStripButton_ImgFilePackaged
            // 
            this.toolStripButton_ImgFilePackaged.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_ImgFilePackaged.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ImgFilePackaged.Image")));
            this.toolStripButton_ImgFilePackaged.Name = "toolStripButton_ImgFilePackaged";
            this.toolStripButton_ImgFilePackaged.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton_ImgFilePackaged.Text = "升级打包";
            this.toolStripButton_ImgFilePackaged.Click += new System.EventHandler(this.toolStripMenuItem_UpdateImgPackaged_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_Link
            // 
            this.toolStripButton_Link.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_Link.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Link.Image")));
            this.toolStripButton_Link.Name = "toolStripButton_Link";
            this.toolStripButton_Link.Size = new System.Drawing.Size(68, 36);
            this.toolStripButton_Link.Text = "连接";
            this.toolStripButton_Link.Click += new System.EventHandler(this.toolStripMenuItem_Link_Click);
            // 
            // toolStripButton_UnLink
            // 
            this.toolStripButton_UnLink.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_UnLink.Image")));
            this.toolStripButton_UnLink.Name = "toolStripButton_UnLink";
            this.toolStripButton_UnLink.Size = new System.Drawing.Size(68, 36);
            this.toolStripButton_UnLink.Text = "断开";
            this.toolStripButton_UnLink.Click += new System.EventHandler(this.toolStripMenuItem_UnLink_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_HelpDoc
            // 
            this.toolStripButton_HelpDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_HelpDoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_HelpDoc.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_HelpDoc.Image")));
            this.toolStripButton_HelpDoc.Name = "toolStripButton_HelpDoc";
            this.toolStripButton_HelpDoc.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_HelpDoc.Text = "帮助";
            this.toolStripButton_HelpDoc.Click += new System.EventHandler(this.toolStripMenuItem_HelpDocument_Click);
            // 
            // toolStripButton_About
            // 
            this.toolStripButton_About.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_About.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_About.Image")));
            this.toolStripButton_About.Name = "toolStripButton_About";
            this.toolStripButton_About.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_About.Text = "关于";
            this.toolStripButton_About.Click += new System.EventHandler(this.toolStripMenuItem_About_Click);
            // 
            // toolStripButton_Exit
            // 
            this.toolStripButton_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Exit.Image")));
            this.toolStripButton_Exit.Name = "toolStripButton_Exit";
            this.toolStripButton_Exit.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Exit.Text = "退出";
            this.toolStripButton_Exit.Click += new System.EventHandler(this.toolStripMenuItem_Exit_Click);
            // 
            // groupBox_CurrentPanel
            // 
            this.groupBox_CurrentPanel.Controls.Add(this.panel_PanelView);
            this.groupBox_CurrentPanel.Controls.Add(this.label_CurrentPanelName);
            this.groupBox_CurrentPanel.Controls.Add(this.label_CurrentPanelIP);
            this.groupBox_CurrentPanel.Controls.Add(this.label_IP_cln);
            this.groupBox_CurrentPanel.Controls.Add(this.label_PanelName_cln);
            this.groupBox_CurrentPanel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_CurrentPanel.Location = new System.Drawing.Point(12, 44);
            this.groupBox_CurrentPanel.Name = "groupBox_CurrentPanel";
            this.groupBox_CurrentPanel.Size = new System.Drawing.Size(340, 315);
            this.groupBox_CurrentPanel.TabIndex = 1;
            this.groupBox_CurrentPanel.TabStop = false;
            this.groupBox_CurrentPanel.Text = "CurrentPanel";
            // 
            // panel_PanelView
            // 
            this.panel_PanelView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_PanelView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_PanelView.Location = new System.Drawing.Point(10, 47);
            this.panel_PanelView.Name = "panel_PanelView";
            this.panel_PanelView.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_PanelView.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_PanelView.PenWidth = 2F;
            this.panel_PanelView.Size = new System.Drawing.Size(323, 258);
            this.panel_PanelView.TabIndex = 0;
            // 
            // label_CurrentPanelName
            // 
            this.label_CurrentPanelName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentPanelName.Location = new System.Drawing.Point(248, 22);
            this.label_CurrentPanelName.Name = "label_CurrentPanelName";
            this.label_CurrentPanelName.Size = new System.Drawing.Size(82, 20);
            this.label_CurrentPanelName.TabIndex = 37;
            this.label_CurrentPanelName.Text = "RC-TP4";
            // 
            // groupBox_CommandList
            // 
            this.groupBox_CommandList.Controls.Add(this.button_DelCommand);
            this.groupBox_CommandList.Controls.Add(this.button_LinkCommand);
            this.groupBox_CommandList.Controls.Add(this.button_Led_Red);
            this.groupBox_CommandList.Controls.Add(this.button_Led_Green);
            this.groupBox_CommandList.Controls.Add(this.button_Led_RedGreen);
            this.groupBox_CommandList.Controls.Add(this.button_Led_GreenRed);
            this.groupBox_CommandList.Controls.Add(this.label_LedSetting);
            this.groupBox_CommandList.Controls.Add(this.listView_CommandList);
            this.groupBox_CommandList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_CommandList.Location = new System.Drawing.Point(682, 364);
            this.groupBox_CommandList.Name = "groupBox_CommandList";
            this.groupBox_CommandList.Size = new System.Drawing.Size(474, 284);
            this.groupBox_CommandList.TabIndex = 5;
            this.groupBox_CommandList.TabStop = false;
            // 
            // button_DelCommand
            // 
            this.button_DelCommand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DelCommand.Location = new System.Drawing.Point(411, 24);
            this.button_DelCommand.Name = "button_DelCommand";
            this.button_DelCommand.Size = new System.Drawing.Size(58, 23);
            this.button_DelCommand.TabIndex = 7;
            this.button_DelCommand.Text = "删除";
            this.button_DelCommand.UseVisualStyleBackColor = true;
            // 
            // button_LinkCommand
            // 
            this.button_LinkCommand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_LinkCommand.Location = new System.Drawing.Point(354, 24);
            this.button_LinkCommand.Name = "button_LinkCommand";
            this.button_LinkCommand.Size = new System.Drawing.Size(58, 23);
            this.button_LinkCommand.TabIndex = 7;
            this.button_LinkCommand.Text = "关联";
            this.button_LinkCommand.UseVisualStyleBackColor = true;
            // 
            // button_Led_Red
            // 
            this.button_Led_Red.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Led_Red.Location = new System.Drawing.Point(297, 24);
            this.button_Led_Red.Name = "button_Led_Red";
            this.button_Led_Red.Size = new System.Drawing.Size(58, 23);
            this.button_Led_Red.TabIndex = 7;
            this.button_Led_Red.Text = "红/灭";
            this.button_Led_Red.UseVisualStyleBackColor = true;
            // 
            // button_Led_Green
            // 
            this.button_Led_Green.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Led_Green.Location = new System.Drawing.Point(240, 24);
            this.button_Led_Green.Name = "button_Led_Green";
            this.button_Led_Green.Size = new System.Drawing.Size(58, 23);
            this.button_Led_Green.TabIndex = 7;
            this.button_Led_Green.Text = "蓝/灭";
            this.button_Led_Green.UseVisualStyleBackColor = true;
            // 
            // button_Led_RedGreen
            // 
            this.button_Led_RedGreen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Led_RedGreen.Location = new System.Drawing.Point(183, 24);
            this.button_Led_RedGreen.Name = "button_Led_RedGreen";
            this.button_Led_RedGreen.Size = new System.Drawing.Size(58, 23);
            this.button_Led_RedGreen.TabIndex = 7;
            this.button_Led_RedGreen.Text = "红/蓝";
            this.button_Led_RedGreen.UseVisualStyleBackColor = true;
            // 
            // button_Led_GreenRed
            // 
            this.button_Led_GreenRed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Led_GreenRed.Location = new System.Drawing.Point(126, 24);
            this.button_Led_GreenRed.Name = "button_Led_GreenRed";
            this.button_Led_GreenRed.Size = new System.Drawing.Size(58, 23);
            this.button_Led_GreenRed.TabIndex = 7;
            this.button_Led_GreenRed.Text = "蓝/红";
            this.button_Led_GreenRed.UseVisualStyleBackColor = true;
            // 
            // label_LedSetting
            // 
            this.label_LedSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_LedSetting.Location = new System.Drawing.Point(8, 27);
            this.label_LedSetting.Name = "label_LedSetting";
            this.label_LedSetting.Size = new System.Drawing.Size(80, 16);
            this.label_LedSetting.TabIndex = 7;
            this.label_LedSetting.Text = "LED设置：";
            this.label_LedSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_PresetInformation
            // 
            this.groupBox_PresetInformation.Controls.Add(this.textBox_PresetName);
            this.groupBox_PresetInformation.Controls.Add(this.button_DelPreset);
            this.groupBox_PresetInformation.Controls.Add(this.button_EditPreset);
            this.groupBox_PresetInformation.Controls.Add(this.button_AddPreset);
            this.groupBox_PresetInformation.Controls.Add(this.listView_PresetList);
            this.groupBox_PresetInformation.Controls.Add(this.button_ClearPreset);
            this.groupBox_PresetInformation.Controls.Add(this.label_PresetName_cln);
            this.groupBox_PresetInformation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_PresetInformation.Location = new System.Drawing.Point(682, 44);
            this.groupBox_PresetInformation.Name = "groupBox_PresetInformation";
            this.groupBox_PresetInformation.Size = new System.Drawing.Size(474, 315);
            this.groupBox_PresetInformation.TabIndex = 4;
            this.groupBox_PresetInformation.TabStop = false;
            // 
            // textBox_PresetName
            // 
            this.textBox_PresetName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_PresetName.Location = new System.Drawing.Point(101, 20);
            this.textBox_PresetName.Name = "textBox_PresetName";
            this.textBox_PresetName.Size = new System.Drawing.Size(128, 23);
            this.textBox_PresetName.TabIndex = 31;
            // 
            // button_DelPreset
            // 
            this.button_DelPreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DelPreset.Location = new System.Drawing.Point(402, 19);
            this.button_DelPreset.Name = "button_DelPreset";
            this.button_DelPreset.Size = new System.Drawing.Size(66, 24);
            this.button_DelPreset.TabIndex = 7;
            this.button_DelPreset.Text = "delete";
            this.button_DelPreset.UseVisualStyleBackColor = true;
            // 
            // button_EditPreset
            // 
            this.button_EditPreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_EditPreset.Location = new System.Drawing.Point(336, 19);
            this.button_EditPreset.Name = "button_EditPreset";
            this.button_EditPreset.Size = new System.Drawing.Size(66, 24);
            this.button_EditPreset.TabIndex = 7;
            this.button_EditPreset.Text = "modify";
            this.button_EditPreset.UseVisualStyleBackColor = true;
            // 
            // button_AddPreset
            // 
            this.button_AddPreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_AddPreset.Location = new System.Drawing.Point(270, 19);
            this.button_AddPreset.Name = "button_AddPreset";
            this.button_AddPreset.Size = new System.Drawing.Size(66, 24);
            this.button_AddPreset.TabIndex = 7;
            this.button_AddPreset.Text = "新增";
            this.button_AddPreset.UseVisualStyleBackColor = true;
            // 
            // listView_PresetList
            // 
            this.listView_PresetList.ContextMenuStrip = this.CMS_Preset;
            this.listView_PresetList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_PresetList.FullRowSelect = true;
            this.listView_PresetList.HideSelection = false;
            this.listView_PresetList.Location = new System.Drawing.Point(5, 47);
            this.listView_PresetList.Name = "listView_PresetList";
            this.listView_PresetList.ShowItemToolTips = true;
            this.listView_PresetList.Size = new System.Drawing.Size(465, 258);
            this.listView_PresetList.TabIndex = 30;
            this.listView_PresetList.UseCompatibleStateImageBehavior = false;
            this.listView_PresetList.View = System.Windows.Forms.View.Details;
            // 
            // CMS_Preset
            // 
            this.CMS_Preset.Name = "CMS_Preset";
            this.CMS_Preset.Size = new System.Drawing.Size(61, 4);
            // 
            // button_ClearPreset
            // 
            this.button_ClearPreset.Location = new System.Drawing.Point(133, 20);
            this.button_ClearPreset.Name = "button_ClearPreset";
            this.button_ClearPreset.Size = new System.Drawing.Size(40, 24);
            this.button_ClearPreset.TabIndex = 7;
            this.button_ClearPreset.Text = "清除";
            this.button_ClearPreset.UseVisualStyleBackColor = true;
            this.button_ClearPreset.Visible = false;
            // 
            // groupBox_TargetDevList
            // 
            this.groupBox_TargetDevList.Controls.Add(this.button_LinkTargetDev);
            this.groupBox_TargetDevList.Controls.Add(this.button_DelTargetDev);
            this.groupBox_TargetDevList.Controls.Add(this.button_AddTargetDev);
            this.groupBox_TargetDevList.Controls.Add(this.button_SetCurrTarget);
            this.groupBox_TargetDevList.Controls.Add(this.listView_DevList);
            this.groupBox_TargetDevList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_TargetDevList.Location = new System.Drawing.Point(12, 365);
            this.groupBox_TargetDevList.Name = "groupBox_TargetDevList";
            this.groupBox_TargetDevList.Size = new System.Drawing.Size(340, 283);
            this.groupBox_TargetDevList.TabIndex = 2;
            this.groupBox_TargetDevList.TabStop = false;
            // 
            // button_LinkTargetDev
            // 
            this.button_LinkTargetDev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_LinkTargetDev.Location = new System.Drawing.Point(276, 14);
            this.button_LinkTargetDev.Name = "button_LinkTargetDev";
            this.button_LinkTargetDev.Size = new System.Drawing.Size(58, 23);
            this.button_LinkTargetDev.TabIndex = 7;
            this.button_LinkTargetDev.Text = "关联";
            this.button_LinkTargetDev.UseVisualStyleBackColor = true;
            // 
            // button_DelTargetDev
            // 
            this.button_DelTargetDev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DelTargetDev.Location = new System.Drawing.Point(216, 14);
            this.button_DelTargetDev.Name = "button_DelTargetDev";
            this.button_DelTargetDev.Size = new System.Drawing.Size(58, 23);
            this.button_DelTargetDev.TabIndex = 7;
            this.button_DelTargetDev.Text = "删除";
            this.button_DelTargetDev.UseVisualStyleBackColor = true;
            // 
            // button_AddTargetDev
            // 
            this.button_AddTargetDev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_AddTargetDev.Location = new System.Drawing.Point(156, 14);
            this.button_AddTargetDev.Name = "button_AddTargetDev";
            this.button_AddTargetDev.Size = new System.Drawing.Size(58, 23);
            this.button_AddTargetDev.TabIndex = 7;
            this.button_AddTargetDev.Text = "新增";
            this.button_AddTargetDev.UseVisualStyleBackColor = true;
            // 
            // button_SetCurrTarget
            // 
            this.button_SetCurrTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetCurrTarget.Location = new System.Drawing.Point(81, 14);
            this.button_SetCurrTarget.Name = "button_SetCurrTarget";
            this.button_SetCurrTarget.Size = new System.Drawing.Size(73, 23);
            this.button_SetCurrTarget.TabIndex = 7;
            this.button_SetCurrTarget.Text = "当前";
            this.button_SetCurrTarget.UseVisualStyleBackColor = true;
            // 
            // groupBox_FuncList
            // 
            this.groupBox_FuncList.Controls.Add(this.button_UnLinkTargetDev);
            this.groupBox_FuncList.Controls.Add(this.label_CurrentTarget);
            this.groupBox_FuncList.Controls.Add(this.treeView_FuncTree);
            this.groupBox_FuncList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_FuncList.Location = new System.Drawing.Point(354, 44);
            this.groupBox_FuncList.Name = "groupBox_FuncList";
            this.groupBox_FuncList.Size = new System.Drawing.Size(324, 604);
            this.groupBox_FuncList.TabIndex = 3;
            this.groupBox_FuncList.TabStop = false;
            // 
            // button_UnLinkTargetDev
            // 
            this.button_UnLinkTargetDev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_UnLinkTargetDev.Location = new System.Drawing.Point(260, 21);
            this.button_UnLinkTargetDev.Name = "button_UnLinkTargetDev";
            this.button_UnLinkTargetDev.Size = new System.Drawing.Size(58, 22);
            this.button_UnLinkTargetDev.TabIndex = 7;
            this.button_UnLinkTargetDev.Text = "删除";
            this.button_UnLinkTargetDev.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_Process,
            this.progressBar_Process});
            this.statusStrip1.Location = new System.Drawing.Point(0, 649);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1166, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 41;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label_Process
            // 
            this.label_Process.AutoSize = false;
            this.label_Process.BackColor = System.Drawing.SystemColors.Control;
            this.label_Process.Name = "label_Process";
            this.label_Process.Size = new System.Drawing.Size(250, 17);
            this.label_Process.Text = "toolStripStatusLabel1";
            this.label_Process.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Process.Visible = false;
            // 
            // progressBar_Process
            // 
            this.progressBar_Process.MarqueeAnimationSpeed = 50;
            this.progressBar_Process.Name = "progressBar_Process";
            this.progressBar_Process.Size = new System.Drawing.Size(100, 16);
            this.progressBar_Process.Visible = false;
            // 
            // label_PanelIP
            // 
            this.label_PanelIP.AutoSize = true;
            this.label_PanelIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(197)))), ((int)(((byte)(166)))));
            this.label_PanelIP.Location = new System.Drawing.Point(33, 17);
            this.label_PanelIP.Name = "label_PanelIP";
            this.label_PanelIP.Size = new System.Drawing.Size(95, 12);
            this.label_PanelIP.TabIndex = 37;
            this.label_PanelIP.Text = "255.255.255.255";
            // 
            // PanelManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 671);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox_TargetDevList);
            this.Controls.Add(this.groupBox_CurrentPanel);
            this.Controls.Add(this.groupBox_FuncList);
            this.Controls.Add(this.groupBox_PresetInformation);
            this.Controls.Add(this.groupBox_CommandList);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PanelManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PanelManagerForm";
            this.Load += new System.EventHandler(this.PanelManagerForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox_CurrentPanel.ResumeLayout(false);
            this.groupBox_CurrentPanel.PerformLayout();
            this.groupBox_CommandList.ResumeLayout(false);
            this.groupBox_PresetInformation.ResumeLayout(false);
            this.groupBox_PresetInformation.PerformLayout();
            this.groupBox_TargetDevList.ResumeLayout(false);
            this.groupBox_FuncList.ResumeLayout(false);
            this.groupBox_FuncList.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ListView listView_DevList;
        private System.Windows.Forms.TreeView treeView_FuncTree;
        private System.Windows.Forms.ListView listView_CommandList;
        private System.Windows.Forms.Label label_PresetName_cln;
        private System.Windows.Forms.Label label_CurrentPanelIP;
        private System.Windows.Forms.Label label_IP_cln;
        private System.Windows.Forms.Label label_PanelName_cln;
        private System.Windows.Forms.Label label_CurrentTarget;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.GroupBox groupBox_CurrentPanel;
        private System.Windows.Forms.GroupBox groupBox_CommandList;
        private System.Windows.Forms.GroupBox groupBox_PresetInformation;
        private System.Windows.Forms.GroupBox groupBox_TargetDevList;
        private System.Windows.Forms.GroupBox groupBox_FuncList;
        private Smart.WinUI.UserControls.UPanel panel_PanelView;
        public System.Windows.Forms.ToolStripButton toolStripButton_Open;
        private System.Windows.Forms.ToolStripButton toolStripButton_Save;
        public System.Windows.Forms.ToolStripButton toolStripButton_Link;
        public System.Windows.Forms.ToolStripButton toolStripButton_UnLink;
        public System.Windows.Forms.ToolStripButton toolStripButton_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton_NetSetting;
        private System.Windows.Forms.ToolStripButton toolStripButton_UpdatePanelImg;
        private System.Windows.Forms.ToolStripButton toolStripButton_UploadConfig;
        private System.Windows.Forms.ToolStripButton toolStripButton_HelpDoc;
        private System.Windows.Forms.ToolStripButton toolStripButton_About;
        private System.Windows.Forms.ToolStripButton toolStripButton_Exit;
        private System.Windows.Forms.ToolStripButton toolStripButton_ImgFilePackaged;
        private System.Windows.Forms.ToolStripButton toolStripButton_DownloadConfig;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label_Process;
        private System.Windows.Forms.ToolStripProgressBar progressBar_Process;
        private System.Windows.Forms.ListView listView_PresetList;
        private System.Windows.Forms.Label label_CurrentPanelName;
        private System.Windows.Forms.Label label_PanelIP;
        private System.Windows.Forms.Button button_LinkTargetDev;
        private System.Windows.Forms.Button button_DelTargetDev;
        private System.Windows.Forms.Button button_AddTargetDev;
        private System.Windows.Forms.Button button_SetCurrTarget;
        private System.Windows.Forms.Button button_DelCommand;
        private System.Windows.Forms.Button button_LinkCommand;
        private System.Windows.Forms.Button button_Led_Red;
        private System.Windows.Forms.Button button_Led_Green;
        private System.Windows.Forms.Button button_Led_RedGreen;
        private System.Windows.Forms.Button button_Led_GreenRed;
        private System.Windows.Forms.Button button_UnLinkTargetDev;
        private System.Windows.Forms.Button button_DelPreset;
        private System.Windows.Forms.Button button_EditPreset;
        private System.Windows.Forms.Button button_AddPreset;
        private System.Windows.Forms.Button button_ClearPreset;
        private System.Windows.Forms.TextBox textBox_PresetName;
        private System.Windows.Forms.Label label_LedSetting;
        private System.Windows.Forms.ContextMenuStrip CMS_Preset;
    }
}
