namespace ZenriLor
{
    /// <summary>
    /// 提供NGAN软件的操作接口
    /// </summary>
    public class Interface
    {
        /// <summary>
        /// 获取本地IP列表
        /// </summary>
        /// <param name="LocalIPList">存放本地IP地址的链表</param>
        /// <returns>成功或失败</returns>
        public static bool GetLocalIPList(ref System.Collections.ArrayList LocalIPList)
        {
            // The list is handed on by reference. Whatever the UDP layer adds, or a new instance
            // it assigns, ends up in the caller's variable.
            return UDP.DectectNetInterface(ref LocalIPList);
        }
        /// <summary>
        /// 启动通讯服务
        /// </summary>
        /// <param name="LocalIP">选择的本地IP</param>
        /// <param name="InterFaceList">协议的接收数据队列</param>
        /// <param name="locker">协议锁</param>
        /// <returns>成功或失败</returns>
        public static bool Start(System.Net.IPAddress LocalIP, System.Collections.Generic.Queue<Protocal.CorePackData> InterFaceList, System.Object locker)
        {
            // Order matters on failure: the UDP layer is set up first, and if that fails the
            // protocol layer is never started.
            if (!UDP.UdpInit(LocalIP))
            {
                //通知底层初始化网络
                return false;
            }
            // InterFaceList and locker are references, so the protocol layer works on the caller's
            // own queue. The caller should read that queue only while holding the same locker. If
            // this step fails, the UDP layer is already initialised and stays up; Stop is the call
            // that ends it.
            if (!Protocal.ProtocalInit(InterFaceList, locker))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 停止服务
        /// </summary>
        public static bool Stop()
        {
            // Teardown runs in the same order as Start, UDP first and then the protocol layer. If
            // UdpEnd fails, ProtocalEnd is skipped and the protocol layer stays up.
            if (!UDP.UdpEnd())
            {
                //通知底层网络关闭
                return false;
            }
            if (!Protocal.ProtocalEnd())
            {
                return false;
            }
            // True only when both layers report success.
            return true;
        }
        /// <summary>
        /// 获取本地选择的网口IP
        /// </summary>
        public static System.Net.IPAddress GetLocalBandIP()
        {
            return UDP.GetLocalBandIP();
        }
        /// <summary>
        /// 搜索网络中的可操作对象(异步函数并无返回通知，等待HandlePackFromDev进行数据处理)
        /// </summary>
        /// <param name="multEndPoint">搜索终端为一个组播地址，该IPEndPoint中包含组播IP地址和端口信息</param>
        /// <returns>无实际意义</returns>
        public static bool SearchDevInfo(System.Net.IPEndPoint multEndPoint)
        {
            // Offline entries are purged before every search. A device that stopped answering
            // drops out each time a search is issued, while devices still online keep their
            // entries.
            DeleteAllOffLineDevFromList();
            return Protocal.SearchDevInfo(multEndPoint);
        }
        /// <summary>
        /// 登录到设备
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>无实际意义</returns>
        public static bool LoginOnDev(System.Net.IPAddress targetIP, string name, string pwd)
        {
            // No length or encoding rule is applied to name or pwd here; both go to the protocol
            // layer as given.
            return Protocal.LoginOnDev(targetIP, name, pwd);
        }
        /// <summary>
        /// 从设备退出
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>无实际意义</returns>
        public static bool LoginOffDev(System.Net.IPAddress targetIP)
        {
            return Protocal.LoginOffDev(targetIP);
        }
        /// <summary>
        /// 从设备下载拓扑
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>无实际意义</returns>
        public static bool DownloadTopoMat(System.Net.IPAddress targetIP, System.UInt32 topo, System.UInt32 preset, string FileDir)
        {
            return Protocal.DownloadTopoMat(targetIP, topo, preset, FileDir);
        }
        /// <summary>
        /// 将拓扑结构矩阵上传到设备
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>无实际意义</returns>
        public static bool UploadTopoMat(System.Net.IPAddress targetIP, System.UInt32 topo, System.UInt32 preset, string FileDir, uint topoKey)
        {
            // Unlike DownloadTopoMat, this call also needs a topoKey, which goes last here.
            return Protocal.UploadTopoMat(targetIP, topo, preset, FileDir, topoKey);
        }
        /// <summary>
        /// 保存到FLASH节点
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="desTopo">存储到FLASH的拓扑ID</param>
        /// <param name="desPreset">存储到FLASH的预设ID</param>
        public static bool SaveTopoMat(System.Net.IPAddress targetIP, uint Topokey, System.UInt32 desTopo, System.UInt32 desPreset)
        {
            // Here the key comes before the topo and preset IDs, the reverse of UploadTopoMat.
            // Positional callers must not mix up the two orders.
            return Protocal.SaveTopoMat(targetIP, Topokey, desTopo, desPreset);
        }
        /// <summary>
        /// 从FLASH恢复拓扑
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="desTopo">FLASH的拓扑ID</param>
        /// <param name="desPreset">FLASH的预设ID</param>
        public static bool RecoverTopo(System.Net.IPAddress targetIP, uint Topokey, System.UInt32 desTopo, System.UInt32 desPreset)
        {
            // Same argument order as SaveTopoMat: key first, then the flash topo and preset IDs.
            return Protocal.RecoverTopo(targetIP, Topokey, desTopo, desPreset);
        }
        /// <summary>
        /// 从FLASH恢复所有拓扑
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        public static bool RecoverAllTopo(System.Net.IPAddress targetIP)
        {
            return Protocal.RecoverAllTopo(targetIP);
        }
        /// <summary>
        /// 加载本地拓扑结构
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="topo">拓扑ID</param>
        /// <param name="preset">预设ID</param>
        public static bool LoadTopo(System.Net.IPAddress targetIP, System.UInt32 topo, System.UInt32 preset)
        {
            return Protocal.loadTopo(targetIP, topo, preset);
        }
        /// <summary>
        /// 设置拓扑顶点数据
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="topoKey">节点</param>
        /// <param name="cmdData">顶点数据包</param>
        /// <returns>成功或失败</returns>
        public static bool SetVertex(System.Net.IPAddress targetIP, uint topoKey, ParmControl.cmd_data cmdData)
        {
            return Protocal.SetVertex(targetIP, topoKey, cmdData);
        }
        /// <summary>
        /// 升级设备
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="FileDir">升级文件的路径</param>
        /// <returns>无实际意义</returns>
        public static bool UpgradeDev(System.Net.IPAddress targetIP, string FileDir)
        {
            // This wrapper does not check that FileDir exists; the path goes to the protocol layer
            // unchanged.
            return Protocal.UpgradeDev(targetIP, FileDir);
        }
        /// <summary>
        /// 打开本地XML拓扑结构
        /// </summary>
        /// <param name="topoKey">打开节点key</param>
        /// <param name="FileDir">XML路径</param>
        /// <returns>拓扑结构值</returns>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string FileDir)
        {
            return Protocal.OpenLocalTopomatStruct(topoKey, FileDir);
        }
        /// <summary>
        /// 保存拓扑到XML文件
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="FileDir">拓扑结构XML保存的路径</param>
        /// <returns>成功或失败</returns>
        public static bool SaveTopoToLocal(System.Net.IPAddress targetIP, string FileDir)
        {
            return Protocal.SaveTopoToLocal(targetIP, FileDir);
        }
        /// <summary>
        /// 关闭本地拓扑结构
        /// </summary>
        /// <returns>成功或失败</returns>
        public static bool CloseLocalTopo()
        {
            return Protocal.CloseLocalTopo();
        }
        /// <summary>
        /// 获取搜索到的设备信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="devInfo">[out]存储设备信息</param>
        /// <returns>成功或失败</returns>
        public static bool GetDevInfo(System.Net.IPAddress targetIP, out SubDevice.devinfo devInfo)
        {
            // Whatever SubDevice wrote is overridden on failure, so a false result always comes
            // with a null devInfo.
            if (SubDevice.GetDevInfo(targetIP, out devInfo))
                return true;
            else
            {
                devInfo = null;
                return false;
            }
        }
        /// <summary>
        /// 获取搜索到的设备信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool IsAFCBefore(System.Net.IPAddress targetIP)
        {
            return SubDevice.IsAFCBefore(targetIP);
        }
        /// <summary>
        /// 获取预设信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="topo">拓扑</param>
        /// <returns>成功或失败</returns>
        public static bool GetPresetInfo(System.Net.IPAddress targetIP, uint topo)
        {
            // topo is not range-checked here.
            return Protocal.GetPresetInfo(targetIP, topo);
        }
        /// <summary>
        /// 设置预设
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="topo">拓扑值</param>
        /// <param name="preset">预设值</param>
        /// <param name="PresetName">名称</param>
        /// <param name="defaultpreset">是否为默认预设(1是0否)</param>
        /// <param name="tag">传输类型(0和1)</param>
        /// <returns>成功或失败</returns>
        public static bool SetPresetName(System.Net.IPAddress targetIP, uint topo, uint preset, string PresetName, byte defaultpreset, uint tag)
        {
            // defaultpreset and tag are forwarded without checking, so values other than 0 or 1
            // are not rejected at this level.
            return Protocal.SetPresetName(targetIP, topo, preset, PresetName, defaultpreset, tag);
        }
        /// <summary>
        /// 获取系统静音信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetSysMute(System.Net.IPAddress targetIP)
        {
            return Protocal.GetSysMute(targetIP);
        }
        /// <summary>
        /// 设置系统静音
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool SetSysMute(System.Net.IPAddress targetIP, uint isMute)
        {
            // isMute is forwarded as a raw uint; no mapping to 0 or 1 is done here.
            return Protocal.SetSysMute(targetIP, isMute);
        }
        /// <summary>
        /// 获取设备的无线麦克风信号强度
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetWirelessSi(System.Net.IPAddress targetIP)
        {
            return Protocal.GetWirelessSi(targetIP);
        }
        /// <summary>
        /// 设置设备无线麦的通道
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="mic">无线麦的参数</param>
        /// <returns>成功或失败</returns>
        public static bool SetWirelessSi(System.Net.IPAddress targetIP, SubDevice.WirelessMic_SetData_t mic)
        {
            return Protocal.SetWirelessSi(targetIP, mic);
        }
        /// <summary>
        /// 获取设备的串口信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetSerialInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetSerialInfo(targetIP);
        }
        /// <summary>
        /// 设置设备的串口信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool SetSerialInfo(System.Net.IPAddress targetIP, Protocal.SerialInfo serial)
        {
            return Protocal.SetSerialInfo(targetIP, serial);
        }
        /// <summary>
        /// 获取设备的TCP信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetTCPClientInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetTCPClientInfo(targetIP);
        }
        /// <summary>
        /// 设置设备的TCP信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="tcpInfo">TCP信息</param>
        /// <returns>成功或失败</returns>
        public static bool SetTCPClientInfo(System.Net.IPAddress targetIP, Protocal.TCPInfo tcpInfo)
        {
            return Protocal.SetTCPClientInfo(targetIP, tcpInfo);
        }
        /// <summary>
        /// 获取设备的特殊信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetSpecialDevInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetSpecialDevInfo(targetIP);
        }
        /// <summary>
        /// 控制云台
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="ptzInfo">云台信息</param>
        /// <returns>成功或失败</returns>
        public static bool SendPtzCmd(System.Net.IPAddress targetIP, Protocal.PTZCtrlInfo ptzInfo)
        {
            return Protocal.SendPtzCmd(targetIP, ptzInfo);
        }
        /// <summary>
        /// 发送串口命令
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="SerialNum">串口号1-255</param>
        /// <param name="Length">命令的长度</param>
        /// <param name="Command">命令的内容</param>
        /// <returns>成功或失败</returns>
        public static bool SendSerialPortCmd(System.Net.IPAddress targetIP, int SerialNum, int Length, byte[] Command)
        {
            // Length travels apart from Command and is not compared with Command.Length here.
            // SerialNum is not checked against 1-255 either. The caller must keep both consistent.
            return Protocal.SendSerialPortCmd(targetIP, SerialNum, Length, Command);
        }
        /// <summary>
        /// 设置音频追踪参数
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="cmd">音频追踪参数命令</param>
        /// <returns>成功或失败</returns>
        public static bool SetVoiceTraceInfo(System.Net.IPAddress targetIP, ref Protocal.MeterCustomCmd cmd)
        {
            // cmd is passed by ref, so any field the protocol layer fills in or changes is visible
            // in the caller's variable after the call.
            return Protocal.SetVoiceTraceInfo(targetIP, ref cmd);
        }
        /// <summary>
        /// 获取音频追踪信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="traceChnn">获取通道参数1-15</param>
        /// <param name="ack">0表示不需要回应，1表示需要回应</param>
        /// <returns>成功或失败</returns>
        public static bool GetVoiceTraceInfo(System.Net.IPAddress targetIP, byte traceChnn, uint ack)
        {
            // traceChnn is a byte and is not limited to 1-15 here; out-of-range channels reach the
            // protocol layer as given.
            return Protocal.GetVoiceTraceInfo(targetIP, traceChnn, ack);
        }
        /// <summary>
        /// 设置音频追踪命令到单板
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="cmd">音频追踪命令参数</param>
        /// <returns>成功或失败</returns>
        public static bool SetVoiceTraceCmdInfo(System.Net.IPAddress targetIP, ref Protocal.VoiceTracCustomCmd cmd)
        {
            // cmd is passed by ref, so changes made during the call show in the caller's variable.
            return Protocal.SetVoiceTraceCmdInfo(targetIP, ref cmd);
        }
        /// <summary>
        /// 获取音频追踪命令参数
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetVoiceTraceCmdInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetVoiceTraceCmdInfo(targetIP);
        }
        /// <summary>
        /// 获取license信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetLicenceInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetLicenceInfo(targetIP);
        }
        /// <summary>
        /// 设置license信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="license">license信息</param>
        /// <returns>成功或失败</returns>
        public static bool SetLicenceInfo(System.Net.IPAddress targetIP, Protocal.LicenceInfo license)
        {
            return Protocal.SetLicenceInfo(targetIP, license);
        }
        /// <summary>
        /// 获取设备的拓扑类型信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>拓扑类型信息</returns>
        public static bool GetTopoTypeInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetTopoTypeInfo(targetIP);
        }
        /// <summary>
        /// 设置设备的拓扑类型信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="Topotype">拓扑类型</param>
        /// <returns>拓扑类型信息</returns>
        public static bool SetTopoTypeInfo(System.Net.IPAddress targetIP, int Topotype)
        {
            // Topotype is a plain int passed through without validation.
            return Protocal.SetTopoTypeInfo(targetIP, Topotype);
        }
        /// <summary>
        /// 获取单板是否授权信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetLICENCEONInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetLICENCEONInfo(targetIP);
        }
        /// <summary>
        /// 设置单板是否授权信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="LICENCEON">是否授权</param>
        /// <returns>成功或失败</returns>
        public static bool SetLICENCEONInfo(System.Net.IPAddress targetIP, int LICENCEON)
        {
            // LICENCEON is a plain int forwarded unchanged; no 0/1 mapping happens here.
            return Protocal.SetLICENCEONInfo(targetIP, LICENCEON);
        }
        /// <summary>
        /// 获取设备的混合模式信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetModeInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetModeInfo(targetIP);
        }
        /// <summary>
        /// 设置设备的混合模式信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="mode">模式</param>
        /// <returns>成功或失败</returns>
        public static bool SetModeInfo(System.Net.IPAddress targetIP, int mode)
        {
            // mode is not validated at this level.
            return Protocal.SetModeInfo(targetIP, mode);
        }
        /// <summary>
        /// 获取单板ADDA信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetADDAInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetADDAInfo(targetIP);
        }
        /// <summary>
        /// 设置单板ADDA信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="adda">ADDA的信息</param>
        /// <returns>成功或失败</returns>
        public static bool SetADDAInfo(System.Net.IPAddress targetIP, Protocal.ADDACmdInfo adda)
        {
            return Protocal.SetADDAInfo(targetIP, adda);
        }
        /// <summary>
        /// 获取电话国家参数
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetCountryInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCountryInfo(targetIP);
        }
        /// <summary>
        /// 设置电话国家参数
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="telCountry">国家参数</param>
        /// <returns>成功或失败</returns>
        public static bool SetCountryInfo(System.Net.IPAddress targetIP, Protocal.CountryInfo telCountry)
        {
            return Protocal.SetCountryInfo(targetIP, telCountry);
        }
        /// <summary>
        /// 获取设备GPIO配置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>如果已经存在则返回true,否则发送命令获取</returns>
        public static bool GetDevGpioInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetDevGpioInfo(targetIP);
        }
        /// <summary>
        /// 获取设备GPIO配置信息(直接从对应的设备结构中获取)
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="gpioInfo">设备GPIO配置信息结构</param>
        public static bool GetDevGpioInfoFromList(System.Net.IPAddress targetIP, ref SubDevice.gpioinfo_t gpioInfo)
        {
            // This call goes to the stored device list rather than the protocol layer;
            // GetDevGpioInfo is the call that goes to the protocol layer. gpioInfo is ref, so the
            // result lands in the caller's variable.
            return SubDevice.GetDevGpioInfoFromList(targetIP, ref gpioInfo);
        }
        /// <summary>
        /// 设置设备GPIO配置信息(单独一个PORT)
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="gpioChnnInfo">结构值</param>
        /// <returns>成功或失败</returns>
        public static bool SetDevGpioChnnInfo(System.Net.IPAddress targetIP, SubDevice.gpiochan_t gpioChnnInfo)
        {
            return Protocal.SetDevGpioChnnInfo(targetIP, gpioChnnInfo);
        }
        /// <summary>
        /// 获取设备GPIO电压等级
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetDevGpioLevel(System.Net.IPAddress targetIP)
        {
            return Protocal.GetDevGpioLevel(targetIP);
        }
        /// <summary>
        /// 获取设备Cobranet信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetCobranet(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCobranet(targetIP);
        }
        /// <summary>
        /// 设置设备Cobranet信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="cobranet">信息</param>
        /// <returns>成功或失败</returns>
        public static bool SetCobranet(System.Net.IPAddress targetIP, SubDevice.CobranetInfo_t cobranet)
        {
            return Protocal.SetCobranet(targetIP, cobranet);
        }
        /// <summary>
        /// 获取级联信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetCascade(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCascade(targetIP);
        }
        /// <summary>
        /// 获取单板的CAS设置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetCASInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCASInfo(targetIP);
        }
        /// <summary>
        /// 设置单板CAS设置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="CAS">CAS设置信息</param>
        /// <returns>成功或失败</returns>
        public static bool SetCASInfo(System.Net.IPAddress targetIP, SubDevice.CASInfo_t CAS)
        {
            return Protocal.SetCASInfo(targetIP, CAS);
        }
        /// <summary>
        /// 获取所有账户信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetAllUser(System.Net.IPAddress targetIP)
        {
            return Protocal.GetAllUser(targetIP);
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="user">用户信息结构</param>
        /// <returns>成功或失败</returns>
        public static bool AddUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            return Protocal.AddUser(targetIP, user);
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="user">用户信息结构</param>
        /// <returns>成功或失败</returns>
        public static bool DelectUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            return Protocal.DelectUser(targetIP, user);
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="newuser">用户信息结构</param>
        /// <returns>成功或失败</returns>
        public static bool ModifyUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            return Protocal.ModifyUser(targetIP, user, newuser);
        }
        /// <summary>
        /// 修改设备名称
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="NewName">新名称</param>
        /// <returns>成功或失败</returns>
        public static bool ModifyDevName(System.Net.IPAddress targetIP, string NewName)
        {
            return Protocal.ModifyDevName(targetIP, NewName);
        }
        /// <summary>
        /// 修改设备IP
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="NewIP">新IP</param>
        /// <returns>成功或失败</returns>
        public static bool ModifyDevIP(System.Net.IPAddress targetIP, System.Net.IPAddress NewIP)
        {
            // This wrapper does nothing to the device list, so list entries stay under targetIP.
            return Protocal.ModifyDevIP(targetIP, NewIP);
        }
        /// <summary>
        /// 设备是否在线
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool IsDevOnLine(System.Net.IPAddress targetIP)
        {
            // Answered from the SubDevice list, not by the protocol layer.
            return SubDevice.IsDevOnLine(targetIP);
        }
        /// <summary>
        /// 获得设备信息链表
        /// </summary>
        /// <param name="DevIPList">设备IP地址链表</param>
        /// <returns>成功或失败</returns>
        public static bool GetDevInfoList(ref System.Collections.ArrayList DevIPList, uint topokey)
        {
            // DevIPList is ref, so SubDevice may fill it or replace it with a new instance.
            return SubDevice.GetDevInfoList(ref DevIPList, topokey);
        }
        /// <summary>
        /// 获得设备标题信息链表(用来配合逐行打印输出调试)
        /// </summary>
        /// <param name="DevIPList">设备IP地址链表</param>
        /// <returns>成功或失败</returns>
        public static bool DebugGetDevInfoHeaderList(ref System.Collections.ArrayList DevIPList)
        {
            return SubDevice.DebugGetDevInfoHeaderList(ref DevIPList);
        }
        /// <summary>
        /// 从设备列表中删除对应设备结构
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool DeleteDevFromList(System.Net.IPAddress targetIP)
        {
            // Removes one entry whatever its online state, unlike the offline purge SearchDevInfo
            // runs.
            return SubDevice.DeleteDevFromList(targetIP);
        }
        /// <summary>
        /// 删除所有已经下线的设备
        /// </summary>
        public static void DeleteAllOffLineDevFromList()
        {
            SubDevice.DeleteAllOffLineDevFromList();
        }
        /// <summary>
        /// 强制删除所有设备
        /// </summary>
        public static bool DeleteAllDevFromList()
        {
            // Clears every entry, online or not.
            return SubDevice.DeleteAllDevFromList();
        }
        /// <summary>
        /// 获取设备队列
        /// </summary>
        /// <param name="devArray">[out]设备队列</param>
        public static void GetDeviceList(out System.Collections.ArrayList devArray)
        {
            // As an out parameter, devArray is assigned on every normal return; the list the
            // caller held before is not reused.
            SubDevice.GetDeviceList(out devArray);
        }
        /// <summary>
        /// 根据ip获取单板(设备)的索引号
        /// </summary>
        /// <param name="targetIP">ip地址</param>
        /// <returns>索引号(找不到则返回-1,小于0则出错)</returns>
        public static int GetDeviceIndex(System.Net.IPAddress targetIP)
        {
            // Any negative result means there is no usable index, so check the sign before
            // indexing.
            return SubDevice.GetDeviceIndex(targetIP);
        }
        /// <summary>
        /// 获取输入缩放比
        /// </summary>
        /// <param name="targetIP">ip地址</param>
        /// <returns>比值(出错则返回-1,小于0则为无效值)</returns>
        public static int GetDeviceDspRatio1(System.Net.IPAddress targetIP)
        {
            return SubDevice.GetDeviceDspRatio1(targetIP);
        }
        /// <summary>
        /// 获取输入缩放比
        /// </summary>
        /// <param name="targetIP">ip地址</param>
        /// <returns>比</returns>
        public static int GetDeviceDspRatio2(System.Net.IPAddress targetIP)
        {
            return SubDevice.GetDeviceDspRatio2(targetIP);
        }
        /// <summary>
        /// 获取设备的网络配置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool GetNetCfgInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetNetCfgInfo(targetIP);
        }
        /// <summary>
        /// 设置设备的网络配置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool SetNetCfgInfo(System.Net.IPAddress targetIP, Protocal.NetCfgInfo config)
        {
            return Protocal.SetNetCfgInfo(targetIP, config);
        }

        /// <summary>
        /// 读取本地Dante的网络配置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessDanteLocal(System.Net.IPAddress targetIP)
        {
            return Protocal.ProcessDanteLocal(targetIP);
        }

        /// <summary>
        /// 设置设备列表
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        public static bool ProcessDanteDevice(System.Net.IPAddress targetIP,
            System.UInt16 num, System.UInt16 totalNum)
        {
            return Protocal.ProcessDanteDevice(targetIP, num, totalNum);
        }
        /// <summary>
        /// 设置名称
        /// </summary>
        public static bool ProcessDantSetDeviceName(System.Net.IPAddress targetIP,
            byte[] DeviceName)
        {
            // DeviceName is raw bytes; no string conversion happens here, so encoding and
            // termination are up to the caller.
            return Protocal.ProcessDantSetDeviceName(targetIP, DeviceName);
        }

        /// <summary>
        /// 设置设备发射通道名称
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        public static bool ProcessDantSetTXName(System.Net.IPAddress targetIP, SubDevice.dante_tx_channel_t TxChannel)
        {
            return Protocal.ProcessDantSetTXName(targetIP, TxChannel);
        }

        /// <summary>
        /// 设置设备接收通道名称
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        public static bool ProcessDantSetRXName(System.Net.IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return Protocal.ProcessDantSetRXName(targetIP, RxChannel);
        }

        /// <summary>
        /// 设置设备接收通道的路由
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        public static bool ProcessDantSetRXRouter(System.Net.IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return Protocal.ProcessDantSetRXRouter(targetIP, RxChannel);
        }

        /// <summary>
        /// 写入远程Dante的网络配置信息
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <returns>成功或失败</returns>
        public static bool DownLoadRemoteDante(System.Net.IPAddress targetIP)
        {
            return Protocal.DownLoadRemoteDante(targetIP);
        }

        /// <summary>
        /// 获取电话当前状态
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelStatus(System.Net.IPAddress targetIP, int TelIndex)
        {
            // TelIndex is not checked against 0~1 here or in any telephone call below;
            // out-of-range values go straight to the protocol layer.
            return Protocal.ProcessTelStatus(targetIP, TelIndex);
        }

        /// <summary>
        /// 发起电话呼叫
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="TelNumber">电话号码</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelMakeCall(System.Net.IPAddress targetIP,
            int TelIndex, string TelNumber)
        {
            // TelNumber is passed as given, with no digit or length filtering.
            return Protocal.ProcessTelMakeCall(targetIP, TelIndex, TelNumber);
        }

        /// <summary>
        /// 接听电话
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelAccept(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelAccept(targetIP, TelIndex);
        }

        /// <summary>
        /// 拒绝电话
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelReject(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelReject(targetIP, TelIndex);
        }

        /// <summary>
        /// 挂机
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelHandup(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelHandup(targetIP, TelIndex);
        }

        /// <summary>
        /// 发送DTMF
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="Number">DTMF号</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelDTMF(System.Net.IPAddress targetIP, int TelIndex, string Number)
        {
            // Number is passed as given; no filtering of DTMF characters happens here.
            return Protocal.ProcessTelDTMF(targetIP, TelIndex, Number);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelPBList(System.Net.IPAddress targetIP,
            int TelIndex)
        {
            return Protocal.ProcessTelPBList(targetIP, TelIndex);
        }

        /// <summary>
        /// 插入通讯录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="PBInfo">通讯录信息</param>
        /// <param name="index">索引</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelPBWrite(System.Net.IPAddress targetIP,
            int TelIndex, ref SubDevice.PBInfo_t PBInfo, int index)
        {
            // PBInfo is by ref, so changes made during the write show in the caller's variable.
            // index is not bounded here.
            return Protocal.ProcessTelPBWrite(targetIP, TelIndex, ref PBInfo, index);
        }

        /// <summary>
        /// 清空通讯录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelPBClean(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelPBClean(targetIP, TelIndex);
        }

        /// <summary>
        /// 自动接受来电
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="isAutoAccept">是否自动接收(1允许，其它为不允许)</param>
        /// <returns>成功或失败</returns>
        public static bool PrcesssTelAutoAccept(System.Net.IPAddress targetIP,
            int TelIndex, System.UInt32 isAutoAccept)
        {
            // Only 1 enables, so a value such as 2 disables; pass 0 or 1 to keep intent clear.
            return Protocal.PrcesssTelAutoAccept(targetIP, TelIndex, isAutoAccept);
        }

        /// <summary>
        /// 自动挂机
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="isAutoHang">是否自动挂机(1允许，其它为不允许)</param>
        /// <returns>成功或失败</returns>
        public static bool PrcesssTelAutoHang(System.Net.IPAddress targetIP,
            int TelIndex, System.UInt32 isAutoHang)
        {
            return Protocal.PrcesssTelAutoHang(targetIP, TelIndex, isAutoHang);
        }

        /// <summary>
        /// 删除通讯录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="index">索引</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelPBDel(System.Net.IPAddress targetIP,
            int TelIndex, int index)
        {
            // index is passed through without a range check.
            return Protocal.ProcessTelPBDel(targetIP, TelIndex, index);
        }

        /// <summary>
        /// 查询通话记录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelLogList(System.Net.IPAddress targetIP,
            int TelIndex)
        {
            return Protocal.ProcessTelLogList(targetIP, TelIndex);
        }

        /// <summary>
        /// 插入或修改通讯记录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="LogInfo">通讯记录信息</param>
        /// <param name="index">索引</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelLogWrite(System.Net.IPAddress targetIP,
            int TelIndex, ref SubDevice.LogInfo_t LogInfo, int index)
        {
            // LogInfo is by ref, so changes made during the write show in the caller's variable.
            // index is not bounded here.
            return Protocal.ProcessTelLogWrite(targetIP, TelIndex, ref LogInfo, index);
        }

        /// <summary>
        /// 清空通讯记录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelLogClean(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelLogClean(targetIP, TelIndex);
        }

        /// <summary>
        /// 删除通讯记录
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="TelIndex">电话的索引(取值范围0~1)</param>
        /// <param name="index">索引</param>
        /// <returns>成功或失败</returns>
        public static bool ProcessTelLogDel(System.Net.IPAddress targetIP, int TelIndex, int index)
        {
            return Protocal.ProcessTelLogDel(targetIP, TelIndex, index);
        }

        /// <summary>
        /// 获取设备的配置信息通讯录转换为List
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="PBList">[out]通讯录</param>
        /// <param name="NO">序号</param>
        public static bool GetPBInfoToList(System.Net.IPAddress targetIP,
            out System.Collections.ArrayList PBList, System.UInt16 NO)
        {
            // PBList is an out parameter and is assigned on every normal return.
            return SubDevice.GetPBInfoToList(targetIP, out PBList, NO);
        }

        /// <summary>
        /// 获取设备的配置信息有关通话记录转换为List
        /// </summary>
        /// <param name="targetIP">搜索到的设备IP地址</param>
        /// <param name="LogList">[out]通话记录</param>
        /// <param name="NO">序号</param>
        public static bool GetTelLogInfoToList(System.Net.IPAddress targetIP,
            out System.Collections.ArrayList LogList, System.UInt16 NO)
        {
            // LogList is an out parameter and is assigned on every normal return.
            return SubDevice.GetTelLogInfoToList(targetIP, out LogList, NO);
        }
    }
}
