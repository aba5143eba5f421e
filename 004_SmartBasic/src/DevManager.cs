/*
 * Keeps one process-wide record of networked devices: the list found by the last refresh, the
 * single device currently logged in, and the version of the local firmware image. Requests go out
 * through Interface using the current device's IP. Replies arrive as CorePackData in
 * CodeDataParse, which handles login, logout, device-list and update-list packets itself and
 * passes every other packet from the current device to that device's Process. The CurrentDevice
 * setter wires the device's own events to relay handlers that re-raise them as static events here,
 * so subscribers attach once to this class. The get and set requests need CurrentDevice to be set,
 * so the usual order is Refresh, then LoginOn, then the requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Net;

using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;

namespace Smart.Basic
{
    public class DevManager
    {
        private const string MultIP = "230.0.0.11";//多播地址用于广播设备信息
        private const int MultPort = 1178;//多播端口
        /// <summary>
        /// Cached search endpoint, built on the first read of MultEndPoint. The environment
        /// variable is therefore read only once per process, and later changes to it are ignored.
        /// </summary>
        private static IPEndPoint multEndPoint;

        /// <summary>
        /// Backing field of CurrentDevice. Assign through the property rather than here, or the
        /// event relays stay attached to the wrong device.
        /// </summary>
        private static LogicDevice currentDevice;
        /// <summary>
        /// Version read from the local image file. It stays 0 until a file is found and keeps its
        /// last value if the file later disappears.
        /// </summary>
        private static int vLocalDspVer;

        /// <summary>
        /// Devices from the last Refresh. Refresh assigns a new list instead of clearing this one,
        /// so code holding the old reference keeps seeing the old devices.
        /// </summary>
        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();

        private static LogicDevice reLoginOnlogicDevice;
        private static string reLoginOnname;
        private static string reLoginOnpsw;

        private static IPEndPoint MultEndPoint
        {
            get
            {
                // If GetSearchEndPoint throws on an unparsable setting, nothing is cached, so the
                // next read tries again.
                if (multEndPoint == null)
                {
                    multEndPoint = GetSearchEndPoint("SMART_DEVICE_SEARCH", MultIP, MultPort);
                }
                return multEndPoint;
            }
        }

        /// <summary>
        /// 搜索地址: 环境变量(ip或ip:port)设置时用它, 否则用默认的组播地址和端口
        /// </summary>
        internal static IPEndPoint GetSearchEndPoint(string variable, string defaultIP, int defaultPort)
        {
            // An unset or empty variable falls back to the defaults. Otherwise the trimmed text is
            // split on ':', so an IP alone uses defaultPort and IP:2000 uses port 2000. Anything
            // after a second colon is ignored. IPAddress.Parse and int.Parse throw FormatException
            // on malformed parts.
            string setting = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(setting))
            {
                return new IPEndPoint(IPAddress.Parse(defaultIP), defaultPort);
            }
            string[] parts = setting.Trim().Split(':');
            return new IPEndPoint(IPAddress.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : defaultPort);
        }

        //当前连接的设备
        public static LogicDevice CurrentDevice
        {
            get { return currentDevice; }
            // The old device is detached before the assignment because afterwards currentDevice
            // names the new one; without this the old device would keep raising the static events.
            // Assigning the same device again detaches and then reattaches, so handlers are never
            // doubled. Setting null only detaches.
            private set
            {
                //解除委托
                if (currentDevice != null)
                {
                    currentDevice.SetSerialed -= currentDevice_SetSerialed;
                    currentDevice.GetSerialed -= currentDevice_GetSerialed;
                    currentDevice.GetTCPClient -= currentDevice_GetTCPClient;
                    currentDevice.SetTCPClient -= currentDevice_SetTCPClient;
                    currentDevice.GetNetCfged -= OnGetNetCfged;
                    currentDevice.SetNetCfged -= OnSetNetCfged;
                    currentDevice.GetLicenced -= OnGetLicenced;
                    currentDevice.SetLicenced -= OnSetLicenced;
                    currentDevice.SetIPed -= currentDevice_SetIPed;
                    currentDevice.SetAliased -= currentDevice_SetAliased;
                    currentDevice.CpuLoadChanged -= currentDevice_CpuLoadChanged;
                    currentDevice.UpdateImageing -= currentDevice_UpdateImageing;
                    currentDevice.UpdateImaged -= currentDevice_UpdateImaged;
                    currentDevice.GetTopoType -= OnGetTopoType;
                }

                // From here on, IP, ConnState and every request method refer to the new value.
                currentDevice = value;

                //添加委托
                if (value != null)
                {
                    currentDevice.GetTCPClient += currentDevice_GetTCPClient;
                    currentDevice.SetTCPClient += currentDevice_SetTCPClient;
                    currentDevice.SetSerialed += currentDevice_SetSerialed;
                    currentDevice.GetSerialed += currentDevice_GetSerialed;
                    currentDevice.GetNetCfged += OnGetNetCfged;
                    currentDevice.SetNetCfged += OnSetNetCfged;
                    currentDevice.GetLicenced += OnGetLicenced;
                    currentDevice.SetLicenced += OnSetLicenced;
                    currentDevice.SetIPed += currentDevice_SetIPed;
                    currentDevice.SetAliased += currentDevice_SetAliased;
                    currentDevice.CpuLoadChanged += currentDevice_CpuLoadChanged;
                    currentDevice.GetTopoType += OnGetTopoType;
                    currentDevice.UpdateImageing += currentDevice_UpdateImageing;
                    currentDevice.UpdateImaged += currentDevice_UpdateImaged;
                }
            }
        }

        public static string DefaultUpdaeFile
        {
            // Resolved against the application base directory rather than the working directory,
            // so the image is found wherever the process is started from.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"topo\dspv2.0.img"); }
        }

        public static int LocalDspVer
        {
            get { return vLocalDspVer; }
            set { vLocalDspVer = value; }
        }

        public static bool bLoadTopo
        {
            get;
            set;
        }

        public static IPAddress IP
        {
            // With no current device this returns loopback, so wrapper calls such as GetWirelessSi
            // still have an address. The methods that read currentDevice.IP directly have no such
            // fallback.
            get { return currentDevice == null ? IPAddress.Parse("127.0.0.1") : currentDevice.IP; }
        }

        /// <summary>
        /// 在线连接状态
        /// </summary>
        public static bool ConnState
        {
            get { return currentDevice == null ? false : true; }
        }

        static DevManager()
        {
            // Runs once, before the first member of the class is used, so LocalDspVer is filled in
            // without an explicit call.
            GetLoacalDspVer();
        }

        private static void GetLoacalDspVer()
        {
            // A missing file leaves vLocalDspVer unchanged.
            if (File.Exists(DefaultUpdaeFile))
            {
                byte[] fileContext = File.ReadAllBytes(DefaultUpdaeFile);
                byte[] verData = new byte[4];
                // The version is the four bytes at offset 8. A file shorter than 12 bytes makes
                // ConstrainedCopy throw ArgumentException; when that happens inside the static
                // constructor, it surfaces as a TypeInitializationException.
                Array.ConstrainedCopy(fileContext, 8, verData, 0, 4);
                // The bytes are stored little-endian, and reversing them on big-endian hosts gives
                // the same value everywhere. For example, bytes 01 00 02 00 read as 0x00020001,
                // which is 131073.
                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(verData);
                }
                vLocalDspVer = BitConverter.ToInt32(verData, 0);
            }
        }

        /// <summary>
        /// 获取咪克风
        /// </summary>
        public static void GetWirelessSi()
        {
            Interface.GetWirelessSi(IP);
        }

        /// <summary>
        /// 设置咪克风
        /// </summary>
        public static void SetWirelessSi(WirelessMic_SetData_t Mic)
        {
            Interface.SetWirelessSi(IP, Mic);
        }

        /// <summary>
        /// 刷新设备列表
        /// </summary>
        public static void Refresh(uint topokye, bool vlan)
        {
            // Interface fills the list in place; topokye is passed through unchanged.
            ArrayList lis = new ArrayList();
            Interface.GetDevInfoList(ref lis, topokye);//获取设备

            AvableDevices = new List<LogicDevice>();
            // foreach casts each element to devinfo, so an element of any other type throws
            // InvalidCastException.
            foreach (devinfo dev in lis)
            {
                LogicDevice logicDevice = new LogicDevice(dev, vlan);

                // One-shot callback. logicDevice is declared inside the loop, so each lambda
                // captures its own device. Clearing CurrentDevChanged after the first call means
                // later login replies for this device go through SetCurrentDevice directly in
                // CodeDataParse.
                logicDevice.CurrentDevChanged = (ip, ob) => { SetCurrentDevice(ip, ob); logicDevice.CurrentDevChanged = null; };

                AvableDevices.Add(logicDevice);
            }

            // Re-reads the local image version, so a replaced file is picked up on each refresh.
            GetLoacalDspVer();
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        public static void SearchDevice()
        {
            // The destination is fixed after the first call because MultEndPoint caches it.
            Interface.SearchDevInfo(MultEndPoint);
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="logicDevice">设备</param>
        /// <param name="name">用户名</param>
        /// <param name="psw">密码</param>
        public static void LoginOn(LogicDevice logicDevice, string name, string psw)
        {
            // Ends the previous session first. LoginOff does not clear CurrentDevice itself; that
            // happens when the LOGOUT packet reaches CodeDataParse. The new device becomes current
            // only when its LOGIN reply arrives there.
            LoginOff();
            logicDevice.LogIn(name, psw);
        }

        /// <summary>
        /// 注销
        /// </summary>
        public static void LoginOff()
        {
            // With no current device this does nothing.
            if (currentDevice != null)
            {
                CurrentDevice.LogOff();
            }
        }

        #region CurrentDevice事件处理

        /// <summary>
        /// The CurrentDevice setter attaches handlers like this one only to the current device.
        /// Each passes that device on as sender, so subscribers can tell which device raised the
        /// event.
        /// </summary>
        static void currentDevice_CpuLoadChanged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(CpuLoadChanged, sender, e);
        }

        static void currentDevice_SetAliased(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAliased, sender, e);
        }

        static void currentDevice_SetIPed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetIPed, sender, e);
        }

        static void currentDevice_UpdateImageing(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImageing, sender, e);
        }

        static void currentDevice_UpdateImaged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImaged, sender, e);
        }

        #endregion

        #region 序列号交互

        /// <summary>
        /// 获取序列号
        /// </summary>
        public static void GetSerial()
        {
            // Like the other get and set requests below, this reads currentDevice.IP directly and
            // needs a logged-in device. With none, it throws NullReferenceException instead of
            // falling back to loopback as IP does.
            Interface.GetSerialInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置系列号
        /// </summary>
        /// <param name="serialInfo"></param>
        public static void SetSerialInfo(SerialInfo serialInfo)
        {
            Interface.SetSerialInfo(currentDevice.IP, serialInfo);
        }

        static void currentDevice_SetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetSerialed, sender, e);
        }

        static void currentDevice_GetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetSerialed, sender, e);
        }

        #endregion

        #region TCPClient

        /// <summary>
        /// 获得tcpclient
        /// </summary>
        public static void GetTCPClientInfo()
        {
            Interface.GetTCPClientInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置tcpclient
        /// </summary>
        /// <param name="tcpInfo"></param>
        public static void SetTCPClientInfo(TCPInfo tcpInfo)
        {
            Interface.SetTCPClientInfo(currentDevice.IP, tcpInfo);
        }

        static void currentDevice_GetTCPClient(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetTCPClient, sender, e);
        }

        static void currentDevice_SetTCPClient(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetTCPClient, sender, e);
        }

        #endregion

        #region 网络设置

        /// <summary>
        /// Holds the IP from the last SetNetConfig call, stored after the request has been sent.
        /// </summary>
        static IPAddress changingIp;

        /// <summary>
        /// 获取配置信息
        /// </summary>
        public static void GetNetConfig()
        {
            Interface.GetNetCfgInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置配置信息
        /// </summary>
        public static void SetNetConfig(NetCfgInfo config)
        {
            Interface.SetNetCfgInfo(currentDevice.IP, config);
            changingIp = config.IP;
        }

        /// <summary>
        /// 设置配置信息消息码
        /// </summary>
        static void OnSetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetNetCfged, sender, e);
        }

        /// <summary>
        /// 读取配置信息消息码
        /// </summary>
        static void OnGetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetNetCfged, sender, e);
        }

        #endregion

        #region 授权

        /// <summary>
        /// 获取授权码
        /// </summary>
        public static void GetLicenceInfo()
        {
            Interface.GetLicenceInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置授权码
        /// </summary>
        public static void SetLicenceInfo(LicenceInfo license)
        {
            Interface.SetLicenceInfo(currentDevice.IP, license);
        }

        /// <summary>
        /// 设置授权码消息
        /// </summary>
        static void OnSetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetLicenced, sender, e);
        }

        /// <summary>
        /// 获取授权码消息
        /// </summary>
        static void OnGetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLicenced, sender, e);
        }

        #endregion

        /// <summary>
        /// 获取设备详细信息
        /// </summary>
        /// <param name="devInfo">DevInfo</param>
        public static bool GetDevInfo(out devinfo devInfo)
        {
            // Returns whatever Interface reports; devInfo is filled through the out parameter.
            return Interface.GetDevInfo(currentDevice.IP, out devInfo);
        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="filePath">文件名</param>
        public static bool UpgradeDev(string filePath)
        {
            return Interface.UpgradeDev(currentDevice.IP, filePath);
        }

        /// <summary>
        /// 获取拓扑类型
        /// </summary>
        public static void GetTopoTypeInfo(LogicDevice currentDevice)
        {
            // The parameter named currentDevice shadows the static field, so the request goes to
            // the passed device, which need not be the current one. SetTopoTypeInfo below works
            // the same way.
            Interface.GetTopoTypeInfo(currentDevice.IP);
        }

        /// <summary>
        /// 设置拓扑类型
        /// </summary>
        public static void SetTopoTypeInfo(int topoType, LogicDevice currentDevice)
        {
            Interface.SetTopoTypeInfo(currentDevice.IP, topoType);
        }

        /// <summary>
        /// 设置拓扑类型消息码
        /// </summary>
        static void OnSetTopoType(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetTopoType, sender, e);
        }

        /// <summary>
        /// 读取拓扑类型消息码
        /// </summary>
        static void OnGetTopoType(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetTopoType, sender, e);
        }

        /// <summary>
        /// 设置当前活动设备:设备登陆
        /// </summary>
        internal static void SetCurrentDevice(IPAddress ip, object ob)
        {
            // IPAddress.Equals compares by value. When several devices share the IP, the first in
            // list order wins; an IP that is not in the list leaves CurrentDevice unchanged.
            List<LogicDevice> lstDev = AvableDevices.Where(p => p.IP.Equals(ip)).ToList();

            if (lstDev.Count > 0)
            {
                LogicDevice device = AvableDevices.Where(p => p.IP.Equals(ip)).ToList()[0];
                // ob must be a tagUserInfo, or the cast throws InvalidCastException. The user is
                // set before CurrentDevice, so it is already in place when the device becomes
                // current.
                device.CurrentUser = (tagUserInfo)ob;
                // Assigning through the property moves the event relays onto this device.
                CurrentDevice = device;
            }
        }

        /// <summary>
        /// 设置当前活动设备：设备离线
        /// </summary>
        internal static void SetCurrentDeviceOffLine(IPAddress ip)
        {
            // Clears only when the offline IP belongs to the current device; other devices going
            // offline are ignored.
            if (CurrentDevice != null)
            {
                // The addresses are compared by value, so an equal IPAddress instance also matches.
                if (CurrentDevice.IP.Equals(ip))
                {
                    CurrentDevice = null;
                }
            }
        }

        #region 事件

        /// <summary>
        /// 获取tcpclient
        /// </summary>
        public static event EventHandler<NetEventArgs> GetTCPClient;

        /// <summary>
        /// 设置tcpclient
        /// </summary>
        public static event EventHandler<NetEventArgs> SetTCPClient;

        /// <summary>
        /// 获取设备列表
        /// </summary>
        public static event EventHandler<NetEventArgs> GetDeviceListed;

        /// <summary>
        /// 正在登陆
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogining;

        /// <summary>
        /// 登陆成功
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogined;

        /// <summary>
        /// 注销成功
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLogoff;

        /// <summary>
        /// 登录超时
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLoginTimeOut;

        /// <summary>
        /// 登录失败
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceLoginFail;

        /// <summary>
        /// 获取序列号
        /// </summary>
        public static event EventHandler<NetEventArgs> GetSerialed;

        /// <summary>
        /// 设置序列号
        /// </summary>
        public static event EventHandler<NetEventArgs> SetSerialed;

        /// <summary>
        /// 获取配置信息
        /// </summary>
        public static event EventHandler<NetEventArgs> GetNetCfged;

        /// <summary>
        /// 设置配置信息
        /// </summary>
        public static event EventHandler<NetEventArgs> SetNetCfged;

        /// <summary>
        /// 获取授权信息
        /// </summary>
        public static event EventHandler<NetEventArgs> GetLicenced;

        /// <summary>
        /// 设置授权信息
        /// </summary>
        public static event EventHandler<NetEventArgs> SetLicenced;

        /// <summary>
        /// 修改ip
        /// </summary>
        public static event EventHandler<NetEventArgs> SetIPed;

        /// <summary>
        /// 修改设备名
        /// </summary>
        public static event EventHandler<NetEventArgs> SetAliased;

        /// <summary>
        /// Cpu占用缓存改变
        /// </summary>
        public static event EventHandler<NetEventArgs> CpuLoadChanged;

        /// <summary>
        /// 软件升级中
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdateImageing;

        /// <summary>
        /// 软件升级完成
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdateImaged;

        /// <summary>
        /// 设备列表更新事件
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdateDev;

        /// <summary>
        /// 拓扑类型获取
        /// </summary>
        public static event EventHandler<NetEventArgs> GetTopoType;

        /// <summary>
        /// Raised by OnSetTopoType.
        /// </summary>
        public static event EventHandler<NetEventArgs> SetTopoType;

        /// <summary>
        /// 读取授权模块码
        /// </summary>
        public static event EventHandler<NetEventArgs> GetLICENCEON;

        /// <summary>
        /// 设置授权模块码
        /// </summary>
        public static event EventHandler<NetEventArgs> SetLICENCEON;

        /// <summary>
        /// 读取模式码
        /// </summary>
        public static event EventHandler<NetEventArgs> GetMode;

        /// <summary>
        /// 设置模式码
        /// </summary>
        public static event EventHandler<NetEventArgs> SetMode;

        /// <summary>
        /// 读取运行环境码
        /// </summary>
        public static event EventHandler<NetEventArgs> GetTelCountry;

        /// <summary>
        /// 设置运行环境码
        /// </summary>
        public static event EventHandler<NetEventArgs> SetTelCountry;

        /// <summary>
        /// 读取设置ADDA码
        /// </summary>
        public static event EventHandler<NetEventArgs> GetADDANum;

        /// <summary>
        /// 设置ADDA码
        /// </summary>
        public static event EventHandler<NetEventArgs> SetADDANum;

        #endregion

        /// <summary>
        /// 数据到达
        /// </summary>
        public static void CodeDataParse(CorePackData packData)
        {
            // One NetEventArgs wraps the packet and is passed to every event raised for it.
            NetEventArgs netE = new NetEventArgs(packData);

            switch (packData.messageType)
            {
                case eInfoType.LOGIN:
                    // Raised for every LOGIN reply before the result is checked. The sender is the
                    // device that was current before this reply and may be null.
                    EventHelper.RaiseNetEvent(DeviceLogining, currentDevice, netE);
                    if (packData.result == strCode.OK_LOGIN)
                    {
                        // This must run before DeviceLogined and the requests below, which all use
                        // currentDevice. If the replying IP is not in AvableDevices, currentDevice
                        // stays as it was and the calls that follow may dereference null.
                        // 由登录的设备通知设为当前设备; 其回调已用过(或不在列表中)时直接设置
                        LogicDevice loginDevice = AvableDevices.FirstOrDefault(p => p.IP.Equals(packData.IP));
                        if (loginDevice != null && loginDevice.CurrentDevChanged != null)
                            loginDevice.CurrentDevChanged(packData.IP, packData.objData);//登录状态
                        else
                            SetCurrentDevice(packData.IP, packData.objData);//登录状态
                        // currentDevice now refers to the device that logged in, provided its IP
                        // was in AvableDevices.
                        EventHelper.RaiseNetEvent(DeviceLogined, currentDevice, netE);
                        // The wireless query runs only when the module configuration reports CA.
                        // It uses IP, which falls back to loopback if no device became current.
                        if (BasicConfig.ModuleInfo.IsHaveCA)
                        {
                            GetWirelessSi();
                        }
                        //获取IO电平
                        Interface.GetDevGpioLevel(currentDevice.IP);
                        Console.WriteLine("发送下载场景请求，来源设备ip是{0}", currentDevice.IP.ToString());
                        // Requests the topology data with 0xff for both numeric arguments and an
                        // empty string.
                        Interface.DownloadTopoMat(currentDevice.IP, 0xff, 0xff, "");
                        GetTopoTypeInfo(currentDevice);
                    }
                    else if (packData.result == strCode.USERNAME_OR_PSW_ERROR)
                    {
                        // Subscribers of DeviceLoginTimeOut receive the USERNAME_OR_PSW_ERROR
                        // replies.
                        EventHelper.RaiseNetEvent(DeviceLoginTimeOut, currentDevice, netE);
                        Console.WriteLine("登录超时事件触发");
                    }
                    else if (packData.result == strCode.OPER_FAIL || packData.result == strCode.LOGIN_OTHER || packData.result == strCode.NOT_ENOUGH_LOGIN)
                    {
                        // A result code that matches none of the three branches raises only
                        // DeviceLogining.
                        EventHelper.RaiseNetEvent(DeviceLoginFail, currentDevice, netE);
                    }
                    break;

                case eInfoType.LOGOUT:
                    if (CurrentDevice != null)
                    {
                        // IPAddress.Address is the IPv4 address as a number, so this compares by
                        // value. A BROADCAST_HAVE_ADDRESS result never logs the device out, and a
                        // LOGOUT from any other IP is ignored.
                        if (CurrentDevice.IP.Address == packData.IP.Address && packData.result != strCode.BROADCAST_HAVE_ADDRESS)
                        {
                            // Clearing through the property detaches the relays first. Because
                            // this happens before DeviceLogoff is raised, that event's sender is
                            // null, so handlers cannot identify the device from the sender.
                            CurrentDevice = null;
                            EventHelper.RaiseNetEvent(DeviceLogoff, currentDevice, netE);
                            Console.WriteLine("登出{0}", packData.IP);
                        }
                    }
                    break;

                case eInfoType.DEVICE_LIST:
                    EventHelper.RaiseNetEvent(GetDeviceListed, CurrentDevice, netE);
                    break;

                case eInfoType.UPDATE_DEV:
                    // Only an OK_LOGIN result counts for a device-list update; any other result is
                    // dropped without raising an event.
                    if (packData.result == strCode.OK_LOGIN)
                    {
                        EventHelper.RaiseNetEvent(UpdateDev, CurrentDevice, netE);
                    }
                    break;

                default:
                    // Every other packet type goes to the current device, but only when it came
                    // from that device's IP. With no current device, or from another IP, the
                    // packet is dropped.
                    if (currentDevice != null && currentDevice.IP.Equals(packData.IP))
                    {
                        currentDevice.Process(packData);
                    }
                    break;
            }
        }
    }
}
