// Stand-in for the DSP device and the wall panel – NOT the real hardware.
// What the stand-in answers to each request that ZenriLor.Protocal sends (ProtocalRequests.cs),
// in the reply layout that Protocal decodes (ProtocalDecode.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace DeviceStub
{
    public partial class StandInDevice
    {
        /// <summary>
        /// Logged-in programs (login endpoint); reports and parameter changes go to them.
        /// </summary>
        private readonly List<IPEndPoint> clients = new List<IPEndPoint>();

        /// <summary>
        /// Set request -> the get whose reply returns what the set wrote.
        /// </summary>
        private static readonly Dictionary<eInfoType, eInfoType> SetToGet = new Dictionary<eInfoType, eInfoType>
        {
            { eInfoType.MT_DEV_SERIAL_SET, eInfoType.MT_DEV_SERIAL_GET },
            { eInfoType.MT_CORE_NETCFG_SET, eInfoType.MT_CORE_NETCFG_GET },            // TCP-client settings
            { eInfoType.MT_DEV_CONFIG_SET, eInfoType.MT_DEV_CONFIG_GET },              // network settings
            { eInfoType.MT_CORE_TOPO_SET, eInfoType.MT_CORE_TOPO_GET },
            { eInfoType.MT_CORE_SCENE_SET, eInfoType.MT_CORE_SCENE_GET },
            { eInfoType.MT_CORE_TELCOUNTRY_SET, eInfoType.MT_CORE_TELCOUNTRY_GET },
            { eInfoType.MT_CORE_NUM_ADDA_SET, eInfoType.MT_CORE_NUM_ADDA_GET },
            { eInfoType.PACK_SET_TRACE_INFO, eInfoType.PACK_GET_TRACE_INFO },          // voice tracking, per channel (msg_tag)
            { eInfoType.PACK_SET_TRACE_TRACKER_CMD_INFO, eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO },
            { eInfoType.CloseExtendDev, eInfoType.PreExtendDev },                      // cascade (CAS) settings
        };

        private void Handle(Socket s, tagNetMsg msg, IPEndPoint from)
        {
            eInfoType type = (eInfoType)msg.msg_type;
            byte[] data = msg.msg_data ?? new byte[0];
            Trace("<- {0} {1} sub {2} tag {3} num {4}/{5} len {6}", from, type, msg.msg_sub, msg.msg_tag, msg.msg_num, msg.msg_totalnum, data.Length);

            eInfoType getType;
            if (SetToGet.TryGetValue(type, out getType))
            {
                StoreSetting(getType, msg, data);
                Send(s, from, type, msg.msg_sub, data, msg.msg_tag);
                return;
            }
            if (SetToGet.ContainsValue(type))
            {
                Send(s, from, type, msg.msg_sub, GetSetting(type, msg), msg.msg_tag);
                return;
            }

            switch (type)
            {
                // ---- search, login, keep-alive ----
                case eInfoType.Search:
                    if (data.Length == 0)
                        Send(s, from, eInfoType.SearchRet, 0, State.DeviceInfo());
                    break;
                case eInfoType.DEVICE_LIST:
                    // Connect by IP: the same device info as the search answer.
                    Send(s, from, eInfoType.DEVICE_LIST, 0, State.DeviceInfo());
                    break;
                case eInfoType.Pan_Demand_Reply:
                    if (data.Length == 0)
                        Send(s, from, eInfoType.Pan_Demand_Reply, 0, State.PanelInfo());
                    break;
                case eInfoType.LOGIN:
                    Login(s, from, DataPack.ToStruct<tagUserInfo>(data));
                    break;
                case eInfoType.LOGOUT:
                    clients.RemoveAll(c => c.Equals(from));
                    Send(s, from, eInfoType.LOGOUT, 0, null);
                    break;
                case eInfoType.KeepAlive:
                    Send(s, from, eInfoType.KeepAliveRet, 0, data, msg.msg_tag);
                    break;
                case eInfoType.KEEPALIVE_REQ:
                    Send(s, from, eInfoType.Keepalive_RES, 0, data, msg.msg_tag);
                    break;
                case eInfoType.TERM_USER_LOGIN_REQ:
                    {
                        tagUserInfo u = DataPack.ToStruct<tagUserInfo>(data);
                        UserInfo_t user;
                        bool ok = State.CheckUser(u.Name, Encoding.UTF8.GetString(u.Password ?? new byte[0]).TrimEnd('\0'), out user);
                        Send(s, from, eInfoType.TERM_USER_LOGIN_RES, 0, data, msg.msg_tag, ok ? strCode.OK_LOGIN : strCode.USERNAME_OR_PSW_ERROR);
                    }
                    break;

                // ---- topology and presets ----
                case eInfoType.PPTDOWNLOADFILE:
                    DownloadTopology(s, from, msg, data);
                    break;
                case eInfoType.PPTUPLOADFILE:
                    ReceiveChunk(s, from, msg, strCode.Continue, strCode.OK, null, UploadTopology);
                    break;
                case eInfoType.PPTSAVEMDLTOFILE:
                    {
                        TopoCmd_t cmd = DataPack.ToStruct<TopoCmd_t>(data);
                        State.Presets[cmd.Preset] = State.CopyOfCurrent();
                        State.CurrentPreset = (int)cmd.Preset;
                        Send(s, from, type, 0, data, msg.msg_tag);
                    }
                    break;
                case eInfoType.PPTLOADTOPO:
                case eInfoType.PPTLOADMDLFILE:
                    {
                        TopoCmd_t cmd = DataPack.ToStruct<TopoCmd_t>(data);
                        bool ok = State.LoadPreset(cmd.Preset);
                        Send(s, from, type, 0, data, msg.msg_tag, ok ? strCode.OK : strCode.OPER_FAIL);
                        if (ok)
                            Report(eInfoType.PPTTOPOCHANGED, 0, null, strCode.OK, null);
                    }
                    break;
                case eInfoType.PPTSETLOADFACTORYTOPO:
                    {
                        TopoCmd_t cmd = DataPack.ToStruct<TopoCmd_t>(data);
                        State.RecoverPreset(cmd.Preset);
                        Send(s, from, type, 0, data, msg.msg_tag);
                    }
                    break;
                case eInfoType.PPTLOADFACTORYMDLFILE:
                    State.RecoverAll();
                    Send(s, from, type, 0, null, msg.msg_tag);
                    break;
                case eInfoType.PPTGETPRESET:
                    Send(s, from, type, 0, State.PresetList(), (ushort)Math.Max(0, State.CurrentPreset));
                    break;
                case eInfoType.PPTSETPRESETNAME:
                    {
                        PresetName_t p = DataPack.ToStruct<PresetName_t>(data);
                        State.PresetNames[p.Preset] = Encoding.UTF8.GetString(p.Name ?? new byte[0]).TrimEnd('\0');
                        if (p.IsDefault != 0)
                            State.DefaultPreset = p.Preset;
                        Send(s, from, type, 0, data, msg.msg_tag);
                    }
                    break;

                // ---- DSP parameters ----
                case eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd:
                    {
                        ParmControl.cmd_data cmd = DataPack.ToStruct<ParmControl.cmd_data>(data);
                        State.SetVertex(cmd);
                        // Like the device: the change is passed on to the other programs logged in.
                        Report(eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd, 0, cmd, strCode.Status_Request, from);
                    }
                    break;
                case eInfoType.SystemMute:
                    Send(s, from, eInfoType.SystemMute, 0, State.SysMute, 0, strCode.Status_Request);
                    break;
                case eInfoType.SysAllMute:
                    State.SysMute = data.Length >= 4 ? BitConverter.ToUInt32(data, 0) : 0;
                    Send(s, from, eInfoType.SysAllMute, 0, data, msg.msg_tag);
                    Report(eInfoType.SystemMute, 0, State.SysMute, strCode.Status_Request, null);
                    break;
                case eInfoType.WirelessMic_Get:
                    if (msg.msg_sub == 1)
                    {
                        State.SetWirelessMic(DataPack.ToStruct<WirelessMic_SetData_t>(data));
                        Report(eInfoType.WirelessMic_Report, 0, State.WirelessMic, strCode.Status_Request, null);
                    }
                    else
                    {
                        Send(s, from, eInfoType.WirelessMic_Get, 0, State.WirelessMic, 0, strCode.Status_Request);
                    }
                    break;

                // ---- device settings ----
                case eInfoType.MT_CORE_LICENCE_GET:
                    // Licence code: the stand-in holds none (all-zero code).
                    Send(s, from, type, 0, new LicenceInfo { Licence = new byte[32] });
                    break;
                case eInfoType.MT_CORE_LICENCE_SET:
                case eInfoType.MT_CORE_LICENCEON_SET:
                    // No licence is taken or made.
                    Send(s, from, type, 0, null, msg.msg_tag, strCode.OPER_FAIL);
                    break;
                case eInfoType.MT_CORE_LICENCEON_GET:
                    Send(s, from, type, 0, 0);
                    break;
                case eInfoType.MT_DEV_RENAME_SET:
                    State.Name = Encoding.UTF8.GetString(data).TrimEnd('\0');
                    Send(s, from, type, 0, data);
                    break;
                case eInfoType.MT_CORE_IP_SET:
                    // Kept and reported by the network get; the stand-in stays on the address it was started on.
                    State.Settings["ip"] = data;
                    Send(s, from, type, 0, data);
                    break;
                case eInfoType.MT_DEV_SPECIAL_GET:
                    Send(s, from, type, 0, DeviceState.Bytes(State.ModelName, 32));
                    break;
                case eInfoType.MT_DEV_SERIAL_CMD:
                case eInfoType.MT_DEV_PTZ_CMD:
                    State.Settings[type.ToString()] = data;
                    Send(s, from, type, 0, data);
                    break;

                // ---- GPIO ----
                case eInfoType.GPIO_INPUT_GET_ACK:
                    Send(s, from, type, 0, State.Gpio);
                    break;
                case eInfoType.GPIO_INPUT_SET_ACK:
                    {
                        gpiochan_t chan = DataPack.ToStruct<gpiochan_t>(data);
                        bool ok = chan.Index < State.Gpio.GpioChan.Length;
                        if (ok)
                            State.Gpio.GpioChan[chan.Index] = chan;
                        Send(s, from, type, 0, data, msg.msg_tag, ok ? strCode.OK : strCode.OPER_FAIL);
                    }
                    break;
                case eInfoType.GPIO_OUTPUT_LEVEL:
                case eInfoType.GPIO_GET_LEVEL:
                    Send(s, from, type, 0, State.GpioLevels);
                    break;

                // ---- Cobranet, cascade ----
                case eInfoType.PPTGETCOBRANETINFO:
                    Send(s, from, type, 0, State.Cobranet.ToArray());
                    break;
                case eInfoType.PPTSETCOBRANETINFO:
                    {
                        CobranetInfo_t info = DataPack.ToStruct<CobranetInfo_t>(data);
                        int i = State.Cobranet.FindIndex(c => c.type == info.type && c.Index == info.Index);
                        if (i >= 0)
                            State.Cobranet[i] = info;
                        // The program takes the confirmation of a Cobranet set from an ERR-type message.
                        Send(s, from, i >= 0 ? eInfoType.ERR : type, 0, info, msg.msg_tag, i >= 0 ? strCode.OK : strCode.OPER_FAIL);
                    }
                    break;
                case eInfoType.Aud_GetCascade:
                    Send(s, from, type, 0, State.Cascade);
                    break;

                // ---- users ----
                case eInfoType.UserOne:
                case eInfoType.UserInfo:
                    Send(s, from, eInfoType.UserOne, 0, State.Users.ToArray());
                    break;
                case eInfoType.UserModify:
                    {
                        UserSet_t set = DataPack.ToStruct<UserSet_t>(data);
                        bool ok = State.ModifyUser(msg.msg_sub, set);
                        Send(s, from, type, msg.msg_sub, data, msg.msg_tag, ok ? strCode.OK : strCode.OPER_FAIL);
                    }
                    break;

                // ---- Dante, telephone ----
                case eInfoType.GetDanteConfig:
                    Dante(s, from, msg, data);
                    break;
                case eInfoType.tel_sApp_to_device:
                case eInfoType.CTRL_TCP_Relay:
                    Telephone(s, from, msg, data);
                    break;

                // ---- firmware ----
                case eInfoType.MT_CORE_IMG_NOTICE:
                    ReceiveChunk(s, from, msg, strCode.Continue, strCode.Continue, eInfoType.MT_CORE_IMG_COMPLETE, bytes => { State.Firmware = bytes; return true; });
                    break;

                // ---- wall panel ----
                case eInfoType.Pan_Sys_Change_Reply:
                    State.PanelSys = DataPack.ToStruct<Panel_Sys_t>(data);
                    Send(s, from, type, 0, State.PanelSys);
                    break;
                case eInfoType.Pan_Dev_Change_Reply:
                    State.PanelDev = DataPack.ToStruct<Panel_Dev_t>(data);
                    Send(s, from, type, 0, State.PanelDev);
                    break;
                case eInfoType.Target_Upload_Reply:
                    State.PanelTargets = DataPack.ToStruct<Panel_Target_t>(data);
                    // PanelApp counts the target list as taken only when the panel answers TARGETLIST_MATCH.
                    Send(s, from, type, 0, State.PanelTargets, result: strCode.NET_SERVER_ERROR_TARGETLIST_MATCH);
                    break;
                case eInfoType.Target_Demand_Reply:
                    Send(s, from, type, 0, State.PanelTargets);
                    break;
                case eInfoType.Pan_Cfg_Demand_Reply:
                    // The configuration is kept as the bytes received, so a download returns it unchanged.
                    ReceiveChunk(s, from, msg, strCode.EXECUTE, strCode.OK, null, bytes => { State.PanelConfig = bytes; return true; });
                    break;
                case eInfoType.Pan_Cfg_Upload_Reply:
                    SendChunk(s, from, msg, State.PanelConfig, msg.msg_tag);
                    break;
                case eInfoType.Pan_Img_Reply:
                    ReceiveChunk(s, from, msg, strCode.EXECUTE, strCode.OK, null, bytes => { State.PanelImage = bytes; return true; });
                    break;

                // ---- a wall panel's run mode driving this device ----
                case eInfoType.CTRLMULT:
                    RunPanelAction(s, from, msg, data);
                    break;
                case eInfoType.CTRLGETCMD:
                    AnswerPanelQuery(s, from, msg, data);
                    break;

                default:
                    Trace("   (not handled)");
                    break;
            }
        }

        private void Login(Socket s, IPEndPoint from, tagUserInfo request)
        {
            string password = Encoding.UTF8.GetString(request.Password ?? new byte[0]).TrimEnd('\0');
            UserInfo_t user;
            if (!State.CheckUser(request.Name, password, out user))
            {
                Send(s, from, eInfoType.LOGIN, 0, null, 0, strCode.USERNAME_OR_PSW_ERROR);
                return;
            }
            if (!clients.Contains(from))
                clients.Add(from);
            clientSocket = s;
            Send(s, from, eInfoType.LOGIN, 0, new tagUserInfo(user.UserType, user.Name, user.pwd, request.ClientIP), 0, strCode.OK_LOGIN);
        }

        #region settings kept by key

        private string SettingKey(eInfoType getType, tagNetMsg msg)
        {
            // Voice tracking is kept per channel (msg_tag); the others once.
            return getType == eInfoType.PACK_GET_TRACE_INFO ? getType + ":" + msg.msg_tag : getType.ToString();
        }

        private void StoreSetting(eInfoType getType, tagNetMsg msg, byte[] data)
        {
            State.Settings[SettingKey(getType, msg)] = data;
            if (getType == eInfoType.MT_DEV_CONFIG_GET)
                State.ApplyNetCfg(DataPack.ToStruct<NetCfgInfo>(data));
            else if (getType == eInfoType.MT_CORE_TOPO_GET && data.Length >= 4)
                State.Mode.TopoType = BitConverter.ToInt32(data, 0);
        }

        private object GetSetting(eInfoType getType, tagNetMsg msg)
        {
            byte[] stored;
            if (State.Settings.TryGetValue(SettingKey(getType, msg), out stored))
                return stored;
            // Nothing set yet: the stand-in's own values.
            switch (getType)
            {
                case eInfoType.MT_DEV_SERIAL_GET:
                    return new SerialInfo { SerialNum = 0, DataBits = 8, StopBits = 1, Parity = 0, BaudRate = 9600 };
                case eInfoType.MT_CORE_NETCFG_GET:
                    return new TCPInfo(Encoding.ASCII.GetBytes(State.Gateway), 8000, 5, 30, 0, 0, 0, 0, 0, 0);
                case eInfoType.MT_DEV_CONFIG_GET:
                    return State.NetCfg();
                case eInfoType.MT_CORE_TOPO_GET:
                    return State.Mode.TopoType;
                case eInfoType.MT_CORE_SCENE_GET:
                    return 0;
                case eInfoType.MT_CORE_TELCOUNTRY_GET:
                    return new CountryInfo { Country = 0 };
                case eInfoType.MT_CORE_NUM_ADDA_GET:
                    return new ADDACmdInfo { ADNum = (byte)State.Inputs, DANum = (byte)State.Outputs, Reserved = new byte[2] };
                case eInfoType.PACK_GET_TRACE_INFO:
                    return new MeterCustomCmd { chann = (byte)msg.msg_tag, isIndependent = 0, threshold = -40 };
                case eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO:
                    return new VoiceTracCustomCmd();
                case eInfoType.PreExtendDev:
                    return State.CasInfo;
            }
            return null;
        }

        #endregion

        #region chunked transfers

        private readonly Dictionary<eInfoType, List<byte>> uploads = new Dictionary<eInfoType, List<byte>>();
        private readonly Dictionary<eInfoType, int> uploadNext = new Dictionary<eInfoType, int>();

        /// <summary>
        /// One chunk of an upload (PC -> device): acknowledged with its number; when the last has
        /// come, complete(bytes) takes the whole and the last acknowledgement carries doneCode (or
        /// completeType follows with result Last, as for firmware).
        /// </summary>
        private void ReceiveChunk(Socket s, IPEndPoint from, tagNetMsg msg, strCode progress, strCode doneCode, eInfoType? completeType, Func<byte[], bool> complete)
        {
            eInfoType type = (eInfoType)msg.msg_type;
            int num = Math.Max(1, (int)msg.msg_num);
            int total = Math.Max(1, (int)msg.msg_totalnum);
            List<byte> buf;
            if (num == 1 || !uploads.TryGetValue(type, out buf))
            {
                buf = new List<byte>();
                uploads[type] = buf;
                uploadNext[type] = 1;
            }
            if (num == uploadNext[type])
            {
                buf.AddRange(msg.msg_data ?? new byte[0]);
                uploadNext[type] = num + 1;
            }
            else if (num != uploadNext[type] - 1)
            {
                // A gap: the program resends the chunk after its timeout.
                return;
            }

            if (num < total)
            {
                AckChunk(s, from, msg, num, total, progress);
                return;
            }
            uploads.Remove(type);
            bool ok = complete(buf.ToArray());
            if (completeType.HasValue)
            {
                AckChunk(s, from, msg, num, total, progress);
                AckChunk(s, from, new tagNetMsg { msg_type = (byte)completeType.Value, msg_tag = msg.msg_tag }, num, total, ok ? strCode.Last : strCode.OPER_FAIL);
            }
            else
            {
                AckChunk(s, from, msg, num, total, ok ? doneCode : strCode.OPER_FAIL);
            }
        }

        private void AckChunk(Socket s, IPEndPoint from, tagNetMsg request, int num, int total, strCode result)
        {
            tagNetMsg ack = BuildMsg((eInfoType)request.msg_type, 0, null, request.msg_tag, result);
            ack.msg_num = (ushort)num;
            ack.msg_totalnum = (ushort)total;
            SendMsg(s, from, ack);
        }

        /// <summary>
        /// One chunk of a download (device -> PC): the chunk the request asks for (msg_num, from 1).
        /// </summary>
        private void SendChunk(Socket s, IPEndPoint from, tagNetMsg request, byte[] all, ushort tag)
        {
            int total = Math.Max(1, (all.Length + CHUNK_SIZE - 1) / CHUNK_SIZE);
            int num = Math.Max(1, (int)request.msg_num);
            if (num > total)
            {
                Send(s, from, (eInfoType)request.msg_type, 0, null, tag, strCode.NET_PACKAGE_COUNT_ERROR);
                return;
            }
            int offset = (num - 1) * CHUNK_SIZE;
            byte[] chunk = new byte[Math.Min(CHUNK_SIZE, all.Length - offset)];
            Buffer.BlockCopy(all, offset, chunk, 0, chunk.Length);
            tagNetMsg msg = BuildMsg((eInfoType)request.msg_type, 0, chunk, tag, num < total ? strCode.Continue : strCode.OK);
            msg.msg_num = (ushort)num;
            msg.msg_totalnum = (ushort)total;
            msg.msg_buflen = (uint)all.Length;
            SendMsg(s, from, msg);
        }

        private readonly Dictionary<IPEndPoint, byte[]> downloadCache = new Dictionary<IPEndPoint, byte[]>();

        private void DownloadTopology(Socket s, IPEndPoint from, tagNetMsg msg, byte[] data)
        {
            TopoCmd_t cmd = DataPack.ToStruct<TopoCmd_t>(data);
            byte[] all;
            // The bytes are taken once, at the first chunk, so a download is one consistent scene.
            if (msg.msg_num <= 1 || !downloadCache.TryGetValue(from, out all))
            {
                Topo_S.topomatStruct_t? topo = State.TopologyFor(cmd.Preset);
                if (!topo.HasValue)
                {
                    Send(s, from, eInfoType.PPTDOWNLOADFILE, 0, null, msg.msg_tag, strCode.OPER_FAIL);
                    return;
                }
                all = topo.Value.ToBytes();
                downloadCache[from] = all;
            }
            // 0xFF asks for the scene in memory; the reply's tag tells which preset that is.
            ushort tag = cmd.Preset == 0xFF ? (ushort)Math.Max(0, State.CurrentPreset) : (ushort)cmd.Preset;
            SendChunk(s, from, msg, all, tag);
        }

        private bool UploadTopology(byte[] bytes)
        {
            int pos = 0;
            TopoCmd_t cmd = DataPack.ToStruct<TopoCmd_t>(bytes, ref pos);
            Topo_S.topomatStruct_t topo = new Topo_S.topomatStruct_t();
            topo.FromBytes(bytes, ref pos);
            State.SetUploaded(cmd.Preset, topo);
            return true;
        }

        #endregion

        #region Dante and telephone

        private void Dante(Socket s, IPEndPoint from, tagNetMsg msg, byte[] data)
        {
            eDanteSubType sub = (eDanteSubType)msg.msg_sub;
            switch (sub)
            {
                case eDanteSubType.P_GetLocalDevice:
                    Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, State.DanteLocal);
                    break;
                case eDanteSubType.P_GetReciveRouterDevice:
                    Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, State.DanteRemotes);
                    break;
                case eDanteSubType.P_SetDeviceName:
                    State.DanteLocal.Name = DeviceState.Bytes(Encoding.UTF8.GetString(data).TrimEnd('\0'), DANTE_NAME_LEN);
                    Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, data);
                    break;
                case eDanteSubType.P_SetTXName:
                    {
                        dante_tx_channel_t tx = DataPack.ToStruct<dante_tx_channel_t>(data);
                        if (tx.ID < State.DanteLocal.Tx.Length)
                            State.DanteLocal.Tx[tx.ID].Name = tx.Name;
                        Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, tx);
                    }
                    break;
                case eDanteSubType.P_SetRXName:
                case eDanteSubType.P_SetReciveRouter:
                    {
                        dante_rx_channel_t rx = DataPack.ToStruct<dante_rx_channel_t>(data);
                        if (rx.ID < State.DanteLocal.Rx.Length)
                        {
                            if (sub == eDanteSubType.P_SetRXName)
                            {
                                State.DanteLocal.Rx[rx.ID].Name = rx.Name;
                            }
                            else
                            {
                                State.DanteLocal.Rx[rx.ID].RouterDevice = rx.RouterDevice;
                                State.DanteLocal.Rx[rx.ID].RouterChannel = rx.RouterChannel;
                                // Subscribed when it names a channel, unsubscribed when empty.
                                State.DanteLocal.Rx[rx.ID].Status = (byte)(rx.RouterDevice != null && rx.RouterDevice.Any(b => b != 0) ? 1 : 0);
                            }
                            rx = State.DanteLocal.Rx[rx.ID];
                        }
                        Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, rx);
                    }
                    break;
                default:
                    Send(s, from, eInfoType.GetDanteConfig, msg.msg_sub, 0);
                    break;
            }
        }

        /// <summary>
        /// Telephone: requests come as tel_sApp_to_device (sub = eTelSubType, tag = line), answers
        /// and status changes go out as CTRL_TCP_Relay with the same sub.
        /// </summary>
        private void Telephone(Socket s, IPEndPoint from, tagNetMsg msg, byte[] data)
        {
            eTelSubType sub = (eTelSubType)msg.msg_sub;
            int line = msg.msg_tag;
            PhoneLine phone = State.Phone(line);
            TelCmd_t cmd = sub == eTelSubType.TEL_PB_WRITE || sub == eTelSubType.TEL_LOG_WRITE || data.Length < Marshal.SizeOf(typeof(TelCmd_t))
                ? new TelCmd_t() : DataPack.ToStruct<TelCmd_t>(data);
            string number = cmd.Number == null ? "" : Encoding.ASCII.GetString(cmd.Number).TrimEnd('\0');
            object reply = null;
            strCode result = strCode.OK;
            switch (sub)
            {
                case eTelSubType.TEL_STATUS:
                    break;
                case eTelSubType.TEL_MAKECALL:
                    if (phone.Status != PhoneLine.Free)
                    {
                        result = strCode.OPER_FAIL;
                        break;
                    }
                    phone.Dial(number);
                    reply = Encoding.ASCII.GetBytes(number);
                    break;
                case eTelSubType.TEL_ACCEPT:
                    result = phone.Accept() ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_REJECT:
                case eTelSubType.TEL_HANDUP:
                    result = phone.HangUp() ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_DTMF:
                    if (phone.Status != PhoneLine.Connect)
                        result = strCode.OPER_FAIL;
                    else
                        phone.Dtmf += number;
                    reply = Encoding.ASCII.GetBytes(number);
                    break;
                case eTelSubType.TEL_PB_LIST:
                    reply = (PBInfo_t[])phone.PhoneBook.Clone();
                    break;
                case eTelSubType.TEL_PB_WRITE:
                    result = phone.WritePhoneBook(DataPack.ToStruct<PBInfo_t>(data)) ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_PB_DEL:
                    result = phone.ClearPhoneBook(cmd.Index) ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_PB_CLEAN:
                    for (int i = 0; i < PhoneLine.Slots; i++)
                        phone.ClearPhoneBook(i);
                    break;
                case eTelSubType.TEL_LOG_LIST:
                    reply = (LogInfo_t[])phone.CallLog.Clone();
                    break;
                case eTelSubType.TEL_LOG_WRITE:
                    result = phone.WriteLog(DataPack.ToStruct<LogInfo_t>(data)) ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_LOG_DEL:
                    result = phone.ClearLog(cmd.Index) ? strCode.OK : strCode.OPER_FAIL;
                    break;
                case eTelSubType.TEL_LOG_CLEAN:
                    for (int i = 0; i < PhoneLine.Slots; i++)
                        phone.ClearLog(i);
                    break;
                case eTelSubType.TEL_AUTO_ACCEPT:
                    phone.AutoAccept = cmd.Value != 0;
                    reply = (int)cmd.Value;
                    break;
                case eTelSubType.TEL_AUTO_HANG:
                    phone.AutoHang = cmd.Value != 0;
                    reply = (int)cmd.Value;
                    break;
                default:
                    result = strCode.OPER_FAIL;
                    break;
            }
            if (sub == eTelSubType.TEL_STATUS)
                reply = phone.StatusInfo((byte)line);
            Send(s, from, eInfoType.CTRL_TCP_Relay, (byte)sub, reply, (ushort)line, result);
            // A change of the line's state is reported to every program logged in.
            if (result == strCode.OK && sub != eTelSubType.TEL_STATUS && phone.TakeStatusChange())
                Report(eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_STATUS, phone.StatusInfo((byte)line), strCode.OK, null, (ushort)line);
        }

        /// <summary>
        /// A call from the number comes in on the line (the exe's `ring` line): the programs logged in are told
        /// it rings (TEL_RING_IND with the number) and, when the line answers by itself (auto answer), that it
        /// is connected (TEL_ACCEPT). False when the line is busy.
        /// </summary>
        public bool Ring(string number, int line = 0)
        {
            lock (sync)
            {
                PhoneLine phone = State.Phone(line);
                if (!phone.IncomingCall(number))
                    return false;
                phone.TakeStatusChange();
                Report(eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_RING_IND, Encoding.ASCII.GetBytes(number), strCode.OK, null, (ushort)line);
                if (phone.Status == PhoneLine.Connect)
                    Report(eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_ACCEPT, null, strCode.OK, null, (ushort)line);
                return true;
            }
        }

        /// <summary>
        /// The far end hangs up (the exe's `hangup` line): when that ends the line's call (ringing, or connected
        /// with auto hang-up on), the programs logged in are told (TEL_HANDUP_IND).
        /// </summary>
        public bool FarEndHangUp(int line = 0)
        {
            lock (sync)
            {
                PhoneLine phone = State.Phone(line);
                if (!phone.FarEndHangUp())
                    return false;
                phone.TakeStatusChange();
                Report(eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_HANDUP_IND, null, strCode.OK, null, (ushort)line);
                return true;
            }
        }

        #endregion

        #region reports

        /// <summary>
        /// Sets the level of GPIO channel ch (0-15, lamp ch of the main page) and reports the levels
        /// to the logged-in programs, as the device does when an input changes.
        /// </summary>
        public void SetGpio(int ch, byte level)
        {
            lock (sync)
            {
                State.GpioLevels[ch] = level;
                Report(eInfoType.GPIO_OUTPUT_LEVEL, 0, State.GpioLevels, strCode.OK, null);
            }
        }

        /// <summary>
        /// Sends a message to every program logged in (except one, e.g. the sender of a change).
        /// </summary>
        private void Report(eInfoType type, byte sub, object payload, strCode result, IPEndPoint except, ushort tag = 0)
        {
            Socket s = clientSocket;
            if (s == null)
                return;
            foreach (IPEndPoint c in clients.ToArray())
            {
                if (except == null || !c.Equals(except))
                    Send(s, c, type, sub, payload, tag, result);
            }
        }

        /// <summary>
        /// Periodic reports: meter levels (from the scene's mutes and gains), DSP load, and the ring of a ringing
        /// phone line.
        /// </summary>
        private void SendReports()
        {
            if (!running)
                return;
            try
            {
                lock (sync)
                {
                    ReleaseHeldTalks();
                    if (clients.Count == 0)
                        return;
                    short[] levels = State.MeterLevels(DateTime.Now);
                    if (levels.Length > 0)
                        Report(eInfoType.Level_Report, 0, levels, strCode.Status_Request, null);
                    Report(eInfoType.MT_AUD_CHNN_CPULOAD, 0, State.DspLoad(), strCode.OK, null);
                    PhoneLine phone = State.Phone(0);
                    if (phone.RingsAgain(DateTime.UtcNow))
                        Report(eInfoType.CTRL_TCP_Relay, (byte)eTelSubType.TEL_RING_IND, Encoding.ASCII.GetBytes(phone.Number), strCode.OK, null);
                }
            }
            catch (Exception ex)
            {
                Trace("report failed: {0}", ex.Message);
            }
        }

        #endregion
    }
}
