/*
 * Builds and sends the request message for each device operation. Most public methods choose a
 * message type, a sub-type byte, a payload and sometimes a tag or ack value, then pass them to
 * Request. Multi-packet transfers go through StartUpload or StartDownload instead, and the two
 * search calls send through UDP.SendSearch. Each method returns only the bool from that send path;
 * replies arrive later through the receive side. Three pieces of state are shared: downloadedTopo
 * is keyed by IP text and read under its own lock, localTopo is set when a local topology file is
 * opened and cleared on close, and pendingSpecial holds reply deadlines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace ZenriLor
{
    /// <summary>
    /// 协议层：每个接口调用对应的请求(消息类型与负载)。应答由设备以同一消息类型返回。
    /// </summary>
    public static partial class Protocal
    {
        #region 搜索/登录

        /// <summary>
        /// 搜索：向 multEndPoint(组播或单播)发送 Search，设备以 SearchRet(负载 SubDevice.AudDev)应答
        /// </summary>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            // A null endpoint returns false before any message is built, so nothing is sent.
            if (multEndPoint == null)
                return false;
            // Sub-type 0 and a null payload: the Search type alone asks devices to answer.
            tagNetMsg msg = BuildMsg(eInfoType.Search, 0, null);
            return UDP.SendSearch(multEndPoint, msg.ToBytes());
        }

        /// <summary>
        /// 面板搜索：向 multEndPoint 发送空负载的 Pan_Demand_Reply，面板以同类型(负载 Panel_RepInfo_t)应答
        /// </summary>
        public static bool SearchPanelInfo(IPEndPoint multEndPoint)
        {
            if (multEndPoint == null)
                return false;
            // Same path as SearchDevInfo; only the message type differs, so panels answer instead
            // of audio devices.
            tagNetMsg msg = BuildMsg(eInfoType.Pan_Demand_Reply, 0, null);
            return UDP.SendSearch(multEndPoint, msg.ToBytes());
        }

        /// <summary>
        /// 登录：LOGIN，负载 SubDevice.tagUserInfo；应答 LOGIN，result 为 OK_LOGIN 时负载为登录用户的 tagUserInfo
        /// </summary>
        public static bool LoginOnDev(IPAddress targetIP, string name, string pwd)
        {
            SubDevice.tagUserInfo user = new SubDevice.tagUserInfo(SubDevice.eUserType.USERTYPE_USER, name, pwd, IPstrTolong(UDP.GetLocalBandIP().ToString()));
            return Request(targetIP, eInfoType.LOGIN, 0, user);
        }

        public static bool LoginOffDev(IPAddress targetIP)
        {
            // Logout carries no payload; the target address alone identifies the session.
            return Request(targetIP, eInfoType.LOGOUT, 0, null);
        }

        #endregion

        #region 拓扑与预设

        /// <summary>
        /// Topologies downloaded from devices, keyed by the device IP's ToString text.
        /// SaveTopoToLocal looks them up with the same text form, so entries must be stored under
        /// that exact string.
        /// </summary>
        private static readonly Dictionary<string, Topo_S.topomatStruct_t> downloadedTopo = new Dictionary<string, Topo_S.topomatStruct_t>();
        /// <summary>
        /// The topology opened from a local file. Null means none is open; CloseLocalTopo resets
        /// it.
        /// </summary>
        private static Topo_S.topomatStruct_t? localTopo;

        /// <summary>
        /// 从设备下载拓扑(分包)。负载 TopoCmd_t；完成时 result = Success，objData = topomatStruct_t，
        /// FileDir 非空时同时写入该文件。
        /// </summary>
        public static bool DownloadTopoMat(IPAddress targetIP, UInt32 topo, UInt32 preset, string FileDir)
        {
            // TopoKey is left at its default of 0 for a download; only the topology and preset
            // numbers select what to fetch.
            TopoCmd_t cmd = new TopoCmd_t() { Topo = topo, Preset = preset };
            // The preset is also passed as the 16-bit tag. The cast keeps only the low 16 bits, so
            // preset 70000 becomes 4464. The target type tells the transfer what struct to rebuild
            // from the packets, and FileDir is passed through for the optional file copy.
            return StartDownload(targetIP, eInfoType.PPTDOWNLOADFILE, cmd, (ushort)preset, typeof(Topo_S.topomatStruct_t),
                strCode.Continue, strCode.TopoDataIncomplete, FileDir);
        }

        /// <summary>
        /// 上传拓扑文件(分包)。上传的字节流 = TopoCmd_t + 文件内容(topomatStruct_t 的打包字节)
        /// </summary>
        public static bool UploadTopoMat(IPAddress targetIP, UInt32 topo, UInt32 preset, string FileDir, uint topoKey)
        {
            // A missing or empty path returns false before the file is read or anything is sent.
            if (string.IsNullOrEmpty(FileDir) || !File.Exists(FileDir))
                return false;
            byte[] file = File.ReadAllBytes(FileDir);
            // Unlike a download, the upload command carries the caller's topoKey.
            TopoCmd_t cmd = new TopoCmd_t() { TopoKey = topoKey, Topo = topo, Preset = preset };
            // The command bytes are placed in front of the file bytes, so the receiver sees the
            // TopoCmd_t header first. PPTUPLOADFILE is used as both the request type and the
            // completion type.
            return StartUpload(targetIP, eInfoType.PPTUPLOADFILE, eInfoType.PPTUPLOADFILE, DataPack.CombineByte(DataPack.ToBytes(cmd), file),
                (ushort)preset, strCode.Continue, strCode.OPER_FAIL);
        }

        public static bool SaveTopoMat(IPAddress targetIP, uint Topokey, UInt32 desTopo, UInt32 desPreset)
        {
            // Saves to the destination topology and preset named in the command; the destination
            // preset also goes out as the truncated 16-bit tag.
            return Request(targetIP, eInfoType.PPTSAVEMDLTOFILE, 0, new TopoCmd_t() { TopoKey = Topokey, Topo = desTopo, Preset = desPreset }, (ushort)desPreset);
        }

        public static bool RecoverTopo(IPAddress targetIP, uint Topokey, UInt32 desTopo, UInt32 desPreset)
        {
            // Same payload shape as SaveTopoMat, but the message type asks the device to restore
            // that one slot from its factory topology.
            return Request(targetIP, eInfoType.PPTSETLOADFACTORYTOPO, 0, new TopoCmd_t() { TopoKey = Topokey, Topo = desTopo, Preset = desPreset }, (ushort)desPreset);
        }

        public static bool RecoverAllTopo(IPAddress targetIP)
        {
            // No payload, so no topology or preset is named; the request covers the whole factory
            // model file.
            return Request(targetIP, eInfoType.PPTLOADFACTORYMDLFILE, 0, null);
        }

        public static bool loadTopo(IPAddress targetIP, UInt32 topo, UInt32 preset)
        {
            // No TopoKey is set here. The loaded preset is repeated as the tag.
            return Request(targetIP, eInfoType.PPTLOADTOPO, 0, new TopoCmd_t() { Topo = topo, Preset = preset }, (ushort)preset);
        }

        /// <summary>
        /// 设置顶点参数：eSetParaReq_BroadCast_BasicAudio_cmd，负载 ParmControl.cmd_data，msg_ack = 拓扑键。
        /// 设备以同类型、result = Status_Request、负载 cmd_data 广播参数变化。
        /// </summary>
        public static bool SetVertex(IPAddress targetIP, uint topoKey, ParmControl.cmd_data cmdData)
        {
            // Tag stays 0, and the topology key goes in the ack position. The vertex itself is
            // identified only by the cmd_data payload.
            return Request(targetIP, eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, 0, cmdData, 0, topoKey);
        }

        /// <summary>
        /// 固件升级(分包，MT_CORE_IMG_NOTICE)。设备每包确认(进度)，收齐后回 MT_CORE_IMG_COMPLETE，result = Last。
        /// </summary>
        public static bool UpgradeDev(IPAddress targetIP, string FileDir)
        {
            // Same guard as UploadTopoMat: a bad path returns false without sending.
            if (string.IsNullOrEmpty(FileDir) || !File.Exists(FileDir))
                return false;
            // The whole image is read into memory at once and split by StartUpload. Completion is
            // recognised by a different type (MT_CORE_IMG_COMPLETE) from the one each packet is
            // sent with.
            return StartUpload(targetIP, eInfoType.MT_CORE_IMG_NOTICE, eInfoType.MT_CORE_IMG_COMPLETE, File.ReadAllBytes(FileDir),
                0, strCode.Continue, strCode.OPER_FAIL);
        }

        /// <summary>
        /// 打开本地拓扑文件(topomatStruct_t 的打包字节)；topoKey 非 0 且与文件不符时仍返回文件内容
        /// </summary>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string FileDir)
        {
            // The topoKey argument is not used by this method; the file alone decides the result.
            Topo_S.topomatStruct_t topo = FileTopoConvert.FiletoTopomatStruct(FileDir);
            // Remembered so that CloseLocalTopo can report whether a local topology was open.
            localTopo = topo;
            return topo;
        }

        /// <summary>
        /// 把最近从该设备下载的拓扑写入文件
        /// </summary>
        public static bool SaveTopoToLocal(IPAddress targetIP, string FileDir)
        {
            // Filled inside the lock and used after it is released. Because topomatStruct_t is a
            // value type, this variable holds its own copy of the struct.
            Topo_S.topomatStruct_t topo;
            // The lock covers only the lookup, so the file write below does not block other
            // threads that use downloadedTopo.
            lock (downloadedTopo)
            {
                // A null IP, or an IP with no finished download, returns false and no file is
                // written.
                if (targetIP == null || !downloadedTopo.TryGetValue(targetIP.ToString(), out topo))
                    return false;
            }
            return FileTopoConvert.TopomatStructToFile(topo, FileDir);
        }

        public static bool CloseLocalTopo()
        {
            // The result tells whether anything was open. Two calls in a row return true and then
            // false.
            bool had = localTopo.HasValue;
            localTopo = null;
            return had;
        }

        public static bool GetPresetInfo(IPAddress targetIP, uint topo)
        {
            // Only Topo is set, so the preset number is 0 and no tag is sent. The reply lists the
            // presets of that topology.
            return Request(targetIP, eInfoType.PPTGETPRESET, 0, new TopoCmd_t() { Topo = topo });
        }

        /// <summary>
        /// 预设命名的负载
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PresetName_t
        {
            /// <summary>
            /// Pack = 1 with these field sizes gives a 28-byte payload: 4 + 4 + 1 + 3 + 16.
            /// </summary>
            public uint Topo;
            public uint Preset;
            /// <summary>
            /// A single byte flag, filled from the defaultpreset argument.
            /// </summary>
            public byte IsDefault;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Name;
        }

        public static bool SetPresetName(IPAddress targetIP, uint topo, uint preset, string PresetName, byte defaultpreset, uint tag)
        {
            // The name is UTF-8 encoded and passed through Fixed with 16, the SizeConst of Name. A
            // CJK character takes 3 bytes, so at most 5 such characters fit whole.
            PresetName_t p = new PresetName_t() { Topo = topo, Preset = preset, IsDefault = defaultpreset, Name = Fixed(Encoding.UTF8.GetBytes(PresetName ?? ""), 16) };
            // Here the tag comes from the separate tag argument, not from the preset, and is
            // truncated to 16 bits.
            return Request(targetIP, eInfoType.PPTSETPRESETNAME, 0, p, (ushort)tag);
        }

        #endregion

        #region 静音/无线麦/串口/TCP/云台

        public static bool GetSysMute(IPAddress targetIP)
        {
            // Reading uses SystemMute, but SetSysMute writes with a different type, SysAllMute.
            return Request(targetIP, eInfoType.SystemMute, 0, null);
        }

        public static bool SetSysMute(IPAddress targetIP, uint isMute)
        {
            // The uint is sent as the whole payload, with no wrapper struct.
            return Request(targetIP, eInfoType.SysAllMute, 0, isMute);
        }

        public static bool GetWirelessSi(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.WirelessMic_Get, 0, null);
        }

        public static bool SetWirelessSi(IPAddress targetIP, SubDevice.WirelessMic_SetData_t mic)
        {
            // Setting uses the same WirelessMic_Get type as reading. It is told apart only by
            // sub-type 1 and by carrying the mic payload.
            return Request(targetIP, eInfoType.WirelessMic_Get, 1, mic);
        }

        public static bool GetSerialInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_DEV_SERIAL_GET, 0, null);
        }

        public static bool SetSerialInfo(IPAddress targetIP, SerialInfo serial)
        {
            // The SerialInfo struct is the entire payload; the port it applies to is whatever the
            // struct contains.
            return Request(targetIP, eInfoType.MT_DEV_SERIAL_SET, 0, serial);
        }

        /// <summary>
        /// TCP 客户端设置读写走 MT_CORE_NETCFG_GET/SET
        /// </summary>
        public static bool GetTCPClientInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_NETCFG_GET, 0, null);
        }

        public static bool SetTCPClientInfo(IPAddress targetIP, TCPInfo tcpInfo)
        {
            // Together with GetTCPClientInfo, this is the MT_CORE_NETCFG pair described above; the
            // TCPInfo struct is sent as given.
            return Request(targetIP, eInfoType.MT_CORE_NETCFG_SET, 0, tcpInfo);
        }

        /// <summary>
        /// 按 IP 连接：向该地址单播 DEVICE_LIST，设备以 DEVICE_LIST(负载 SubDevice.AudDev，同搜索应答)回答，
        /// 先入设备表再入队；SPECIAL_TIMEOUT_MS 内无应答则入队 DEVICE_LIST，result = E_CommucationTimeOut。
        /// </summary>
        public static bool GetSpecialDevInfo(IPAddress targetIP)
        {
            // A null target returns false and leaves pendingSpecial untouched.
            if (targetIP == null)
                return false;
            // pendingSpecial is the lock object, and the code that checks deadlines can use the
            // same lock.
            lock (pendingSpecial)
            {
                // The deadline is recorded before sending, so even a very fast reply finds its
                // pending entry. A repeat call for the same IP overwrites the earlier deadline
                // rather than adding a second one.
                pendingSpecial[targetIP.ToString()] = DateTime.Now.AddMilliseconds(SPECIAL_TIMEOUT_MS);
            }
            return Request(targetIP, eInfoType.DEVICE_LIST, 0, null);
        }

        public static bool SendPtzCmd(IPAddress targetIP, PTZCtrlInfo ptzInfo)
        {
            // The PTZ command struct is forwarded unchanged as the payload.
            return Request(targetIP, eInfoType.MT_DEV_PTZ_CMD, 0, ptzInfo);
        }

        public static bool SendSerialPortCmd(IPAddress targetIP, int SerialNum, int Length, byte[] Command)
        {
            // The command buffer is created through the constructor with 64. Its Cmd array is the
            // copy limit below.
            SubDevice.UartCmd_t cmd = new SubDevice.UartCmd_t(64);
            cmd.SerialNum = SerialNum;
            // Length is sent exactly as the caller gives it and is not limited to the number of
            // bytes copied.
            cmd.Length = Length;
            // A null Command sends the buffer without copying anything.
            if (Command != null)
                Array.Copy(Command, cmd.Cmd, Math.Min(cmd.Cmd.Length, Command.Length));
            return Request(targetIP, eInfoType.MT_DEV_SERIAL_CMD, 0, cmd);
        }

        #endregion

        #region 声音跟踪

        public static bool SetVoiceTraceInfo(IPAddress targetIP, ref MeterCustomCmd cmd)
        {
            // cmd is passed by ref but only read here. Its chann value goes out as the tag, so the
            // reply can be matched to that channel.
            return Request(targetIP, eInfoType.PACK_SET_TRACE_INFO, 0, cmd, cmd.chann);
        }

        public static bool GetVoiceTraceInfo(IPAddress targetIP, byte traceChnn, uint ack)
        {
            // No payload is sent. The channel goes in the tag and the caller's ack value in the
            // ack position, which lets replies be matched to the request.
            return Request(targetIP, eInfoType.PACK_GET_TRACE_INFO, 0, null, traceChnn, ack);
        }

        public static bool SetVoiceTraceCmdInfo(IPAddress targetIP, ref VoiceTracCustomCmd cmd)
        {
            // Same pattern as SetVoiceTraceInfo: the channel from the command is used as the tag.
            return Request(targetIP, eInfoType.PACK_SET_TRACE_TRACKER_CMD_INFO, 0, cmd, cmd.chann);
        }

        public static bool GetVoiceTraceCmdInfo(IPAddress targetIP)
        {
            // No channel or ack is given, so the tag and ack stay at their default values.
            return Request(targetIP, eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO, 0, null);
        }

        #endregion

        #region 设备配置(MT_*)

        /// <summary>
        /// 许可证码读写走 MT_CORE_LICENCE_GET/SET(只转发)
        /// </summary>
        public static bool GetLicenceInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_LICENCE_GET, 0, null);
        }

        public static bool SetLicenceInfo(IPAddress targetIP, LicenceInfo license)
        {
            // The licence struct is sent as is; the result arrives later in the reply.
            return Request(targetIP, eInfoType.MT_CORE_LICENCE_SET, 0, license);
        }

        public static bool GetTopoTypeInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_TOPO_GET, 0, null);
        }

        public static bool SetTopoTypeInfo(IPAddress targetIP, int Topotype)
        {
            // The int is the whole payload. Its size on the wire depends on how Request serialises
            // an int.
            return Request(targetIP, eInfoType.MT_CORE_TOPO_SET, 0, Topotype);
        }

        public static bool GetLICENCEONInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_LICENCEON_GET, 0, null);
        }

        public static bool SetLICENCEONInfo(IPAddress targetIP, int LICENCEON)
        {
            // Same shape as SetTopoTypeInfo: a bare int payload for the MT_CORE_LICENCEON_SET
            // type.
            return Request(targetIP, eInfoType.MT_CORE_LICENCEON_SET, 0, LICENCEON);
        }

        public static bool GetModeInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_SCENE_GET, 0, null);
        }

        public static bool SetModeInfo(IPAddress targetIP, int mode)
        {
            // The scene mode goes out as a bare int.
            return Request(targetIP, eInfoType.MT_CORE_SCENE_SET, 0, mode);
        }

        public static bool GetADDAInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_NUM_ADDA_GET, 0, null);
        }

        public static bool SetADDAInfo(IPAddress targetIP, ADDACmdInfo adda)
        {
            // The ADDA command struct is forwarded unchanged.
            return Request(targetIP, eInfoType.MT_CORE_NUM_ADDA_SET, 0, adda);
        }

        public static bool GetCountryInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_CORE_TELCOUNTRY_GET, 0, null);
        }

        public static bool SetCountryInfo(IPAddress targetIP, CountryInfo telCountry)
        {
            // The country struct is forwarded unchanged.
            return Request(targetIP, eInfoType.MT_CORE_TELCOUNTRY_SET, 0, telCountry);
        }

        /// <summary>
        /// 网络配置读写走 MT_DEV_CONFIG_GET/SET(设置成功后 LogicDevice 重读设备表)
        /// </summary>
        public static bool GetNetCfgInfo(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.MT_DEV_CONFIG_GET, 0, null);
        }

        public static bool SetNetCfgInfo(IPAddress targetIP, NetCfgInfo config)
        {
            // Only the request is sent here. Re-reading the device table happens after the reply
            // arrives.
            return Request(targetIP, eInfoType.MT_DEV_CONFIG_SET, 0, config);
        }

        public static bool ModifyDevName(IPAddress targetIP, string NewName)
        {
            // The name is padded or cut to a fixed 32-byte field by SubDevice.FixedString before
            // sending.
            return Request(targetIP, eInfoType.MT_DEV_RENAME_SET, 0, SubDevice.FixedString(NewName, 32));
        }

        public static bool ModifyDevIP(IPAddress targetIP, IPAddress NewIP)
        {
            // A null new address returns false without sending.
            if (NewIP == null)
                return false;
            return Request(targetIP, eInfoType.MT_CORE_IP_SET, 0, Fixed(Encoding.ASCII.GetBytes(NewIP.ToString()), 16));
        }

        #endregion

        #region GPIO/Cobranet/级联/扩展

        public static bool GetDevGpioInfo(IPAddress targetIP)
        {
            // The GPIO input configuration is requested with the GPIO_INPUT_GET_ACK type and no
            // payload.
            return Request(targetIP, eInfoType.GPIO_INPUT_GET_ACK, 0, null);
        }

        public static bool SetDevGpioChnnInfo(IPAddress targetIP, SubDevice.gpiochan_t gpioChnnInfo)
        {
            // Writes one channel's settings; the gpiochan_t payload says which channel.
            return Request(targetIP, eInfoType.GPIO_INPUT_SET_ACK, 0, gpioChnnInfo);
        }

        public static bool GetDevGpioLevel(IPAddress targetIP)
        {
            // Asks for the current output levels; no payload is needed.
            return Request(targetIP, eInfoType.GPIO_OUTPUT_LEVEL, 0, null);
        }

        public static bool GetCobranet(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.PPTGETCOBRANETINFO, 0, null);
        }

        public static bool SetCobranet(IPAddress targetIP, SubDevice.CobranetInfo_t cobranet)
        {
            // The Cobranet settings struct is forwarded unchanged.
            return Request(targetIP, eInfoType.PPTSETCOBRANETINFO, 0, cobranet);
        }

        public static bool GetCascade(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.Aud_GetCascade, 0, null);
        }

        public static bool GetCASInfo(IPAddress targetIP)
        {
            // Reading uses PreExtendDev, while SetCASInfo writes with CloseExtendDev.
            return Request(targetIP, eInfoType.PreExtendDev, 0, null);
        }

        public static bool SetCASInfo(IPAddress targetIP, SubDevice.CASInfo_t CAS)
        {
            // The CAS struct is sent as the payload of the CloseExtendDev type.
            return Request(targetIP, eInfoType.CloseExtendDev, 0, CAS);
        }

        #endregion

        #region 用户

        public static bool GetAllUser(IPAddress targetIP)
        {
            // Requests the device's user list through the UserOne type, with no payload.
            return Request(targetIP, eInfoType.UserOne, 0, null);
        }

        /// <summary>
        /// 用户增删改：UserModify，msg_sub = UserSet_e，负载 UserSet_t；增加时 OldUser 为空，删除时 NewUser 为空
        /// </summary>
        public static bool AddUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            // The same UserSet_e value goes both into msg_sub and into the payload's Type field.
            // The unused OldUser is a default UserInfo_t.
            return Request(targetIP, eInfoType.UserModify, (byte)UserSet_e.Add, new UserSet_t() { Type = UserSet_e.Add, OldUser = new SubDevice.UserInfo_t(), NewUser = user });
        }

        public static bool DelectUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            // For a delete, the user goes in OldUser and NewUser is a default value.
            return Request(targetIP, eInfoType.UserModify, (byte)UserSet_e.Delete, new UserSet_t() { Type = UserSet_e.Delete, OldUser = user, NewUser = new SubDevice.UserInfo_t() });
        }

        public static bool ModifyUser(IPAddress targetIP, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            // The device gets the old and the new record together, so it can find the old entry
            // and replace it.
            return Request(targetIP, eInfoType.UserModify, (byte)UserSet_e.Modify, new UserSet_t() { Type = UserSet_e.Modify, OldUser = user, NewUser = newuser });
        }

        #endregion

        #region Dante

        public static bool ProcessDanteLocal(IPAddress targetIP)
        {
            // Every Dante call uses the GetDanteConfig type; the eDanteSubType in msg_sub chooses
            // the operation.
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_GetLocalDevice, null);
        }

        public static bool ProcessDanteDevice(IPAddress targetIP, UInt16 num, UInt16 totalNum)
        {
            // The message is built directly, not through Request, so that the paging fields can be
            // set before sending.
            tagNetMsg msg = BuildMsg(eInfoType.GetDanteConfig, (byte)eDanteSubType.P_GetReciveRouterDevice, null);
            // msg_num and msg_totalnum carry the page number and the total page count for a paged
            // router-device listing.
            msg.msg_num = num;
            msg.msg_totalnum = totalNum;
            return SendNetMsg(targetIP, msg);
        }

        public static bool ProcessDantSetDeviceName(IPAddress targetIP, byte[] DeviceName)
        {
            // The raw name bytes are sized to SubDevice.DANTE_NAME_LEN by Fixed; no text encoding
            // is applied here.
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_SetDeviceName, Fixed(DeviceName, SubDevice.DANTE_NAME_LEN));
        }

        public static bool ProcessDantSetTXName(IPAddress targetIP, SubDevice.dante_tx_channel_t TxChannel)
        {
            // The TX channel struct is sent with the P_SetTXName sub-type.
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_SetTXName, TxChannel);
        }

        public static bool ProcessDantSetRXName(IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_SetRXName, RxChannel);
        }

        public static bool ProcessDantSetRXRouter(IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            // The same RX channel struct type as ProcessDantSetRXName, but sent with the
            // P_SetReciveRouter sub-type.
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_SetReciveRouter, RxChannel);
        }

        public static bool DownLoadRemoteDante(IPAddress targetIP)
        {
            // Uses the same sub-type as ProcessDanteDevice, but goes through Request, so msg_num
            // and msg_totalnum are not set here.
            return Request(targetIP, eInfoType.GetDanteConfig, (byte)eDanteSubType.P_GetReciveRouterDevice, null);
        }

        #endregion

        #region 电话(CTRL_TCP_Relay，msg_sub = eTelSubType，msg_tag = 电话索引，负载 TelCmd_t)

        private static bool TelRequest(IPAddress targetIP, eTelSubType sub, int telIndex, int index, uint value, string number)
        {
            // Shared by the simple phone commands. A null number becomes an empty string and is
            // encoded as ASCII into a 32-byte field; Index and Value are 0 unless the command
            // needs them.
            TelCmd_t cmd = new TelCmd_t() { TelIndex = telIndex, Index = index, Value = value, Number = Fixed(Encoding.ASCII.GetBytes(number ?? ""), 32) };
            // The phone index appears twice: inside the payload and, truncated to 16 bits, as the
            // tag.
            return Request(targetIP, eInfoType.CTRL_TCP_Relay, (byte)sub, cmd, (ushort)telIndex);
        }

        public static bool ProcessTelStatus(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_STATUS, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelMakeCall(IPAddress targetIP, int TelIndex, string TelNumber)
        {
            return TelRequest(targetIP, eTelSubType.TEL_MAKECALL, TelIndex, 0, 0, TelNumber);
        }

        public static bool ProcessTelAccept(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_ACCEPT, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelReject(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_REJECT, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelHandup(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_HANDUP, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelDTMF(IPAddress targetIP, int TelIndex, string Number)
        {
            return TelRequest(targetIP, eTelSubType.TEL_DTMF, TelIndex, 0, 0, Number);
        }

        public static bool ProcessTelPBList(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_PB_LIST, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelPBWrite(IPAddress targetIP, int TelIndex, ref SubDevice.PBInfo_t PBInfo, int index)
        {
            // Written through ref, so the caller's PBInfo also ends up with PB_NO set to index.
            PBInfo.PB_NO = index;
            // A phonebook write sends the PBInfo_t record itself instead of TelCmd_t, so it
            // bypasses TelRequest. The tag still carries the phone index.
            return Request(targetIP, eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_PB_WRITE, PBInfo, (ushort)TelIndex);
        }

        public static bool ProcessTelPBClean(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_PB_CLEAN, TelIndex, 0, 0, null);
        }

        public static bool PrcesssTelAutoAccept(IPAddress targetIP, int TelIndex, UInt32 isAutoAccept)
        {
            // The on/off flag travels in the Value field of TelCmd_t.
            return TelRequest(targetIP, eTelSubType.TEL_AUTO_ACCEPT, TelIndex, 0, isAutoAccept, null);
        }

        public static bool PrcesssTelAutoHang(IPAddress targetIP, int TelIndex, UInt32 isAutoHang)
        {
            // Same as auto-accept; the flag goes in Value under the TEL_AUTO_HANG sub-type.
            return TelRequest(targetIP, eTelSubType.TEL_AUTO_HANG, TelIndex, 0, isAutoHang, null);
        }

        public static bool ProcessTelPBDel(IPAddress targetIP, int TelIndex, int index)
        {
            // The entry to delete goes in Index.
            return TelRequest(targetIP, eTelSubType.TEL_PB_DEL, TelIndex, index, 0, null);
        }

        public static bool ProcessTelLogList(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_LOG_LIST, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelLogWrite(IPAddress targetIP, int TelIndex, ref SubDevice.LogInfo_t LogInfo, int index)
        {
            // As with ProcessTelPBWrite, the record number is written back into the caller's
            // LogInfo before sending.
            LogInfo.LogNo = index;
            return Request(targetIP, eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_LOG_WRITE, LogInfo, (ushort)TelIndex);
        }

        public static bool ProcessTelLogClean(IPAddress targetIP, int TelIndex)
        {
            return TelRequest(targetIP, eTelSubType.TEL_LOG_CLEAN, TelIndex, 0, 0, null);
        }

        public static bool ProcessTelLogDel(IPAddress targetIP, int TelIndex, int index)
        {
            // The log entry to delete goes in Index, as in ProcessTelPBDel.
            return TelRequest(targetIP, eTelSubType.TEL_LOG_DEL, TelIndex, index, 0, null);
        }

        #endregion

        #region 面板

        /// <summary>
        /// 下发面板配置(分包，Pan_Cfg_Demand_Reply)。进度 result = EXECUTE(objData = tagNetMsg)
        /// </summary>
        public static bool SetPanelConfig(IPAddress targetIP, Panel_Cfg_t cfg)
        {
            // The configuration is serialised with cfg.ToBytes and sent in packets. Panel
            // transfers pass EXECUTE and NET_PACKAGE_COUNT_ERROR, where topology transfers pass
            // Continue and OPER_FAIL.
            return StartUpload(targetIP, eInfoType.Pan_Cfg_Demand_Reply, eInfoType.Pan_Cfg_Demand_Reply, cfg.ToBytes(), 0, strCode.EXECUTE, strCode.NET_PACKAGE_COUNT_ERROR);
        }

        /// <summary>
        /// 读取面板配置(分包，Pan_Cfg_Upload_Reply)，完成时 objData = Panel_Cfg_t
        /// </summary>
        public static bool GetPanelConfig(IPAddress targetIP)
        {
            // No command payload and no file path are given. typeof(Panel_Cfg_t) tells the
            // transfer what to rebuild from the packets.
            return StartDownload(targetIP, eInfoType.Pan_Cfg_Upload_Reply, null, 0, typeof(Panel_Cfg_t), strCode.EXECUTE, strCode.NET_PACKAGE_COUNT_ERROR, null);
        }

        public static bool SetPanelSysInfo(IPAddress targetIP, Panel_Sys_t sys)
        {
            // A single request, not a packet transfer; the panel system struct is sent whole.
            return Request(targetIP, eInfoType.Pan_Sys_Change_Reply, 0, sys);
        }

        public static bool SetPanelDevInfo(IPAddress targetIP, Panel_Dev_t dev)
        {
            // A single request carrying the panel device struct.
            return Request(targetIP, eInfoType.Pan_Dev_Change_Reply, 0, dev);
        }

        /// <summary>
        /// 更新面板图片(分包，Pan_Img_Reply)。进度 result = EXECUTE
        /// </summary>
        public static bool UpdatePanelImage(IPAddress targetIP, byte[] imgData)
        {
            // A null image returns false before any transfer starts. An empty array is not
            // rejected here.
            if (imgData == null)
                return false;
            // The image is sent with Pan_Img_Reply as both the request type and the completion
            // type.
            return StartUpload(targetIP, eInfoType.Pan_Img_Reply, eInfoType.Pan_Img_Reply, imgData, 0, strCode.EXECUTE, strCode.NET_PACKAGE_COUNT_ERROR);
        }

        public static bool SetPanelBindList(IPAddress targetIP, Panel_Target_t target)
        {
            // Writes the panel's bind list in one request, with the Panel_Target_t struct as
            // payload.
            return Request(targetIP, eInfoType.Target_Upload_Reply, 0, target);
        }

        public static bool GetTargetList(IPAddress targetIP)
        {
            return Request(targetIP, eInfoType.Target_Demand_Reply, 0, null);
        }

        #endregion

        #region 地址工具

        /// <summary>
        /// 两组 IP/掩码是否在同一网段：0 相同，1 不同，-1 参数无效。vlan 为 true 时不比较网段(视为相同)。
        /// </summary>
        public static int CompIPSameNat(string ip1, string mask1, string ip2, string mask2, bool vlan)
        {
            IPAddress a, m1, b, m2;
            // All four strings must parse, and a null string is treated as empty. If any one
            // fails, the result is -1, even when vlan is true.
            if (!IPAddress.TryParse(ip1 ?? "", out a) || !IPAddress.TryParse(mask1 ?? "", out m1)
                || !IPAddress.TryParse(ip2 ?? "", out b) || !IPAddress.TryParse(mask2 ?? "", out m2))
                return -1;
            if (vlan)
                return 0;
            // Converted again as host-order integers so they can be masked bitwise.
            uint ua = IPstrTolong(ip1), ub = IPstrTolong(ip2);
            uint um1 = IPstrTolong(mask1), um2 = IPstrTolong(mask2);
            return ((ua & um1) == (ub & um1) && (ua & um2) == (ub & um2)) ? 0 : 1;
        }

        /// <summary>
        /// 点分 IPv4 字符串转 32 位整数(网络字节序读成主机值，即 a.b.c.d -> a&lt;&lt;24|...)
        /// </summary>
        public static uint IPstrTolong(string ip)
        {
            IPAddress addr;
            // Text that does not parse gives 0, and so does a null string, which is treated as
            // empty.
            if (!IPAddress.TryParse(ip ?? "", out addr))
                return 0;
            byte[] b = addr.GetAddressBytes();
            // Anything other than a 4-byte address, such as a 16-byte IPv6 address, also gives 0.
            if (b.Length != 4)
                return 0;
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }

        #endregion
    }
}
