/*
 * Static hub for wall panels: it finds panels by multicast search, tracks one current panel,
 * validates and sends configuration, bind lists, system and device info and images through
 * Protocal, and turns the replies into state changes and static events. Requests go out from the
 * Set/Get/Update methods, and answers come back only through Process, which dispatches on message
 * type. The current panel's own events are re-raised as static events, so listeners subscribe once
 * no matter which panel is current. SearchPanelList, ProjectDevList and SclipBordConfigs are
 * shared by all callers, and AnalyzeTarget relies on SearchPanelList already holding the results
 * of a search.
 */
using ZenriLor;

using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.Properties;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Smart.Basic.Shingle
{
    /// <summary>
    /// 手控面板管理器
    /// </summary>
    public class PanelManager
    {
        /// <summary>
        /// 所有的已搜索到的面板
        /// </summary>
        public static List<WallPanel> SearchPanelList = new List<WallPanel>();

        /// <summary>
        /// 在当前工程中的所有设备和面板列表
        /// </summary>
        public static List<TargetDev> ProjectDevList = new List<TargetDev>();

        /// <summary>
        /// 当前面板的部分配置列表，用于临时保存面板配置（代码统一望房间缓存中写配置，所以只能单独保存了）
        /// </summary>
        public static List<PanelConfig> SclipBordConfigs = new List<PanelConfig>();

        /// <summary>
        /// 组播地址
        /// </summary>
        const string MultIP = "230.0.0.13";

        /// <summary>
        /// 组播端口
        /// </summary>
        const int MultPort = 1179;

        /// <summary>
        /// 组播端对象
        /// </summary>
        static IPEndPoint multEndPoint;

        /// <summary>
        /// 多靖端口对象
        /// </summary>
        static IPEndPoint MultEndPoint
        {
            // Built on first access and cached, so every later search reuses the same endpoint
            // from DevManager.
            get
            {
                if (multEndPoint == null)
                {
                    multEndPoint = DevManager.GetSearchEndPoint("SMART_PANEL_SEARCH", MultIP, MultPort);
                }

                return multEndPoint;
            }
        }

        /// <summary>
        /// 当前选定面板
        /// </summary>
        static WallPanel currentPanel;

        /// <summary>
        /// 当前选定面板
        /// </summary>
        public static WallPanel CurrentPanel
        {
            get { return currentPanel; }
            set
            {
                // Assigning the panel that is already current does nothing and raises no events.
                if (currentPanel != value)
                {
                    WallPanel oldPanel = currentPanel;
                    // Unbinding has to run while the field still holds the old panel: it saves
                    // that panel's config, clears its control and detaches the handlers. Binding
                    // after the assignment attaches them to the new panel, so forwarded events
                    // only ever come from the current one.
                    UnBingCurrentPanelEvent();
                    currentPanel = value;
                    BingCurrentPanelEvent();
                    // CurrentPanelChanged fires first, and the derived notifications follow in
                    // OnCurrentPanelChanged.
                    CurrentPanelChanged.RaiseNetEvent(null, EventArgs.Empty);

                    OnCurrentPanelChanged(oldPanel, currentPanel);
                }
            }
        }

        /// <summary>
        /// 当锁定面板发生改变时
        /// </summary>
        /// <param name="oldPanel">原先的面板</param>
        /// <param name="newPanel">最新的面板</param>
        static void OnCurrentPanelChanged(WallPanel oldPanel, WallPanel newPanel)
        {
            // All four are raised unconditionally, because CurrentConfig, CurrentControl,
            // CurrentTargetDev and the config list are all read through the new panel.
            CurrentConfigChagned.RaiseNetEvent(null, EventArgs.Empty);
            CurrentControlChagned.RaiseNetEvent(null, EventArgs.Empty);
            CurrentTargetDevChanged.RaiseNetEvent(null, EventArgs.Empty);
            CurrentConfigListChanged.RaiseNetEvent(null, EventArgs.Empty);

            // A null panel counts as not allocated. Going from null to an allocated panel compares
            // false with true and raises CurrentIsAllocateChanged, while switching between two
            // allocated panels raises nothing.
            bool oldPerm = oldPanel != null ? oldPanel.IsAllocate : false;
            bool newPerm = newPanel != null ? newPanel.IsAllocate : false;

            if (oldPerm != newPerm)
            {
                CurrentIsAllocateChanged.RaiseNetEvent(null, EventArgs.Empty);
            }

            //面板改变时，清空设置缓存。
            SclipBordConfigs.Clear();
        }

        /// <summary>
        /// 从当前面板中获取当前锁定配置
        /// </summary>
        public static PanelConfig CurrentConfig
        {
            // Pass-through to the current panel: reads give null and writes are silently dropped
            // while no panel is current. CurrentControl and CurrentTargetDev follow the same rule.
            get
            {
                if (CurrentPanel != null)
                {
                    return CurrentPanel.CurrentConfig;
                }

                return null;
            }
            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentConfig = value;
                }
            }
        }

        /// <summary>
        /// 锁定控制点
        /// </summary>
        public static ICommandSource CurrentControl
        {
            get
            {
                if (CurrentPanel != null)
                {
                    return CurrentPanel.CurrentControl;
                }

                return null;
            }
            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentControl = value;
                }
            }
        }

        /// <summary>
        /// 当前选定目标设备
        /// </summary>
        public static TargetDev CurrentTargetDev
        {
            get
            {
                if (CurrentPanel != null)
                {
                    return CurrentPanel.CurrentTargetDev;
                }

                return null;
            }

            set
            {
                if (CurrentPanel != null)
                {
                    CurrentPanel.CurrentTargetDev = value;
                }
            }
        }

        /// <summary>
        /// 唤醒并通知控制目标发生改变
        /// </summary>
        public static void OnCurrentTargetDevChanged(EventArgs e)
        {
            // Lets outside code raise the static event directly, without going through a panel.
            CurrentTargetDevChanged.RaiseNetEvent(null, e);
        }

        /// <summary>
        /// 设备绑定关系是否未配置
        /// </summary>
        public static bool CurrentIsAllocate
        {
            // Reads the backing field and reports false when no panel is current.
            get
            {
                if (currentPanel != null)
                {
                    return currentPanel.IsAllocate;
                }

                return false;
            }
        }

        /// <summary>
        /// 当锁定的控制控件发生改变时
        /// </summary>
        public static event EventHandler CurrentControlChagned;

        /// <summary>
        /// 当锁定的配置发生改变时
        /// </summary>
        public static event EventHandler CurrentConfigChagned;

        /// <summary>
        /// 当锁定面板发生改变时
        /// </summary>
        public static event EventHandler CurrentPanelChanged;

        /// <summary>
        /// 当锁定的控制目标发生改变时
        /// </summary>
        public static event EventHandler CurrentTargetDevChanged;

        /// <summary>
        /// 当绑定的目标列表发生改变时
        /// </summary>
        public static event EventHandler CurrentTargetDevListChanged;

        /// <summary>
        /// 当锁定的面板的配置方案是否未配置标示发生改变时
        /// </summary>
        public static event EventHandler CurrentIsAllocateChanged;

        /// <summary>
        /// 当前面板的配置列表发生改变
        /// </summary>
        public static event EventHandler CurrentConfigListChanged;

        /// <summary>
        /// 当面板的配置方案发生改变触发
        /// (控制目标可能会空缺，目标附加的命令也可能会发生变化).
        /// </summary>
        public static event EventHandler ControlCommandListChanged;

        /// <summary>
        /// 当面板配置上传失败时触发
        /// </summary>
        public static event EventHandler UploadConfigFaild;
        /// <summary>
        /// 绑定当前面板的事件
        /// </summary>
        static void BingCurrentPanelEvent()
        {
            // Each panel event is wired to a handler that re-raises the matching static event.
            // Note that CurrentControlChanged maps to CurrentControlChagned and
            // TargetDevListChanged maps to CurrentTargetDevListChanged.
            if (CurrentPanel != null)
            {
                CurrentPanel.CurrentConfigChanged += CurrentPanel_CurrentConfigChanged;
                CurrentPanel.CurrentControlChanged += CurrentPanel_CurrentControlChanged;
                CurrentPanel.CurrentTargetDevChanged += CurrentPanel_CurrentTargetDevChanged;
                CurrentPanel.TargetDevListChanged += CurrentPanel_TargetDevListChanged;
                CurrentPanel.IsAllocateChanged += CurrentPanel_IsAllocateChanged;
                CurrentPanel.ConfigListChanged += CurrentPanel_ConfigListChanged;
                CurrentPanel.ControlCommandListChanged += CurrentPanel_ControlCommandListChanged;
            }
        }

        static void CurrentPanel_ControlCommandListChanged(object sender, EventArgs e)
        {
            ControlCommandListChanged.RaiseNetEvent(sender, e);
        }

        /// <summary>
        /// 解绑当前面板的事件
        /// </summary>
        static void UnBingCurrentPanelEvent()
        {
            if (CurrentPanel != null)
            {
                // The config is saved and the control cleared before the handlers are removed. Any
                // change event the panel raises for these steps is therefore still forwarded.
                CurrentPanel.SaveCurrentConfig();
                CurrentPanel.CurrentControl = null;
                CurrentPanel.CurrentConfigChanged -= CurrentPanel_CurrentConfigChanged;
                CurrentPanel.CurrentControlChanged -= CurrentPanel_CurrentControlChanged;
                CurrentPanel.CurrentTargetDevChanged -= CurrentPanel_CurrentTargetDevChanged;
                CurrentPanel.TargetDevListChanged -= CurrentPanel_TargetDevListChanged;
                CurrentPanel.IsAllocateChanged -= CurrentPanel_IsAllocateChanged;
                CurrentPanel.ConfigListChanged -= CurrentPanel_ConfigListChanged;
                CurrentPanel.ControlCommandListChanged -= CurrentPanel_ControlCommandListChanged;
            }
        }

        /// <summary>
        /// The handlers below only re-raise, passing the panel's sender and arguments through
        /// unchanged.
        /// </summary>
        static void CurrentPanel_TargetDevListChanged(object sender, EventArgs e)
        {
            CurrentTargetDevListChanged.RaiseNetEvent(sender, e);
        }

        static void CurrentPanel_ConfigListChanged(object sender, EventArgs e)
        {
            CurrentConfigListChanged.RaiseNetEvent(sender, e);
        }

        static void CurrentPanel_CurrentTargetDevChanged(object sender, EventArgs e)
        {
            CurrentTargetDevChanged.RaiseNetEvent(sender, e);
        }

        static void CurrentPanel_IsAllocateChanged(object sender, EventArgs e)
        {
            CurrentIsAllocateChanged.RaiseNetEvent(sender, e);
        }

        static void CurrentPanel_CurrentControlChanged(object sender, EventArgs e)
        {
            CurrentControlChagned.RaiseNetEvent(sender, e);
        }

        static void CurrentPanel_CurrentConfigChanged(object sender, EventArgs e)
        {
            CurrentConfigChagned.RaiseNetEvent(sender, e);
        }

        /// <summary>
        /// 搜索手控面板
        /// </summary>
        public static void SearchPanel()
        {
            // The list is cleared before the multicast request goes out, so it holds only panels
            // that answer this search. Their replies are added in Process under Pan_Demand_Reply.
            SearchPanelList.Clear();
            Protocal.SearchPanelInfo(MultEndPoint);
        }

        /// <summary>
        /// 添加手控面板
        /// </summary>
        public static event EventHandler<NetEventArgs> GetPanelListed;

        /// <summary>
        /// 设置面板参数
        /// </summary>
        /// <param name="panel"></param>
        public static void SetPanelConfig(WallPanel panel)
        {
            // CheckPanelCfg either returns true or throws after raising UploadConfigFaild. Nothing
            // is sent unless the built struct passes validation.
            Panel_Cfg_t cfg = panel.BuildStruct();

            if (CheckPanelCfg(cfg))
            {
                Protocal.SetPanelConfig(panel.PanelRepInfo.IP, cfg);
            }
        }

        static bool CheckPanelCfg(Panel_Cfg_t cfg)
        {
            //验证配置的大小
            if (cfg.Size > MaxTotalConfigSize)
            {
                UploadConfigFaild.RaiseNetEvent(null, EventArgs.Empty);
                throw new Exception(string.Format(Resources.Error_PanelCfgSizeOutOfRange, MaxTotalConfigSize * 4));
            }

            //验证动作的大小和边界
            foreach (Panel_Scene_t scene in cfg.Scenes)
            {
                foreach (Panel_Control_t control in scene.Ctrl)
                {
                    foreach (Panel_Act_t action in control.Act)
                    {
                        // The total check uses > while this one uses >=. A total of exactly 49152
                        // passes, but an action of exactly 1024 fails and one of 1023 passes.
                        if (action.Size >= MaxActionConfigSize)
                        {
                            UploadConfigFaild.RaiseNetEvent(null, EventArgs.Empty);
                            // The message names the scene by its UTF-8 decoded name and the
                            // control through GetControlName.
                            throw new Exception(string.Format(Resources.Error_ActionCfgSizeOutOfRange,
                                scene.Name.ToUTF8String(), GetControlName(control.ControlID), MaxActionConfigSize));
                        }
                    }
                }
            }

            return true;
        }

        public static string GetControlName(ushort id)
        {
            // Requires a current panel. The first control whose Host.ControlID matches supplies
            // the name, and an unmatched id falls back to its number as text, so id 12 gives "12".
            ICommandSource control = CurrentPanel.ControlList.FirstOrDefault(c => c.Host.ControlID == id);

            if (control != null)
            {
                return control.Host.ControlName;
            }

            return id.ToString();
        }

        /// <summary>
        /// 从一个手控面板载入配置
        /// </summary>
        /// <param name="panel"></param>
        public static void GetPanelConfig(WallPanel panel)
        {
            // Only sends the request and changes no state. Process raises GetPanelConfiging while
            // the reply result is EXECUTE and GetPanelConfiged for any other result.
            Protocal.GetPanelConfig(panel.PanelRepInfo.IP);
        }

        /// <summary>
        /// 最大总配置文件空间消耗
        /// </summary>
        public const int MaxTotalConfigSize = 48 * 1024;

        /// <summary>
        /// 单个操作最大命令文件下载字节数.
        /// </summary>
        public const int MaxActionConfigSize = 1024;

        public static void SetPanelSysInfo(Panel_Sys_t panelSys)
        {
            // Does nothing without a current panel. The local copy of the system fields is updated
            // in Process only after a SUCCESS reply.
            if (CurrentPanel != null)
            {
                Protocal.SetPanelSysInfo(CurrentPanel.PanelRepInfo.IP, panelSys);
            }
        }

        /// <summary>
        /// 当设置面板系统信息时
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelSysInfoed;

        /// <summary>
        /// 通知面板系统信息已设置
        /// </summary>
        public static void OnSetPanelSysInfoed()
        {
            // Raises the event with null arguments, so handlers reached this way get no reply
            // data, unlike those raised from Process.
            SetPanelSysInfoed.RaiseNetEvent(null, (NetEventArgs)null);
        }

        /// <summary>
        /// 设置面板设备信息时
        /// </summary>
        /// <param name="panelDev"></param>
        public static void SetPanelDevInfo(Panel_Dev_t panelDev)
        {
            // Does nothing without a current panel. Mac and Serial_No are copied locally only when
            // Process sees a SUCCESS reply.
            if (CurrentPanel != null)
            {
                Protocal.SetPanelDevInfo(currentPanel.PanelRepInfo.IP, panelDev);
            }
        }

        /// <summary>
        /// 当设置面板设备信息发生时
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelDevInfoed;

        /// <summary>
        /// 更改面板图像
        /// </summary>
        /// <param name="imgData"></param>
        public static void UpdatePanelImage(byte[] imgData)
        {
            if (CurrentPanel != null)
            {
                // Does nothing without a current panel. Progress and completion come back through
                // UpdatePanelImageing and UpdatePanelImaged.
                Protocal.UpdatePanelImage(CurrentPanel.PanelRepInfo.IP, imgData);
            }
        }

        /// <summary>
        /// 当面板图像发生改变时
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdatePanelImaged;
        /// <summary>
        /// Raised from Process for replies whose result is EXECUTE. UpdatePanelImaged covers every
        /// other result.
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdatePanelImageing;

        /// <summary>
        /// 设置面板绑定关系
        /// </summary>
        public static void SetPanelBindList()
        {
            if (CurrentPanel != null)
            {
                // TargetCfg.BindList is rebuilt from TargetDevs first, so the list sent matches
                // the panel's current targets.
                UpdateTarget(CurrentPanel);
                Protocal.SetPanelBindList(CurrentPanel.PanelRepInfo.IP, CurrentPanel.PanelRepInfo.TargetCfg);
            }
        }

        public static void UpdateTarget(WallPanel panel)
        {
            // Writes slot i of BindList for each TargetDevs entry, which requires BindList to be
            // at least as long as TargetDevs.
            for (int i = 0; i < panel.TargetDevs.Length; i++)
            {
                TargetDev target = panel.TargetDevs[i];

                Panel_Bind_t pb = target.ToStruct();

                if (target.Type == TargetType.DEVICE)
                {
                    // For a device, SubType is an index into VersionCfgs, found by exact
                    // ModuleInfo match first and otherwise by equal input and output channel
                    // counts. A 4-in/4-out module with no exact entry but a 4/4 entry at index 2
                    // gets SubType 2.
                    int subType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(
                        info => info.Equals(target.Device.ModuleInfo));
                    if (subType == -1)
                    {
                        subType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(
                            info => info.InChnnNum == target.Device.ModuleInfo.InChnnNum && info.OutChnnNum == target.Device.ModuleInfo.OutChnnNum);
                    }
                    // If neither search matches, -1 is cast here, which in the default unchecked
                    // context gives 255. AnalyzeTarget's range check then skips that slot when the
                    // list is read back.
                    pb.SubType = (byte)subType;
                }

                panel.PanelRepInfo.TargetCfg.BindList[i] = pb;
            }
        }

        /// <summary>
        /// 当从面板获取绑定列表时
        /// </summary>
        public static event EventHandler<NetEventArgs> GetPanelBindListed;

        /// <summary>
        /// 当绑定列表发生配置时
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelBindListed;

        /// <summary>
        /// 从面板中获取绑定列表
        /// </summary>
        public static void GetPanelBindList()
        {
            if (CurrentPanel != null)
            {
                Protocal.GetTargetList(CurrentPanel.PanelRepInfo.IP);
            }
        }

        /// <summary>
        /// 分析处理数据
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="target"></param>
        public static void AnalyzeTarget(WallPanel panel, Panel_Target_t target)
        {
            // Every existing target is reset first, so slots that the bind list does not fill stay
            // in their reset state.
            foreach (TargetDev dev in panel.TargetDevs)
            {
                dev.InitInvalidDevice();
            }

            for (int i = 0; i < target.BindList.Length; i++)
            {
                TargetDev dev = new TargetDev();
                if (target.BindList[i].DevType == TargetType.DEVICE)
                {
                    // SubType is read back as an index into VersionCfgs. An index outside the list
                    // leaves dev uninitialised.
                    if (target.BindList[i].SubType < BasicConfig.ModuleConfig.VersionCfgs.Count)
                    {
                        dev.InitDeviceTarget(new IPAddress(target.BindList[i].IP),
                                             BasicConfig.ModuleConfig.VersionCfgs[target.BindList[i].SubType]);
                    }
                }
                else if (target.BindList[i].DevType == TargetType.PANEL)
                {
                    // A panel already found by search is preferred and wrapped in a new WallPanel
                    // marked allocated. Otherwise the target is built from the IP, with SubType
                    // taken as the PanelType.
                    WallPanel srcPanel = PanelManager.SearchPanelList.FirstOrDefault(
                        tar => tar.PanelRepInfo.IP.Equals(new IPAddress(target.BindList[i].IP)));

                    if (srcPanel != null)
                    {
                        dev.Panel = new WallPanel { PanelRepInfo = srcPanel.PanelRepInfo, IsAllocate = true };
                    }
                    else
                    {
                        dev.InitPanelTarget(new IPAddress(target.BindList[i].IP),
                                            (PanelType)target.BindList[i].SubType);
                    }
                }
                else
                {
                    // Entries of any other DevType leave their slot as reset.
                    continue;
                }

                // ProjectDevList is de-duplicated with TargetDev.Equals, and the first instance
                // seen is kept. A device bound by several panels therefore resolves to one shared
                // object.
                TargetDev exist = ProjectDevList.FirstOrDefault(tar => tar.Equals(dev));
                if (exist == null)
                {
                    ProjectDevList.Add(dev);
                    exist = dev;
                }

                // Slot i of panel.TargetDevs takes the shared Panel or Device, which requires
                // TargetDevs to be at least as long as BindList.
                if (exist.Type == TargetType.PANEL)
                {
                    panel.TargetDevs[i].Panel = exist.Panel;
                }
                else if (exist.Type == TargetType.DEVICE)
                {
                    panel.TargetDevs[i].Device = exist.Device;
                }
            }

            //触发通知
            panel.OnTargetDevListChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 从面板中获取配置
        /// </summary>
        public static event EventHandler<NetEventArgs> GetPanelConfiged;

        /// <summary>
        /// 设置面板配置
        /// </summary>
        public static event EventHandler<NetEventArgs> SetPanelConfiged;

        public static event EventHandler<NetEventArgs> SetPanelConfiging;
        public static event EventHandler<NetEventArgs> GetPanelConfiging;

        /// <summary>
        /// 清理管理器相关资源头
        /// </summary>
        public static void Dispose()
        {
            SearchPanelList.Clear();
            ProjectDevList.Clear();
            // Clearing CurrentPanel goes through its setter, which unbinds the old panel and
            // raises the change events. With no panel left, the three setters and the unbind call
            // that follow do nothing.
            CurrentPanel = null;
            CurrentConfig = null;
            CurrentTargetDev = null;
            CurrentControl = null;
            UnBingCurrentPanelEvent();
        }

        /// <summary>
        /// 解基础包
        /// </summary>
        /// <param name="packData"></param>
        public static void Process(Protocal.CorePackData packData)
        {
            // One NetEventArgs wraps the packet and is shared by whichever event this message
            // raises.
            NetEventArgs eventArgs = new NetEventArgs(packData);

            switch (packData.messageType)
            {
                case Protocal.eInfoType.Pan_Demand_Reply:
                    Panel_RepInfo_t repInfo = (Panel_RepInfo_t)packData.objData;
                    // Panels are matched by MAC. A repeated reply removes the earlier entry and
                    // appends a fresh one, so the list has no duplicates and the latest reply sits
                    // at the end.
                    WallPanel foundPanel = SearchPanelList.FirstOrDefault(
                        p => Extensions.CompareTo(p.PanelRepInfo.DevCfg.Mac, repInfo.DevCfg.Mac));
                    if (foundPanel != null)
                    {
                        SearchPanelList.Remove(foundPanel);
                    }

                    SearchPanelList.Add(new WallPanel { PanelRepInfo = repInfo, IsAllocate = true });
                    GetPanelListed.RaiseNetEvent(null, eventArgs);
                    break;

                case Protocal.eInfoType.Pan_Sys_Change_Reply:
                    // Local state changes only on SUCCESS with a current panel, but
                    // SetPanelSysInfoed is raised for every reply. The five fields are set on the
                    // local info, which is then assigned back through PanelRepInfo so the setter
                    // receives the updated value.
                    if (packData.result == Protocal.strCode.SUCCESS && CurrentPanel != null)//更新当前面板
                    {
                        Panel_Sys_t sys = (Panel_Sys_t)packData.objData;
                        Panel_RepInfo_t info = CurrentPanel.PanelRepInfo;

                        info.SysCfg.IP = sys.IP;
                        info.SysCfg.Warn = sys.Warn;
                        info.SysCfg.Gateway = sys.Gateway;
                        info.SysCfg.Mask = sys.Mask;
                        info.SysCfg.Name = sys.Name;

                        CurrentPanel.PanelRepInfo = info;
                    }

                    SetPanelSysInfoed.RaiseNetEvent(null, eventArgs);
                    break;

                case Protocal.eInfoType.Pan_Dev_Change_Reply:
                    // Like the system reply: Mac and Serial_No are applied only on SUCCESS with a
                    // current panel, but the event always fires.
                    if (packData.result == Protocal.strCode.SUCCESS && CurrentPanel != null)//更新当前面板
                    {
                        Panel_Dev_t dev = (Panel_Dev_t)packData.objData;
                        Panel_RepInfo_t info = currentPanel.PanelRepInfo;

                        info.DevCfg.Mac = dev.Mac;
                        info.DevCfg.Serial_No = dev.Serial_No;

                        currentPanel.PanelRepInfo = info;
                    }

                    SetPanelDevInfoed.RaiseNetEvent(null, eventArgs);
                    break;

                case Protocal.eInfoType.Pan_Cfg_Upload_Reply:
                    // EXECUTE raises the ...ing event, and any other result, success or failure,
                    // raises the ...ed event. Handlers of the latter must therefore check Result
                    // themselves. The next two cases follow the same rule.
                    if (eventArgs.Result != Protocal.strCode.EXECUTE)
                    {
                        GetPanelConfiged.RaiseNetEvent(null, eventArgs);
                    }
                    else
                    {
                        GetPanelConfiging.RaiseNetEvent(null, eventArgs);
                    }
                    break;

                case Protocal.eInfoType.Pan_Cfg_Demand_Reply:
                    if (eventArgs.Result != Protocal.strCode.EXECUTE)
                    {
                        SetPanelConfiged.RaiseNetEvent(null, eventArgs);
                    }
                    else
                    {
                        SetPanelConfiging.RaiseNetEvent(null, eventArgs);
                    }
                    break;

                case Protocal.eInfoType.Pan_Img_Reply:
                    if (eventArgs.Result != Protocal.strCode.EXECUTE)
                    {
                        UpdatePanelImaged.RaiseNetEvent(null, eventArgs);
                    }
                    else
                    {
                        UpdatePanelImageing.RaiseNetEvent(null, eventArgs);
                    }
                    break;

                case Protocal.eInfoType.Target_Upload_Reply:
                    // Only notifies. The bind list was already written locally by UpdateTarget
                    // before sending.
                    SetPanelBindListed.RaiseNetEvent(null, eventArgs);
                    break;

                case Protocal.eInfoType.Target_Demand_Reply:
                    // Bindings are rebuilt from the reply before GetPanelBindListed fires, so its
                    // handlers already see the updated TargetDevs.
                    if (packData.result == Protocal.strCode.SUCCESS && CurrentPanel != null)//更新当前面板目标列表
                    {
                        AnalyzeTarget(CurrentPanel, (Panel_Target_t)eventArgs.obj);
                    }

                    GetPanelBindListed.RaiseNetEvent(null, eventArgs);
                    break;

                // Reply is ignored, and any message type not listed here raises nothing.
                case Protocal.eInfoType.Panel_Cmd_Reply:
                    //手动控制指令响应暂时不需要处理
                    break;
            }
        }
    }
}
