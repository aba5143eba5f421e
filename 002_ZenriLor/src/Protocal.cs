/*
 * 协议层(Protocal)：PC 与设备/面板之间 UDP 报文的唯一定义。
 *
 * 报文 = tagNetMsg 头(28 字节，小端，Pack=1) + 负载(msg_len 字节)
 *
 *   偏移 长度 字段          含义
 *   0    1    msg_ver       协议版本，固定 PROTOCAL_VERSION (0x03)
 *   1    1    msg_type      消息类型 eInfoType
 *   2    1    msg_sub       子类型(eTelSubType、eDanteSubType、Get/Set 标志、面板场景结果...)
 *   3    1    msg_result    结果码 strCode(请求为 0)
 *   4    4    msg_src       发送方 IPv4 地址(IPAddress.Address 的值)
 *   8    2    msg_tag       请求标记，应答原样带回(场景号、目标掩码、通道号...)
 *   10   2    msg_num       分包传输：本包序号(从 1 起)；非分包为 0
 *   12   2    msg_totalnum  分包传输：总包数；非分包为 0
 *   14   2    msg_reserved  保留 0
 *   16   4    msg_ack       附加参数(电平报告的前/后置位图、预设号...)
 *   20   4    msg_len       本包负载长度
 *   24   4    msg_buflen    分包传输的总字节数；非分包时等于 msg_len
 *   28   ...  msg_data      负载
 *
 * 负载 = 请求/应答结构的打包字节(DataPack.ToBytes：IStruct 类型调用其 ToBytes，其余按 Marshal 布局)，
 * 由 ReplyTypes 表把每种应答的负载解码成调用者强制转换所需的 objData 类型(见 DecodeObjData)。
 *
 * 分包传输(拓扑上/下载、固件升级、面板图片、面板配置)：每包负载不超过 CHUNK_SIZE 字节。
 *   下载(设备 -> PC)：PC 发请求(msg_num = 要的包号，从 1 起)，设备回该包(msg_num/msg_totalnum/msg_buflen)；
 *                     PC 收齐前每包向上层报告 result = Continue(objData = tagNetMsg，用于进度)，并请求下一包；
 *                     收齐后报告 result = Success(objData = 拼好的结构)；超时未收到下一包则报告 TopoDataIncomplete。
 *   上传(PC -> 设备)：PC 发第 1 包，设备对每包回确认(同类型，msg_num = 已收包号，result = Continue/First)；
 *                     PC 收到确认后发下一包；设备收齐后回 result = Success(固件为 MT_CORE_IMG_COMPLETE，result = Last)。
 *
 *   设备拒绝分包请求时回 msg_totalnum = 0 与失败结果码(如 OPER_FAIL)。
 *
 * 请求与应答：每个请求方法(ProtocalRequests.cs)发送一种 eInfoType，设备以同一类型应答(结果码在 msg_result)；
 *   应答负载的类型见 ReplyType(eInfoType, sub)。设备主动上报(电平 Level_Report、参数变化
 *   eSetParaReq_BroadCast_BasicAudio_cmd 等)带 result = Status_Request。
 *   搜索 Search -> SearchRet(SubDevice.AudDev)；按 IP 连接 DEVICE_LIST -> DEVICE_LIST(AudDev)，3 秒无应答报 E_CommucationTimeOut；
 *   保活：每 3 秒向设备表中每台设备发 KeepAlive，设备回 KeepAliveRet；10 秒无任何报文即视为离线。
 *
 * 端口：设备/面板单播端口 1177；搜索发往调用者给出的地址(组播或单播)，应答回到发送方的源端口；
 *   设备地址取自应答数据报的源地址。
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZenriLor
{
    /// <summary>
    /// 协议层：报文格式、请求打包、应答解码、接收队列
    /// </summary>
    public static partial class Protocal
    {
        /// <summary>
        /// TryParse drops any datagram whose first byte differs from this, and SetNetMsg and
        /// SendNetMsg substitute it for a version of 0.
        /// </summary>
        public const byte PROTOCAL_VERSION = 0x03;
        /// <summary>
        /// Matches the fixed offsets 0 through 27 that tagNetMsg.ToBytes writes; the payload starts
        /// right after them.
        /// </summary>
        public const int HEADER_SIZE = 28;
        /// <summary>
        /// At this size a transfer of 2500 bytes takes 3 chunks, of 1024, 1024 and 452 bytes.
        /// </summary>
        public const int CHUNK_SIZE = 1024;
        /// <summary>
        /// 设备/面板的单播端口
        /// </summary>
        public static int DevicePort = 1177;

        #region 枚举

        /// <summary>
        /// 消息类型(报文头 1 字节)。名称仅为标签，数值由本表定义。
        /// </summary>
        public enum eInfoType : byte
        {
            /// <summary>
            /// The header stores the type in one byte, so only 0 to 255 can travel. Values without
            /// a name, such as 131, 132 and 135 to 138, still cast to eInfoType and fall through
            /// OnDatagram's switch.
            /// </summary>
            ERR = 0,
            // 搜索/登录/保活
            Search = 1,
            SearchRet = 2,
            LOGIN = 3,
            Login_Ret = 4,
            ReLogin_Ret = 5,
            LOGOUT = 6,
            KeepAlive = 7,
            KeepAliveRet = 8,
            KEEPALIVE_REQ = 9,
            Keepalive_RES = 10,
            TERM_USER_LOGIN_REQ = 11,
            TERM_USER_LOGIN_RES = 12,
            DEVICE_LIST = 13,
            UPDATE_DEV = 14,
            // 用户
            UserInfo = 15,
            UserOne = 16,
            UserModify = 17,
            // 拓扑与预设
            PPTDOWNLOADFILE = 18,
            PPTUPLOADFILE = 19,
            PPTSAVEMDLTOFILE = 20,
            PPTLOADMDLFILE = 21,
            PPTLOADFACTORYMDLFILE = 22,
            PPTSETLOADFACTORYTOPO = 23,
            PPTLOADTOPO = 24,
            PPTGETPRESET = 25,
            PPTSETPRESETNAME = 26,
            PPTTOPOCHANGED = 27,
            PPTGETCOBRANETINFO = 28,
            PPTSETCOBRANETINFO = 29,
            // 顶点参数
            eSetParaReq_BroadCast_BasicAudio_cmd = 30,
            Level_Report = 31,
            WanSplReport = 32,
            HowlingStatus = 33,
            SystemMute = 34,
            SysAllMute = 35,
            SysMuteReportEx = 36,
            // 设备配置(MT_*)
            MT_DEV_SERIAL_GET = 37,
            MT_DEV_SERIAL_SET = 38,
            MT_CORE_LICENCE_GET = 39,
            MT_CORE_LICENCE_SET = 40,
            MT_CORE_NETCFG_GET = 41,
            MT_CORE_NETCFG_SET = 42,
            MT_DEV_CONFIG_GET = 43,
            MT_DEV_CONFIG_SET = 44,
            MT_DEV_CONFIG_REFRESH = 45,
            MT_DEV_RENAME_SET = 46,
            MT_CORE_IP_SET = 47,
            MT_AUD_CHNN_CPULOAD = 48,
            MT_CORE_IMG_NOTICE = 49,
            MT_CORE_IMG_COMPLETE = 50,
            MT_CORE_TOPO_GET = 51,
            MT_CORE_TOPO_SET = 52,
            MT_CORE_SCENE_GET = 53,
            MT_CORE_SCENE_SET = 54,
            MT_CORE_TELCOUNTRY_GET = 55,
            MT_CORE_TELCOUNTRY_SET = 56,
            MT_CORE_NUM_ADDA_GET = 57,
            MT_CORE_NUM_ADDA_SET = 58,
            MT_CORE_LICENCEON_GET = 59,
            MT_CORE_LICENCEON_SET = 60,
            MT_DEV_SPECIAL_GET = 61,
            MT_DEV_SERIAL_CMD = 62,
            MT_DEV_PTZ_CMD = 63,
            // GPIO
            GPIO_INPUT_GET_ACK = 64,
            GPIO_INPUT_SET_ACK = 65,
            GPIO_GET_LEVEL = 66,
            GPIO_OUTPUT_LEVEL = 67,
            // 级联/扩展
            Aud_GetCascade = 68,
            CascadeMode = 69,
            GetCascadeMode = 70,
            PreExtendDev = 71,
            CloseExtendDev = 72,
            // 声音跟踪
            PACK_GET_TRACE_INFO = 73,
            PACK_SET_TRACE_INFO = 74,
            PACK_GET_TRACE_TRACKER_CMD_INFO = 75,
            PACK_SET_TRACE_TRACKER_CMD_INFO = 76,
            // Dante / 电话
            GetDanteConfig = 77,
            CTRL_TCP_Relay = 78,
            tel_sApp_to_device = 79,
            // 场景/语音/记忆文本
            WriteScene = 80,
            ReadScene = 81,
            Loc_Scene_Inf = 82,
            QueryScene = 83,
            DelScene = 84,
            RenameScene = 85,
            Loc_Camera_Scene_Inf = 86,
            CallScene = 87,
            SceneChange = 88,
            PlayVoice = 89,
            StopVoice = 90,
            QueryVoiceList = 91,
            VoiceState = 92,
            QueryMemText = 93,
            MemText = 94,
            WriteMemText = 95,
            DelMemText = 96,
            QueryAllVAMem = 97,
            QueryVAMemInfo = 98,
            SetMuliLangMemTest = 99,
            SetVAMemPtz = 100,
            ProtGetCamPreset = 101,
            ProtSetCamPreset = 102,
            Loc_MIC_GPIO_Inf = 103,
            Loc_GPIO_Inf = 104,
            loc_CallKey_gpio_inf = 105,
            IoChangeInfo = 106,
            GetEnablePoints = 107,
            // 呼叫键
            HandleCallKey = 108,
            CallKeyPreview = 109,
            CallKeyChange = 110,
            CallKeyOut = 111,
            SetKey = 112,
            SetKeyRet = 113,
            SetAllCalllKeys = 114,
            QueryCalllKeyModule = 115,
            BackCalllKeyModule = 116,
            SetCalllKeysNum = 117,
            SetCalllKeysNumRet = 118,
            CallKeyInfo = 119,
            // 面板(墙面板)
            AU_TYPE_PANEL_DATA = 120,
            AU_TYPE_DEVICE_CURRENT_PRESET = 121,
            CTRLMULT = 122,
            /// <summary>
            /// CTRLSTEP refers forward to condition_Device (133) instead of taking 123; C# allows
            /// such references as long as they form no cycle, and 123 is left without a name.
            /// </summary>
            CTRLSTEP = condition_Device,
            CTRLSWTZ = 124,
            CTRLSWTZRES = 125,
            COMMONTALKCTRL = 126,
            COMMONTALKCTRLRES = 127,
            CTRLGETCMD = 128,
            CTRLGETREP = 129,
            PanelTalk = 130,
            // A panel scene switch (PanelPresetSetParam) and its poll (PanelPresetGetParam) are the
            // messages that SimulationControl switches on and answers.
            P_SetPanelScene = CTRLSWTZRES,
            cmd_preset = CTRLSWTZ,
            condition_Device = 133,
            ePanelType_GetRedFileData = 134,
            ePanelType_GetStrip = AU_TYPE_PANEL_DATA,
            ePanelType_SetStrip = condition_Device,
            Panel_Up = cmd_preset,
            Panel_Down = P_SetPanelScene,
            Panel_Cmd_Reply = 139,
            Pan_Demand_Reply = 140,
            Pan_Cfg_Demand_Reply = 141,
            Pan_Cfg_Upload_Reply = 142,
            Pan_Dev_Change_Reply = 143,
            Pan_Sys_Change_Reply = 144,
            Pan_Img_Reply = 145,
            Target_Demand_Reply = 146,
            Target_Upload_Reply = 147,
            // 面板命令字(Panel_UpCommand_t/Panel_DownCommand_t.Cmd): the names under which PanelApp
            // reads back the message types that the command parameters write
            Notify = AU_TYPE_PANEL_DATA,
            Tel = eSetParaReq_BroadCast_BasicAudio_cmd,
            TelCheck = ePanelType_GetRedFileData,
            StepCheck = tel_sApp_to_device,
            Mute1 = 152,
            Mute2 = 153,
            POWER_DOWN = condition_Device,
            APP_XBAR_GET_MIC_TALK = PanelTalk,
            APP_XBAR_RQ_GET_MIC_TALK = 156,
            // 无线话筒(VertexCollection 按数值 248/253 识别)
            WirelessMic_Get = 248,
            WirelessMic_Report = 253,
        }

        /// <summary>
        /// 结果码(报文头 1 字节)。成功有多种写法，均为同一数值。
        /// </summary>
        public enum strCode : int
        {
            /// <summary>
            /// Based on int, but the header holds one byte: BuildMsg casts the code to byte, so
            /// only 0 to 255 survive, and all the named codes are below 18.
            /// </summary>
            OK = 0,
            SUCCESS = OK,
            Success = OK,
            ERR_SUCCESS = OK,
            STR_OK = OK,
            strOK = OK,
            NET_SERVER_SUCCESS = OK,
            OPER_FAIL = 1,
            Code_Failed = OPER_FAIL,
            First = 2,
            /// <summary>
            /// First and Continue mark intermediate steps of a chunked transfer, so a handler that
            /// treats every non-zero code as a failure would misread them.
            /// </summary>
            Continue = 3,
            /// <summary>
            /// 分包传输最后一包/固件升级完成(LogicDevice 以数值 4 判断)
            /// </summary>
            Last = 4,
            OK_LOGIN = 5,
            USERNAME_OR_PSW_ERROR = 6,
            LOGIN_OTHER = 7,
            NOT_ENOUGH_LOGIN = 8,
            BROADCAST_HAVE_ADDRESS = 9,
            EXECUTE = 10,
            Status_Request = 11,
            TopoDataIncomplete = 12,
            strF_UnequalVersion = 13,
            NOT_INIT = 14,
            E_CommucationTimeOut = 15,
            NET_PACKAGE_COUNT_ERROR = 16,
            NET_SERVER_ERROR_TARGETLIST_MATCH = 17,
        }

        /// <summary>
        /// 电话消息子类型(tel_sApp_to_device / CTRL_TCP_Relay 的 msg_sub)
        /// </summary>
        public enum eTelSubType : byte
        {
            /// <summary>
            /// Travels in msg_sub; SendData casts it to a byte, and CTRLPARAM (0) is the value the
            /// four-argument SendData passes.
            /// </summary>
            CTRLPARAM = 0,
            TEL_STATUS = 1,
            TEL_MAKECALL = 2,
            TEL_ACCEPT = 3,
            TEL_REJECT = 4,
            TEL_HANDUP = 5,
            TEL_DTMF = 6,
            TEL_PB_LIST = 7,
            TEL_PB_WRITE = 8,
            TEL_PB_CLEAN = 9,
            TEL_PB_DEL = 10,
            TEL_LOG_LIST = 11,
            TEL_LOG_WRITE = 12,
            TEL_LOG_CLEAN = 13,
            TEL_LOG_DEL = 14,
            TEL_AUTO_ACCEPT = 15,
            TEL_AUTO_HANG = 16,
            TEL_RING_IND = 17,
            TEL_DIAL_IND = 18,
            TEL_HANDUP_IND = 19,
            TEL_DTMF_IND = 20,
        }

        /// <summary>
        /// Dante 消息子类型(GetDanteConfig 的 msg_sub)
        /// </summary>
        public enum eDanteSubType : byte
        {
            /// <summary>
            /// Starts at 1, so a msg_sub of 0 names none of these.
            /// </summary>
            P_GetLocalDevice = 1,
            P_GetReciveRouterDevice = 2,
            P_SetDeviceName = 3,
            P_SetTXName = 4,
            P_SetRXName = 5,
            P_SetReciveRouter = 6,
            P_DSGConnected = 7,
            P_DSGLinked = 8,
            P_DownLoadRemote = 9,
        }

        #endregion

        #region 报文头与队列项

        /// <summary>
        /// 报文(头 + 负载)。头的字节布局见文件开头。
        /// </summary>
        public struct tagNetMsg
        {
            /// <summary>
            /// Field order follows the wire layout, but the struct carries a managed array and no
            /// StructLayout attribute; ToBytes and TryParse place each field by hand rather than
            /// through DataPack.
            /// </summary>
            public byte msg_ver;
            public byte msg_type;
            public byte msg_sub;
            public byte msg_result;
            public uint msg_src;
            /// <summary>
            /// Two bytes on the wire, but CorePackData stores the tag as a short, so 40000 arrives
            /// there as -25536.
            /// </summary>
            public ushort msg_tag;
            public ushort msg_num;
            public ushort msg_totalnum;
            public ushort msg_reserved;
            public uint msg_ack;
            /// <summary>
            /// ToBytes writes the length of msg_data here, not this field; after TryParse the field
            /// equals msg_data.Length.
            /// </summary>
            public uint msg_len;
            public uint msg_buflen;
            /// <summary>
            /// Null is allowed and packs as an empty payload.
            /// </summary>
            public byte[] msg_data;

            /// <summary>
            /// 打包成线上字节
            /// </summary>
            public byte[] ToBytes()
            {
                int len = msg_data == null ? 0 : msg_data.Length;
                byte[] buf = new byte[HEADER_SIZE + len];
                buf[0] = msg_ver;
                buf[1] = msg_type;
                buf[2] = msg_sub;
                buf[3] = msg_result;
                // BitConverter writes in host byte order, so the little-endian layout holds on
                // little-endian hosts, and a msg_src taken from IPAddress.Address keeps its octets
                // in dotted order.
                BitConverter.GetBytes(msg_src).CopyTo(buf, 4);
                BitConverter.GetBytes(msg_tag).CopyTo(buf, 8);
                BitConverter.GetBytes(msg_num).CopyTo(buf, 10);
                BitConverter.GetBytes(msg_totalnum).CopyTo(buf, 12);
                BitConverter.GetBytes(msg_reserved).CopyTo(buf, 14);
                BitConverter.GetBytes(msg_ack).CopyTo(buf, 16);
                // The length comes from msg_data, not msg_len, so a stale msg_len cannot disagree
                // with the bytes sent.
                BitConverter.GetBytes((uint)len).CopyTo(buf, 20);
                BitConverter.GetBytes(msg_buflen).CopyTo(buf, 24);
                if (len > 0)
                    Buffer.BlockCopy(msg_data, 0, buf, HEADER_SIZE, len);
                return buf;
            }

            /// <summary>
            /// 从线上字节解析；长度不足或版本不符返回 false
            /// </summary>
            public static bool TryParse(byte[] buf, int count, out tagNetMsg msg)
            {
                msg = new tagNetMsg();
                // A datagram shorter than 28 bytes, or one with another version, yields false and
                // a zeroed msg.
                if (buf == null || count < HEADER_SIZE || buf[0] != PROTOCAL_VERSION)
                    return false;
                msg.msg_ver = buf[0];
                msg.msg_type = buf[1];
                msg.msg_sub = buf[2];
                msg.msg_result = buf[3];
                msg.msg_src = BitConverter.ToUInt32(buf, 4);
                msg.msg_tag = BitConverter.ToUInt16(buf, 8);
                msg.msg_num = BitConverter.ToUInt16(buf, 10);
                msg.msg_totalnum = BitConverter.ToUInt16(buf, 12);
                msg.msg_reserved = BitConverter.ToUInt16(buf, 14);
                msg.msg_ack = BitConverter.ToUInt32(buf, 16);
                msg.msg_len = BitConverter.ToUInt32(buf, 20);
                msg.msg_buflen = BitConverter.ToUInt32(buf, 24);
                // Rejects a header that claims more payload than arrived; trailing bytes beyond
                // msg_len are ignored, so count 40 with msg_len 10 copies bytes 28 to 37.
                if (msg.msg_len > count - HEADER_SIZE)
                    return false;
                msg.msg_data = new byte[msg.msg_len];
                Buffer.BlockCopy(buf, HEADER_SIZE, msg.msg_data, 0, (int)msg.msg_len);
                return true;
            }
        }

        /// <summary>
        /// 接收队列的项：一条已解码的报文
        /// </summary>
        public class CorePackData
        {
            /// <summary>
            /// 报文来源地址
            /// </summary>
            public IPAddress IP;
            public tagNetMsg NetMsg;
            /// <summary>
            /// 收到报文的本地套接字索引(eConnectionType_Simulate 为仿真)
            /// </summary>
            public int SourceIndex;
            public eInfoType messageType;
            public short msg_tag;
            /// <summary>
            /// 已解码的负载，类型由消息类型决定(见 Protocal.DecodeObjData)
            /// </summary>
            public object objData;
            public strCode result;
            public byte subType;

            public CorePackData()
            {
            }

            /// <summary>
            /// 由报文头填写各字段并解码负载
            /// </summary>
            public CorePackData(ref tagNetMsg msg)
            {
                // NetMsg keeps the raw header and payload alongside the decoded fields, which are
                // copies of it converted to their enum types.
                NetMsg = msg;
                messageType = (eInfoType)msg.msg_type;
                subType = msg.msg_sub;
                result = (strCode)msg.msg_result;
                msg_tag = (short)msg.msg_tag;
                // new IPAddress(long) reads the lowest byte as the first octet, the inverse of the
                // IPAddress.Address that LocalSrc uses; OnDatagram then replaces this with the
                // datagram's source address.
                IP = new IPAddress(msg.msg_src);
                try
                {
                    objData = DecodeObjData(ref msg);
                }
                catch (Exception)
                {
                    // A payload that does not fit its type leaves objData null.
                    objData = null;
                }
            }
        }

        #endregion

        #region 初始化与队列

        /// <summary>
        /// The queue and the lock belong to the caller and are handed over by ProtocalInit; both
        /// are null before that call and after ProtocalEnd, and AddDataToList2 then drops items.
        /// </summary>
        private static Queue<CorePackData> interfaceList;
        private static object interfaceLocker;

        /// <summary>
        /// 保存调用者的接收队列与锁
        /// </summary>
        public static bool ProtocalInit(Queue<CorePackData> InterFaceList, object locker)
        {
            // Fails without storing anything if either argument is null, which leaves an earlier
            // queue in place.
            if (InterFaceList == null || locker == null)
                return false;
            interfaceList = InterFaceList;
            interfaceLocker = locker;
            // The transfer timer is created under the transfers lock, the same lock ProtocalEnd
            // takes to dispose of it.
            lock (transfers)
            {
                EnsureTimer();
            }
            return true;
        }

        public static bool ProtocalEnd()
        {
            lock (transfers)
            {
                // Pending chunked transfers are discarded and the timer is stopped before the
                // queue is released.
                transfers.Clear();
                if (transferTimer != null)
                {
                    transferTimer.Dispose();
                    transferTimer = null;
                }
            }
            interfaceList = null;
            interfaceLocker = null;
            return true;
        }

        /// <summary>
        /// 把一项放入接收队列(lock(queue))，再 Monitor.Pulse(locker) 唤醒分发线程
        /// </summary>
        public static void AddDataToList2(CorePackData data)
        {
            // Each static is read once into a local, so the null check and the use below see the
            // same object even if ProtocalEnd clears the fields meanwhile.
            Queue<CorePackData> queue = interfaceList;
            object locker = interfaceLocker;
            if (queue == null || locker == null || data == null)
                return;
            // The item is enqueued under the queue's own lock before the pulse, so a consumer
            // woken on locker finds it; PulseAll wakes every waiter, not just one.
            lock (queue)
            {
                queue.Enqueue(data);
            }
            lock (locker)
            {
                Monitor.PulseAll(locker);
            }
        }

        #endregion

        #region 报文构造与发送

        /// <summary>
        /// 填写报文头与负载
        /// </summary>
        public static void SetNetMsg(ref tagNetMsg msg, uint len, uint src, byte type, byte sub, ushort tag, ushort num, byte ver, ushort totalnum, ref byte[] data)
        {
            // A version of 0 means the default PROTOCAL_VERSION.
            msg.msg_ver = ver == 0 ? PROTOCAL_VERSION : ver;
            msg.msg_type = type;
            msg.msg_sub = sub;
            msg.msg_src = src;
            msg.msg_tag = tag;
            msg.msg_num = num;
            msg.msg_totalnum = totalnum;
            // A null data becomes an empty payload while msg_len keeps len as given; ToBytes
            // writes the real length anyway.
            msg.msg_data = data ?? new byte[0];
            msg.msg_len = len;
            // msg_buflen equals len, which is the non-chunked case; msg_result, msg_ack and
            // msg_reserved are left untouched.
            msg.msg_buflen = len;
        }

        /// <summary>
        /// 本机用于发送的源地址(报文头 msg_src)
        /// </summary>
        private static uint LocalSrc()
        {
            // Returns 0 when the bound local address is missing or is not IPv4; OnDatagram fills a
            // zero source from the datagram's address.
            IPAddress ip = UDP.GetLocalBandIP();
            if (ip == null || ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return 0;
            return (uint)ip.Address;
        }

        /// <summary>
        /// 构造一条报文
        /// </summary>
        public static tagNetMsg BuildMsg(eInfoType type, byte sub, object payload, ushort tag = 0, strCode result = strCode.OK)
        {
            // A null payload sends an empty body; anything else goes through DataPack.ToBytes, so
            // an IStruct writes its own bytes.
            byte[] data = payload == null ? new byte[0] : DataPack.ToBytes(payload);
            tagNetMsg msg = new tagNetMsg();
            // num and totalnum of 0 mark a message that is not part of a chunked transfer.
            SetNetMsg(ref msg, (uint)data.Length, LocalSrc(), (byte)type, sub, tag, 0, PROTOCAL_VERSION, 0, ref data);
            msg.msg_result = (byte)result;
            return msg;
        }

        /// <summary>
        /// 单播发送一条报文到 ip:1177
        /// </summary>
        public static bool SendNetMsg(IPAddress ip, tagNetMsg msg)
        {
            if (ip == null)
                return false;
            // msg is a copy of the caller's struct, so these adjustments do not change the
            // caller's value.
            if (msg.msg_ver == 0)
                msg.msg_ver = PROTOCAL_VERSION;
            if (msg.msg_data != null)
                msg.msg_len = (uint)msg.msg_data.Length;
            // Sends through socket index 0 to the port held in DevicePort, and returns UDP.Send's
            // result.
            return UDP.Send(0, new IPEndPoint(ip, DevicePort), msg.ToBytes());
        }

        /// <summary>
        /// 经指定套接字发送对象到目标(面板仿真用)
        /// </summary>
        public static bool SendData(IPEndPoint target, int socketIndex, object data, eInfoType type, eTelSubType sub, ushort tag)
        {
            if (target == null)
                return false;
            // Unlike Request, this sends through the given socket to any endpoint, with msg_ack
            // left at 0.
            tagNetMsg msg = BuildMsg(type, (byte)sub, data, tag);
            return UDP.Send(socketIndex, target, msg.ToBytes());
        }

        /// <summary>
        /// 经指定套接字发送对象到目标
        /// </summary>
        public static bool SendData(IPEndPoint target, int socketIndex, object data, eInfoType type)
        {
            return SendData(target, socketIndex, data, type, eTelSubType.CTRLPARAM, 0);
        }

        /// <summary>
        /// 请求：打包负载并单播到设备
        /// </summary>
        internal static bool Request(IPAddress targetIP, eInfoType type, byte sub, object payload, ushort tag = 0, uint ack = 0)
        {
            tagNetMsg msg = BuildMsg(type, sub, payload, tag);
            // msg_ack is set after BuildMsg, which leaves it at 0.
            msg.msg_ack = ack;
            return SendNetMsg(targetIP, msg);
        }

        #endregion

        #region 接收

        /// <summary>
        /// UDP 接收线程对每个数据报调用：解析、更新设备表/分包状态，再入队
        /// </summary>
        internal static void OnDatagram(byte[] buf, int count, IPEndPoint from, int sourceIndex)
        {
            tagNetMsg msg;
            // Datagrams that fail TryParse are dropped silently: no queue item and no device
            // touch.
            if (!tagNetMsg.TryParse(buf, count, out msg))
                return;
            // The datagram's source address identifies the device (msg_src is informational); a
            // zero msg_src is filled from it.
            if (msg.msg_src == 0)
                msg.msg_src = (uint)from.Address.Address;

            eInfoType type = (eInfoType)msg.msg_type;
            IPAddress fromIP = from.Address;

            // Requests that only PC programs send are not handled here (another PC's search etc.).
            if (IsOwnRequest(ref msg))
                return;

            // A datagram that HandleTransfer takes is neither queued here nor touches the device
            // table.
            if (HandleTransfer(ref msg, fromIP))
                return;

            // Decoding happens inside the constructor, so objData is already typed, or null, when
            // the switch below inspects it.
            CorePackData data = new CorePackData(ref msg) { SourceIndex = sourceIndex };
            // Replaces the address that the constructor built from msg_src.
            data.IP = fromIP;

            switch (type)
            {
                // The device table is updated only when the payload decoded to an AudDev; a failed
                // decode leaves objData null and skips the update, but the item is still queued.
                case eInfoType.SearchRet:
                    if (data.objData is SubDevice.AudDev)
                        SubDevice.UpdateDevice(fromIP, (SubDevice.AudDev)data.objData, sourceIndex);
                    break;
                case eInfoType.DEVICE_LIST:
                    // The key is the address in text form, so entries must be added in the same
                    // form for this removal to match.
                    lock (pendingSpecial)
                    {
                        pendingSpecial.Remove(fromIP.ToString());
                    }
                    if (data.objData is SubDevice.AudDev)
                        SubDevice.UpdateDevice(fromIP, (SubDevice.AudDev)data.objData, sourceIndex);
                    break;
                case eInfoType.KeepAliveRet:
                case eInfoType.Keepalive_RES:
                    SubDevice.Touch(fromIP);
                    break;
                case eInfoType.GPIO_INPUT_GET_ACK:
                    if (data.objData is SubDevice.gpioinfo_t)
                        SubDevice.SetGpioInfo(fromIP, (SubDevice.gpioinfo_t)data.objData);
                    break;
                case eInfoType.GPIO_INPUT_SET_ACK:
                    // A set acknowledgement updates the channel only when its result is OK; a
                    // failed set is still queued unchanged.
                    if (data.objData is SubDevice.gpiochan_t && data.result == strCode.OK)
                        SubDevice.SetGpioChan(fromIP, (SubDevice.gpiochan_t)data.objData);
                    break;
                // Both message types go to StoreTelLists, which keeps their list payloads per
                // sender before the item is queued.
                case eInfoType.tel_sApp_to_device:
                case eInfoType.CTRL_TCP_Relay:
                    StoreTelLists(data, fromIP);
                    break;
                case eInfoType.MT_AUD_CHNN_CPULOAD:
                    if (data.objData is tagDspRatio)
                    {
                        SubDevice.devinfo d;
                        // The two ratios are written into the devinfo that GetDevInfo returns; a
                        // sender that is missing from the device table is skipped.
                        if (SubDevice.GetDevInfo(fromIP, out d))
                        {
                            d.DspRatio1 = ((tagDspRatio)data.objData).DspRatio1;
                            d.DspRatio2 = ((tagDspRatio)data.objData).DspRatio2;
                        }
                    }
                    break;
            }
            // SearchRet and DEVICE_LIST are left out here; their senders have already gone through
            // UpdateDevice above whenever the payload decoded.
            if (type != eInfoType.SearchRet && type != eInfoType.DEVICE_LIST)
                SubDevice.Touch(fromIP);
            // Every datagram that reaches this line is queued, whatever its type, after the device
            // table has been updated.
            AddDataToList2(data);
        }

        /// <summary>
        /// 只由 PC 发出的请求(其他 PC 的搜索/登录请求也会经组播到达本机)不进入队列
        /// </summary>
        private static bool IsOwnRequest(ref tagNetMsg msg)
        {
            eInfoType type = (eInfoType)msg.msg_type;
            // Only the payload-less form of Search and Pan_Demand_Reply is dropped; the same types
            // with any payload continue as replies.
            return (type == eInfoType.Search || type == eInfoType.Pan_Demand_Reply) && msg.msg_len == 0;
        }

        private static void StoreTelLists(CorePackData data, IPAddress fromIP)
        {
            // The array's element type decides which list is stored; msg_tag, already narrowed to
            // short, is passed along with it, and any other payload is ignored.
            if (data.objData is SubDevice.PBInfo_t[])
                SubDevice.SetPBList(fromIP, data.msg_tag, (SubDevice.PBInfo_t[])data.objData);
            else if (data.objData is SubDevice.LogInfo_t[])
                SubDevice.SetLogList(fromIP, data.msg_tag, (SubDevice.LogInfo_t[])data.objData);
        }

        #endregion
    }
}
