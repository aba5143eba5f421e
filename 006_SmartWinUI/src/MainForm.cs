/*
 * Builds and runs the main window. The constructor registers the five panels as view containers by
 * region type before anything else. OnLoad then fills the menu, detail, input and output
 * containers from ViewCollection, and subscribes to device login and logoff to refresh the status
 * label and which menu items are enabled; closing the form unsubscribes again. A language change
 * sets the thread UI culture, saves it and re-texts this form, every view and the context menus. A
 * model change rebuilds the channel views, takes the parameter backup again and updates the other
 * views.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.CenterControlCommand;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Containers;
using Smart.WinUI.Forms;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.View;

namespace Smart.WinUI
{
    /// <summary>
    /// 主窗口：上方是页面菜单（MenuView），中间是详细区（先显示 MainView，MenuView 切换页面），
    /// 下方是输入、输出通道条；菜单栏打开设备、工具、语言和帮助。
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 最后登录的设备（DevForm 登录成功后设置）
        /// </summary>
        public static LogicDevice LastDev = null;

        /// <summary>
        /// Holds the one modeless central-control window, so repeated menu clicks bring that window
        /// forward instead of opening another; a disposed instance counts as absent.
        /// </summary>
        private LorviNoForm lorviNoForm;

        public MainForm()
        {
            // The designer controls must exist first, because the panels handed to the containers
            // and the menu items texted by ApplyLanguage are created here.
            InitializeComponent();

            // 各区域先注册，视图的 Init 会用到容器
            ContainerCollection.Register(new ViewContainer(ContainerType.Menu, panel_Menu));
            ContainerCollection.Register(new ViewContainer(ContainerType.Detail, panel_Detail));
            ContainerCollection.Register(new ViewContainer(ContainerType.Input, panel_Input));
            ContainerCollection.Register(new ViewContainer(ContainerType.Output, panel_Output));
            ContainerCollection.Register(new ViewContainer(ContainerType.Speech, panel_Speech));

            // Menu texts and checks are set before the form is shown; UpdateDeviceStatus runs
            // inside it, so the device items start disabled unless a device is already connected.
            ApplyLanguage();
        }

        /// <summary>
        /// 视图在窗口载入时才建立：Program 先建窗口，再启动 NetMessageDisPacther（载入拓扑和参数），
        /// 视图的 Init 要用到这些参数
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Views are placed before subscribing, and UpdateDeviceStatus runs after subscribing,
            // so a login that happened before this point is still reflected in the status bar.
            ShowViews();

            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            UpdateDeviceStatus();
        }

        /// <summary>
        /// 把各视图放进各自的容器
        /// </summary>
        private void ShowViews()
        {
            // Layout is suspended across all four ShowView calls, so the form lays out once at
            // ResumeLayout(true) rather than after each view.
            this.SuspendLayout();
            // The menu view is kept in a variable because it also chooses the detail page shown
            // below.
            MenuView menuView = ViewCollection.GetView<MenuView>();
            ContainerCollection.GetContainer(ContainerType.Menu).ShowView(menuView);
            ContainerCollection.GetContainer(ContainerType.Detail).ShowView(ViewCollection.GetView<MainView>());
            ContainerCollection.GetContainer(ContainerType.Input).ShowView(ViewCollection.GetView<InputCollectionView>());
            ContainerCollection.GetContainer(ContainerType.Output).ShowView(ViewCollection.GetView<OutputCollectionView>());
            // 当前页面重新显示一次（型号切换后详细页是新建的视图）
            menuView.ShowDetailView(DetailViewType.MainView);
            // MenuView 切换页面时复位复制/粘贴；首页不经过切换，在这里复位一次，ClipboardOperate 从启动起就跟随选中（右键菜单的复制）
            Smart.WinUI.Lib.ClipboardOperate.CanCopy = false;
            this.ResumeLayout(true);
        }

        #region 标题、状态栏、语言

        /// <summary>
        /// 标题取自公司配置中当前语言的节点
        /// </summary>
        private void UpdateTitle()
        {
            // Falls back to the first configured company entry when no current one is set, so
            // CompanyInfos must hold at least one entry or this line throws.
            CompanyInfo info = SmartConfig.CompanyInfo ?? SmartConfig.CurrentCompanyConfig.CompanyInfos[0];
            string title = info.SoftTitleName;
            // With title name "A" and version "B": if ShowTitleByCompanyOrModule is false the
            // title is just "B"; if it is true it becomes "A - B"; an empty version leaves "A" in
            // both cases.
            if (!info.ShowTitleByCompanyOrModule && !string.IsNullOrEmpty(BasicConfig.ModuleConfig.SoftVersion))
            {
                title = BasicConfig.ModuleConfig.SoftVersion;
            }
            else if (!string.IsNullOrEmpty(BasicConfig.ModuleConfig.SoftVersion))
            {
                title += " - " + BasicConfig.ModuleConfig.SoftVersion;
            }
            this.Text = title;
        }

        private void UpdateDeviceStatus()
        {
            // Both the connection flag and a current device are needed; the label reads the name
            // and IP from CurrentDevice, so a null device has to count as not connected.
            bool connected = DevManager.ConnState && DevManager.CurrentDevice != null;
            statusLabel_Device.Text = connected
                ? string.Format(Resources.MainForm_Connected, DevManager.CurrentDevice.DeviceName, DevManager.CurrentDevice.IP)
                : Resources.MainForm_NotConnected;
            // Items that act on a live device are clickable only while connected.
            menuItem_NetCfg.Enabled = connected;
            menuItem_User.Enabled = connected;
            menuItem_TCPClient.Enabled = connected;
            menuItem_ExtendDev.Enabled = connected;
            // 本地场景文件只能在未连接时打开（VertexCollection.CanLoadLocal），保存的是从设备下载的场景
            menuItem_OpenScene.Enabled = !connected;
            menuItem_SaveScene.Enabled = connected;
        }

        /// <summary>
        /// 菜单文字按当前界面语言设置
        /// </summary>
        private void ApplyLanguage()
        {
            menuItem_Device.Text = Resources.MainForm_MenuDevice;
            menuItem_DevForm.Text = Resources.MainForm_MenuDevForm;
            menuItem_NetCfg.Text = Resources.MainForm_MenuNetCfg;
            menuItem_User.Text = Resources.MainForm_MenuUser;
            menuItem_TCPClient.Text = Resources.MainForm_MenuTCPClient;
            menuItem_ExtendDev.Text = Resources.MainForm_MenuExtendDev;
            menuItem_TCPListener.Text = Resources.MainForm_MenuTCPListener;
            menuItem_Exit.Text = Resources.MainForm_MenuExit;
            menuItem_Tools.Text = Resources.MainForm_MenuTools;
            menuItem_Version.Text = Resources.MainForm_MenuVersion;
            menuItem_ConfigManager.Text = Resources.MainForm_MenuConfigManager;
            menuItem_CentralControl.Text = Resources.MainForm_MenuCentralControl;
            menuItem_OpenScene.Text = Resources.MainForm_MenuOpenScene;
            menuItem_SaveScene.Text = Resources.MainForm_MenuSaveScene;
            menuItem_Language.Text = Resources.MainForm_MenuLanguage;
            menuItem_Help.Text = Resources.MainForm_MenuHelp;
            menuItem_HelpFile.Text = Resources.MainForm_MenuHelpFile;
            menuItem_About.Text = Resources.MainForm_MenuAbout;
            // The About and model-selection items are shown or hidden from system configuration,
            // whatever the language.
            menuItem_About.Visible = SmartConfig.SysConfig.IsShowAbout;
            menuItem_Version.Visible = SmartConfig.SysConfig.IsShowVersionSelect;
            // Only "zh-CN" checks the Chinese item; every other stored code checks the English
            // item.
            menuItem_Chinese.Checked = SmartConfig.SysConfig.Language == "zh-CN";
            menuItem_English.Checked = !menuItem_Chinese.Checked;
            // Title and device status are rebuilt too, because both contain resource strings or
            // configured text.
            UpdateTitle();
            UpdateDeviceStatus();
        }

        /// <summary>
        /// 切换界面语言：设置线程语言、保存到 SysConfig，并通知所有视图和右键菜单
        /// </summary>
        public void ChangeLanguage(string languageCode)
        {
            // The UI culture is set first, so the resource strings read afterwards by
            // ApplyLanguage and the views resolve for the new language; a code that CultureInfo
            // rejects throws here, before anything is saved.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageCode);
            SmartConfig.SysConfig.Language = languageCode;
            // Saving keeps the choice for the next start.
            SmartConfig.SaveSysConfig();

            ApplyLanguage();
            foreach (BaseView view in ViewCollection.Views)
            {
                view.ChangeLanguage();
            }
            ContextMenuService.ChangeLanguage();
        }

        #endregion

        #region 型号切换

        /// <summary>
        /// 选择型号；确定后按新型号重建通道相关的视图
        /// </summary>
        private void SelectVersion()
        {
            DialogResult result;
            // IsSpecificVersion picks which of the two selection dialogs is shown; either dialog
            // is disposed before its result is acted on.
            if (SmartConfig.SysConfig.IsSpecificVersion)
            {
                using (SpecificVersionSelectForm form = new SpecificVersionSelectForm())
                {
                    result = form.ShowDialog(this);
                }
            }
            else
            {
                using (VersionSelectForm form = new VersionSelectForm())
                {
                    result = form.ShowDialog(this);
                }
            }
            // Only OK triggers a rebuild; cancelling leaves every view as it was.
            if (result == DialogResult.OK)
            {
                ChangeVersion();
            }
        }

        /// <summary>
        /// 型号改变后：释放并移除按通道数建立的视图，重新建立，其余视图 ChangeVersion
        /// </summary>
        public void ChangeVersion()
        {
            // Only the input and output collection views are disposed, because their content
            // depends on the model's channel counts; the other views stay and are updated through
            // ChangeVersion below.
            foreach (BaseView view in ViewCollection.Views)
            {
                if (view is InputCollectionView || view is OutputCollectionView)
                {
                    view.ViewDispose();
                }
            }
            ViewCollection.ClearViewDic();
            // The parameter backup is taken again, so view resets use the initial values of the
            // newly selected model.
            ParamResetService.Init();

            MenuView menuView = ViewCollection.GetView<MenuView>();
            // The menu view is updated first and is skipped in the loop below, so it gets
            // ChangeVersion exactly once.
            menuView.ChangeVersion();
            // ShowView puts the input and output views now returned by GetView into the existing
            // panels, replacing the views disposed above.
            ContainerCollection.GetContainer(ContainerType.Input).ShowView(ViewCollection.GetView<InputCollectionView>());
            ContainerCollection.GetContainer(ContainerType.Output).ShowView(ViewCollection.GetView<OutputCollectionView>());
            foreach (BaseView view in ViewCollection.Views)
            {
                if (!(view is MenuView))
                {
                    view.ChangeVersion();
                }
            }
            // Goes back to the main page after the rebuild, as ShowViews does at start.
            menuView.ShowDetailView(DetailViewType.MainView);
            // The title is refreshed because it can show the module's software version.
            UpdateTitle();
        }

        #endregion

        #region 设备事件

        /// <summary>
        /// Login and logoff both just recompute the status line and the enabled menu items from
        /// DevManager's current state.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            UpdateDeviceStatus();
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            UpdateDeviceStatus();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal; this stops DevManager from calling into a closed form.
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            base.OnFormClosed(e);
        }

        #endregion

        #region 菜单

        /// <summary>
        /// Each dialog below is shown modally with this form as owner, and the using block disposes
        /// it when it closes.
        /// </summary>
        private void menuItem_DevForm_Click(object sender, EventArgs e)
        {
            using (DevForm form = new DevForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_NetCfg_Click(object sender, EventArgs e)
        {
            using (NetCfgForm form = new NetCfgForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_User_Click(object sender, EventArgs e)
        {
            using (UserForm form = new UserForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_TCPClient_Click(object sender, EventArgs e)
        {
            using (DSPTCPClientForm form = new DSPTCPClientForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_ExtendDev_Click(object sender, EventArgs e)
        {
            using (ExtendDevForm form = new ExtendDevForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_TCPListener_Click(object sender, EventArgs e)
        {
            using (TCPListenerForm form = new TCPListenerForm())
            {
                form.ShowDialog(this);
            }
        }

        private void menuItem_Exit_Click(object sender, EventArgs e)
        {
            // Closing the main window goes through OnFormClosed, which detaches the device events.
            this.Close();
        }

        private void menuItem_Version_Click(object sender, EventArgs e)
        {
            SelectVersion();
        }

        private void menuItem_ConfigManager_Click(object sender, EventArgs e)
        {
            using (ConfigManagerForm form = new ConfigManagerForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 中控命令窗口（LorviNo）按 Tag 中的主窗口定位，只开一个
        /// </summary>
        private void menuItem_CentralControl_Click(object sender, EventArgs e)
        {
            // A new window is created only when none exists or the last one was disposed on
            // closing; otherwise the open one is brought to the front.
            if (lorviNoForm == null || lorviNoForm.IsDisposed)
            {
                lorviNoForm = new LorviNoForm();
                lorviNoForm.Tag = this;
                // ExitEvent closes the window; after that IsDisposed is true, so the next click
                // creates a new one.
                lorviNoForm.ExitEvent += (s, args) => lorviNoForm.Close();
                // Shown modeless and owned by this form, so it stays above the main window without
                // blocking it.
                lorviNoForm.Show(this);
            }
            else
            {
                lorviNoForm.Activate();
            }
        }

        /// <summary>
        /// 打开本地场景文件（.dat）到界面（未连接设备时）
        /// </summary>
        private void menuItem_OpenScene_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "NGAN(*.dat)|*.dat";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen file is loaded into the current vertex collection under the
                    // topology key.
                    VertexCollectionManager.CurrentVertex.Load(BasicConfig.TopoKey, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 把从设备下载的当前场景保存为本地文件（.dat），可再用主界面的“上传”导入到设备的场景
        /// </summary>
        private void menuItem_SaveScene_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "NGAN(*.dat)|*.dat";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    VertexCollectionManager.CurrentVertex.Save(dialog.FileName);
                }
            }
        }

        private void menuItem_LanguageItem_Click(object sender, EventArgs e)
        {
            // Each language item carries its culture code in Tag; picking the language already
            // active does nothing, so nothing is saved or re-texted.
            string code = (string)((ToolStripMenuItem)sender).Tag;
            if (code != SmartConfig.SysConfig.Language)
            {
                ChangeLanguage(code);
            }
        }

        private void menuItem_HelpFile_Click(object sender, EventArgs e)
        {
            string helpFile = SmartConfig.HelpFilePath;
            // A null or empty help path shows an error naming the expected help file instead of
            // starting a process.
            if (string.IsNullOrEmpty(helpFile))
            {
                MsgBoxEx.Error(string.Format(Resources.MainForm_HelpNotFound, Resources.HelpFileName));
                return;
            }
            // Process.Start with a file path opens the file in the program the shell associates
            // with its extension.
            Process.Start(helpFile);
        }

        private void menuItem_About_Click(object sender, EventArgs e)
        {
            // Same company fallback as UpdateTitle, with the same need for at least one
            // CompanyInfos entry.
            CompanyInfo info = SmartConfig.CompanyInfo ?? SmartConfig.CurrentCompanyConfig.CompanyInfos[0];
            string text = info.SoftwareName + Environment.NewLine
                + BasicConfig.ModuleConfig.SoftVersion + Environment.NewLine
                + info.CompanyName + Environment.NewLine
                + (string.IsNullOrEmpty(info.CompanyAddr) ? "" : info.CompanyAddr + Environment.NewLine)
                + (string.IsNullOrEmpty(info.CompanyTel) ? "" : info.CompanyTel + Environment.NewLine)
                + (string.IsNullOrEmpty(info.WebSites) ? "" : info.WebSites + Environment.NewLine)
                + SmartConfig.SysConfig.CopyRight;
            MessageBox.Show(this, text, Resources.MainForm_MenuAbout, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
