/*
 * Turns device reply payloads into the objects callers read as objData, and runs chunked uploads
 * and downloads with devices. DecodeObjData picks a decoding by message type: first the
 * single-structure table, then the array table, then by sub type for Dante and telephone messages;
 * ReplyType reports the same choice as a Type. Each transfer is stored in a table keyed by device
 * address and message type. StartUpload or StartDownload registers it and sends chunk 1 or
 * requests it, HandleTransfer advances it as replies arrive, and a 500 ms timer resends stalled
 * chunks and fails exhausted transfers. The same timer also sends keep-alives and expires pending
 * per-IP queries, and results and progress go out through Enqueue as CorePackData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ZenriLor
{
    /// <summary>
    /// 协议层：应答负载解码(objData)与分包传输
    /// </summary>
    public static partial class Protocal
    {
        #region 应答解码

        /// <summary>
        /// 负载为单个结构的应答类型
        /// </summary>
        private static readonly Dictionary<eInfoType, Type> ReplyTypes = new Dictionary<eInfoType, Type>()
        {
            { eInfoType.SearchRet, typeof(SubDevice.AudDev) },
            { eInfoType.DEVICE_LIST, typeof(SubDevice.AudDev) },
            { eInfoType.LOGIN, typeof(SubDevice.tagUserInfo) },
            { eInfoType.UserModify, typeof(UserSet_t) },
            { eInfoType.PPTGETPRESET, typeof(GroupPresetInfo_t) },
            { eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, typeof(ParmControl.cmd_data) },
            { eInfoType.MT_DEV_SERIAL_GET, typeof(SerialInfo) },
            { eInfoType.MT_CORE_LICENCE_GET, typeof(LicenceInfo) },
            { eInfoType.MT_CORE_NETCFG_GET, typeof(TCPInfo) },
            { eInfoType.MT_DEV_CONFIG_GET, typeof(NetCfgInfo) },
            { eInfoType.MT_AUD_CHNN_CPULOAD, typeof(tagDspRatio) },
            { eInfoType.MT_CORE_TOPO_GET, typeof(int) },
            { eInfoType.MT_CORE_SCENE_GET, typeof(int) },
            { eInfoType.MT_CORE_LICENCEON_GET, typeof(int) },
            { eInfoType.MT_CORE_TELCOUNTRY_GET, typeof(CountryInfo) },
            { eInfoType.MT_CORE_NUM_ADDA_GET, typeof(ADDACmdInfo) },
            { eInfoType.GPIO_INPUT_GET_ACK, typeof(SubDevice.gpioinfo_t) },
            { eInfoType.GPIO_INPUT_SET_ACK, typeof(SubDevice.gpiochan_t) },
            { eInfoType.Aud_GetCascade, typeof(tagCascade) },
            { eInfoType.PreExtendDev, typeof(SubDevice.CASInfo_t) },
            { eInfoType.CloseExtendDev, typeof(SubDevice.CASInfo_t) },
            { eInfoType.PACK_GET_TRACE_INFO, typeof(MeterCustomCmd) },
            { eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO, typeof(VoiceTracCustomCmd) },
            { eInfoType.PPTSETCOBRANETINFO, typeof(SubDevice.CobranetInfo_t) },
            { eInfoType.WirelessMic_Get, typeof(SubDevice.WirelessMic_t) },
            { eInfoType.WirelessMic_Report, typeof(SubDevice.WirelessMic_t) },
            { eInfoType.Pan_Demand_Reply, typeof(Panel_RepInfo_t) },
            { eInfoType.Pan_Sys_Change_Reply, typeof(Panel_Sys_t) },
            { eInfoType.Pan_Dev_Change_Reply, typeof(Panel_Dev_t) },
            { eInfoType.Target_Demand_Reply, typeof(Panel_Target_t) },
            { eInfoType.Target_Upload_Reply, typeof(Panel_Target_t) },
        };

        /// <summary>
        /// 负载为结构数组(个数 = 负载长度 / 结构大小)的应答类型
        /// </summary>
        private static readonly Dictionary<eInfoType, Type> ReplyArrayTypes = new Dictionary<eInfoType, Type>()
        {
            { eInfoType.UserOne, typeof(SubDevice.UserInfo_t) },
            { eInfoType.PPTGETCOBRANETINFO, typeof(SubDevice.CobranetInfo_t) },
            { eInfoType.Level_Report, typeof(short) },
            { eInfoType.WanSplReport, typeof(SubDevice.PannelCall_t) },
        };

        /// <summary>
        /// 应答负载的类型：单个结构、结构数组(返回数组类型)，或 null(以 tagNetMsg 作 objData，
        /// GetDanteConfig/CTRL_TCP_Relay 按 sub 区分)。设备端按同一张表打包应答。
        /// </summary>
        public static Type ReplyType(eInfoType type, byte sub)
        {
            // Uses the same lookup order as DecodeObjData, so a type listed in both tables
            // resolves to its single-structure entry. It only names a type and never looks at a
            // payload.
            Type t;
            if (ReplyTypes.TryGetValue(type, out t))
                return t;
            if (ReplyArrayTypes.TryGetValue(type, out t))
                return t.MakeArrayType();
            switch (type)
            {
                case eInfoType.GetDanteConfig:
                    // The sub byte is cast to the Dante sub enum. Any sub not listed, including
                    // unknown values, maps to int, which matches the default branch of
                    // DecodeDante.
                    switch ((eDanteSubType)sub)
                    {
                        case eDanteSubType.P_GetLocalDevice: return typeof(SubDevice.dante_local_t);
                        case eDanteSubType.P_GetReciveRouterDevice: return typeof(SubDevice.dante_remote_t[]);
                        case eDanteSubType.P_SetRXName:
                        case eDanteSubType.P_SetReciveRouter: return typeof(SubDevice.dante_rx_channel_t);
                        case eDanteSubType.P_SetTXName: return typeof(SubDevice.dante_tx_channel_t);
                        case eDanteSubType.P_SetDeviceName: return typeof(string);
                        default: return typeof(int);
                    }
                case eInfoType.tel_sApp_to_device:
                case eInfoType.CTRL_TCP_Relay:
                    // Telephone and relay messages share one sub-type table. Unlisted subs map to
                    // byte[], which matches DecodeTel returning the raw payload.
                    switch ((eTelSubType)sub)
                    {
                        case eTelSubType.TEL_STATUS: return typeof(PhoneStatusInfo_t);
                        case eTelSubType.TEL_PB_LIST: return typeof(SubDevice.PBInfo_t[]);
                        case eTelSubType.TEL_LOG_LIST: return typeof(SubDevice.LogInfo_t[]);
                        case eTelSubType.TEL_RING_IND:
                        case eTelSubType.TEL_DIAL_IND:
                        case eTelSubType.TEL_DTMF_IND:
                        case eTelSubType.TEL_MAKECALL: return typeof(string);
                        default: return typeof(byte[]);
                    }
                case eInfoType.ERR:
                    return typeof(SubDevice.CobranetInfo_t);
            }
            // Null means DecodeObjData hands back the tagNetMsg itself.
            return null;
        }

        /// <summary>
        /// 把报文负载解码成调用者使用的 objData。未列出的类型(以及空负载)以 tagNetMsg 本身作为 objData。
        /// </summary>
        public static object DecodeObjData(ref tagNetMsg msg)
        {
            eInfoType type = (eInfoType)msg.msg_type;
            // A null msg_data counts as empty. An empty payload returns the message whatever its
            // type, so for empty replies the objData can differ from what ReplyType names.
            byte[] data = msg.msg_data ?? new byte[0];
            if (data.Length == 0)
                return msg;
            Type t;
            if (ReplyTypes.TryGetValue(type, out t))
            {
                // With 4 or more bytes, the first four are read by BitConverter in machine byte
                // order. A shorter payload uses only its first byte, so {5, 0} yields 5.
                if (t == typeof(int))
                    return data.Length >= 4 ? BitConverter.ToInt32(data, 0) : (int)data[0];
                return DataPack.ToStruct(data, t);
            }
            if (ReplyArrayTypes.TryGetValue(type, out t))
                return DecodeArray(data, t);
            switch (type)
            {
                case eInfoType.GetDanteConfig:
                    return DecodeDante(msg.msg_sub, data);
                case eInfoType.tel_sApp_to_device:
                case eInfoType.CTRL_TCP_Relay:
                    return DecodeTel(msg.msg_sub, data);
                case eInfoType.ERR:
                    // ERR replies reuse the Cobranet structure, the same as ReplyType.
                    return DataPack.ToStruct(data, typeof(SubDevice.CobranetInfo_t));
            }
            // Any other type keeps the whole message as objData.
            return msg;
        }

        private static Array DecodeArray(byte[] data, Type t)
        {
            // Marshal.SizeOf gives the element's unmanaged size. The count is integer division, so
            // trailing bytes shorter than one element are dropped: 10 bytes of short give 5
            // elements, and 11 bytes also give 5.
            int size = Marshal.SizeOf(t);
            int n = data.Length / size;
            Array arr = Array.CreateInstance(t, n);
            // Shorts are copied into the short[] in a single BlockCopy, in machine byte order,
            // instead of one ToStruct call per element.
            if (t == typeof(short))
            {
                Buffer.BlockCopy(data, 0, arr, 0, n * size);
                return arr;
            }
            int pos = 0;
            for (int i = 0; i < n; i++)
            {
                // Each element gets its own buffer, so ToStruct sees exactly size bytes starting
                // at that element.
                byte[] one = new byte[size];
                Buffer.BlockCopy(data, pos, one, 0, size);
                arr.SetValue(DataPack.ToStruct(one, t), i);
                pos += size;
            }
            return arr;
        }

        private static object DecodeDante(byte sub, byte[] data)
        {
            switch ((eDanteSubType)sub)
            {
                case eDanteSubType.P_GetLocalDevice:
                    return DataPack.ToStruct(data, typeof(SubDevice.dante_local_t));
                case eDanteSubType.P_GetReciveRouterDevice:
                    return DecodeArray(data, typeof(SubDevice.dante_remote_t));
                case eDanteSubType.P_SetRXName:
                case eDanteSubType.P_SetReciveRouter:
                    return DataPack.ToStruct(data, typeof(SubDevice.dante_rx_channel_t));
                case eDanteSubType.P_SetTXName:
                    return DataPack.ToStruct(data, typeof(SubDevice.dante_tx_channel_t));
                case eDanteSubType.P_SetDeviceName:
                    // The device name is UTF-8 with trailing NULs removed, so a padded
                    // "Room\0\0\0" becomes "Room".
                    return Encoding.UTF8.GetString(data).TrimEnd('\0');
                default:
                    // Uses the same integer rule as the int entries of the single-structure table.
                    return data.Length >= 4 ? BitConverter.ToInt32(data, 0) : (int)data[0];
            }
        }

        private static object DecodeTel(byte sub, byte[] data)
        {
            switch ((eTelSubType)sub)
            {
                case eTelSubType.TEL_STATUS:
                    return DataPack.ToStruct(data, typeof(PhoneStatusInfo_t));
                case eTelSubType.TEL_PB_LIST:
                    return DecodeArray(data, typeof(SubDevice.PBInfo_t));
                case eTelSubType.TEL_LOG_LIST:
                    return DecodeArray(data, typeof(SubDevice.LogInfo_t));
                case eTelSubType.TEL_RING_IND:
                case eTelSubType.TEL_DIAL_IND:
                case eTelSubType.TEL_DTMF_IND:
                case eTelSubType.TEL_MAKECALL:
                    // Decoded as ASCII. Unlike the Dante device name, no NUL trimming is done
                    // here.
                    return Encoding.ASCII.GetString(data);
                default:
                    // The raw payload bytes are returned unchanged.
                    return data;
            }
        }

        #endregion

        #region 分包传输

        /// <summary>
        /// A transfer with no activity for 3000 ms is resent, up to 3 times. Each resend refreshes
        /// LastActivity, so a silent device fails about 12 s after its last reply (four 3 s waits),
        /// plus up to one 500 ms tick.
        /// </summary>
        private const int TRANSFER_TIMEOUT_MS = 3000;
        private const int TRANSFER_RETRIES = 3;
        private const int KEEPALIVE_PERIOD_MS = 3000;
        /// <summary>
        /// Starting at MinValue makes the first timer tick send keep-alives at once.
        /// </summary>
        private static DateTime lastKeepAlive = DateTime.MinValue;
        private const int SPECIAL_TIMEOUT_MS = 3000;
        /// <summary>
        /// 按 IP 连接(GetSpecialDevInfo)等待应答的地址与期限
        /// </summary>
        private static readonly Dictionary<string, DateTime> pendingSpecial = new Dictionary<string, DateTime>();

        /// <summary>
        /// Holds one chunked transfer in progress. For uploads, CompleteType is the message type
        /// that ends the transfer; for downloads it equals Type. Current is the chunk a timeout
        /// resends or re-requests. Retries counts consecutive resends and is reset by any matching
        /// reply.
        /// </summary>
        private class Transfer
        {
            public IPAddress IP;
            public eInfoType Type;
            public eInfoType CompleteType;
            public bool Upload;
            public byte[] Data;                 // 上传的全部字节
            public List<byte> Received;         // 下载已收到的字节
            public object RequestPayload;       // 下载请求的负载
            public ushort Tag;
            public ushort Total;
            public ushort Current;              // 上传：已发出的包号；下载：已请求的包号
            public Type ResultType;
            public strCode ProgressCode;
            public strCode FailCode;
            public string SavePath;
            public DateTime LastActivity;
            public int Retries;
        }

        /// <summary>
        /// Keyed by Key(ip, type), so starting a second transfer of the same type to the same
        /// device replaces the first entry.
        /// </summary>
        private static readonly Dictionary<string, Transfer> transfers = new Dictionary<string, Transfer>();
        private static Timer transferTimer;

        private static string Key(IPAddress ip, eInfoType type)
        {
            return ip + "/" + (byte)type;
        }

        private static void EnsureTimer()
        {
            // The timer is created once, under the transfers lock, and first fires 500 ms later.
            // It is not stopped in this code, and the keep-alive and pending-query checks run only
            // once it exists.
            if (transferTimer == null)
                transferTimer = new Timer(CheckTransfers, null, 500, 500);
        }

        /// <summary>
        /// 开始上传：发第 1 包
        /// </summary>
        private static bool StartUpload(IPAddress ip, eInfoType type, eInfoType completeType, byte[] data, ushort tag, strCode progress, strCode fail)
        {
            if (ip == null || data == null)
                return false;
            // Total is the ceiling of length / CHUNK_SIZE, with a minimum of 1, so empty data
            // still sends one zero-length chunk. With a chunk size of 1024, 2500 bytes give 3
            // chunks.
            Transfer t = new Transfer()
            {
                IP = ip, Type = type, CompleteType = completeType, Upload = true, Data = data, Tag = tag,
                Total = (ushort)Math.Max(1, (data.Length + CHUNK_SIZE - 1) / CHUNK_SIZE),
                ProgressCode = progress, FailCode = fail, LastActivity = DateTime.Now,
            };
            lock (transfers)
            {
                // The transfer is registered before the first send, so an acknowledgement that
                // arrives quickly can already be matched.
                transfers[Key(ip, type)] = t;
                EnsureTimer();
            }
            // Returns only the first send's result. The transfer stays registered even if that
            // send fails, and the timer will resend it.
            return SendChunk(t, 1);
        }

        private static bool SendChunk(Transfer t, ushort num)
        {
            // Chunks are numbered from 1. With 2500 bytes and a chunk size of 1024, chunk 3 starts
            // at offset 2048 and has length 452. Numbers past the end clamp to length 0.
            int offset = (num - 1) * CHUNK_SIZE;
            int len = Math.Max(0, Math.Min(CHUNK_SIZE, t.Data.Length - offset));
            byte[] chunk = new byte[len];
            Buffer.BlockCopy(t.Data, offset, chunk, 0, len);
            tagNetMsg msg = BuildMsg(t.Type, 0, chunk, t.Tag);
            msg.msg_num = num;
            msg.msg_totalnum = t.Total;
            // Every chunk carries the chunk count and the full byte length of the data.
            msg.msg_buflen = (uint)t.Data.Length;
            // Current and LastActivity are set even if the send fails, so a timeout resends this
            // same chunk.
            t.Current = num;
            t.LastActivity = DateTime.Now;
            return SendNetMsg(t.IP, msg);
        }

        /// <summary>
        /// 开始下载：请求第 1 包
        /// </summary>
        private static bool StartDownload(IPAddress ip, eInfoType type, object payload, ushort tag, Type resultType, strCode progress, strCode fail, string savePath)
        {
            if (ip == null)
                return false;
            Transfer t = new Transfer()
            {
                IP = ip, Type = type, CompleteType = type, Upload = false, Received = new List<byte>(), RequestPayload = payload, Tag = tag,
                ResultType = resultType, ProgressCode = progress, FailCode = fail, SavePath = savePath, LastActivity = DateTime.Now,
            };
            lock (transfers)
            {
                transfers[Key(ip, type)] = t;
                EnsureTimer();
            }
            return RequestChunk(t, 1);
        }

        private static bool RequestChunk(Transfer t, ushort num)
        {
            // Every request repeats the same payload; only msg_num selects the chunk.
            tagNetMsg msg = BuildMsg(t.Type, 0, t.RequestPayload, t.Tag);
            msg.msg_num = num;
            t.Current = num;
            t.LastActivity = DateTime.Now;
            return SendNetMsg(t.IP, msg);
        }

        /// <summary>
        /// 属于进行中分包传输的报文在此处理(返回 true 表示已处理，不再按普通应答入队)
        /// </summary>
        private static bool HandleTransfer(ref tagNetMsg msg, IPAddress from)
        {
            // Finds the first transfer from the same sender whose Type or CompleteType equals the
            // reply's type.
            eInfoType type = (eInfoType)msg.msg_type;
            Transfer t = null;
            lock (transfers)
            {
                foreach (Transfer x in transfers.Values)
                {
                    if (x.IP.Equals(from) && (x.Type == type || x.CompleteType == type))
                    {
                        t = x;
                        break;
                    }
                }
            }
            if (t == null)
                return false;
            // Any matching reply resets the timeout and the retry count, whatever its result.
            t.LastActivity = DateTime.Now;
            t.Retries = 0;
            strCode result = (strCode)msg.msg_result;
            if (t.Upload)
            {
                // Progress handlers divide msg_num by msg_totalnum, so the acknowledgement carries
                // the transfer's own total.
                msg.msg_totalnum = t.Total;
                // Only the chunk type with a result of Continue, First or EXECUTE counts as
                // progress. An acknowledgement of chunk n below Total triggers chunk n + 1, taking
                // the number from the reply rather than from Current.
                bool progress = type == t.Type && (result == strCode.Continue || result == strCode.First || result == strCode.EXECUTE);
                if (progress && msg.msg_num < t.Total)
                {
                    Enqueue(msg, from, t.ProgressCode, msg);
                    SendChunk(t, (ushort)(msg.msg_num + 1));
                    return true;
                }
                // The last chunk was acknowledged but CompleteType differs, so the transfer stays
                // registered and waits for the completion message.
                if (progress && type != t.CompleteType)
                {
                    // The last chunk is acknowledged, the completion comes as another type.
                    Enqueue(msg, from, t.ProgressCode, msg);
                    return true;
                }
                // A completion message, a failure result, or a last acknowledgement when
                // CompleteType equals Type ends the upload with the device's own result.
                Remove(t);
                Enqueue(msg, from, result, msg);
                return true;
            }

            // 下载
            bool chunkResult = result == strCode.Continue || result == strCode.OK || result == strCode.First || result == strCode.EXECUTE || result == strCode.Last;
            if (msg.msg_totalnum == 0 || !chunkResult)
            {
                // The device refused the request (or sent nothing to assemble): the transfer ends
                // with the device's failure code, or with the transfer's own one when the reply
                // looks like success but carries no chunk.
                Remove(t);
                Enqueue(msg, from, chunkResult ? t.FailCode : result, msg);
                return true;
            }
            // Chunk 1 restarts assembly. Any other chunk must be the next expected number, worked
            // out from the bytes held, which assumes every earlier chunk was exactly CHUNK_SIZE
            // long: after two full chunks, Count / CHUNK_SIZE is 2, so chunk 3 is expected.
            if (msg.msg_num == 1)
                t.Received.Clear();
            else if (msg.msg_num != t.Received.Count / CHUNK_SIZE + 1)
                return true; // duplicate or out of order; the timer re-requests the missing chunk
            t.Received.AddRange(msg.msg_data ?? new byte[0]);
            // The total is taken from each reply rather than fixed at the start.
            t.Total = msg.msg_totalnum;
            if (msg.msg_num < msg.msg_totalnum)
            {
                Enqueue(msg, from, t.ProgressCode, msg);
                RequestChunk(t, (ushort)(msg.msg_num + 1));
                return true;
            }
            // Removed before decoding, so a decode failure still ends the transfer.
            Remove(t);
            byte[] all = t.Received.ToArray();
            object obj;
            try
            {
                // The whole assembled buffer is decoded as ResultType, and any exception reports
                // FailCode instead.
                obj = DataPack.ToStruct(all, t.ResultType);
            }
            catch (Exception)
            {
                Enqueue(msg, from, t.FailCode, msg);
                return true;
            }
            // Topology results are also cached under the sender's address string, and the raw
            // bytes are written to SavePath. A failed write is ignored, so OK is still reported.
            if (obj is Topo_S.topomatStruct_t)
            {
                lock (downloadedTopo)
                {
                    downloadedTopo[from.ToString()] = (Topo_S.topomatStruct_t)obj;
                }
                if (!string.IsNullOrEmpty(t.SavePath))
                {
                    try { File.WriteAllBytes(t.SavePath, all); }
                    catch (Exception) { }
                }
            }
            // objData is the decoded object, while NetMsg keeps the header of the last chunk.
            Enqueue(msg, from, strCode.OK, obj);
            return true;
        }

        private static void Remove(Transfer t)
        {
            lock (transfers)
            {
                string k = Key(t.IP, t.Type);
                Transfer cur;
                // Removes the entry only if the table still holds this same instance, so an old
                // transfer ending cannot delete a newer one stored under the same key.
                if (transfers.TryGetValue(k, out cur) && cur == t)
                    transfers.Remove(k);
            }
        }

        private static void Enqueue(tagNetMsg msg, IPAddress from, strCode result, object obj)
        {
            // Copies header fields to the top level of CorePackData; msg_tag is narrowed to short.
            CorePackData d = new CorePackData()
            {
                IP = from,
                NetMsg = msg,
                messageType = (eInfoType)msg.msg_type,
                subType = msg.msg_sub,
                msg_tag = (short)msg.msg_tag,
                result = result,
                objData = obj,
            };
            AddDataToList2(d);
        }

        /// <summary>
        /// 定时检查：超时的包重发，重试用尽后以失败码结束传输
        /// </summary>
        private static void CheckTransfers(object state)
        {
            // Every KEEPALIVE_PERIOD_MS each device in the table gets a KeepAlive; its KeepAliveRet
            // keeps it online (SubDevice.OnlineTimeoutMs).
            if ((DateTime.Now - lastKeepAlive).TotalMilliseconds >= KEEPALIVE_PERIOD_MS)
            {
                // The time is stamped before sending, so the next round starts KEEPALIVE_PERIOD_MS
                // after this one begins.
                lastKeepAlive = DateTime.Now;
                foreach (IPAddress ip in SubDevice.GetDeviceIPs())
                    Request(ip, eInfoType.KeepAlive, 0, null);
            }
            // Expired addresses are collected and removed under the lock, then reported after it
            // is released. Each one becomes a DEVICE_LIST message with E_CommucationTimeOut, and
            // IPAddress.Parse needs each key to be an address string.
            List<string> expired = new List<string>();
            lock (pendingSpecial)
            {
                foreach (var kv in pendingSpecial)
                    if (kv.Value <= DateTime.Now)
                        expired.Add(kv.Key);
                foreach (string k in expired)
                    pendingSpecial.Remove(k);
            }
            foreach (string k in expired)
            {
                tagNetMsg msg = BuildMsg(eInfoType.DEVICE_LIST, 0, null);
                Enqueue(msg, IPAddress.Parse(k), strCode.E_CommucationTimeOut, msg);
            }
            List<Transfer> list;
            lock (transfers)
            {
                // Takes a snapshot so that resends and Remove run outside the transfers lock.
                list = new List<Transfer>(transfers.Values);
            }
            foreach (Transfer t in list)
            {
                if ((DateTime.Now - t.LastActivity).TotalMilliseconds < TRANSFER_TIMEOUT_MS)
                    continue;
                if (t.Retries < TRANSFER_RETRIES)
                {
                    // For an upload this resends the last chunk sent; for a download it
                    // re-requests the last chunk asked for.
                    t.Retries++;
                    if (t.Upload)
                        SendChunk(t, t.Current);
                    else
                        RequestChunk(t, t.Current);
                    continue;
                }
                Remove(t);
                // Once TRANSFER_RETRIES resends are used up, a header-only message is built
                // carrying Current and Total, so the failure shows where the transfer stopped.
                tagNetMsg msg = BuildMsg(t.Type, 0, null, t.Tag);
                msg.msg_num = t.Current;
                msg.msg_totalnum = t.Total;
                Enqueue(msg, t.IP, t.FailCode, msg);
            }
        }

        #endregion
    }
}
