namespace Smart.WinUI.View
{
    partial class PhoneView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneView));
            this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAllDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuSelDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemLogCall = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItem_LogPageDown = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItem_LogPageUp = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemAddToPB = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemAdd = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemAllDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemMod = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPBCall = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItem_PageDown = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItem_PageUp = new Smart.Common.UserControls.uToolStripMenuItem();
            this.timer_NumDelete = new System.Windows.Forms.Timer(this.components);
            this.panel_PhoneBack = new System.Windows.Forms.Panel();
            this.checkedButton_R = new Smart.WinUI.UserControls.CheckedButton();
            this.radioCheckButton_CloseAutoHang = new Smart.WinUI.UserControls.CheckedButton();
            this.radioCheckButton_CloseAutoAccept = new Smart.WinUI.UserControls.CheckedButton();
            this.RadioCheckedButton_OpenAutoHang = new Smart.WinUI.UserControls.CheckedButton();
            this.RadioCheckedButton_OpenAutoAccept = new Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_Tel = new Smart.WinUI.UserControls.MyTextBox();
            this.panel_PhoneKeyZone = new System.Windows.Forms.Panel();
            this.checkedButton_Num6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Jin = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num0 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Del = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Hangup = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Dial = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Mi = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num7 = new Smart.WinUI.UserControls.CheckedButton();
            this.panel_PBAndLog = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Smart.WinUI.UserControls.SmartPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uFlowLayoutPanel_Log = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.panel1 = new Smart.WinUI.UserControls.SmartPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.uFlowLayoutPanel_PB = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.radioCheckButton_LogTime = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_PB = new Smart.WinUI.UserControls.RadioCheckButton();
            this.contextMenuPBAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemPBAdd = new Smart.Common.UserControls.uToolStripMenuItem();
            this.radioCheckButton_Log = new Smart.WinUI.UserControls.RadioCheckButton();
            this.contextMenuAUTO_ACCEPT = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkedButton1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton2 = new Smart.WinUI.UserControls.CheckedButton();
            this.timer_Ring = new System.Windows.Forms.Timer(this.components);
            this.contextMenuLog.SuspendLayout();
            this.contextMenuPB.SuspendLayout();
            this.panel_PhoneBack.SuspendLayout();
            this.panel_PhoneKeyZone.SuspendLayout();
            this.panel_PBAndLog.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuPBAdd.SuspendLayout();
            this.contextMenuAUTO_ACCEPT.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuLog
            // 
            this.contextMenuLog.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAllDel,
            this.MenuSelDel,
            this.MenuItemLogCall,
            this.MenuItem_LogPageDown,
            this.MenuItem_LogPageUp,
            this.MenuItemAddToPB});
            this.contextMenuLog.Name = "contextMenuCallOut";
            this.contextMenuLog.Size = new System.Drawing.Size(157, 136);
            // 
            // MenuAllDel
            // 
            this.MenuAllDel.Enabled = false;
            this.MenuAllDel.Name = "MenuAllDel";
            this.MenuAllDel.Size = new System.Drawing.Size(156, 22);
            this.MenuAllDel.Text = "全部删除";
            this.MenuAllDel.Click += new System.EventHandler(this.MenuAllDel_Click);
            // 
            // MenuSelDel
            // 
            this.MenuSelDel.Enabled = false;
            this.MenuSelDel.Name = "MenuSelDel";
            this.MenuSelDel.Size = new System.Drawing.Size(156, 22);
            this.MenuSelDel.Text = "删除";
            this.MenuSelDel.Click += new System.EventHandler(this.MenuSelDel_Click);
            // 
            // MenuItemLogCall
            // 
            this.MenuItemLogCall.Enabled = false;
            this.MenuItemLogCall.Name = "MenuItemLogCall";
            this.MenuItemLogCall.Size = new System.Drawing.Size(156, 22);
            this.MenuItemLogCall.Text = "MenuItemCall";
            this.MenuItemLogCall.Click += new System.EventHandler(this.MenuItemLogCall_Click);
            // 
            // MenuItem_LogPageDown
            // 
            this.MenuItem_LogPageDown.Enabled = false;
            this.MenuItem_LogPageDown.Name = "MenuItem_LogPageDown";
            this.MenuItem_LogPageDown.Size = new System.Drawing.Size(156, 22);
            this.MenuItem_LogPageDown.Text = "向下翻页";
            this.MenuItem_LogPageDown.Click += new System.EventHandler(this.MenuItem_LogPageDown_Click);
            // 
            // MenuItem_LogPageUp
            // 
            this.MenuItem_LogPageUp.Enabled = false;
            this.MenuItem_LogPageUp.Name = "MenuItem_LogPageUp";
            this.MenuItem_LogPageUp.Size = new System.Drawing.Size(156, 22);
            this.MenuItem_LogPageUp.Text = "向上翻页";
            this.MenuItem_LogPageUp.Click += new System.EventHandler(this.MenuItem_LogPageUp_Click);
            // 
            // MenuItemAddToPB
            // 
            this.MenuItemAddToPB.Name = "MenuItemAddToPB";
            this.MenuItemAddToPB.Size = new System.Drawing.Size(156, 22);
            this.MenuItemAddToPB.Text = "添加到电话本";
            this.MenuItemAddToPB.Click += new System.EventHandler(this.MenuItemAddToPB_Click);
            // 
            // contextMenuPB
            // 
            this.contextMenuPB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemAdd,
            this.MenuItemDel,
            this.MenuItemAllDel,
            this.MenuItemMod,
            this.toolStripSeparator1,
            this.MenuItemPBCall,
            this.MenuItem_PageDown,
            this.MenuItem_PageUp});
            this.contextMenuPB.Name = "contextMenuPB";
            this.contextMenuPB.Size = new System.Drawing.Size(125, 164);
            // 
            // MenuItemAdd
            // 
            this.MenuItemAdd.Enabled = false;
            this.MenuItemAdd.Name = "MenuItemAdd";
            this.MenuItemAdd.Size = new System.Drawing.Size(124, 22);
            this.MenuItemAdd.Text = "添加";
            this.MenuItemAdd.Visible = false;
            this.MenuItemAdd.Click += new System.EventHandler(this.MenuItemAdd_Click);
            // 
            // MenuItemDel
            // 
            this.MenuItemDel.Enabled = false;
            this.MenuItemDel.Name = "MenuItemDel";
            this.MenuItemDel.Size = new System.Drawing.Size(124, 22);
            this.MenuItemDel.Text = "删除";
            this.MenuItemDel.Click += new System.EventHandler(this.MenuItemDel_Click);
            // 
            // MenuItemAllDel
            // 
            this.MenuItemAllDel.Enabled = false;
            this.MenuItemAllDel.Name = "MenuItemAllDel";
            this.MenuItemAllDel.Size = new System.Drawing.Size(124, 22);
            this.MenuItemAllDel.Text = "全部删除";
            this.MenuItemAllDel.Click += new System.EventHandler(this.MenuItemAllDel_Click);
            // 
            // MenuItemMod
            // 
            this.MenuItemMod.Enabled = false;
            this.MenuItemMod.Name = "MenuItemMod";
            this.MenuItemMod.Size = new System.Drawing.Size(124, 22);
            this.MenuItemMod.Text = "修改";
            this.MenuItemMod.Click += new System.EventHandler(this.MenuItemMod_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // MenuItemPBCall
            // 
            this.MenuItemPBCall.Enabled = false;
            this.MenuItemPBCall.Name = "MenuItemPBCall";
            this.MenuItemPBCall.Size = new System.Drawing.Size(124, 22);
            this.MenuItemPBCall.Text = "呼叫";
            this.MenuItemPBCall.Click += new System.EventHandler(this.MenuItemPBCall_Click);
            // 
            // MenuItem_PageDown
            // 
            this.MenuItem_PageDown.Enabled = false;
            this.MenuItem_PageDown.Name = "MenuItem_PageDown";
            this.MenuItem_PageDown.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_PageDown.Text = "向下翻页";
            this.MenuItem_PageDown.Click += new System.EventHandler(this.MenuItem_PageDown_Click);
            // 
            // MenuItem_PageUp
            // 
            this.MenuItem_PageUp.Enabled = false;
            this.MenuItem_PageUp.Name = "MenuItem_PageUp";
            this.MenuItem_PageUp.Size = new System.Drawing.Size(124, 22);
            this.MenuItem_PageUp.Text = "向上翻页";
            this.MenuItem_PageUp.Click += new System.EventHandler(this.MenuItem_PageUp_Click);
            // 
            // timer_NumDelete
            // 
            this.timer_NumDelete.Interval = 500;
            this.timer_NumDelete.Tick += new System.EventHandler(this.timer_NumDelete_Tick);
            // 
            // panel_PhoneBack
            // 
            this.panel_PhoneBack.BackgroundImage = global::Smart.WinUI.Properties.Resources.Phone_Back;
            this.panel_PhoneBack.Controls.Add(this.checkedButton_R);
            this.panel_PhoneBack.Controls.Add(this.radioCheckButton_CloseAutoHang);
            this.panel_PhoneBack.Controls.Add(this.radioCheckButton_CloseAutoAccept);
            this.panel_PhoneBack.Controls.Add(this.RadioCheckedButton_OpenAutoHang);
            this.panel_PhoneBack.Controls.Add(this.RadioCheckedButton_OpenAutoAccept);
            this.panel_PhoneBack.Controls.Add(this.myTextBox_Tel);
            this.panel_PhoneBack.Controls.Add(this.panel_PhoneKeyZone);
            this.panel_PhoneBack.Controls.Add(this.panel_PBAndLog);
            this.panel_PhoneBack.Location = new System.Drawing.Point(4, 51);
            this.panel_PhoneBack.Name = "panel_PhoneBack";
            this.panel_PhoneBack.Size = new System.Drawing.Size(827, 274);
            this.panel_PhoneBack.TabIndex = 59;
            // 
            // checkedButton_R
            // 
            this.checkedButton_R.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_R.Checked = false;
            this.checkedButton_R.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_R.CheckText = null;
            this.checkedButton_R.ControlID = ((ushort)(0));
            this.checkedButton_R.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_R.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_R.ForeColor = System.Drawing.Color.White;
            this.checkedButton_R.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_R.IsAutoSpiltStretchGB = true;
            this.checkedButton_R.IsExternalPaint = false;
            this.checkedButton_R.IsSetp = false;
            this.checkedButton_R.LinkControlID = ((ushort)(0));
            this.checkedButton_R.Location = new System.Drawing.Point(6, 216);
            this.checkedButton_R.MyText = "R";
            this.checkedButton_R.Name = "checkedButton_R";
            this.checkedButton_R.Size = new System.Drawing.Size(115, 22);
            this.checkedButton_R.TabIndex = 65;
            this.checkedButton_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_R.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_R.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_R.UnCheckedBackPic")));
            this.checkedButton_R.UnCheckText = null;
            this.checkedButton_R.UnEnablePic = null;
            this.checkedButton_R.CheckedChanged += new System.EventHandler(this.checkedButton_R_CheckedChanged);
            this.checkedButton_R.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_R_MouseUp);
            // 
            // radioCheckButton_CloseAutoHang
            // 
            this.radioCheckButton_CloseAutoHang.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_CloseAutoHang.Checked = false;
            this.radioCheckButton_CloseAutoHang.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_CloseAutoHang.CheckedBackPic")));
            this.radioCheckButton_CloseAutoHang.CheckText = null;
            this.radioCheckButton_CloseAutoHang.ControlID = ((ushort)(0));
            this.radioCheckButton_CloseAutoHang.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_CloseAutoHang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_CloseAutoHang.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_CloseAutoHang.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_CloseAutoHang.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_CloseAutoHang.IsExternalPaint = false;
            this.radioCheckButton_CloseAutoHang.IsSetp = false;
            this.radioCheckButton_CloseAutoHang.LinkControlID = ((ushort)(0));
            this.radioCheckButton_CloseAutoHang.Location = new System.Drawing.Point(6, 188);
            this.radioCheckButton_CloseAutoHang.MyText = "关闭自动挂机";
            this.radioCheckButton_CloseAutoHang.Name = "radioCheckButton_CloseAutoHang";
            this.radioCheckButton_CloseAutoHang.Size = new System.Drawing.Size(115, 22);
            this.radioCheckButton_CloseAutoHang.TabIndex = 64;
            this.radioCheckButton_CloseAutoHang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_CloseAutoHang.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_CloseAutoHang.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_CloseAutoHang.UnCheckedBackPic")));
            this.radioCheckButton_CloseAutoHang.UnCheckText = null;
            this.radioCheckButton_CloseAutoHang.UnEnablePic = null;
            this.radioCheckButton_CloseAutoHang.Click += new System.EventHandler(this.radioCheckButton_CloseAutoHang_Click);
            this.radioCheckButton_CloseAutoHang.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // radioCheckButton_CloseAutoAccept
            // 
            this.radioCheckButton_CloseAutoAccept.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_CloseAutoAccept.Checked = false;
            this.radioCheckButton_CloseAutoAccept.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_CloseAutoAccept.CheckedBackPic")));
            this.radioCheckButton_CloseAutoAccept.CheckText = null;
            this.radioCheckButton_CloseAutoAccept.ControlID = ((ushort)(0));
            this.radioCheckButton_CloseAutoAccept.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_CloseAutoAccept.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_CloseAutoAccept.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_CloseAutoAccept.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_CloseAutoAccept.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_CloseAutoAccept.IsExternalPaint = false;
            this.radioCheckButton_CloseAutoAccept.IsSetp = false;
            this.radioCheckButton_CloseAutoAccept.LinkControlID = ((ushort)(0));
            this.radioCheckButton_CloseAutoAccept.Location = new System.Drawing.Point(6, 159);
            this.radioCheckButton_CloseAutoAccept.MyText = "关闭自动接听";
            this.radioCheckButton_CloseAutoAccept.Name = "radioCheckButton_CloseAutoAccept";
            this.radioCheckButton_CloseAutoAccept.Size = new System.Drawing.Size(115, 22);
            this.radioCheckButton_CloseAutoAccept.TabIndex = 63;
            this.radioCheckButton_CloseAutoAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_CloseAutoAccept.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_CloseAutoAccept.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_CloseAutoAccept.UnCheckedBackPic")));
            this.radioCheckButton_CloseAutoAccept.UnCheckText = null;
            this.radioCheckButton_CloseAutoAccept.UnEnablePic = null;
            this.radioCheckButton_CloseAutoAccept.Click += new System.EventHandler(this.radioCheckButton_CloseAutoAccept_Click);
            this.radioCheckButton_CloseAutoAccept.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // RadioCheckedButton_OpenAutoHang
            // 
            this.RadioCheckedButton_OpenAutoHang.BackColor = System.Drawing.Color.Transparent;
            this.RadioCheckedButton_OpenAutoHang.Checked = false;
            this.RadioCheckedButton_OpenAutoHang.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.RadioCheckedButton_OpenAutoHang.CheckText = null;
            this.RadioCheckedButton_OpenAutoHang.ControlID = ((ushort)(0));
            this.RadioCheckedButton_OpenAutoHang.FocusBorderColor = System.Drawing.Color.Black;
            this.RadioCheckedButton_OpenAutoHang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadioCheckedButton_OpenAutoHang.ForeColor = System.Drawing.Color.White;
            this.RadioCheckedButton_OpenAutoHang.ImageLeftRightSpiltWidth = 5;
            this.RadioCheckedButton_OpenAutoHang.IsAutoSpiltStretchGB = true;
            this.RadioCheckedButton_OpenAutoHang.IsExternalPaint = false;
            this.RadioCheckedButton_OpenAutoHang.IsSetp = false;
            this.RadioCheckedButton_OpenAutoHang.LinkControlID = ((ushort)(0));
            this.RadioCheckedButton_OpenAutoHang.Location = new System.Drawing.Point(6, 188);
            this.RadioCheckedButton_OpenAutoHang.MyText = "开启自动挂机";
            this.RadioCheckedButton_OpenAutoHang.Name = "RadioCheckedButton_OpenAutoHang";
            this.RadioCheckedButton_OpenAutoHang.Size = new System.Drawing.Size(115, 22);
            this.RadioCheckedButton_OpenAutoHang.TabIndex = 62;
            this.RadioCheckedButton_OpenAutoHang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioCheckedButton_OpenAutoHang.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.RadioCheckedButton_OpenAutoHang.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.RadioCheckedButton_OpenAutoHang.UnCheckText = null;
            this.RadioCheckedButton_OpenAutoHang.UnEnablePic = null;
            this.RadioCheckedButton_OpenAutoHang.Visible = false;
            this.RadioCheckedButton_OpenAutoHang.Click += new System.EventHandler(this.RadioCheckedButton_OpenAutoHang_Click);
            this.RadioCheckedButton_OpenAutoHang.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // RadioCheckedButton_OpenAutoAccept
            // 
            this.RadioCheckedButton_OpenAutoAccept.BackColor = System.Drawing.Color.Transparent;
            this.RadioCheckedButton_OpenAutoAccept.Checked = false;
            this.RadioCheckedButton_OpenAutoAccept.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.RadioCheckedButton_OpenAutoAccept.CheckText = null;
            this.RadioCheckedButton_OpenAutoAccept.ControlID = ((ushort)(0));
            this.RadioCheckedButton_OpenAutoAccept.FocusBorderColor = System.Drawing.Color.Black;
            this.RadioCheckedButton_OpenAutoAccept.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadioCheckedButton_OpenAutoAccept.ForeColor = System.Drawing.Color.White;
            this.RadioCheckedButton_OpenAutoAccept.ImageLeftRightSpiltWidth = 5;
            this.RadioCheckedButton_OpenAutoAccept.IsAutoSpiltStretchGB = true;
            this.RadioCheckedButton_OpenAutoAccept.IsExternalPaint = false;
            this.RadioCheckedButton_OpenAutoAccept.IsSetp = false;
            this.RadioCheckedButton_OpenAutoAccept.LinkControlID = ((ushort)(0));
            this.RadioCheckedButton_OpenAutoAccept.Location = new System.Drawing.Point(6, 160);
            this.RadioCheckedButton_OpenAutoAccept.MyText = "开启自动接听";
            this.RadioCheckedButton_OpenAutoAccept.Name = "RadioCheckedButton_OpenAutoAccept";
            this.RadioCheckedButton_OpenAutoAccept.Size = new System.Drawing.Size(115, 22);
            this.RadioCheckedButton_OpenAutoAccept.TabIndex = 61;
            this.RadioCheckedButton_OpenAutoAccept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioCheckedButton_OpenAutoAccept.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.RadioCheckedButton_OpenAutoAccept.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.RadioCheckedButton_OpenAutoAccept.UnCheckText = null;
            this.RadioCheckedButton_OpenAutoAccept.UnEnablePic = null;
            this.RadioCheckedButton_OpenAutoAccept.Visible = false;
            this.RadioCheckedButton_OpenAutoAccept.Click += new System.EventHandler(this.RadioCheckedButton_OpenAutoAccept_Click);
            this.RadioCheckedButton_OpenAutoAccept.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // myTextBox_Tel
            // 
            this.myTextBox_Tel.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Tel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Tel.BackgroundImage")));
            this.myTextBox_Tel.BackImage = global::Smart.WinUI.Properties.Resources.Phone_CallText;
            this.myTextBox_Tel.ControlID = ((ushort)(0));
            this.myTextBox_Tel.CurrentValue = null;
            this.myTextBox_Tel.DecimalOffset = 0;
            this.myTextBox_Tel.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Tel.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.myTextBox_Tel.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Tel.IsExternalPaint = false;
            this.myTextBox_Tel.IsNumberText = false;
            this.myTextBox_Tel.IsSetp = false;
            this.myTextBox_Tel.LinkControlID = ((ushort)(0));
            this.myTextBox_Tel.Location = new System.Drawing.Point(120, 4);
            this.myTextBox_Tel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.myTextBox_Tel.MaxLength = 0;
            this.myTextBox_Tel.MyText = "";
            this.myTextBox_Tel.Name = "myTextBox_Tel";
            this.myTextBox_Tel.Padding = new System.Windows.Forms.Padding(13, 15, 13, 10);
            this.myTextBox_Tel.ReadOnly = false;
            this.myTextBox_Tel.SelectionLength = 0;
            this.myTextBox_Tel.SelectionStart = 0;
            this.myTextBox_Tel.Size = new System.Drawing.Size(186, 58);
            this.myTextBox_Tel.TabIndex = 60;
            this.myTextBox_Tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Tel.uKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextBox_Tel_uKeyPress);
            this.myTextBox_Tel.uMouseDown += new System.Windows.Forms.MouseEventHandler(this.myTextBox_Tel_uMouseDown);
            this.myTextBox_Tel.uKeyDown += new System.Windows.Forms.KeyEventHandler(this.myTextBox_Tel_uKeyDown);
            this.myTextBox_Tel.uKeyUp += new System.Windows.Forms.KeyEventHandler(this.myTextBox_Tel_uKeyUp);
            // 
            // panel_PhoneKeyZone
            // 
            this.panel_PhoneKeyZone.BackgroundImage = global::Smart.WinUI.Properties.Resources.Phone_KeyZone;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num6);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Jin);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num0);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num8);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num1);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Del);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Hangup);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num2);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Dial);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num3);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num4);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num5);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num9);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Mi);
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num7);
            this.panel_PhoneKeyZone.Location = new System.Drawing.Point(124, 86);
            this.panel_PhoneKeyZone.Name = "panel_PhoneKeyZone";
            this.panel_PhoneKeyZone.Size = new System.Drawing.Size(180, 183);
            this.panel_PhoneKeyZone.TabIndex = 59;
            // 
            // checkedButton_Num6
            // 
            this.checkedButton_Num6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num6.Checked = false;
            this.checkedButton_Num6.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_6;
            this.checkedButton_Num6.CheckText = null;
            this.checkedButton_Num6.ControlID = ((ushort)(0));
            this.checkedButton_Num6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num6.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num6.IsExternalPaint = false;
            this.checkedButton_Num6.IsSetp = false;
            this.checkedButton_Num6.LinkControlID = ((ushort)(0));
            this.checkedButton_Num6.Location = new System.Drawing.Point(121, 37);
            this.checkedButton_Num6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num6.MyText = "6";
            this.checkedButton_Num6.Name = "checkedButton_Num6";
            this.checkedButton_Num6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num6.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num6.TabIndex = 18;
            this.checkedButton_Num6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num6.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_6;
            this.checkedButton_Num6.UnCheckText = null;
            this.checkedButton_Num6.UnEnablePic = null;
            this.checkedButton_Num6.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Jin
            // 
            this.checkedButton_Jin.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Jin.Checked = false;
            this.checkedButton_Jin.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_Pound;
            this.checkedButton_Jin.CheckText = null;
            this.checkedButton_Jin.ControlID = ((ushort)(0));
            this.checkedButton_Jin.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Jin.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Jin.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Jin.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Jin.IsAutoSpiltStretchGB = true;
            this.checkedButton_Jin.IsExternalPaint = false;
            this.checkedButton_Jin.IsSetp = false;
            this.checkedButton_Jin.LinkControlID = ((ushort)(0));
            this.checkedButton_Jin.Location = new System.Drawing.Point(121, 109);
            this.checkedButton_Jin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Jin.MyText = "#";
            this.checkedButton_Jin.Name = "checkedButton_Jin";
            this.checkedButton_Jin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Jin.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Jin.TabIndex = 24;
            this.checkedButton_Jin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Jin.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Jin.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_Pound;
            this.checkedButton_Jin.UnCheckText = null;
            this.checkedButton_Jin.UnEnablePic = null;
            this.checkedButton_Jin.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Jin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num0
            // 
            this.checkedButton_Num0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num0.Checked = false;
            this.checkedButton_Num0.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_0;
            this.checkedButton_Num0.CheckText = null;
            this.checkedButton_Num0.ControlID = ((ushort)(0));
            this.checkedButton_Num0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num0.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num0.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num0.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num0.IsExternalPaint = false;
            this.checkedButton_Num0.IsSetp = false;
            this.checkedButton_Num0.LinkControlID = ((ushort)(0));
            this.checkedButton_Num0.Location = new System.Drawing.Point(60, 109);
            this.checkedButton_Num0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num0.MyText = "0";
            this.checkedButton_Num0.Name = "checkedButton_Num0";
            this.checkedButton_Num0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num0.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num0.TabIndex = 23;
            this.checkedButton_Num0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num0.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num0.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_0;
            this.checkedButton_Num0.UnCheckText = null;
            this.checkedButton_Num0.UnEnablePic = null;
            this.checkedButton_Num0.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num8
            // 
            this.checkedButton_Num8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num8.Checked = false;
            this.checkedButton_Num8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_8;
            this.checkedButton_Num8.CheckText = null;
            this.checkedButton_Num8.ControlID = ((ushort)(0));
            this.checkedButton_Num8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num8.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num8.IsExternalPaint = false;
            this.checkedButton_Num8.IsSetp = false;
            this.checkedButton_Num8.LinkControlID = ((ushort)(0));
            this.checkedButton_Num8.Location = new System.Drawing.Point(60, 74);
            this.checkedButton_Num8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num8.MyText = "8";
            this.checkedButton_Num8.Name = "checkedButton_Num8";
            this.checkedButton_Num8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num8.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num8.TabIndex = 20;
            this.checkedButton_Num8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_8;
            this.checkedButton_Num8.UnCheckText = null;
            this.checkedButton_Num8.UnEnablePic = null;
            this.checkedButton_Num8.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num1
            // 
            this.checkedButton_Num1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num1.Checked = false;
            this.checkedButton_Num1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_1;
            this.checkedButton_Num1.CheckText = null;
            this.checkedButton_Num1.ControlID = ((ushort)(0));
            this.checkedButton_Num1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num1.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num1.IsExternalPaint = false;
            this.checkedButton_Num1.IsSetp = false;
            this.checkedButton_Num1.LinkControlID = ((ushort)(0));
            this.checkedButton_Num1.Location = new System.Drawing.Point(-2, -1);
            this.checkedButton_Num1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num1.MyText = "1";
            this.checkedButton_Num1.Name = "checkedButton_Num1";
            this.checkedButton_Num1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num1.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num1.TabIndex = 13;
            this.checkedButton_Num1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_1;
            this.checkedButton_Num1.UnCheckText = null;
            this.checkedButton_Num1.UnEnablePic = null;
            this.checkedButton_Num1.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Del
            // 
            this.checkedButton_Del.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Del.Checked = false;
            this.checkedButton_Del.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Ckecked_Del;
            this.checkedButton_Del.CheckText = null;
            this.checkedButton_Del.ControlID = ((ushort)(0));
            this.checkedButton_Del.Enabled = false;
            this.checkedButton_Del.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Del.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Del.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Del.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Del.IsAutoSpiltStretchGB = true;
            this.checkedButton_Del.IsExternalPaint = false;
            this.checkedButton_Del.IsSetp = false;
            this.checkedButton_Del.LinkControlID = ((ushort)(0));
            this.checkedButton_Del.Location = new System.Drawing.Point(121, 146);
            this.checkedButton_Del.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Del.Name = "checkedButton_Del";
            this.checkedButton_Del.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Del.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Del.TabIndex = 27;
            this.checkedButton_Del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Del.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Del.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_Del;
            this.checkedButton_Del.UnCheckText = null;
            this.checkedButton_Del.UnEnablePic = null;
            this.checkedButton_Del.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Del_MouseDown);
            this.checkedButton_Del.CheckedChanged += new System.EventHandler(this.checkedButton_Del_CheckedChanged);
            this.checkedButton_Del.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Hangup
            // 
            this.checkedButton_Hangup.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Hangup.Checked = false;
            this.checkedButton_Hangup.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Ckecked_Hangup;
            this.checkedButton_Hangup.CheckText = null;
            this.checkedButton_Hangup.ControlID = ((ushort)(0));
            this.checkedButton_Hangup.Enabled = false;
            this.checkedButton_Hangup.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Hangup.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Hangup.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Hangup.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Hangup.IsAutoSpiltStretchGB = true;
            this.checkedButton_Hangup.IsExternalPaint = false;
            this.checkedButton_Hangup.IsSetp = false;
            this.checkedButton_Hangup.LinkControlID = ((ushort)(0));
            this.checkedButton_Hangup.Location = new System.Drawing.Point(61, 146);
            this.checkedButton_Hangup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Hangup.Name = "checkedButton_Hangup";
            this.checkedButton_Hangup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Hangup.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Hangup.TabIndex = 26;
            this.checkedButton_Hangup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Hangup.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Hangup.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_Hangup;
            this.checkedButton_Hangup.UnCheckText = null;
            this.checkedButton_Hangup.UnEnablePic = null;
            this.checkedButton_Hangup.CheckedChanged += new System.EventHandler(this.checkedButton_Hangup_CheckedChanged);
            this.checkedButton_Hangup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num2
            // 
            this.checkedButton_Num2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num2.Checked = false;
            this.checkedButton_Num2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_2;
            this.checkedButton_Num2.CheckText = null;
            this.checkedButton_Num2.ControlID = ((ushort)(0));
            this.checkedButton_Num2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num2.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num2.IsExternalPaint = false;
            this.checkedButton_Num2.IsSetp = false;
            this.checkedButton_Num2.LinkControlID = ((ushort)(0));
            this.checkedButton_Num2.Location = new System.Drawing.Point(60, -1);
            this.checkedButton_Num2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num2.MyText = "2";
            this.checkedButton_Num2.Name = "checkedButton_Num2";
            this.checkedButton_Num2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num2.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num2.TabIndex = 14;
            this.checkedButton_Num2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_2;
            this.checkedButton_Num2.UnCheckText = null;
            this.checkedButton_Num2.UnEnablePic = null;
            this.checkedButton_Num2.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Dial
            // 
            this.checkedButton_Dial.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Dial.Checked = false;
            this.checkedButton_Dial.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Ckecked_Dail;
            this.checkedButton_Dial.CheckText = null;
            this.checkedButton_Dial.ControlID = ((ushort)(0));
            this.checkedButton_Dial.Enabled = false;
            this.checkedButton_Dial.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Dial.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Dial.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Dial.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Dial.IsAutoSpiltStretchGB = true;
            this.checkedButton_Dial.IsExternalPaint = false;
            this.checkedButton_Dial.IsSetp = false;
            this.checkedButton_Dial.LinkControlID = ((ushort)(0));
            this.checkedButton_Dial.Location = new System.Drawing.Point(0, 146);
            this.checkedButton_Dial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Dial.Name = "checkedButton_Dial";
            this.checkedButton_Dial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Dial.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Dial.TabIndex = 25;
            this.checkedButton_Dial.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkedButton_Dial.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Dial.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_Dail;
            this.checkedButton_Dial.UnCheckText = null;
            this.checkedButton_Dial.UnEnablePic = null;
            this.checkedButton_Dial.CheckedChanged += new System.EventHandler(this.checkedButton_Dial_CheckedChanged);
            this.checkedButton_Dial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num3
            // 
            this.checkedButton_Num3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num3.Checked = false;
            this.checkedButton_Num3.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_3;
            this.checkedButton_Num3.CheckText = null;
            this.checkedButton_Num3.ControlID = ((ushort)(0));
            this.checkedButton_Num3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num3.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num3.IsExternalPaint = false;
            this.checkedButton_Num3.IsSetp = false;
            this.checkedButton_Num3.LinkControlID = ((ushort)(0));
            this.checkedButton_Num3.Location = new System.Drawing.Point(121, 0);
            this.checkedButton_Num3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num3.MyText = "3";
            this.checkedButton_Num3.Name = "checkedButton_Num3";
            this.checkedButton_Num3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num3.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num3.TabIndex = 15;
            this.checkedButton_Num3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num3.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_3;
            this.checkedButton_Num3.UnCheckText = null;
            this.checkedButton_Num3.UnEnablePic = null;
            this.checkedButton_Num3.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num4
            // 
            this.checkedButton_Num4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num4.Checked = false;
            this.checkedButton_Num4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_4;
            this.checkedButton_Num4.CheckText = null;
            this.checkedButton_Num4.ControlID = ((ushort)(0));
            this.checkedButton_Num4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num4.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num4.IsExternalPaint = false;
            this.checkedButton_Num4.IsSetp = false;
            this.checkedButton_Num4.LinkControlID = ((ushort)(0));
            this.checkedButton_Num4.Location = new System.Drawing.Point(-2, 37);
            this.checkedButton_Num4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num4.MyText = "4";
            this.checkedButton_Num4.Name = "checkedButton_Num4";
            this.checkedButton_Num4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num4.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num4.TabIndex = 16;
            this.checkedButton_Num4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_4;
            this.checkedButton_Num4.UnCheckText = null;
            this.checkedButton_Num4.UnEnablePic = null;
            this.checkedButton_Num4.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num5
            // 
            this.checkedButton_Num5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num5.Checked = false;
            this.checkedButton_Num5.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_5;
            this.checkedButton_Num5.CheckText = null;
            this.checkedButton_Num5.ControlID = ((ushort)(0));
            this.checkedButton_Num5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num5.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num5.IsExternalPaint = false;
            this.checkedButton_Num5.IsSetp = false;
            this.checkedButton_Num5.LinkControlID = ((ushort)(0));
            this.checkedButton_Num5.Location = new System.Drawing.Point(60, 37);
            this.checkedButton_Num5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num5.MyText = "5";
            this.checkedButton_Num5.Name = "checkedButton_Num5";
            this.checkedButton_Num5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num5.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num5.TabIndex = 17;
            this.checkedButton_Num5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num5.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_5;
            this.checkedButton_Num5.UnCheckText = null;
            this.checkedButton_Num5.UnEnablePic = null;
            this.checkedButton_Num5.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num9
            // 
            this.checkedButton_Num9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num9.Checked = false;
            this.checkedButton_Num9.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_9;
            this.checkedButton_Num9.CheckText = null;
            this.checkedButton_Num9.ControlID = ((ushort)(0));
            this.checkedButton_Num9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num9.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num9.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num9.IsExternalPaint = false;
            this.checkedButton_Num9.IsSetp = false;
            this.checkedButton_Num9.LinkControlID = ((ushort)(0));
            this.checkedButton_Num9.Location = new System.Drawing.Point(121, 74);
            this.checkedButton_Num9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num9.MyText = "9";
            this.checkedButton_Num9.Name = "checkedButton_Num9";
            this.checkedButton_Num9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num9.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num9.TabIndex = 21;
            this.checkedButton_Num9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num9.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_9;
            this.checkedButton_Num9.UnCheckText = null;
            this.checkedButton_Num9.UnEnablePic = null;
            this.checkedButton_Num9.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Mi
            // 
            this.checkedButton_Mi.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mi.Checked = false;
            this.checkedButton_Mi.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_Pointer;
            this.checkedButton_Mi.CheckText = null;
            this.checkedButton_Mi.ControlID = ((ushort)(0));
            this.checkedButton_Mi.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mi.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mi.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Mi.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mi.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mi.IsExternalPaint = false;
            this.checkedButton_Mi.IsSetp = false;
            this.checkedButton_Mi.LinkControlID = ((ushort)(0));
            this.checkedButton_Mi.Location = new System.Drawing.Point(-2, 109);
            this.checkedButton_Mi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Mi.MyText = "*";
            this.checkedButton_Mi.Name = "checkedButton_Mi";
            this.checkedButton_Mi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Mi.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Mi.TabIndex = 22;
            this.checkedButton_Mi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkedButton_Mi.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Mi.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_Pointer;
            this.checkedButton_Mi.UnCheckText = null;
            this.checkedButton_Mi.UnEnablePic = null;
            this.checkedButton_Mi.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Mi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num7
            // 
            this.checkedButton_Num7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num7.Checked = false;
            this.checkedButton_Num7.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_ckecked_7;
            this.checkedButton_Num7.CheckText = null;
            this.checkedButton_Num7.ControlID = ((ushort)(0));
            this.checkedButton_Num7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num7.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num7.IsExternalPaint = false;
            this.checkedButton_Num7.IsSetp = false;
            this.checkedButton_Num7.LinkControlID = ((ushort)(0));
            this.checkedButton_Num7.Location = new System.Drawing.Point(-2, 74);
            this.checkedButton_Num7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Num7.MyText = "7";
            this.checkedButton_Num7.Name = "checkedButton_Num7";
            this.checkedButton_Num7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Num7.Size = new System.Drawing.Size(59, 37);
            this.checkedButton_Num7.TabIndex = 19;
            this.checkedButton_Num7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Num7.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_Unckecked_7;
            this.checkedButton_Num7.UnCheckText = null;
            this.checkedButton_Num7.UnEnablePic = null;
            this.checkedButton_Num7.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // panel_PBAndLog
            // 
            this.panel_PBAndLog.Controls.Add(this.label1);
            this.panel_PBAndLog.Controls.Add(this.panel2);
            this.panel_PBAndLog.Controls.Add(this.panel1);
            this.panel_PBAndLog.Controls.Add(this.radioCheckButton_LogTime);
            this.panel_PBAndLog.Controls.Add(this.radioCheckButton_PB);
            this.panel_PBAndLog.Controls.Add(this.radioCheckButton_Log);
            this.panel_PBAndLog.Location = new System.Drawing.Point(309, 5);
            this.panel_PBAndLog.Name = "panel_PBAndLog";
            this.panel_PBAndLog.Size = new System.Drawing.Size(516, 265);
            this.panel_PBAndLog.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Phone_Line;
            this.label1.Location = new System.Drawing.Point(206, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(2, 208);
            this.label1.TabIndex = 47;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.uFlowLayoutPanel_Log);
            this.panel2.IsGetMemoryPaint = false;
            this.panel2.Location = new System.Drawing.Point(208, 53);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 209);
            this.panel2.TabIndex = 53;
            // 
            // label3
            // 
            this.label3.Image = global::Smart.WinUI.Properties.Resources.Phone_Line;
            this.label3.Location = new System.Drawing.Point(301, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 208);
            this.label3.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Phone_Line;
            this.label2.Location = new System.Drawing.Point(240, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 208);
            this.label2.TabIndex = 50;
            // 
            // uFlowLayoutPanel_Log
            // 
            this.uFlowLayoutPanel_Log.AllowDrop = true;
            this.uFlowLayoutPanel_Log.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.uFlowLayoutPanel_Log.BeginShowIndex = 0;
            this.uFlowLayoutPanel_Log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uFlowLayoutPanel_Log.ForeColor = System.Drawing.Color.White;
            this.uFlowLayoutPanel_Log.hSmartScroll = null;
            this.uFlowLayoutPanel_Log.IsAllowScale = true;
            this.uFlowLayoutPanel_Log.IsAllowUpdate = true;
            this.uFlowLayoutPanel_Log.IsAutoMargin = false;
            this.uFlowLayoutPanel_Log.IsCompelScale = true;
            this.uFlowLayoutPanel_Log.IsHideOutOfRect = true;
            this.uFlowLayoutPanel_Log.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_Log.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_Log.IsSetCenter = false;
            this.uFlowLayoutPanel_Log.IsShiftSelected = true;
            this.uFlowLayoutPanel_Log.IsVerticalSlide = true;
            this.uFlowLayoutPanel_Log.Location = new System.Drawing.Point(-1, 0);
            this.uFlowLayoutPanel_Log.Margin = new System.Windows.Forms.Padding(0);
            this.uFlowLayoutPanel_Log.MinMargin = 0;
            this.uFlowLayoutPanel_Log.Name = "uFlowLayoutPanel_Log";
            this.uFlowLayoutPanel_Log.OrientationHV = System.Windows.Forms.Orientation.Vertical;
            this.uFlowLayoutPanel_Log.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_Log.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_Log.Size = new System.Drawing.Size(303, 209);
            this.uFlowLayoutPanel_Log.TabIndex = 46;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.uFlowLayoutPanel_PB);
            this.panel1.IsGetMemoryPaint = false;
            this.panel1.Location = new System.Drawing.Point(2, 53);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(205, 209);
            this.panel1.TabIndex = 52;
            // 
            // label4
            // 
            this.label4.Image = global::Smart.WinUI.Properties.Resources.Phone_Line;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(2, 208);
            this.label4.TabIndex = 60;
            // 
            // uFlowLayoutPanel_PB
            // 
            this.uFlowLayoutPanel_PB.AutoScroll = true;
            this.uFlowLayoutPanel_PB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.uFlowLayoutPanel_PB.BeginShowIndex = 0;
            this.uFlowLayoutPanel_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uFlowLayoutPanel_PB.ForeColor = System.Drawing.Color.White;
            this.uFlowLayoutPanel_PB.hSmartScroll = null;
            this.uFlowLayoutPanel_PB.IsAllowScale = false;
            this.uFlowLayoutPanel_PB.IsAllowUpdate = true;
            this.uFlowLayoutPanel_PB.IsAutoMargin = false;
            this.uFlowLayoutPanel_PB.IsCompelScale = true;
            this.uFlowLayoutPanel_PB.IsHideOutOfRect = true;
            this.uFlowLayoutPanel_PB.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_PB.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_PB.IsSetCenter = false;
            this.uFlowLayoutPanel_PB.IsShiftSelected = true;
            this.uFlowLayoutPanel_PB.IsVerticalSlide = true;
            this.uFlowLayoutPanel_PB.Location = new System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel_PB.Margin = new System.Windows.Forms.Padding(0);
            this.uFlowLayoutPanel_PB.MinMargin = 0;
            this.uFlowLayoutPanel_PB.Name = "uFlowLayoutPanel_PB";
            this.uFlowLayoutPanel_PB.OrientationHV = System.Windows.Forms.Orientation.Vertical;
            this.uFlowLayoutPanel_PB.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_PB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_PB.Size = new System.Drawing.Size(205, 209);
            this.uFlowLayoutPanel_PB.TabIndex = 45;
            // 
            // radioCheckButton_LogTime
            // 
            this.radioCheckButton_LogTime.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_LogTime.Checked = false;
            this.radioCheckButton_LogTime.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_CheckedLog;
            this.radioCheckButton_LogTime.CheckText = null;
            this.radioCheckButton_LogTime.ControlID = ((ushort)(0));
            this.radioCheckButton_LogTime.DesiredValue = null;
            this.radioCheckButton_LogTime.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_LogTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.radioCheckButton_LogTime.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_LogTime.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_LogTime.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_LogTime.IsExternalPaint = false;
            this.radioCheckButton_LogTime.IsSetp = false;
            this.radioCheckButton_LogTime.LinkControlID = ((ushort)(0));
            this.radioCheckButton_LogTime.Location = new System.Drawing.Point(450, 3);
            this.radioCheckButton_LogTime.Name = "radioCheckButton_LogTime";
            this.radioCheckButton_LogTime.Size = new System.Drawing.Size(60, 50);
            this.radioCheckButton_LogTime.TabIndex = 51;
            this.radioCheckButton_LogTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_LogTime.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_LogTime.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_UnCheckedLog;
            this.radioCheckButton_LogTime.UnCheckText = null;
            this.radioCheckButton_LogTime.UnEnablePic = null;
            // 
            // radioCheckButton_PB
            // 
            this.radioCheckButton_PB.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_PB.Checked = false;
            this.radioCheckButton_PB.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_CheckedPB;
            this.radioCheckButton_PB.CheckText = null;
            this.radioCheckButton_PB.ContextMenuStrip = this.contextMenuPBAdd;
            this.radioCheckButton_PB.ControlID = ((ushort)(0));
            this.radioCheckButton_PB.DesiredValue = null;
            this.radioCheckButton_PB.FocusBorderColor = System.Drawing.Color.White;
            this.radioCheckButton_PB.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.radioCheckButton_PB.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_PB.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_PB.IsAutoSpiltStretchGB = false;
            this.radioCheckButton_PB.IsExternalPaint = false;
            this.radioCheckButton_PB.IsSetp = false;
            this.radioCheckButton_PB.LinkControlID = ((ushort)(0));
            this.radioCheckButton_PB.Location = new System.Drawing.Point(2, 3);
            this.radioCheckButton_PB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioCheckButton_PB.Name = "radioCheckButton_PB";
            this.radioCheckButton_PB.Size = new System.Drawing.Size(205, 50);
            this.radioCheckButton_PB.TabIndex = 28;
            this.radioCheckButton_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_PB.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_PB.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_UnCheckedPB;
            this.radioCheckButton_PB.UnCheckText = null;
            this.radioCheckButton_PB.UnEnablePic = null;
            this.radioCheckButton_PB.Click += new System.EventHandler(this.radioCheckButton_PB_Click);
            // 
            // contextMenuPBAdd
            // 
            this.contextMenuPBAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemPBAdd});
            this.contextMenuPBAdd.Name = "contextMenuPB";
            this.contextMenuPBAdd.Size = new System.Drawing.Size(101, 26);
            // 
            // MenuItemPBAdd
            // 
            this.MenuItemPBAdd.Enabled = false;
            this.MenuItemPBAdd.Name = "MenuItemPBAdd";
            this.MenuItemPBAdd.Size = new System.Drawing.Size(100, 22);
            this.MenuItemPBAdd.Text = "添加";
            this.MenuItemPBAdd.Click += new System.EventHandler(this.MenuItemAdd_Click);
            // 
            // radioCheckButton_Log
            // 
            this.radioCheckButton_Log.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.radioCheckButton_Log.Checked = false;
            this.radioCheckButton_Log.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_CheckedLog;
            this.radioCheckButton_Log.CheckText = null;
            this.radioCheckButton_Log.ControlID = ((ushort)(0));
            this.radioCheckButton_Log.DesiredValue = null;
            this.radioCheckButton_Log.FocusBorderColor = System.Drawing.Color.White;
            this.radioCheckButton_Log.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.radioCheckButton_Log.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Log.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Log.IsAutoSpiltStretchGB = false;
            this.radioCheckButton_Log.IsExternalPaint = false;
            this.radioCheckButton_Log.IsSetp = false;
            this.radioCheckButton_Log.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Log.Location = new System.Drawing.Point(208, 3);
            this.radioCheckButton_Log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioCheckButton_Log.Name = "radioCheckButton_Log";
            this.radioCheckButton_Log.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_Log.Size = new System.Drawing.Size(241, 50);
            this.radioCheckButton_Log.TabIndex = 29;
            this.radioCheckButton_Log.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Log.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Log.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Phone_UnCheckedLog;
            this.radioCheckButton_Log.UnCheckText = null;
            this.radioCheckButton_Log.UnEnablePic = null;
            this.radioCheckButton_Log.Click += new System.EventHandler(this.radioCheckButton_Log_Click);
            // 
            // contextMenuAUTO_ACCEPT
            // 
            this.contextMenuAUTO_ACCEPT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemOpen,
            this.MenuItemClose,
            this.toolStripMenuItem2});
            this.contextMenuAUTO_ACCEPT.Name = "contextMenuAUTO_ACCEPT";
            this.contextMenuAUTO_ACCEPT.Size = new System.Drawing.Size(109, 70);
            // 
            // MenuItemOpen
            // 
            this.MenuItemOpen.Name = "MenuItemOpen";
            this.MenuItemOpen.Size = new System.Drawing.Size(108, 22);
            this.MenuItemOpen.Text = "Open";
            this.MenuItemOpen.Visible = false;
            this.MenuItemOpen.Click += new System.EventHandler(this.MenuItemOpen_Click);
            // 
            // MenuItemClose
            // 
            this.MenuItemClose.Name = "MenuItemClose";
            this.MenuItemClose.Size = new System.Drawing.Size(108, 22);
            this.MenuItemClose.Text = "Close";
            this.MenuItemClose.Visible = false;
            this.MenuItemClose.Click += new System.EventHandler(this.MenuItemClose_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem2.Text = "11";
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = ((ushort)(0));
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(0, 0);
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.Size = new System.Drawing.Size(57, 20);
            this.checkedButton1.TabIndex = 0;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnablePic = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(0, 0);
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.Size = new System.Drawing.Size(57, 20);
            this.checkedButton2.TabIndex = 0;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnablePic = null;
            // 
            // timer_Ring
            // 
            this.timer_Ring.Interval = 500;
            this.timer_Ring.Tick += new System.EventHandler(this.timer_Ring_Tick);
            // 
            // PhoneView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.panel_PhoneBack);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Name = "PhoneView";
            this.Size = new System.Drawing.Size(835, 365);
            this.Title = "电话";
            this.Resize += new System.EventHandler(this.PhoneView_Resize);
            this.contextMenuLog.ResumeLayout(false);
            this.contextMenuPB.ResumeLayout(false);
            this.panel_PhoneBack.ResumeLayout(false);
            this.panel_PhoneKeyZone.ResumeLayout(false);
            this.panel_PBAndLog.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuPBAdd.ResumeLayout(false);
            this.contextMenuAUTO_ACCEPT.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
