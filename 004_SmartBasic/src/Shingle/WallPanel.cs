/*
 * Models a wall panel's scenes (PanelConfig) and the live controls (ICommandSource) that edit
 * them. ConfigList holds the scenes, each a list of ICommandHost. Each control carries a working
 * Host. Changing CurrentConfig first saves the old scene by cloning every host that has commands
 * into its HostList, then loads the new scene by cloning matching hosts back onto the controls and
 * rebuilding LinkHost references from LinkControlID. BuildStruct converts the scenes into
 * Panel_Cfg_t, one Panel_Scene_t per PanelConfig. The target methods search every scene's commands
 * for a TargetDev, and the removal method also deletes those commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Smart.Basic.Command;
using ZenriLor;
namespace Smart.Basic.Shingle
{
    public class WallPanel
    {
        public const int DefaultSenceCount = 32;

        private EventHandler _configListChanged;
        public event EventHandler ConfigListChanged
        {
            add { _configListChanged += value; }
            remove { _configListChanged -= value; }
        }
        /// <summary>
        /// Public raisers let code outside the panel announce list changes; only change-tracking
        /// properties and the methods below raise events internally.
        /// </summary>
        public void OnConfigListChanged(EventArgs e)
        {
            EventHelper.RaiseNetEvent(_configListChanged, this, e);
        }

        private EventHandler _controlCommandListChanged;
        public event EventHandler ControlCommandListChanged
        {
            add { _controlCommandListChanged += value; }
            remove { _controlCommandListChanged -= value; }
        }
        public void OnControlCommandListChanged(EventArgs e)
        {
            EventHelper.RaiseNetEvent(_controlCommandListChanged, this, e);
        }

        /// <summary>
        /// Controls own the working hosts being edited; PanelConfig.HostList keeps clones, so edits
        /// reach a scene only through SaveCurrentConfig.
        /// </summary>
        public List<ICommandSource> ControlList { get; set; }
        public List<PanelConfig> ConfigList { get; private set; }
        private Panel_RepInfo_t panelRepInfo;
        public Panel_RepInfo_t PanelRepInfo
        {
            get { return panelRepInfo; }
            set
            {
                panelRepInfo = value;
                var targetCfg = panelRepInfo.TargetCfg.BindList;
            }
        }

        private TargetDev[] targetDevs;
        public TargetDev[] TargetDevs
        {
            // Created lazily on first read as eight TargetDev objects with Index 0 to 7; later
            // reads return the same array, so callers share and mutate these instances.
            get
            {
                if (targetDevs == null)
                {
                    targetDevs = new TargetDev[8];
                    for (int i = 0; i < targetDevs.Length; i++)
                    {
                        targetDevs[i] = new TargetDev() { Index = i };
                    }
                }
                return targetDevs;
            }
        }

        private EventHandler _currentConfigChanged;
        public event EventHandler CurrentConfigChanged
        {
            add { _currentConfigChanged += value; }
            remove { _currentConfigChanged -= value; }
        }
        public void OnCurrentConfigChanged(EventArgs e)
        {
            EventHelper.RaiseNetEvent(_currentConfigChanged, this, e);
        }
        private PanelConfig currentConfig;
        public PanelConfig CurrentConfig
        {
            get { return currentConfig; }
            // Order matters: SaveCurrentConfig writes into CurrentConfig, so the old scene must be
            // saved before the field is replaced. Setting null saves the old scene, and
            // LoadConfig(null) then gives every control a new host from InitNewHost.
            set
            {
                if (value != currentConfig)
                {
                    if (currentConfig != null)
                    {
                        SaveCurrentConfig();
                    }
                    currentConfig = value;
                    // LoadConfig ends by saving PanelManager.CurrentPanel, so when this panel is
                    // the current one the new scene is saved back at once and the change event is
                    // also raised from there.
                    LoadConfig(value);
                    EventHelper.RaiseNetEvent(_currentConfigChanged, this, EventArgs.Empty);
                }
            }
        }
        private EventHandler _currentControlChanged;
        public event EventHandler CurrentControlChanged
        {
            add { _currentControlChanged += value; }
            remove { _currentControlChanged -= value; }
        }
        private ICommandSource currentControl;
        public ICommandSource CurrentControl
        {
            get { return currentControl; }
            set
            {
                // ICommandSource is an interface type, so this is a reference comparison;
                // assigning the same object raises nothing.
                if (value != currentControl)
                {
                    currentControl = value;
                    EventHelper.RaiseNetEvent(_currentControlChanged, this, EventArgs.Empty);
                }
            }
        }
        private EventHandler _currentTargetDevChanged;
        public event EventHandler CurrentTargetDevChanged
        {
            add { _currentTargetDevChanged += value; }
            remove { _currentTargetDevChanged -= value; }
        }
        private TargetDev currentTargetDev;
        public TargetDev CurrentTargetDev
        {
            get { return currentTargetDev; }
            set
            {
                if (value != currentTargetDev)
                {
                    currentTargetDev = value;
                    EventHelper.RaiseNetEvent(_currentTargetDevChanged, this, EventArgs.Empty);
                }
            }
        }

        private EventHandler _targetDevListChanged;
        public event EventHandler TargetDevListChanged
        {
            add { _targetDevListChanged += value; }
            remove { _targetDevListChanged -= value; }
        }
        public void OnTargetDevListChanged(EventArgs e)
        {
            EventHelper.RaiseNetEvent(_targetDevListChanged, this, e);
        }

        private EventHandler _IsAllocateChanged;
        public event EventHandler IsAllocateChanged
        {
            add { _IsAllocateChanged += value; }
            remove { _IsAllocateChanged -= value; }
        }
        private bool isAllocate;
        public bool IsAllocate
        {
            get { return isAllocate; }
            set
            {
                if (isAllocate != value)
                {
                    isAllocate = value;
                    EventHelper.RaiseNetEvent(_IsAllocateChanged, this, EventArgs.Empty);
                }
            }
        }

        public WallPanel()
        {
            ControlList = new List<ICommandSource>();
            ConfigList = new List<PanelConfig>();
        }

        /// <summary>
        /// 保存当前配置
        /// </summary>
        public void SaveCurrentConfig()
        {
            // Rebuilds the scene from scratch: only hosts with at least one command are stored, so
            // a control whose commands were all deleted drops out of the scene.
            if (CurrentConfig != null)
            {
                CurrentConfig.HostList.Clear();
                foreach (var control in ControlList)
                {
                    if (control.Host != null && control.Host.Commands.Count > 0)
                    {
                        // Cloning keeps the stored entry a separate object from the control's live
                        // host, so later edits do not reach the scene until the next save.
                        CurrentConfig.HostList.Add((ICommandHost)control.Host.Clone());
                    }
                }
                foreach (var control in ControlList.Where(c => c.Host != null))
                {
                    // Controls without a Host are skipped, both as the control being linked and
                    // as a possible link source.
                    var source = ControlList.FirstOrDefault(ctrl => ctrl.Host != null && ctrl.Host.ControlID == control.Host.LinkControlID);
                    var dest = CurrentConfig.HostList.FirstOrDefault(ctrl => ctrl.ControlID == control.Host.ControlID);
                    if (source != null)
                    {
                        control.Host.LinkHost = source.Host;
                        if (dest != null)
                        {
                            dest.LinkHost = source.Host;
                        }
                    }
                }
                // Raised even though the selected scene is unchanged, to announce that its
                // contents were rewritten.
                EventHelper.RaiseNetEvent(_currentConfigChanged, this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// 加载配置
        /// </summary>
        /// <param name="config">要进行加载的配置</param>
        public void LoadConfig(PanelConfig config)
        {
            // A control matches a stored host by its current host's ControlID; controls with no
            // Host never match and get a new host, as does every control when config is null or
            // lacks that ID.
            foreach (var control in ControlList)
            {
                ICommandHost host = null;
                if (config != null)
                {
                    host = config.HostList.FirstOrDefault(h => control.Host != null && h.ControlID == control.Host.ControlID);
                }
                if (host != null)
                {
                    // Cloned so that editing the control leaves the stored scene untouched until
                    // it is saved.
                    control.Host = (ICommandHost)host.Clone();
                }
                else
                {
                    control.InitNewHost();
                }
            }
            foreach (var control in ControlList)
            {
                // Assumes the first loop left every control with a Host; links point to other
                // controls' live hosts, not to entries in config.HostList.
                var dest = ControlList.FirstOrDefault(ctrl => ctrl.Host.ControlID == control.Host.LinkControlID);
                if (dest != null)
                {
                    control.Host.LinkHost = dest.Host;
                }
            }
            PanelManager.CurrentPanel.SaveCurrentConfig();
        }
        /// <summary>
        /// 构建结构体
        /// </summary>
        public Panel_Cfg_t BuildStruct()
        {
            // One scene per ConfigList entry, in list order; scenes marked IsDeleted are still
            // included and carry the flag in their struct.
            var senceArray = ConfigList.Select(config => config.BuildStruct()).ToArray();
            Panel_Cfg_t cfg = new Panel_Cfg_t(senceArray);
            return cfg;
        }

        /// <summary>
        /// 检查目标项是否正在被命令使用
        /// </summary>
        public bool TargetDevIsUsedByCommand(TargetDev target)
        {
            // A target with Index -1 is never reported as used. Every scene is searched, not only
            // CurrentConfig.
            if (target.Index != -1)
            {
                foreach (var config in ConfigList)
                {
                    foreach (var host in config.HostList)
                    {
                        foreach (var command in host.Commands)
                        {
                            // Mask test: true when all bits of target.Value are set in
                            // command.Target, e.g. Value 0b0100 with Target 0b0110 gives 0b0100, a
                            // match. Talk commands instead compare their mic target's Value for
                            // equality.
                            if ((command.Target & target.Value) == target.Value)
                            {
                                return true;
                            }
                            else if (command is GetCommand<PanelTalkGetParam> && (command as GetCommand<PanelTalkGetParam>).Param.MicObj.TargetDev.Value == target.Value)
                            {
                                return true;
                            }
                            else if (command is SetCommand<PanelTalkSetParam> && (command as SetCommand<PanelTalkSetParam>).Param.MicObj.TargetDev.Value == target.Value)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 如果目标项正在命令使用，则将其移除
        /// </summary>
        public void RemoveCommandIfUsedTarget(TargetDev target)
        {
            if (target.Index != -1)
            {
                foreach (var config in ConfigList)
                {
                    // Both loops run backwards so that removing an item does not shift entries
                    // that have not been visited yet.
                    for (int i = config.HostList.Count - 1; i >= 0; i--)
                    {
                        var host = config.HostList[i];
                        for (int j = host.Commands.Count - 1; j >= 0; j--)
                        {
                            var command = host.Commands[j];
                            if ((command.Target & target.Value) == target.Value)
                            {
                                host.Commands.Remove(command);
                            }
                            else if (command is GetCommand<PanelTalkGetParam> && (command as GetCommand<PanelTalkGetParam>).Param.MicObj.TargetDev.Value == target.Value)
                            {
                                host.Commands.Remove(command);
                            }
                            else if (command is SetCommand<PanelTalkSetParam> && (command as SetCommand<PanelTalkSetParam>).Param.MicObj.TargetDev.Value == target.Value)
                            {
                                host.Commands.Remove(command);
                            }
                        }
                        // Empty hosts are removed, matching SaveCurrentConfig, which never stores
                        // a host without commands.
                        if (host.Commands.Count == 0)
                        {
                            config.HostList.Remove(host);
                        }
                    }
                }
                // Reloads the controls from the edited scenes so that live hosts lose the removed
                // commands, then clears the target and announces both changes.
                LoadConfig(CurrentConfig);
                OnCurrentConfigChanged(EventArgs.Empty);
                target.InitInvalidDevice();
                OnTargetDevListChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 指定面板是否为有效面板
        /// </summary>
        public static bool IsValid(WallPanel panel)
        {
            // Returns true only when the panel's IP differs from IPAddress.None. A null panel gives
            // false.
            if (panel != null)
            {
                // Reads PanelRepInfo's IP; the text form in ToString uses the same field together
                // with the system name.
                return !panel.PanelRepInfo.IP.Equals(IPAddress.None);
            }
            return false;
        }

        public override string ToString()
        {
            // Produces the UTF-8 decoded system name followed by the IP in parentheses.
            return this.PanelRepInfo.SysCfg.Name.ToUTF8String() + "(" + this.PanelRepInfo.IP.ToString() + ")";
        }
    }

    /// <summary>
    /// One scene of a panel: a name, a deleted flag, and the hosts with their commands, converted
    /// by BuildStruct into Panel_Scene_t.
    /// </summary>
    public class PanelConfig
    {
        private string name;

        public PanelConfig()
        {
            HostList = new List<ICommandHost>();
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Names are cut to 14 characters, the same length passed to ToByteArray in
                // BuildStruct; e.g. a 20-character name keeps its first 14. A null value throws at
                // value.Length.
                const int maxLen = 14;
                if (value.Length > maxLen)
                {
                    value = value.Substring(0, maxLen);
                }
                this.name = value;
            }
        }
        public bool IsDeleted { get; set; }

        public List<ICommandHost> HostList { get; set; }


        /// <summary>
        /// 根据数据源生成结构体
        /// </summary>
        public Panel_Scene_t BuildStruct()
        {
            // Convert.ToByte throws OverflowException if HostList has more than 255 entries; Ctrl
            // holds one struct per host, in list order.
            return new Panel_Scene_t()
            {
                Name = name.ToByteArray(14),
                IsDeleted = IsDeleted.ToByte(),
                ControlNum = Convert.ToByte(HostList.Count),
                Ctrl = HostList.Select(host => host.ToStruct()).ToArray(),
            };
        }

        /// <summary>
        /// 获取数据文本
        /// </summary>
        public override string ToString()
        {
            // Returns the truncated name, which is null until Name has been set.
            return Name;
        }
    }

}
