/*
 * Hosts the main window for configuring a panel: on load it builds five binding objects over the
 * designer controls, subscribes to the static PanelManager events, and starts a background thread
 * that clears the ARP cache and searches for panels and devices. Toolbar handlers start long
 * operations on PanelManager (uploading config, downloading config, flashing a panel image), and
 * the matching "-ing" events report progress while the "-ed" events report the result and restore
 * the UI. During an upload or download, the buttons and tool strips that were enabled are recorded
 * in ctrls and disabled, then re-enabled when a completion or failure event arrives. Opening and
 * saving config files, language switching and image packaging run on the UI thread. On close, the
 * form ends run mode if it is active, disposes PanelManager, clears the lists and unsubscribes
 * every handler it added.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using PanelApp.Configuration;
using PanelApp.UserControls;
using PanelApp.Service;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using PanelApp.Forms;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.Shingle;
using Smart.Basic.Configuration;

namespace PanelApp
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class PanelManagerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The extension placed into the Open and Save dialog filters through
        /// Dialog_ConfigFileFormatFilter.
        /// </summary>
        private const string PanelConfigFileExtension = "dat";

        #region 组件

        /// <summary>
        /// Created in InitUI from the designer controls; each binding fills and drives its own
        /// group of controls and has its own UpdateUIStatus and ChangeLanguage, which this form
        /// calls together.
        /// </summary>
        PanelInfoBinding panelInfoBinding;
        ProjectDevListBinding projectDevListBinding;
        FuncTreeBinding funcTreeBinding;
        PresetListBinding presetListBinding;
        CommandListBinding commandListBinding;

        #endregion

        /// <summary>
        /// Static, so it is shared by every instance of this form; InitEvent adds DownloadFailed to
        /// it and UnBindEvent removes it, so raising it restores the buttons and hides the progress
        /// bar.
        /// </summary>
        public static EventHandler TargetListChanged;

        /// <summary>
        /// A Thread can be started only once, so Init creates a new thread object before each
        /// Start.
        /// </summary>
        private static Thread InitDataThread;

        /// <summary>
        /// Only builds the controls; bindings, events and the device search wait for the Load
        /// event.
        /// </summary>
        public PanelManagerForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelManagerForm_Load(object sender, System.EventArgs e)
        {
            // DPI scaling is applied before Init, so controls are already scaled when the bindings
            // read and fill them.
            MultiDpi.ChangeDpi(this);

            // Init must run exactly once per form instance, because InitEvent adds handlers to
            // static events and a second call would make each handler fire twice.
            Init();
        }

        /// <summary>
        /// 开始搜索，监听设备变化，在客户端发生所有可能与设备交互的UI变化之后才开始监听设备变化
        /// </summary>
        private void Init()
        {
            // InitUI creates the bindings before the search thread starts, so a panel or device
            // found by that thread already has bindings and handlers ready to receive it.
            InitUI();
            InitEvent();

            // InitData runs on this new thread, so anything it raises through PanelManager events
            // can arrive off the UI thread; ShowProgressStatus and CloseProgressStatus marshal
            // back with Invoke for that reason.
            InitDataThread = new Thread(new ThreadStart(InitData));
            InitDataThread.Start();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private static void InitData()
        {
            // Runs on the background thread in this order: ARP cache cleared first, then the panel
            // search, then the device search.
            ZenriLor.ZenriLor.IPAddressHelper.ClearArp();
            PanelManager.SearchPanel();
            DevManager.SearchDevice();
        }

        /// <summary>
        /// 初始化右界面
        /// </summary>
        private void InitUI()
        {
            // The IP and name caption labels start hidden and are shown by
            // PanelManager_CurrentPanelChanged only once a current panel exists.
            this.label_IP_cln.Visible = false;
            this.label_PanelName_cln.Visible = false;

            // The packaging button appears only when advanced settings are enabled in the app
            // config.
            this.toolStripButton_ImgFilePackaged.Visible = PanelAppConfig.AppConfig.IsShowAdvancedSetting;

            // Each binding receives the exact controls it manages; the parameter order must match
            // each binding's constructor, since several parameters share a type such as Button.
            this.panelInfoBinding = new PanelInfoBinding(label_CurrentPanelIP, label_CurrentPanelName, panel_PanelView);
            this.projectDevListBinding = new ProjectDevListBinding(listView_DevList, toolStripButton_Search, button_AddTargetDev, button_DelTargetDev, button_LinkTargetDev, button_SetCurrTarget);
            this.funcTreeBinding = new FuncTreeBinding(treeView_FuncTree, label_CurrentTarget, button_UnLinkTargetDev);
            this.presetListBinding = new PresetListBinding(listView_PresetList, button_AddPreset, button_DelPreset, button_EditPreset, button_ClearPreset, textBox_PresetName, CMS_Preset);
            this.commandListBinding = new CommandListBinding(listView_CommandList, button_DelCommand, button_LinkCommand, label_LedSetting, button_Led_GreenRed, button_Led_RedGreen, button_Led_Green, button_Led_Red);

            // 重定位窗口在主窗口上方
            if (PanelAppConfig.AppConfig.IsRunInSmart)
            {
                RepositionWindow();
            }

            // 覆盖主窗口图标
            if (File.Exists(Path.Combine(PanelAppConfig.HelpFullPath, PanelAppConfig.AppConfig.PanelAppIcon)))
            {
                this.Icon = new Icon(Path.Combine(PanelAppConfig.HelpFullPath, PanelAppConfig.AppConfig.PanelAppIcon));
            }

            this.toolStripButton_About.Visible = PanelAppConfig.AppConfig.IsShowAbout;
            // Sets the initial enabled state of the toolbar before any panel is found, so most
            // buttons start disabled while CurrentPanel is null.
            UpdateToolStriptStatus();

            // The copy and paste menu entries and the language buttons are created before
            // ChangeLanguage, so the later text refresh covers them too.
            InitCMS();
            CreateLanguageItems();

            ChangeLanguage();
        }

        /// <summary>
        /// Centers this window over the open form named "MainForm"; for example, a main form at
        /// Left 100 and Width 1400 puts this 1166-wide form at Left 100 + (1400 - 1166) / 2 = 217.
        /// If no such form is open, the position is left as it is.
        /// </summary>
        private void RepositionWindow()
        {
            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
            {
                if (form.Name == "MainForm")
                {
                    this.Left = form.Left + (form.Width - this.Width) / 2;
                    this.Top = form.Top + (form.Height - this.Height) / 2;
                    break;
                }
            }
        }

        /// <summary>
        /// 预设右键菜单
        /// </summary>
        private void InitCMS()
        {
            // Adds the two preset context menu items by resource text; the preset binding receives
            // CMS_Preset in its constructor.
            CMS_Preset.Items.Add(PanelApp.Properties.Resources.PanelManagerForm_CopyPreset);
            CMS_Preset.Items.Add(PanelApp.Properties.Resources.PanelManagerForm_PastePreset);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // These events are static on PanelManager and hold references to this form, so each
            // subscription here must have a matching removal in UnBindEvent.
            PanelManager.CurrentPanelChanged += new EventHandler(PanelManager_CurrentPanelChanged);
            PanelManager.CurrentIsAllocateChanged += new EventHandler(PanelManager_CurrentIsAllocateChanged);
            PanelManager.SetPanelConfiged += new EventHandler<NetEventArgs>(PanelManager_SetPanelConfiged);
            PanelManager.GetPanelConfiged += new EventHandler<NetEventArgs>(PanelManager_GetPanelConfiged);
            PanelManager.SetPanelBindListed += new EventHandler<NetEventArgs>(PanelManager_SetPanelBindListed);
            PanelManager.UpdatePanelImaged += new EventHandler<NetEventArgs>(PanelManager_UpdatePanelImaged);

            PanelManager.GetPanelConfiging += new EventHandler<NetEventArgs>(PanelManager_GetPanelConfiging);
            PanelManager.SetPanelConfiging += new EventHandler<NetEventArgs>(PanelManager_SetPanelConfiging);
            PanelManager.UpdatePanelImageing += new EventHandler<NetEventArgs>(PanelManager_UpdatePanelImageing);
            TargetListChanged += DownloadFailed;

            PanelManager.UploadConfigFaild += PanelManager_UploadConfigFaild;
        }

        /// <summary>
        /// Removing a newly created delegate works because C# delegate equality compares target and
        /// method, so each line removes the handler InitEvent added.
        /// </summary>
        private void UnBindEvent()
        {
            PanelManager.CurrentPanelChanged -= new EventHandler(PanelManager_CurrentPanelChanged);
            PanelManager.CurrentIsAllocateChanged -= new EventHandler(PanelManager_CurrentIsAllocateChanged);
            PanelManager.SetPanelConfiged -= new EventHandler<NetEventArgs>(PanelManager_SetPanelConfiged);
            PanelManager.GetPanelConfiged -= new EventHandler<NetEventArgs>(PanelManager_GetPanelConfiged);
            PanelManager.SetPanelBindListed -= new EventHandler<NetEventArgs>(PanelManager_SetPanelBindListed);
            PanelManager.UpdatePanelImaged -= new EventHandler<NetEventArgs>(PanelManager_UpdatePanelImaged);

            PanelManager.GetPanelConfiging -= new EventHandler<NetEventArgs>(PanelManager_GetPanelConfiging);
            PanelManager.SetPanelConfiging -= new EventHandler<NetEventArgs>(PanelManager_SetPanelConfiging);
            PanelManager.UpdatePanelImageing -= new EventHandler<NetEventArgs>(PanelManager_UpdatePanelImageing);
            TargetListChanged -= DownloadFailed;

            PanelManager.UploadConfigFaild -= PanelManager_UploadConfigFaild;
        }

        /// <summary>
        /// Every button except Search and UnLink also needs simulation to be off; UnLink is enabled
        /// exactly when simulation is on. Open, Save and Link need a current panel, while the
        /// network, upgrade, upload and download buttons need CurrentIsAllocate.
        /// </summary>
        private void UpdateToolStriptStatus()
        {
            this.toolStripButton_Open.Enabled = (PanelManager.CurrentPanel != null) && !SimulationControl.IsSimulation;
            this.toolStripButton_Save.Enabled = (PanelManager.CurrentPanel != null) && !SimulationControl.IsSimulation;
            this.toolStripButton_Search.Enabled = !SimulationControl.IsSimulation;
            this.toolStripButton_Link.Enabled = (PanelManager.CurrentPanel != null) && !SimulationControl.IsSimulation;
            this.toolStripButton_UnLink.Enabled = SimulationControl.IsSimulation;
            this.toolStripButton_NetSetting.Enabled = PanelManager.CurrentIsAllocate && !SimulationControl.IsSimulation;
            this.toolStripButton_UpdatePanelImg.Enabled = PanelManager.CurrentIsAllocate && !SimulationControl.IsSimulation;
            this.toolStripButton_UploadConfig.Enabled = PanelManager.CurrentIsAllocate && !SimulationControl.IsSimulation;
            this.toolStripButton_DownloadConfig.Enabled = PanelManager.CurrentIsAllocate && !SimulationControl.IsSimulation;
        }

        /// <summary>
        /// The caption labels follow whether a current panel exists; the toolbar is then recomputed
        /// because several buttons depend on CurrentPanel.
        /// </summary>
        private void PanelManager_CurrentPanelChanged(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel == null)
            {
                this.label_IP_cln.Visible = false;
                this.label_PanelName_cln.Visible = false;
            }
            else
            {
                this.label_IP_cln.Visible = true;
                this.label_PanelName_cln.Visible = true;
            }

            UpdateToolStriptStatus();
        }

        private void PanelManager_CurrentIsAllocateChanged(object sender, EventArgs e)
        {
            UpdateToolStriptStatus();
        }

        /// <summary>
        /// Final result of an image upgrade: success shows the bar at 100 before closing it, and
        /// any result always ends by hiding the progress bar and re-enabling the upgrade button
        /// disabled in toolStripMenuItem_PanelUpdate_Click.
        /// </summary>
        private void PanelManager_UpdatePanelImaged(object sender, NetEventArgs e)
        {
            string tip = string.Empty;
            if (e.Result == strCode.NET_SERVER_SUCCESS)
            {
                ShowProgressStatus(Properties.Resources.Tip_UpdatePaneling, 100);
                tip = Properties.Resources.Tip_UpdatePanelSuccess;
            }
            else if (e.Result == strCode.NET_PACKAGE_COUNT_ERROR)
            {
                tip = Properties.Resources.Tip_UpdatePanelTimeOut;
            }
            else
            {
                tip = Properties.Resources.Tip_UpdatePanelFailed;
            }

            CloseProgressStatus();
            toolStripButton_UpdatePanelImg.Enabled = true;
        }

        /// <summary>
        /// Final result of a download: on success the received Panel_Cfg_t is written into the
        /// current panel; a package-count error and any other failure show different messages.
        /// Every outcome re-enables the recorded controls.
        /// </summary>
        private void PanelManager_GetPanelConfiged(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.NET_SERVER_SUCCESS)
            {
                ShowProgressStatus(Properties.Resources.Tip_DownloadPanelConfiging, 100);
                // e.obj is cast directly, so on success the event must carry a Panel_Cfg_t.
                ResolvePanelCfgService.FillConfig(PanelManager.CurrentPanel, (Panel_Cfg_t)e.obj);
            }
            else if (e.Result == strCode.NET_PACKAGE_COUNT_ERROR)
            {
                MsgBoxEx.OK(Properties.Resources.Tip_DownloadPanelConfigTimeOut);
            }
            else
            {
                MsgBoxEx.OK(Properties.Resources.Tip_DownloadPanelConfigFailed);
            }
            ChangeFormBtnStatus(true);
            CloseProgressStatus();
        }

        /// <summary>
        /// Raised through TargetListChanged; it does the same cleanup as the end of a download
        /// without showing a message.
        /// </summary>
        private void DownloadFailed(object sender, EventArgs e)
        {
            ChangeFormBtnStatus(true);
            CloseProgressStatus();
        }

        /// <summary>
        /// First stage of an upload: on success it starts the second stage, sending the bind list,
        /// whose result arrives in PanelManager_SetPanelBindListed; on failure it shows a timeout
        /// or failure message.
        /// </summary>
        private void PanelManager_SetPanelConfiged(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.NET_SERVER_SUCCESS)
            {
                // The bind list is sent before the progress bar is hidden, so the user sees 100
                // percent while the second stage starts.
                PanelManager.SetPanelBindList();
                ShowProgressStatus(Properties.Resources.Tip_UploadPanelConfiging, 100);
            }
            else
            {
                string tip = "";
                if (e.Result == strCode.NET_PACKAGE_COUNT_ERROR)
                {
                    tip = Properties.Resources.Tip_UploadPanelConfigTimeOut;
                }
                else
                {
                    tip = Properties.Resources.Tip_UploadPanelConfigFailed;
                }
                MsgBoxEx.OK(tip);
            }
            ChangeFormBtnStatus(true);
            CloseProgressStatus();
            toolStripButton_UploadConfig.Enabled = true;
        }

        /// <summary>
        /// Failure path for an upload that ends without a result event; it restores the same state
        /// as the end of PanelManager_SetPanelConfiged.
        /// </summary>
        private void PanelManager_UploadConfigFaild(object sender, EventArgs e)
        {
            ChangeFormBtnStatus(true);
            CloseProgressStatus();
            toolStripButton_UploadConfig.Enabled = true;
        }

        /// <summary>
        /// Second stage of an upload: the success message appears only when the result is
        /// NET_SERVER_ERROR_TARGETLIST_MATCH, and every other code shows the target-list failure
        /// message.
        /// </summary>
        private void PanelManager_SetPanelBindListed(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.NET_SERVER_ERROR_TARGETLIST_MATCH)
            {
                MsgBoxEx.OK(Properties.Resources.Tip_UploadPanelConfigSuccess);
            }
            else
            {
                MsgBoxEx.OK(Properties.Resources.Tip_UploadTargetListFailed);
            }
            CloseProgressStatus();
            toolStripButton_UploadConfig.Enabled = true;
        }

        /// <summary>
        /// Progress uses integer math, so message 3 of 8 shows 3 * 100 / 8 = 37 percent;
        /// msg_totalnum must be non-zero, and msg_num equal to msg_totalnum gives 100, which still
        /// shows the bar.
        /// </summary>
        private void PanelManager_UpdatePanelImageing(object sender, NetEventArgs e)
        {
            tagNetMsg obj = (tagNetMsg)e.obj;
            ShowProgressStatus(Properties.Resources.Tip_UpdatePaneling, obj.msg_num * 100 / obj.msg_totalnum);
        }

        /// <summary>
        /// Same percentage formula as the image progress, with the upload text.
        /// </summary>
        private void PanelManager_SetPanelConfiging(object sender, NetEventArgs e)
        {
            tagNetMsg obj = (tagNetMsg)e.obj;
            ShowProgressStatus(Properties.Resources.Tip_UploadPanelConfiging, obj.msg_num * 100 / obj.msg_totalnum);
        }

        /// <summary>
        /// Same percentage formula, with the download text.
        /// </summary>
        private void PanelManager_GetPanelConfiging(object sender, NetEventArgs e)
        {
            tagNetMsg obj = (tagNetMsg)e.obj;
            ShowProgressStatus(Properties.Resources.Tip_DownloadPanelConfiging, obj.msg_num * 100 / obj.msg_totalnum);
        }

        /// <summary>
        /// Only nodes that IsCanAddCommand accepts can be dragged, so group nodes and unassigned
        /// targets never reach the command list's drop handling.
        /// </summary>
        private void panelFuncTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (IsCanAddCommand(e.Item as TreeNode))
            {
                this.treeView_FuncTree.DoDragDrop((e.Item as TreeNode), System.Windows.Forms.DragDropEffects.Move);
            }
        }

        private void panelFuncTreeView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 双击事件
            TreeNode selectCommand = this.treeView_FuncTree.SelectedNode;
            // A double click adds a command only for an addable leaf, only while a current control
            // is selected, and only when a preset is selected; without a preset the user sees a
            // message and nothing is added.
            if (IsCanAddCommand(selectCommand) && PanelManager.CurrentControl != null)
            {
                if (listView_PresetList.SelectedItems.Count == 0)
                {
                    Smart.Common.Lib.MsgBoxEx.OK(Properties.Resources.Tip_PanelManagerForm_NoPreset);
                    return;
                }
                commandListBinding.AddBindCommand(selectCommand);
            }
        }

        private bool IsCanAddCommand(TreeNode node)
        {
            if (node == null)
            {
                return false;
            }

            var tag = node.Tag as TargetDev;
            return node.Nodes.Count == 0 && (tag == null || !tag.IP.Equals(IPAddress.Parse("0.0.0.0")));
        }

        /// <summary>
        /// The dialog opens only while the current panel is allocated, the same condition that
        /// enables the button.
        /// </summary>
        private void ToolStripMenuItem_NetCfg_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentIsAllocate)
            {
                NetSettingForm formNetSetting = new NetSettingForm();
                formNetSetting.ShowDialog();
            }
        }

        private void toolStripMenuItem_PanelUpdate_Click(object sender, EventArgs e)
        {
            // Returns early when the button is disabled, which it also is while an earlier upgrade
            // is still running.
            if (!toolStripButton_UpdatePanelImg.Enabled)
            {
                return;
            }

            OpenFileDialog dialog = new OpenFileDialog();

            // 文件过滤
            dialog.Filter = string.Format(Properties.Resources.Dialog_UpgradeFileFormatFilter, "img");

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                byte[] data = null;
                // CheckImgPack validates the file and returns its bytes through data; only a valid
                // pack is sent.
                if (PanelImgPackagedService.CheckImgPack(dialog.FileName, out data))
                {
                    // The button stays disabled until PanelManager_UpdatePanelImaged re-enables
                    // it, which blocks a second upgrade in parallel.
                    toolStripButton_UpdatePanelImg.Enabled = false;
                    PanelManager.UpdatePanelImage(data);
                    new PanelUpdateForm().ShowDialog();
                }
                else
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_UpgradeFileBroken);
                }
            }
        }

        /// <summary>
        /// An upload needs an allocated panel, a successful save of the current preset and at least
        /// one target device whose IP is not IPAddress.Any.
        /// </summary>
        private void toolStripMenuItem_UploadConfig_Click(object sender, EventArgs e)
        {
            if (!toolStripButton_UploadConfig.Enabled)
            {
                return;
            }
            // 对应菜单【上传配置】，将本地配置信息推送到对应的系统中
            // 这里判断界面是否打开、设备当前是否选中、数据是否填充合法
            if (PanelManager.CurrentIsAllocate && presetListBinding.SaveCurrentPreset())
            {
                if (!PanelManager.CurrentPanel.TargetDevs.Any(tar => !tar.IP.Equals(IPAddress.Any)))
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_TargetListNotDefind);
                    return;
                }
                // ctrls is cleared before it is refilled, so the controls re-enabled later are
                // only those enabled at this moment.
                ctrls.Clear();
                ChangeFormBtnStatus(false);
                // Only starts the upload; progress and results arrive later through the
                // SetPanelConfiging, SetPanelConfiged and SetPanelBindListed events.
                PanelManager.SetPanelConfig(PanelManager.CurrentPanel);
            }
        }

        /// <summary>
        /// Sends only the bind list, after the same check for at least one assigned target device.
        /// </summary>
        private void toolStripMenuItem_UploadTarget_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentIsAllocate)
            {
                if (!PanelManager.CurrentPanel.TargetDevs.Any(tar => !tar.IP.Equals(IPAddress.Any)))
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_TargetListNotDefind);
                    return;
                }
                PanelManager.SetPanelBindList();
            }
        }

        private void toolStripMenuItem_DownloadConfig_Click(object sender, EventArgs e)
        {
            // The current edits are saved into the panel first, then the bind list is requested,
            // and after a 10 ms pause the config is requested; the result arrives in
            // PanelManager_GetPanelConfiged.
            if (PanelManager.CurrentIsAllocate && toolStripButton_DownloadConfig.Enabled)
            {
                ctrls.Clear();
                ChangeFormBtnStatus(false);
                PanelManager.CurrentPanel.SaveCurrentConfig();
                PanelManager.GetPanelBindList();
                Thread.Sleep(10);
                PanelManager.GetPanelConfig(PanelManager.CurrentPanel);
            }
        }

        /// <summary>
        /// Controls disabled by the last ChangeFormBtnStatus(false); only these are re-enabled, so
        /// a control already disabled before an operation stays disabled afterwards.
        /// </summary>
        List<Control> ctrls = new List<Control>();

        /// <summary>
        /// 禁止用户操作
        /// </summary>
        /// <param name="status"></param>
        private void ChangeFormBtnStatus(bool status)
        {
            // Only the disabling call collects controls; the enabling call reuses the list from
            // the most recent disable.
            if (!status)
            {
                GetCtrls(this);
            }
            foreach (Control control in ctrls)
            {
                control.Enabled = status;
            }
        }

        /// <summary>
        /// 获取控件中所有按钮
        /// </summary>
        /// <param name="ctrl"></param>
        private void GetCtrls(Control ctrl)
        {
            // Containers with child controls are searched recursively instead of being collected,
            // so only leaf Buttons and ToolStrips that are currently enabled are recorded.
            foreach (Control control in ctrl.Controls)
            {
                if (control.HasChildren)
                {
                    GetCtrls(control);
                }
                else if (control is System.Windows.Forms.Button || control is ToolStrip)
                {
                    if (control.Enabled)
                    {
                        ctrls.Add(control);
                    }
                }
            }
        }

        // 界面功能解析函数

        private void toolStripMenuItem_DevsList_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Search_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_New_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared guard for Open and Save, so a second click while a file dialog is running is
        /// ignored; each path resets it before returning.
        /// </summary>
        private bool isOpening = false;

        /// <summary>
        /// 加载对点工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Open_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel == null || isOpening)
            {
                return;
            }
            isOpening = true;
            OpenFileDialog dialog = new OpenFileDialog();

            // 文件过滤
            dialog.Filter = string.Format(Properties.Resources.Dialog_ConfigFileFormatFilter
                                        , PanelConfigFileExtension);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PanelConfigFile cfgFile;
                Panel_RepInfo_t curPanelType;
                try
                {
                    // Reading the file and reading the current panel info share one try block, so
                    // a broken file shows the broken-file message and releases the guard.
                    cfgFile = ConfigFile.ReadConfig<PanelConfigFile>(dialog.FileName);
                    curPanelType = PanelManager.CurrentPanel.PanelRepInfo;
                }
                catch (Exception)
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_PanelConfigFileBroken);
                    isOpening = false;
                    return;
                }

                // A config is applied only when its panel type matches the current panel's type;
                // the current edits are saved first, then the targets are rebuilt from the file,
                // then the config is filled.
                if (curPanelType.Type == cfgFile.Info.Type)
                {
                    PanelManager.CurrentPanel.SaveCurrentConfig();
                    PanelManager.AnalyzeTarget(PanelManager.CurrentPanel, cfgFile.Info.TargetCfg);
                    ResolvePanelCfgService.FillConfig(PanelManager.CurrentPanel, cfgFile.Config);
                }
                else
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_PanelConfigFileNotMatch);
                }
            }
            isOpening = false;
        }

        /// <summary>
        /// 保存对点工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Save_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel == null || isOpening)
            {
                return;
            }
            // The current UI state is saved into the panel before the dialog opens, so the file
            // holds what the user sees even if they take time choosing a name.
            isOpening = true;
            // 保存当前界面配置
            PanelManager.CurrentPanel.SaveCurrentConfig();

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.AddExtension = true;
            dialog.Filter = string.Format(Properties.Resources.Dialog_ConfigFileFormatFilter
                                        , PanelConfigFileExtension);

            // 文件保存，TPData结构固定，直接写入到文件
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Targets are refreshed into the panel info before PanelRepInfo and BuildStruct
                // are written together into the file.
                PanelManager.UpdateTarget(PanelManager.CurrentPanel);
                var panelCfg = new PanelConfigFile() { Info = PanelManager.CurrentPanel.PanelRepInfo, Config = PanelManager.CurrentPanel.BuildStruct() };
                ConfigFile.SaveConfig(panelCfg, dialog.FileName);
            }
            isOpening = false;
        }

        /// <summary>
        /// The button Tag holds the language code that CreateLanguageItems stored on it.
        /// </summary>
        private void toolStripMenuItem_Language_Click(object sender, EventArgs e)
        {
            ChangeLanguage((sender as System.Windows.Forms.ToolStripButton).Tag.ToString());
        }

        /// <summary>
        /// The call binds to the parameterless private Dispose in this class, which tears down the
        /// panel state before the base close handling runs.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            Dispose();
            base.OnClosed(e);
        }

        private void Dispose()
        {
            // Run mode is ended first if simulation is active, so PanelManager.Dispose and the
            // list clearing do not run while the panel view is still live.
            if (PanelManager.CurrentPanel != null && SimulationControl.IsSimulation)
            {
                this.panelInfoBinding.PanelView.EndRunMode();

                UpdateUIStatus();
            }

            PanelManager.Dispose();

            this.listView_DevList.Items.Clear();
            this.listView_CommandList.Items.Clear();
            this.listView_PresetList.Items.Clear();
            this.treeView_FuncTree.Nodes.Clear();
            this.progressBar_Process.Value = 0;
            // Handlers are removed last so the static PanelManager events stop calling into this
            // closed form.
            UnBindEvent();
        }

        private void toolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            // Inside the host application only this window closes; run on its own, the whole
            // application exits.
            if (PanelAppConfig.AppConfig.IsRunInSmart)
            {
                Close();
            }
            else
                System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Exact byte length the system upgrade file must have before packaging is allowed.
        /// </summary>
        int SystemUpdateFileLen = 768;

        /// <summary>
        /// 升级包打包.img
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_UpdateImgPackaged_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Runs before the dialog closes; setting Cancel keeps the dialog open. The chosen file
            // must not be the system upgrade file itself, and that file must exist in the same
            // folder with exactly SystemUpdateFileLen bytes.
            dialog.FileOk += (send, de) =>
            {
                FileInfo info = new FileInfo(dialog.FileName);
                string systemFile = Path.Combine(info.DirectoryName, PanelAppConfig.AppConfig.SystemUpgradeFileName);
                if (dialog.SafeFileName == PanelAppConfig.AppConfig.SystemUpgradeFileName || !File.Exists(systemFile))
                {
                    MsgBoxEx.OK(string.Format(Properties.Resources.Tip_PackageSysFileNotExist, PanelAppConfig.AppConfig.SystemUpgradeFileName));
                    de.Cancel = true;
                    return;
                }
                if (File.ReadAllBytes(systemFile).Length != SystemUpdateFileLen)
                {
                    MsgBoxEx.OK(string.Format(Properties.Resources.Tip_PackageSysFileSizeError, PanelAppConfig.AppConfig.SystemUpgradeFileName, SystemUpdateFileLen));
                    de.Cancel = true;
                }
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The system file path is built again from the chosen file's folder, the same way
                // the FileOk check did, and both files are passed to Packaged.
                FileInfo info = new FileInfo(dialog.FileName);
                string systemFile = Path.Combine(info.DirectoryName, PanelAppConfig.AppConfig.SystemUpgradeFileName);
                bool isSuceess = PanelImgPackagedService.Packaged(systemFile, info.FullName);
                MsgBoxEx.OK(isSuceess ? Properties.Resources.Tip_PackingSuccess : Properties.Resources.Tip_PackingFailed);
            }
        }

        /// <summary>
        /// 帮助文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_HelpDocument_Click(object sender, EventArgs e)
        {
            var path = PanelAppConfig.HelpFilePath;

            // The help file opens only when the configured path is non-empty and the file exists;
            // otherwise the click does nothing.
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            new PanelApp.Forms.AboutForm().ShowDialog();
        }

        private void toolStripMenuItem_Link_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                // The current edits are saved before run mode starts, then every binding
                // recomputes its enabled state.
                PanelManager.CurrentPanel.SaveCurrentConfig();

                this.panelInfoBinding.PanelView.BeingRunMode();

                UpdateUIStatus();
            }
        }

        private void toolStripMenuItem_UnLink_Click(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                // Ends run mode and lets every binding recompute its enabled state.
                this.panelInfoBinding.PanelView.EndRunMode();

                UpdateUIStatus();
            }
        }

        /// <summary>
        /// Refreshes the toolbar and then each binding, used after entering or leaving run mode.
        /// </summary>
        private void UpdateUIStatus()
        {
            UpdateToolStriptStatus();
            this.projectDevListBinding.UpdateUIStatus();
            this.funcTreeBinding.UpdateUIStatus();
            this.presetListBinding.UpdateUIStatus();
            this.commandListBinding.UpdateUIStatus();
        }

        /// <summary>
        /// 设置界面语言
        /// </summary>
        /// <param name="language">语言代码，如zh-CN</param>
        private void ChangeLanguage(string language)
        {
            // Nothing happens when the code matches the current setting; otherwise the code is
            // saved, the UI culture of this thread is switched so resource lookups use it, and all
            // texts are reapplied.
            if (PanelAppConfig.AppConfig.Language != language)
            {
                PanelAppConfig.AppConfig.Language = language;
                PanelAppConfig.SaveAppConfig();

                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(PanelAppConfig.AppConfig.Language);

                ChangeLanguage();
            }
        }

        /// <summary>
        /// Reapplies texts to the form, clears the vertex config cache, then lets each binding
        /// update its own texts; the preset name box is reset to the default name each time.
        /// </summary>
        public void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);

            PanelAppConfig.ClearVertexConfigCache();

            projectDevListBinding.ChangeLanguage();
            funcTreeBinding.ChangeLanguage();
            presetListBinding.ChangeLanguage();
            commandListBinding.ChangeLanguage();

            // 组件语言修改
            this.groupBox_CommandList.Text = Properties.Resources.PanelManagerForm_PanelFuncList;
            this.textBox_PresetName.Text = PanelApp.Properties.Resources.FuncTree_PresetName_Default;

        }

        /// <summary>
        /// 创建语言选择按钮
        /// </summary>
        private void CreateLanguageItems()
        {
            //资源文件加载
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelManagerForm));
            // Language buttons are created only when more than one company entry is configured.
            if (PanelAppConfig.AppConfig.CompanyInfos.Count > 1)
            {
                for (int i = 0; i < PanelAppConfig.AppConfig.CompanyInfos.Count; i++)
                {
                    ToolStripButton button = new ToolStripButton();
                    button.Tag = PanelAppConfig.AppConfig.CompanyInfos[i].LanguageCode;
                    button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    button.BackgroundImageLayout = ImageLayout.Stretch;
                    button.ImageAlign = ContentAlignment.MiddleCenter;
                    button.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    // Characters 3 and 4 of the language code form the resource key, so "zh-CN"
                    // gives "Toolbar_CN"; the code must be at least five characters long.
                    string key = "Toolbar_" + PanelAppConfig.AppConfig.CompanyInfos[i].LanguageCode.Substring(3, 2);
                    System.Resources.ResourceManager rm = new System.Resources.ResourceManager(this.GetType().Assembly.GetName().Name + ".Properties.Resources", this.GetType().Assembly);
                    Image image = (Image)rm.GetObject(key);
                    button.Image = image;
                    // When no image resource has that key, the button shows the two-letter code as
                    // text instead.
                    if (button.Image == null)
                    {
                        button.Text = PanelAppConfig.AppConfig.CompanyInfos[i].LanguageCode.Substring(3, 2);
                    }
                    button.Click += toolStripMenuItem_Language_Click;
                    // Each button goes just before the last three toolbar items, Help, About and
                    // Exit; since Count grows with every insert, the buttons keep the order of
                    // CompanyInfos.
                    this.toolStrip1.Items.Insert(this.toolStrip1.Items.Count - 3, button);
                }
            }
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        /// <param name="tip">提示文本</param>
        /// <param name="speed">完成进度1-100 大于100则关闭进度条</param>
        private void ShowProgressStatus(string tip, int speed)
        {
            // Callers may run off the UI thread, so the call is re-posted synchronously to the UI
            // thread with the same arguments.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, int>(ShowProgressStatus), tip, speed);
                return;
            }
            // Values above 100 hide the bar instead of showing it; 100 itself still displays.
            if (speed > 100)
            {
                this.label_Process.Visible = false;
                this.progressBar_Process.Visible = false;
                return;
            }

            // The label shows the tip with the percentage, for example "text 37%", and the bar
            // value is set to the same number.
            this.label_Process.Visible = true;
            this.progressBar_Process.Visible = true; ;
            this.label_Process.Text = tip + " " + speed + "%";
            this.progressBar_Process.Value = speed;
        }

        /// <summary>
        /// 关闭进度条
        /// </summary>
        private void CloseProgressStatus()
        {
            // Like ShowProgressStatus, this marshals to the UI thread, then hides both items and
            // resets the bar to 0 so the next operation starts from empty.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(CloseProgressStatus));
                return;
            }
            this.progressBar_Process.Visible = false;
            this.label_Process.Visible = false;
            this.progressBar_Process.Value = 0;
        }
    }
}
