/*
 * Represents one discovered audio device, built from a devinfo record. It checks whether the
 * device shares a network with one of this host's interfaces and picks the local address to use.
 * It matches the device's channel counts and feature flags against
 * BasicConfig.ModuleConfig.VersionCfgs to get a board description, and turns incoming CorePackData
 * replies into .NET events. The parameterised constructor runs the subnet check before the board
 * matching. Assigning ModuleInfo always recomputes ModuleType as an index into the same
 * VersionCfgs list. Login, logoff, rename and IP-change requests go to the static Interface
 * helpers, keyed by the device's IP.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using ZenriLor;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;
using CorePackData = ZenriLor.Protocal.CorePackData;
using eInfoType = ZenriLor.Protocal.eInfoType;

namespace Smart.Basic
{
    /// <summary>
    /// Holds per-device state: the devinfo record, the chosen local address, the matched board
    /// description, and parameter objects created empty by the default constructor. The
    /// parameterless constructor leaves devInfo null, so DeviceName, IP, Mask and Version throw
    /// NullReferenceException until DevInfo is assigned.
    /// </summary>
    public class LogicDevice
    {
        #region 事件

        public event EventHandler<NetEventArgs> UserChanged;

        /// <summary>
        /// GetSerialed and SetSerialed are raised by Process on MT_DEV_SERIAL_GET and
        /// MT_DEV_SERIAL_SET; the event args carry the packet's objData in obj.
        /// </summary>
        public event EventHandler<NetEventArgs> GetSerialed;

        public event EventHandler<NetEventArgs> SetSerialed;

        /// <summary>
        /// Raised by Process on MT_CORE_NETCFG_GET. The matching SetTCPClient receives the packet's
        /// subType in obj instead of objData.
        /// </summary>
        public event EventHandler<NetEventArgs> GetTCPClient;

        public event EventHandler<NetEventArgs> SetTCPClient;

        /// <summary>
        /// GetLicenced and SetLicenced are raised by Process for MT_CORE_LICENCE_GET and
        /// MT_CORE_LICENCE_SET.
        /// </summary>
        public event EventHandler<NetEventArgs> GetLicenced;

        public event EventHandler<NetEventArgs> SetLicenced;

        /// <summary>
        /// Raised by Process on MT_DEV_CONFIG_GET. SetNetCfged below is raised for both
        /// MT_DEV_CONFIG_SET and MT_DEV_CONFIG_REFRESH, after devInfo has been reloaded from
        /// Interface.GetDevInfo, so handlers already see the new record.
        /// </summary>
        public event EventHandler<NetEventArgs> GetNetCfged;

        public event EventHandler<NetEventArgs> SetNetCfged;

        /// <summary>
        /// SetIPed is raised by Process on MT_CORE_IP_SET, and SetAliased on MT_DEV_RENAME_SET;
        /// SetIP and SetName only send the request.
        /// </summary>
        public event EventHandler<NetEventArgs> SetIPed;

        public event EventHandler<NetEventArgs> SetAliased;

        /// <summary>
        /// Raised by Process for each MT_AUD_CHNN_CPULOAD packet.
        /// </summary>
        public event EventHandler<NetEventArgs> CpuLoadChanged;

        /// <summary>
        /// UpdateImageing is raised for every MT_CORE_IMG_NOTICE packet. UpdateImaged is raised
        /// only when an MT_CORE_IMG_COMPLETE packet's result equals strCode 4.
        /// </summary>
        public event EventHandler<NetEventArgs> UpdateImageing;

        public event EventHandler<NetEventArgs> UpdateImaged;

        /// <summary>
        /// These pairs are raised by Process for the topology, scene, tel-country and ADDA-count
        /// GET/SET messages. GetMode and SetMode map to MT_CORE_SCENE_GET and MT_CORE_SCENE_SET.
        /// </summary>
        public event EventHandler<NetEventArgs> GetTopoType;
        public event EventHandler<NetEventArgs> SetTopoType;
        public event EventHandler<NetEventArgs> GetMode;
        public event EventHandler<NetEventArgs> SetMode;
        public event EventHandler<NetEventArgs> GetTelCountry;
        public event EventHandler<NetEventArgs> SetTelCountry;
        public event EventHandler<NetEventArgs> GetADDANum;
        public event EventHandler<NetEventArgs> SetADDANum;
        public event EventHandler<NetEventArgs> GetLICENCEON;
        public event EventHandler<NetEventArgs> SetLICENCEON;

        /// <summary>
        /// 本设备登录成功时调用(参数为设备IP和登录用户), 由DevManager.Refresh设置
        /// </summary>
        public Action<IPAddress, object> CurrentDevChanged;

        #endregion

        #region 数据与属性

        /// <summary>
        /// Topology codes compared with DevMode.TopoType, with BasicConfig.ModuleInfo.TopoType and
        /// with each VersionCfgs entry's TopoType. They decide which matching rule InitModuleInfo
        /// applies and which TopoName a custom board gets.
        /// </summary>
        private const int TopoTypeStandard = 0;
        private const int TopoTypeN4402 = 1;
        private const int TopoTypeAva = 2;
        private const int TopoTypeReach = 5;
        private const int TopoTypeHx = 6;
        private const int TopoTypeDws = 7;
        private const int TopoTypeExN4402 = 8;
        private const int TopoTypeSpeaker = 9;
        private const int TopoTypeMixer = 10;
        private const int TopoTypeFlex = 11;
        private const int TopoTypeExUnc = 12;
        private const int TopoTypeEx4402 = 13;
        private const int TopoTypeAvDuo = 18;
        private const int TopoTypeAv = 19;

        /// <summary>
        /// Source record for IP, Mask, DeviceName and Version. The constructor and Process write
        /// this field directly, bypassing the DevInfo setter, so those writes do not rerun
        /// InitModuleInfo.
        /// </summary>
        private devinfo devInfo;
        /// <summary>
        /// 设备信息
        /// </summary>
        public devinfo DevInfo
        {
            get { return devInfo; }
            // Assigning the same reference does nothing. A different non-null value is stored
            // first, so the following check compares the new record's MainCtrlInfo with itself
            // before InitModuleInfo rematches the board. Assigning null only clears the field.
            set
            {
                if (devInfo != value)
                {
                    devInfo = value;
                    //目前id只有物理层才有
                    if (null != value && null != devInfo && devInfo.MainCtrlInfo.Equals(value.MainCtrlInfo))
                    {
                        InitModuleInfo();
                    }
                }
            }
        }
        /// <summary>
        /// 设备名
        /// </summary>
        public string DeviceName
        {
            get { return devInfo.MainCtrlInfo.MainCtrlAlias; }
            set
            { }
        }
        /// <summary>
        /// IPAddress对象
        /// </summary>
        public IPAddress IP
        {
            // Reads the IP straight from the network config of the main controller record. Subnet
            // checks, login, logoff and every Interface call in this class use it as the device
            // key.
            get { return devInfo.MainCtrlInfo.netcfginfo.IP; }
        }
        /// <summary>
        /// 当前使用的IP地址
        /// </summary>
        public IPAddress SelectedIP { get; set; }

        /// <summary>
        /// 子网掩码
        /// </summary>
        public IPAddress Mask
        {
            get
            {
                string maskString = System.Text.Encoding.ASCII.GetString(devInfo.MainCtrlInfo.netcfginfo.ncNetMask).Replace("\0", "");

                // An all-padding buffer yields null, which makes CheckIsInSubNet skip every local
                // interface. Text that IPAddress.Parse cannot read throws FormatException.
                return maskString == "" ? null : IPAddress.Parse(maskString);
            }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            get { return devInfo.MainCtrlInfo.MCSoftVer; }
        }
        /// <summary>
        /// 当前场景
        /// 0代表内存场景未保存到设备中，
        /// -1代表出厂场景
        /// 1，2，3代表场景文件1，2，3
        /// </summary>
        public int CurrSceneNum { get; set; }

        /// <summary>
        /// 当前设备是否是本地设备
        /// </summary>
        public bool ConnectStatus
        {
            // True only when DevManager has a current device and DevManager's IP equals this
            // device's IP. The comparison is by address value, not by object identity.
            get { return DevManager.CurrentDevice != null && DevManager.IP.Equals(IP); }
        }

        /// <summary>
        /// 判断设备是否在本地网段
        /// </summary>
        public bool IsInSubNet { get; private set; }

        public string DsporDev
        {
            get
            {
                // Always the constant "DEV"; nothing in this class changes it.
                return "DEV";
            }
        }

        public int DSP1Ratio;

        public int DSP2Ratio;

        #endregion

        #region 构造方法
        /// <summary>
        /// Backing field for ModuleInfo. In this class it is written only through the ModuleInfo
        /// setter, which keeps ModuleType in step with it.
        /// </summary>
        private Configuration.VersionModuleInfo moduleInfo;
        public GpioInfoParam GpioInfo; //GPIO信息

        public PresetInfoParam Preset;   //preset信息

        public UserParam Users; //用户信息

        public CobranetParam Cobranets; //cobranet

        public CascadeParam Cascades; //级联信息 

        public ExtendDevParam ExtendDevs; //扩展设备信息

        public tagUserInfo CurrentUser; //当前登录设备的用户名
        #region 文本接口

        public TelParam Tel;
        #endregion
        /// <summary>
        /// 音频处理信息
        /// </summary>
        public VoiceParam Voice;
        public DanteParam Dante;
        /// <summary>
        /// 板卡信息
        /// </summary>
        public Configuration.VersionModuleInfo ModuleInfo
        {
            // Returns the board description chosen by InitModuleInfo, or one assigned from
            // outside.
            get { return moduleInfo; }
            set
            {
                moduleInfo = value;
                // Every assignment, including those made inside InitModuleInfo, recomputes
                // ModuleType from the new value.
                UpdateModuleInfo();
            }
        }

        /// <summary>
        /// Index into BasicConfig.ModuleConfig.VersionCfgs set by UpdateModuleInfo, or -1 when no
        /// entry matches.
        /// </summary>
        public int ModuleType { get; set; }

        /// <summary>
        /// 日志设备构造方法
        /// </summary>
        /// <param name="_devInfo"></param>
        /// <param name="vlan"></param>
        public LogicDevice(devinfo _devInfo, bool vlan)
            : this()
        {
            // Stored in the field rather than through DevInfo, so the board is matched once by the
            // explicit call below and not twice.
            devInfo = _devInfo;
            // Must come after devInfo is set, because it reads IP and Mask from it. It sets
            // SelectedIP, which LogIn needs before it sends anything.
            CheckIsInSubNet(vlan);
            // Runs after the subnet check; it depends only on devInfo and BasicConfig, not on
            // SelectedIP.
            InitModuleInfo();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public LogicDevice()
        {
            // Creates every parameter holder up front so callers can use GpioInfo, Preset, Users
            // and the rest without null checks, even before any device info is known.
            GpioInfo =new GpioInfoParam();
            Preset = new PresetInfoParam();
            Users = new UserParam();
            ExtendDevs = new ExtendDevParam();
            Cobranets = new CobranetParam();
            Cascades = new CascadeParam();
            Tel = new TelParam();
            Voice = new VoiceParam();
            Dante = new DanteParam();
            
        }
        #endregion
        #region 逻辑传输用函数

        /// <summary>
        /// 判断设备是否在本地子网中
        /// </summary>
        private void CheckIsInSubNet(bool vlan)
        {
            // Interface.GetLocalIPList fills this flat list in groups of three: IP, mask, MAC, one
            // group per local interface. If the call fails, nothing is set and IsInSubNet stays
            // false.
            ArrayList adds = new ArrayList(0);
            if (Interface.GetLocalIPList(ref adds))
            {
                for (int j = 0; j < adds.Count; j += 3) //0是ip，1是子网掩码，2是mac地址
                {
                    string add = ((IPAddress)adds[j]).ToString();
                    string netmask = ((IPAddress)adds[j + 1]).ToString();
                    string nMac = adds[j + 2].ToString();
                    // A return value of 0 from Protocal.CompIPSameNat means the device and the
                    // local interface are on the same network under their own masks; the vlan flag
                    // is passed through. Mask is re-read and parsed on each iteration.
                    if ((null != Mask) && (Protocal.CompIPSameNat(IP.ToString(), Mask.ToString(), add, netmask, vlan) == 0)) //设备IP和本地IP分别和自己的子网掩码按位与，判断是不是在同一个网段
                    {
                        // A non-zero sourceIndex means the device was found through a particular
                        // local interface. The interface is accepted only if UDP.multiNetIpList
                        // has a record for that index with the same MAC, so a device is tied to
                        // the adapter it was discovered on.
                        if (devInfo.sourceIndex != 0)
                        {
                            var ipRecord = UDP.multiNetIpList.FirstOrDefault(m => m.sourceIndex == devInfo.sourceIndex); //在存储的本地列表里面找设备记录时用的IP
                            if (null == ipRecord || ipRecord.mac != nMac)
                            {
                                continue;
                            }
                        }
                        // The first interface that passes both checks wins. Later interfaces are
                        // not examined, and SelectedIP stays null if none passes.
                        SelectedIP = IPAddress.Parse(add);
                        IsInSubNet = true;
                        return;
                    }
                }
            }
        }
        #endregion

        #region 消息传输用函数

        /// <summary>
        /// Picks the VersionCfgs entry that describes this device's board, or builds a custom
        /// VersionModuleInfo when none matches. The global BasicConfig.ModuleInfo.TopoType selects
        /// the Reach, Mixer/Flex/Speaker or Hx rules. Otherwise the device's own DevMode.TopoType
        /// picks the rule. Every rule compares the feature flags. IsHaveDuckSPL must equal both
        /// IsHaveDuck and IsHaveSPL, so an entry with IsHaveDuckSPL true matches only when both
        /// device flags are true, and one with false matches only when both are false.
        /// </summary>
        private void InitModuleInfo()
        {
            int moduleIndex;
            AudDev dev = devInfo.MainCtrlInfo;
            if (TopoTypeReach == BasicConfig.ModuleInfo.TopoType)
            {
                // Reach rule: the input count comes from AudioProc[0], but the output count must
                // be 6 whatever AudioProc[1] reports, and TopoType must equal the device's.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                (m => m.InChnnNum == dev.AudioProc[0]
                                && m.OutChnnNum == 6
                                && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                && m.IsHaveANS == dev.DevMode.IsHaveANS
                                && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                && m.IsDante == dev.DevMode.IsHaveDante
                                && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                && m.IsEX == dev.DevMode.IsHaveEX
                                && m.IsNewEX == dev.DevMode.IsNewEX
                                && m.IsSpeech == dev.DevMode.IsSpeech
                                && m.TopoType == dev.DevMode.TopoType);
            }
            else if (TopoTypeMixer == BasicConfig.ModuleInfo.TopoType
                  || TopoTypeFlex == BasicConfig.ModuleInfo.TopoType
                  || TopoTypeSpeaker == BasicConfig.ModuleInfo.TopoType)
            {
                // Mixer, Flex and Speaker rule: the input count is not compared at all. Only an
                // output count of 6, the flags and the device TopoType must agree, so the first
                // such entry in list order wins.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                (m => m.OutChnnNum == 6
                                && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                && m.IsHaveANS == dev.DevMode.IsHaveANS
                                && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                && m.IsDante == dev.DevMode.IsHaveDante
                                && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                && m.IsEX == dev.DevMode.IsHaveEX
                                && m.IsNewEX == dev.DevMode.IsNewEX
                                && m.IsSpeech == dev.DevMode.IsSpeech
                                && m.TopoType == dev.DevMode.TopoType);
            }
            else if (TopoTypeHx == BasicConfig.ModuleInfo.TopoType)
            {
                // Hx rule: a device reporting 14 in and 12 out is looked up as a 13x8 entry, and
                // 14 in and 10 out as a 5x4 entry. Any other counts are matched as reported.
                // IsDante is not compared in any Hx branch.
                if (12 == dev.AudioProc[1] && dev.AudioProc[0] == 14)
                {
                    // The TopoType test also passes for any entry when the device reports the
                    // N4402 code (1), so such a device can match an entry of any topology with
                    // these counts.
                    moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                    (m => m.InChnnNum == 13
                                    && m.OutChnnNum == 8
                                    && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                    && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                    && m.IsHaveANS == dev.DevMode.IsHaveANS
                                    && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                    && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                    && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                    && m.IsEX == dev.DevMode.IsHaveEX
                                    && m.IsNewEX == dev.DevMode.IsNewEX
                                    && m.IsSpeech == dev.DevMode.IsSpeech
                                    && (m.TopoType == dev.DevMode.TopoType || dev.DevMode.TopoType == TopoTypeN4402));
                }
                else if (10 == dev.AudioProc[1] && dev.AudioProc[0] == 14)
                {
                    moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                    (m => m.InChnnNum == 5
                                    && m.OutChnnNum == 4
                                    && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                    && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                    && m.IsHaveANS == dev.DevMode.IsHaveANS
                                    && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                    && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                    && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                    && m.IsEX == dev.DevMode.IsHaveEX
                                    && m.IsNewEX == dev.DevMode.IsNewEX
                                    && m.IsSpeech == dev.DevMode.IsSpeech
                                    && (m.TopoType == dev.DevMode.TopoType || dev.DevMode.TopoType == TopoTypeN4402));
                }
                else
                {
                    // Other Hx channel counts: AudioProc[0] and AudioProc[1] must equal the
                    // entry's input and output counts directly.
                    moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                    (m => m.InChnnNum == dev.AudioProc[0]
                                    && m.OutChnnNum == dev.AudioProc[1]
                                    && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                    && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                    && m.IsHaveANS == dev.DevMode.IsHaveANS
                                    && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                    && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                    && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                    && m.IsEX == dev.DevMode.IsHaveEX
                                    && m.IsNewEX == dev.DevMode.IsNewEX
                                    && m.IsSpeech == dev.DevMode.IsSpeech
                                    && (m.TopoType == dev.DevMode.TopoType || dev.DevMode.TopoType == TopoTypeN4402));
                }
            }
            else if (TopoTypeAvDuo == dev.DevMode.TopoType)
            {
                // AvDuo rule: a reported output count of 12 is looked up as 8 outputs. Any other
                // output count is compared as reported, and the Dante flag is not compared.
                if (dev.AudioProc[1] == 12)
                {
                    moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                    (m => m.InChnnNum == dev.AudioProc[0]
                                    && m.OutChnnNum == 8
                                    && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                    && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                    && m.IsHaveANS == dev.DevMode.IsHaveANS
                                    && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                    && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                    && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                    && m.IsEX == dev.DevMode.IsHaveEX
                                    && m.IsNewEX == dev.DevMode.IsNewEX
                                    && m.IsSpeech == dev.DevMode.IsSpeech
                                    && m.TopoType == dev.DevMode.TopoType);
                }
                else
                {
                    moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                    (m => m.InChnnNum == dev.AudioProc[0]
                                    && m.OutChnnNum == dev.AudioProc[1]
                                    && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                    && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                    && m.IsHaveANS == dev.DevMode.IsHaveANS
                                    && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                    && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                    && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                    && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                    && m.IsEX == dev.DevMode.IsHaveEX
                                    && m.IsNewEX == dev.DevMode.IsNewEX
                                    && m.IsSpeech == dev.DevMode.IsSpeech
                                    && m.TopoType == dev.DevMode.TopoType);
                }
            }
            else if (TopoTypeAv == dev.DevMode.TopoType)
            {
                // AV rule: the output count must be 12 regardless of AudioProc[1], and the Dante
                // flag is not compared.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                (m => m.InChnnNum == dev.AudioProc[0]
                                && m.OutChnnNum == 12
                                && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                && m.IsHaveANS == dev.DevMode.IsHaveANS
                                && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                && m.IsEX == dev.DevMode.IsHaveEX
                                && m.IsNewEX == dev.DevMode.IsNewEX
                                && m.IsSpeech == dev.DevMode.IsSpeech
                                && m.TopoType == dev.DevMode.TopoType);
            }
            else if (TopoTypeN4402 == dev.DevMode.TopoType || TopoTypeStandard == dev.DevMode.TopoType)
            {
                // Standard (0) and N4402 (1) devices accept entries of either of these two
                // topologies, so a device reporting 0 can match an entry tagged 1 and the other
                // way round.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                                (m => m.InChnnNum == dev.AudioProc[0]
                                && m.OutChnnNum == dev.AudioProc[1]
                                && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                                && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                                && m.IsHaveANS == dev.DevMode.IsHaveANS
                                && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                                && m.IsHaveTel == dev.DevMode.IsHaveTEL
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                                && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                                && m.IsDante == dev.DevMode.IsHaveDante
                                && m.IsCobranet == dev.DevMode.IsHaveCobranet
                                && m.IsEX == dev.DevMode.IsHaveEX
                                && m.IsNewEX == dev.DevMode.IsNewEX
                                && m.IsSpeech == dev.DevMode.IsSpeech
                                && (m.TopoType == TopoTypeStandard || TopoTypeN4402 == m.TopoType));
            }
            else if (TopoTypeEx4402 == dev.DevMode.TopoType && dev.AudioProc[0] == 4 && dev.AudioProc[1] == 16)
            {
                // Reached only for Ex4402 devices reporting exactly 4 in and 16 out. The output
                // count is not compared, so the first entry with 4 inputs and matching flags and
                // topology wins.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                    (m => m.InChnnNum == dev.AudioProc[0]
                        && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                        && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                        && m.IsHaveANS == dev.DevMode.IsHaveANS
                        && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                        && m.IsHaveTel == dev.DevMode.IsHaveTEL
                        && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                        && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                        && m.IsDante == dev.DevMode.IsHaveDante
                        && m.IsCobranet == dev.DevMode.IsHaveCobranet
                        && m.IsEX == dev.DevMode.IsHaveEX
                        && m.IsNewEX == dev.DevMode.IsNewEX
                        && m.IsSpeech == dev.DevMode.IsSpeech
                        && m.TopoType == dev.DevMode.TopoType);
            }
            else if (TopoTypeExUnc == dev.DevMode.TopoType
                  && (dev.AudioProc[0] == 8 || dev.AudioProc[0] == 12)
                  && dev.AudioProc[1] == 14)
            {
                // Reached only for ExUnc devices reporting 8 or 12 inputs and 14 outputs; again
                // the output count is not compared. ExUnc devices with other counts fall to the
                // general rule below.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                    (m => m.InChnnNum == dev.AudioProc[0]
                        && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                        && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                        && m.IsHaveANS == dev.DevMode.IsHaveANS
                        && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                        && m.IsHaveTel == dev.DevMode.IsHaveTEL
                        && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                        && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                        && m.IsDante == dev.DevMode.IsHaveDante
                        && m.IsCobranet == dev.DevMode.IsHaveCobranet
                        && m.IsEX == dev.DevMode.IsHaveEX
                        && m.IsNewEX == dev.DevMode.IsNewEX
                        && m.IsSpeech == dev.DevMode.IsSpeech
                        && m.TopoType == dev.DevMode.TopoType);
            }
            else
            {
                // General rule: both channel counts, every flag including Dante, and the exact
                // device TopoType must match.
                moduleIndex = BasicConfig.ModuleConfig.VersionCfgs.FindIndex
                (m => m.InChnnNum == dev.AudioProc[0]
                && m.OutChnnNum ==dev.AudioProc[1]
                && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                && m.IsHaveAFC == dev.DevMode.IsHaveAFC
                && m.IsHaveANS == dev.DevMode.IsHaveANS
                && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                && m.IsHaveTel == dev.DevMode.IsHaveTEL
                && m.IsHaveDuckSPL == dev.DevMode.IsHaveDuck
                && m.IsHaveDuckSPL == dev.DevMode.IsHaveSPL
                && m.IsDante == dev.DevMode.IsHaveDante
                && m.IsCobranet == dev.DevMode.IsHaveCobranet
                && m.IsEX == dev.DevMode.IsHaveEX
                && m.IsNewEX == dev.DevMode.IsNewEX
                && m.IsSpeech == dev.DevMode.IsSpeech
                && m.TopoType == dev.DevMode.TopoType);
            }
            // FindIndex returns -1 when no entry matches. Otherwise the shared entry from
            // VersionCfgs is assigned, which also sets ModuleType through the ModuleInfo setter.
            if (-1 != moduleIndex)
            {
                ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs[moduleIndex];
                return;
            }
            else//自定义板卡
            {
                // Builds a board description from the device itself. For example, AudioProc [8,
                // 14] gives VersionName "SMART 8x14" with 8 inputs and 14 outputs. Unlike the
                // matching rules, IsHaveDuckSPL is true only when both IsHaveDuck and IsHaveSPL
                // are true. The ModuleInfo setter runs before TopoName is filled in below.
                ModuleInfo = new VersionModuleInfo()
                                 {
                                     VersionName = String.Format("SMART {0}x{1}", dev.AudioProc[0], dev.AudioProc[1]),
                                     InChnnNum = dev.AudioProc[0],
                                     OutChnnNum = dev.AudioProc[1],
                                     IsHaveAEC = dev.DevMode.IsHaveAEC,
                                     IsHaveAFC = dev.DevMode.IsHaveAFC,
                                     IsHaveANS = dev.DevMode.IsHaveANS,
                                     IsHaveAutoMixer = dev.DevMode.IsHaveAutoMixer,
                                     IsHaveTel = dev.DevMode.IsHaveTEL,
                                     IsHaveDuckSPL = dev.DevMode.IsHaveDuck && dev.DevMode.IsHaveSPL,
                                     IsCobranet = dev.DevMode.IsHaveCobranet,
                                     IsEX = dev.DevMode.IsHaveEX,
                                     IsNewEX = dev.DevMode.IsNewEX,
                                     IsDante = dev.DevMode.IsHaveDante,
                                     IsSpeech = dev.DevMode.IsSpeech,
                                     TopoType = dev.DevMode.TopoType
                                 };
                // TopoName follows the device's TopoType. The CA flag is checked for N4402 devices
                // and, after all known codes, for unknown ones. ExUnc and remaining unknown codes
                // without CA get "SmartEXN4402V6".
                if (TopoTypeAva == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartAVA";
                }
                else if (TopoTypeStandard == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "Smart4402V6";
                }
                else if (TopoTypeEx4402 == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartEX4402V6";
                }
                else if (TopoTypeN4402 == dev.DevMode.TopoType)
                {
                    if (dev.DevMode.IsHaveCA)
                    {
                        ModuleInfo.TopoName = "SmartCA";
                    }
                    else
                    {
                        ModuleInfo.TopoName = "SmartN4402V6";
                    }
                }
                else if (TopoTypeReach == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartReach";
                }
                else if (TopoTypeHx == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartHX";
                }
                else if (TopoTypeDws == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartDWS";
                }
                else if (TopoTypeAv == dev.DevMode.TopoType 
                      || TopoTypeAvDuo == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartAV";
                }
                else if (TopoTypeExN4402 == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartEXN4402V6";
                }
                else if (TopoTypeExUnc == dev.DevMode.TopoType)
                {
                    ModuleInfo.TopoName = "SmartEXN4402V6";
                }
                else if (dev.DevMode.IsHaveCA)
                {
                    ModuleInfo.TopoName = "SmartEXCA";
                }
                else
                {
                    ModuleInfo.TopoName = "SmartEXN4402V6";
                }
            }

            // Logs the TopoName held by BasicConfig.ModuleConfig.ModuleInfo. It runs only on the
            // custom path, since the matched path returns earlier.
            Console.WriteLine("获取Custom后TOPO的名字是{0}", Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoName);
        }
        
        /// <summary>
        /// 更新模块类型
        /// </summary>
        private void UpdateModuleInfo()
        {
            // First looks for an entry equal to the new ModuleInfo under that type's Equals, which
            // finds the entry itself when InitModuleInfo assigned one from the list.
            ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.Equals(ModuleInfo));
            if (-1 == ModuleType)
            {
                // Fallback for a custom board: the first entry with the same input and output
                // counts. For example, a custom 8x14 board takes the index of the first 8x14
                // entry, or -1 if there is none.
                ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.InChnnNum == ModuleInfo.InChnnNum && mc.OutChnnNum == ModuleInfo.OutChnnNum);
            }
        }
        /// <summary>
        /// 使用当前用户登录设备
        /// </summary>
        /// <param name="name">用户名</param>
        /// <param name="psw">密码</param>
        internal void LogIn(string name, string psw)
        {
            // Without a local address from CheckIsInSubNet the login is silently skipped; no
            // request is sent and no event follows.
            if (null != SelectedIP)
            {
                // The UDP layer is pointed at the chosen local address before the login request,
                // so the request goes through the interface that matched the device's subnet.
                ZenriLor.UDP.UdpSetLocalIP(SelectedIP);
                Interface.LoginOnDev(IP, name, psw);
            }
        }
        /// <summary>
        /// 注销当前设备
        /// </summary>
        internal void LogOff()
        {
            // Sends the logoff for this device's IP without checking SelectedIP or login state.
            Interface.LoginOffDev(IP);
        }
        /// <summary>
        /// 修改单台设备IP
        /// </summary>
        /// <param name="newIP"></param>
        public void SetIP(IPAddress newIP)
        {
            // Only sends the request; the IP property keeps the old address until devInfo is
            // reloaded, and the result arrives through Process as SetIPed.
            Interface.ModifyDevIP(IP, newIP);
        }
        /// <summary>
        /// 修改单台设备名字
        /// </summary>
        /// <param name="newName">要修改的名字</param>
        public void SetName(string newName)
        {
            // The old IP identifies the device being renamed.
            Interface.ModifyDevName(IP, newName);
            // Blocks the calling thread for 500 ms before the device search, so the search runs
            // after the rename request was sent. DevManager.SearchDevice then rebuilds the device
            // list, which also refreshes DeviceName.
            System.Threading.Thread.Sleep(500);
            DevManager.SearchDevice();// 重新搜索设备，更新设备列表 
        }
        #endregion
       
       
        /// <summary>
        /// 处理信息
        /// </summary>
        /// <param name="packData">消息包</param>
        internal void Process(CorePackData packData)
        {
            // One args object per packet. Handlers get the whole packet and, in obj, its objData,
            // except for MT_CORE_NETCFG_SET below.
            NetEventArgs eventArgs = new NetEventArgs(packData) { obj = packData.objData };
            switch (packData.messageType)
            {
                case eInfoType.MT_CORE_LICENCE_GET: //licence获取
                    GetLicenced.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_LICENCE_SET://licence设置
                    SetLicenced.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_SERIAL_GET: //串口
                    GetSerialed.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_SERIAL_SET: //串口
                    SetSerialed.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_NETCFG_GET: //网口
                    GetTCPClient.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_NETCFG_SET://网口
                    // For a network-config set reply, handlers receive the packet's subType in obj
                    // instead of objData.
                    eventArgs.obj = packData.subType;
                    SetTCPClient.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_CONFIG_GET: //获取配置
                    GetNetCfged.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_CONFIG_SET: //设置配置
                    // Reloads the record into the field directly, so IP, Mask, DeviceName and
                    // Version show the new settings before SetNetCfged fires. Because the setter
                    // is bypassed, ModuleInfo is not rematched.
                    Interface.GetDevInfo(IP, out devInfo);
                    SetNetCfged.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_CONFIG_REFRESH: //设置配置
                    // A refresh notice is handled exactly like a config set reply and raises the
                    // same SetNetCfged event.
                    Interface.GetDevInfo(IP, out devInfo);
                    SetNetCfged.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_DEV_RENAME_SET://设置名字
                    SetAliased.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_IP_SET: //改IP
                    SetIPed.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_AUD_CHNN_CPULOAD://内核CPU
                    CpuLoadChanged.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_IMG_NOTICE://图片上传
                    UpdateImageing.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_IMG_COMPLETE://图片上传
                    // Only a completion whose result equals strCode 4 raises UpdateImaged; other
                    // results are dropped without any event.
                    if ((Protocal.strCode)4 == packData.result)
                    {
                        UpdateImaged.RaiseNetEvent(this, eventArgs);
                    }
                    break;
                case eInfoType.MT_CORE_TOPO_GET ://获取类型信息
                    GetTopoType.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_TOPO_SET://设置类型
                    SetTopoType.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType. MT_CORE_SCENE_SET://切换模式
                    SetMode.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_SCENE_GET://切换模式
                    GetMode.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_TELCOUNTRY_GET://文本接口信息
                    GetTelCountry.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_TELCOUNTRY_SET:                //文本接口信息
                    SetTelCountry.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_NUM_ADDA_GET ://ADDA数量
                    GetADDANum.RaiseNetEvent(this, eventArgs);
                    break;
                case eInfoType.MT_CORE_NUM_ADDA_SET://ADDA数量
                    SetADDANum.RaiseNetEvent(this, eventArgs);
                    break;
                // Message types not listed here are ignored, so a new device message needs its own
                // case to reach any handler.
                default:
                    break;
            }
        }

        /// <summary>
        /// 解析拓扑
        /// </summary>
        /// <param name="topo">单台设备的拓扑对象</param>
        public void AnalysisTop(ZenriLor.Topo_S.topoGraph_t topo)
        {
            // Hands the topology graph to whichever vertex VertexCollectionManager holds as
            // current; this device's own fields are not read or changed.
            VertexCollectionManager.CurrentVertex.AnalysisTop(topo);
        }
    }
}
