/*
 * Simulates a control panel on the network. It loads the panel's scene configuration into a table
 * of controls, logs into each bound target device, polls the targets for parameter values, and
 * turns key and knob input into control messages. BeginSimulation starts a background thread that
 * once a second logs in offline targets, ages online ones and sends parameter queries, while
 * incoming packets reach Process, which dispatches them by message type. Messages meant for the
 * simulated panel itself are queued locally instead of sent, and reported values are matched to
 * controls and raised through ParamDispalyed. The control table is shared between that thread and
 * callers under a reader-writer lock.
 */
namespace Smart.Basic.Shingle
{
    using ZenriLor;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;
    public partial class SimulationControl
    {
        /// <summary>
        /// Socket slot used for all simulator traffic.
        /// </summary>
        public const int SimulationSocketIndex = 1;
        /// <summary>
        /// Controls of the loaded scene or scenes, keyed by ControlID; it is guarded by rwlock
        /// because the polling thread reads it while scene switches rewrite it.
        /// </summary>
        private static Dictionary<ushort, ControlObj> CurrentControlDic = new Dictionary<ushort, ControlObj>();
        /// <summary>
        /// The number of one-second polling passes an online target may go without a login or
        /// keep-alive response before it is marked offline.
        /// </summary>
        private const int MaxLoginTimeOut = 3;
        private static List<ActValue> ListActValue = new List<ActValue>();
        /// <summary>
        /// Set by BeginSimulation; its IP identifies the simulated panel itself.
        /// </summary>
        private static Panel_RepInfo_t PanelInfo;
        private static Panel_Cfg_t PanelCfg;
        private static ReaderWriterLockSlim rwlock = new ReaderWriterLockSlim();
        public static event EventHandler<DisplayControlValueEventArgs> ParamDispalyed;
        /// <summary>
        /// Bound target devices in bind-list order; entry i carries the bit 1 &lt;&lt; i used in
        /// target masks.
        /// </summary>
        private static List<TargetObj> TargetList = new List<TargetObj>();
        /// <summary>
        /// The last talk configuration received, which is returned to later talk queries.
        /// </summary>
        private static Panel_Talk_t CurrentTalk;
        private static Thread LoginDevAndGetParamThread;
        /// <summary>
        /// Index of the scene most recently accepted by LoadSceneProc, reported back on scene
        /// queries.
        /// </summary>
        private static int CurrentScenceIndex;

        /// <summary>
        /// 是否在模拟工作中
        /// </summary>
        public static bool IsSimulation { get; private set; }

        public static void BeginSimulation(Panel_RepInfo_t panelInfo, Panel_Cfg_t panelCfg)
        {
            // Clearing the flag first makes a previous polling loop exit on its next check, and
            // Join waits for that loop so two loops never run at once.
            IsSimulation = false;
            if (LoginDevAndGetParamThread != null) LoginDevAndGetParamThread.Join();
            PanelInfo = panelInfo;
            PanelCfg = panelCfg;

            // Sets up the unicast client on the simulation slot, rebuilds the targets from the new
            // panel info, and loads scene 0 into an emptied control table before polling starts.
            UDP.InitUnicastClient(SimulationSocketIndex);
            UpdateTargetList(panelInfo.TargetCfg);
            CurrentControlDic.Clear();
            LoadSceneProc(0, eReload.RELOAD_NONE);
           
                IsSimulation = true;

                // The polling thread is a background thread, so it does not keep the process
                // alive; it stops on its own once IsSimulation turns false.
                LoginDevAndGetParamThread = new Thread(LoginDevAndGetParamMsgProc);
                LoginDevAndGetParamThread.IsBackground = true;
                LoginDevAndGetParamThread.Start();
            
            
        }

        public static void EndSimulation()
        {

            // Only clears the flag; the polling loop ends after its current pass, and Process
            // ignores packets from then on.
            IsSimulation = false;
        }

        private static void UpdateTargetList(Panel_Target_t target)
        {
            TargetList.Clear();
            for (int i = 0; i < target.BindList.Length; i++)
            {
                Panel_Bind_t bind = target.BindList[i];
                // A bind counts as the simulated panel itself when it is a BRILLIANCE_PANEL whose
                // IP equals the panel's own IP; such targets are served locally.
                bool isSelf = bind.DevType == TargetType.BRILLIANCE_PANEL && new IPAddress(bind.IP).Equals(PanelInfo.IP);
                // Bits are assigned by position, e.g. the third bind gets 1 << 2 = 4.
                TargetList.Add(new TargetObj(bind, (byte)(1 << i)) { IsCurrentPanel = isSelf });
            }
        }

        private static void SendDataToTarget(object data, byte target, Protocal.eInfoType msgType, ushort controlID)
        {
            for (int i = 0; i < TargetList.Count; i++)
            {
                int value = TargetList[i].Value;
                // target is a bit mask over TargetList, and an entry is chosen when its own bit is
                // set, e.g. mask 0x05 selects the entries with Value 1 and 4; NOTYPE entries and
                // offline remote entries are skipped.
                if ((target & value) == value)
                {
                    TargetObj obj = TargetList[i];
                    if (obj.Target.DevType != TargetType.NOTYPE)
                    {
                        // The simulated panel itself takes the message locally, online or not.
                        if (obj.IsCurrentPanel)
                        {
                            // The target's bit goes out as the message tag, which MultCtrlReqProc
                            // later reads back as the target mask.
                            SendDataToMySelf(data, msgType, (ushort)value);
                        }
                        else if (obj.IsOnline)
                        {
                            Protocal.SendData(obj.Addr, SimulationSocketIndex, data, msgType, Protocal.eTelSubType.CTRLPARAM, (ushort)value);
                        }
                    }
                }
            }
        }

        private static void SendDataToMySelf(object data, Protocal.eInfoType msgType, ushort msgTag)
        {
            // Byte arrays are sent as they are; any other object is serialized with
            // DataPack.ToBytes first.
            byte[] info = data.GetType() == typeof(Byte[]) ? (Byte[])data : DataPack.ToBytes(data);
            Protocal.tagNetMsg stMsg = new Protocal.tagNetMsg();

            Protocal.SetNetMsg(ref stMsg, (uint)info.Length, 0, (byte)msgType, 0, msgTag, 0, 0x03, 0, ref info);
            // The message is stamped as coming from the panel's own IP and handed to
            // Protocal.AddDataToList2 with the simulation socket index, rather than sent over the
            // network.
            stMsg.msg_src = (uint)PanelInfo.IP.Address;
            Protocal.AddDataToList2(new Protocal.CorePackData(ref stMsg) { IP = PanelInfo.IP, NetMsg = stMsg, msg_tag = (short)stMsg.msg_tag, SourceIndex = SimulationSocketIndex });
        }

        private static void SendDataToIPAddress(IPAddress ip, Protocal.tagNetMsg stNetMsg)
        {
            // Messages addressed to the simulated panel are queued locally; all others go out
            // through Protocal.SendNetMsg.
            if (ip.Equals(PanelInfo.IP))
            {
                Protocal.AddDataToList2(new Protocal.CorePackData(ref stNetMsg) { IP = ip, NetMsg = stNetMsg, msg_tag = (short)stNetMsg.msg_tag, SourceIndex = SimulationSocketIndex });
            }
            else
            {
                Protocal.SendNetMsg(ip, stNetMsg);
            }
        }

        private static bool LoadSceneProc(int sceneIndex, eReload reload)
        {
            // An out-of-range index returns false without touching the current scene or the
            // control table.
            if (sceneIndex < 0 || sceneIndex >= PanelCfg.Scenes.Length)
            {
                return false;
            }

            CurrentScenceIndex = sceneIndex;

            switch (reload)
            {
                // RELOAD_PANEL loads scene 0 first and then overlays the requested scene, so
                // controls that only scene 0 defines stay in the table.
                case eReload.RELOAD_PANEL:
                    {
                        LoadScene(0);
                        break;
                    }
                // RELOAD_ALL empties the table so that only the requested scene's controls remain;
                // RELOAD_NONE merges the requested scene into whatever is already loaded.
                case eReload.RELOAD_ALL:
                    {
                        rwlock.EnterWriteLock();
                        CurrentControlDic.Clear();
                        rwlock.ExitWriteLock();
                        break;
                    }
                case eReload.RELOAD_NONE: break;
            }
            LoadScene(sceneIndex);
            return true;
        }

        private static bool LoadScene(int sceneIndex)
        {
            rwlock.EnterWriteLock();
            try
            {
                foreach (Panel_Control_t item in PanelCfg.Scenes[sceneIndex].Ctrl)
                {
                    // Controls are replaced by ControlID, so a later scene overrides entries with
                    // the same ID and leaves the rest alone.
                    CurrentControlDic[item.ControlID] = new ControlObj() { CtrlCfg = item };
                }
                // Every control, including those kept from earlier scenes, restarts its action
                // cycle at the first action.
                foreach (var cro in CurrentControlDic.Values)
                {
                    cro.ActIndex = 0;
                }
                return true;
            }
            catch
            {
                // Any exception while loading gives false; the write lock is still released in
                // finally.
                return false;
            }
            finally
            {
                rwlock.ExitWriteLock();
            }
        }

        /// <summary>
        /// 处理设备请求消息类型
        /// </summary>
        private static void LoginDevAndGetParamMsgProc()
        {
            // Runs once a second until IsSimulation is cleared; each pass first handles logins and
            // time-outs, then sends parameter queries.
            while (IsSimulation)
            {
                LoginTargetDev();
                SendGetParamMsg();
                Thread.Sleep(1000);
            }
        }

        private static void LoginTargetDev()
        {
            foreach (var obj in TargetList)
            {
                if (obj.Target.DevType != TargetType.NOTYPE)
                {
                    IPAddress ip = new IPAddress(obj.Target.IP);
                    // Offline targets are sent an admin login request built from the bind's
                    // credentials and the local bound IP; online targets are aged instead.
                    if (!obj.IsOnline)
                    {
                        SubDevice.tagUserInfo userInfo = new SubDevice.tagUserInfo(SubDevice.eUserType.USERT_ADMIN, obj.Target.UserName, obj.Target.Password, Protocal.IPstrTolong(UDP.GetLocalBandIP().ToString()));
                        Protocal.SendData(obj.Addr, SimulationSocketIndex, userInfo, Protocal.eInfoType.TERM_USER_LOGIN_REQ);
                    }
                    else 
                    {
                        // TimeOut is reset by login and keep-alive responses; with MaxLoginTimeOut
                        // at 3, an online target that stays silent for four passes is marked
                        // offline and gets a login request on the next pass.
                        obj.TimeOut++;
                        if (obj.TimeOut > MaxLoginTimeOut)
                        {
                            obj.IsOnline = false;
                            obj.TimeOut = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 得到本地IP地址
        /// </summary>
        /// <param name="IP"></param>
        /// <param name="Mask"></param>
        public static void GetLocalIP(IPAddress IP, IPAddress Mask, bool vlan)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList(0);
            if (Interface.GetLocalIPList(ref list))
            {
                // The list holds address and mask entries in turn, so it is walked two items at a
                // time.
                for (int i = 0; i < list.Count; i += 2)
                {
                    string sIP = ((IPAddress)list[i]).ToString();
                    string sMask = ((IPAddress)list[i + 1]).ToString();
                    // Nothing is chosen when Mask is null; otherwise the first local address for
                    // which CompIPSameNat returns 0 against IP and Mask becomes UDP.LocalIP.
                    if (Mask != null)
                    {
                        if (0 == Protocal.CompIPSameNat(IP.ToString(), Mask.ToString(), sIP, sMask, vlan))
                        {
                            UDP.LocalIP = IPAddress.Parse(sIP);
                            break;
                        }
                    }
                }
            }
        }

       

        private static void SendGetParamMsg()
        {
            rwlock.EnterReadLock();
            try
            {
                foreach (var obj in CurrentControlDic.Values)
                {
                    foreach (var act in obj.CtrlCfg.Act)
                    {
                        // Only DOWN_ACTION entries are queried, and each query goes to every
                        // target bit in the action's mask with tag 0.
                        if (act.Type == ActionType.DOWN_ACTION)
                        {
                            // The query buffer is the command byte followed by the configured
                            // value bytes, e.g. a command with a 3-byte Value gives a 4-byte
                            // buffer.
                            byte[] buf = new byte[act.DownAct.Command.Value.Length + 1];
                            buf[0] = (byte)act.DownAct.Command.Cmd;
                            Array.Copy(act.DownAct.Command.Value, 0, buf, 1, act.DownAct.Command.Value.Length);
                            SendDataToTarget(buf, act.Target, Protocal.eInfoType.CTRLGETCMD, 0);
                        }
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock();
            }
        }

        /// <summary>
        /// 按键行为控制
        /// </summary>
        /// <param name="ctrlID">控制点ID</param>
        public static void KeyControl(ushort ctrlID)
        {
            // A key press sends the control's next action unchanged.
            UpActionControl(ctrlID);
        }

        /// <summary>
        /// 旋钮行为控制
        /// </summary>
        /// <param name="ctrlID">控制点ID</param>
        /// <param name="count">变化数</param>
        public static void KnobControl(ushort ctrlID, int count)
        {
            // A knob turn sends the control's next action with its up-action value replaced by
            // count.
            UpActionControl(ctrlID, count);
        }

        private static void UpActionControl(ushort ctrlID, int? value = null)
        {
            rwlock.EnterReadLock();
            try
            {
                // Unknown control IDs are ignored.
                if (CurrentControlDic.ContainsKey(ctrlID))
                {
                    Panel_Act_t act = new Panel_Act_t();
                    // GetAction advances the control's action index, so repeated presses cycle
                    // through its actions.
                    if (CurrentControlDic[ctrlID].GetAction(out act))
                    {
                        if (value.HasValue)
                        {
                            Panel_ActUp_t val = act.UpAct;
                            val.Value = value.Value;
                            act.UpAct = val;
                        }
                        // An action larger than 1024 bytes raises an exception that names the
                        // control; the read lock is still released by finally.
                        if (act.Size > 1024)
                        {
                            throw new Exception(string.Format(Smart.Basic.Properties.Resources.Error_ActionCfgSizeOutOfRangeNoPreset, PanelManager.GetControlName(ctrlID), 1024));
                        }
                        // The control ID goes along as the message tag.
                        SendDataToTarget(act, act.Target, Protocal.eInfoType.CTRLMULT, ctrlID);
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock();
            }
        }

        private static void ParamDisplay(byte target, Protocal.eInfoType cmd, byte[] data)
        {
            Panel_Control_t ctrl = new Panel_Control_t();
            Panel_Act_t act = new Panel_Act_t();
            rwlock.EnterReadLock();
            try
            {
                // Every control that has a matching action is updated, not only the first one
                // found; each control uses its own first matching action.
                foreach (ControlObj item in CurrentControlDic.Values)
                {
                    if (GetMatchAction(item.CtrlCfg, target, cmd, data, out act))
                    {
                        ctrl = item.CtrlCfg;
                        var controlType = GetControlTypeByID(ctrl.ControlID);
                        // Knobs and LED keys get an LED status, and strips get a percentage
                        // computed from the reported value; other control types are not shown.
                        if (controlType == ControlType.KNOB || controlType == ControlType.KEY_LED)
                        {
                            LedStatus status;
                            if (CalcLedStatus(data, act.DownAct, out status))
                                EventHelper.RaiseNetEvent(ParamDispalyed, null, new DisplayControlValueEventArgs(ctrl.ControlID, status));
                        }
                        else if (controlType == ControlType.STRIP)
                        {
                            int stripvalue;
                            if (ReadStripValue(data, act.DownAct, out stripvalue))
                            {
                                int ctrlValue = ConvertStripValue(act.DownAct, stripvalue);
                                EventHelper.RaiseNetEvent(ParamDispalyed, null,
                                    new DisplayControlValueEventArgs(ctrl.ControlID, ctrlValue));
                            }
                        }
                    }
                }
            }
            finally
            {
                rwlock.ExitReadLock();
            }
        }

        /// <summary>
        /// 从数据包中获取值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="downAct"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool ReadStripValue(byte[] data, Panel_ActDown_t downAct, out int value)
        {
            value = 0;
            // The value is read at the configured ValueOffset in BitConverter's byte order; false
            // is returned when the data is too short or the type is not one of those listed.
            int offset = downAct.Command.ValueOffset;
            switch (downAct.Command.ValueType)
            {
                case TypeEnum.UINT8:
                    if (!HasBytes(data, offset, 1))
                        return false;
                    value = data[offset];
                    break;
                case TypeEnum.UINT16:
                    if (!HasBytes(data, offset, 2))
                        return false;
                    value = BitConverter.ToUInt16(data, offset);
                    break;
                case TypeEnum.INT16:
                    if (!HasBytes(data, offset, 2))
                        return false;
                    value = BitConverter.ToInt16(data, offset);
                    break;
                // UINT32 carries the 4-byte command value, which is signed (e.g. a negative
                // level), so it is read the same as INT32.
                case TypeEnum.UINT32:
                case TypeEnum.INT32:
                    if (!HasBytes(data, offset, 4))
                        return false;
                    value = BitConverter.ToInt32(data, offset);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 由上报数据得到LED状态: 总静音命令按上报值是否非0, 其余命令按上报值是否等于配置值
        /// (配置命令Value中ValueOffset处的ValueLen字节); 数据不够长时返回false
        /// </summary>
        private static bool CalcLedStatus(byte[] data, Panel_ActDown_t downAct, out LedStatus status)
        {
            // Status starts as Off, so a false return still leaves a defined value.
            status = downAct.Command.LedParam.Off;
            int offset = downAct.Command.ValueOffset;
            int len = downAct.Command.ValueLen;
            // A non-positive ValueLen means there is nothing to compare, and false is returned.
            if (len <= 0 || !HasBytes(data, offset, len))
                return false;
            bool isOn;
            if (downAct.Command.ValueType == TypeEnum.DB_VALUE_SYS_ALLMUTE)
            {
                isOn = false;
                for (int i = 0; i < len; i++)
                {
                    isOn |= data[offset + i] != 0;
                }
            }
            else
            {
                // Reported bytes are compared with the configured Value bytes at the same offset,
                // so Value must also reach offset + len.
                byte[] config = downAct.Command.Value;
                if (!HasBytes(config, offset, len))
                    return false;
                isOn = true;
                for (int i = 0; i < len; i++)
                {
                    isOn &= data[offset + i] == config[offset + i];
                }
            }
            status = isOn ? downAct.Command.LedParam.On : downAct.Command.LedParam.Off;
            return true;
        }

        private static bool HasBytes(byte[] data, int offset, int size)
        {
            // The sum is taken as a long so that a large offset plus size cannot wrap past
            // int.MaxValue and pass the check.
            return data != null && offset >= 0 && (long)offset + size <= data.Length;
        }
        /// <summary>
        /// 按配置算法对value进行计算，转换为控制范围内的int值
        /// </summary>
        /// <param name="downAct"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int ConvertStripValue(Panel_ActDown_t downAct, int value)
        {
            int ret = 0;
            StripAlgoParam_t param = downAct.Command.StripParam;
            // Only LINE and LOG10 are mapped; any other algorithm shows 0.
            switch (downAct.Command.Algo)
            {
                case (ZenriLor.Algorithm.LINE):
                    ret = GetLinePercentValue(param.Min, param.Max, value);
                    break;
                case (ZenriLor.Algorithm.LOG10):
                    ret = GetLog10PercentValue(param.Min, param.Max, value);
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 将当前实际值与算法最大最小值比较，计算百分比
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private static int GetLinePercentValue(int min, int max, int val)
        {
            // An empty or inverted range gives 0 instead of dividing by a zero or negative span.
            if (min >= max)
            {
                return 0;
            }
            else
            {
                // The value is clamped to the range and the fraction is truncated, e.g. min 0, max
                // 200 and val 50 give 25, while val 250 is clamped to 200 and gives 100.
                val = Math.Min(Math.Max(min, val), max);
                float per = (float)(val - min) / (max - min) * 100;
                return (int)per;
            }
        }

        private static int GetLog10PercentValue(int min, int max, int val)
        {
            if (min >= max)
            {
                return 0;
            }
            else
            {
                // The percentage follows log10 of the clamped value, e.g. min 1, max 1000 and val
                // 10 give (1 - 0) / (3 - 0) * 100 = 33.3, returned as 33.
                val = Math.Min(Math.Max(min, val), max);
                double minLog10 = Math.Log10(min);
                double maxLog10 = Math.Log10(max);
                double valLog10 = Math.Log10(val);
                double per = (valLog10 - minLog10) / (maxLog10 - minLog10) * 100;
                return (int)per;
            }
        }

        /// <summary>
        /// 由控制点ID得到控制类型
        /// </summary>
        /// <param name="controlID"></param>
        /// <returns></returns>
        private static ControlType GetControlTypeByID(ushort controlID)
        {
            // The control type is the second hex digit of the ID, read as a decimal digit, e.g. ID
            // 0x23 formats as "23" and gives type 3.
            string str = controlID.ToString("X2");
            int num = Convert.ToInt32(str[1].ToString());
            return (ZenriLor.ControlType)Enum.ToObject(typeof(ControlType), num);
        }

        /// <summary>
        /// 通过控制配置和消息类型还有参数得到对应的行为
        /// </summary>
        /// <param name="ctrl">控制配置</param>
        /// <param name="target">目标</param>
        /// <param name="cmd">消息类型</param>
        /// <param name="data">参数</param>
        /// <param name="act">第一个匹配的行为</param>
        /// <returns>是否存在</returns>
        private static bool GetMatchAction(Panel_Control_t ctrl, byte target, Protocal.eInfoType cmd, byte[] data, out Panel_Act_t act)
        {
            act = new Panel_Act_t();
            foreach (Panel_Act_t item in ctrl.Act)
            {
                if (item.Type == ActionType.DEV_REPORT_ACTION || item.Type == ActionType.DOWN_ACTION)
                {
                    var downAct = item.DownAct;
                    // All bits of the reporting target must be present in the action's target
                    // mask; the first action that also matches the command, is long enough and
                    // passes ParamMatch wins.
                    bool isTargetYes = (target & item.Target) == target;
                    bool isCmdMatch = cmd == item.DownAct.Command.Cmd;
                    // The data must hold at least ParamLen + ValueLen bytes.
                    bool isDataLenMatch = data.Length >= (downAct.Command.ParamLen + downAct.Command.ValueLen);
                    if (isTargetYes && isCmdMatch)
                    {
                        if (isDataLenMatch)
                        {
                            if (ParamMatch(downAct, data, (ushort)data.Length))
                            {
                                act = item;
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        private static bool ParamMatch(Panel_ActDown_t downAct, byte[] data, ushort len)
        {
            // With no parameter prefix, any data matches.
            if (downAct.Command.ParamLen == 0)
            {
                return true;
            }
            else if (data.Length >= len && downAct.Command.Value.Length >= len)
            {
                // Otherwise the configured Value must be at least len long (here the whole data
                // length), and the first ParamLen bytes must be equal, e.g. ParamLen 2 with a
                // Value starting 01 05 matches data starting 01 05.
                for (int i = 0; i < downAct.Command.ParamLen; i++)
                {
                    if (data[i] != downAct.Command.Value[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void Process(Protocal.CorePackData packData)
        {
            // Packets are dropped while no simulation is running.
            if (!IsSimulation)
            {
                return;
            }
            switch (packData.messageType)
            {
                case Protocal.eInfoType.Keepalive_RES:
                    KeepAliveResProc(packData); break;
                case Protocal.eInfoType.TERM_USER_LOGIN_RES:
                    LoginDevResProc(packData); break;
                case Protocal.eInfoType.CTRLMULT:
                    MultCtrlReqProc(packData); break;
                case Protocal.eInfoType.CTRLSWTZ:
                    SwitchPresetReqProc(packData); break;
                case Protocal.eInfoType.CTRLGETCMD:
                    GetParamReqProc(packData); break;
                case Protocal.eInfoType.CTRLGETREP:
                    GetParamResProc(packData);  break;
                case Protocal.eInfoType.COMMONTALKCTRL:
                    TalkRequestProc(packData);
                    break;
                // Any message type not listed is taken as a parameter report and matched against
                // the controls for display.
                default:
                    ParamDisplayProc(packData); break;
            }
        }

        private static void LoginDevResProc(Protocal.CorePackData packData)
        {
            TargetObj obj = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (obj != null)
            {
                // A login response marks the target online and resets its time-out count.
                obj.IsOnline = true;
                obj.TimeOut = 0;
            }
        }

        private static void KeepAliveResProc(Protocal.CorePackData packData)
        {
            TargetObj obj = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (obj != null)
            {
                // A keep-alive response resets the time-out count and is answered with a
                // keep-alive request carrying the same credentials.
                obj.TimeOut = 0;
                SubDevice.tagUserInfo userInfo = new SubDevice.tagUserInfo(SubDevice.eUserType.USERT_ADMIN, obj.Target.UserName, obj.Target.Password, Protocal.IPstrTolong(UDP.GetLocalBandIP().ToString()));
                Protocal.SendData(obj.Addr, SimulationSocketIndex, userInfo, Protocal.eInfoType.KEEPALIVE_REQ);
            }
        }

        private static TargetObj GetTargetOjbByIP(byte[] ip)
        {
            foreach (var obj in TargetList)
            {
                if (obj.Target.DevType != TargetType.NOTYPE)
                {
                    // Compares as many bytes as the bind's IP holds; NOTYPE entries are skipped,
                    // and null is returned when nothing matches.
                    if (MyConvert.Memcmp(obj.Target.IP, ip, obj.Target.IP.Length) == 0)
                    {
                        return obj;
                    }
                }
            }
            return null;
        }

        private static void MultCtrlReqProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg reqMsg = packData.NetMsg;
            Protocal.tagNetMsg resMsg = reqMsg;
            Panel_Act_t act = DataPack.ToStruct<Panel_Act_t>(reqMsg.msg_data);
            // The tag holds the target bit that SendDataToTarget put there, so it serves as the
            // mask of targets this panel stands for.
            byte target = (byte)reqMsg.msg_tag;
            foreach (var cmd in act.UpAct.Commands)
            {
                // Only commands addressed to the tag's target (the panel's own bit) are run
                // locally.
                if ((target & cmd.Target) != 0)
                {
                    // Commands of the same type as the incoming request are skipped; the rest are
                    // re-sent to the panel's own IP, which queues them locally, each with its own
                    // type, buffer and length.
                    if ((int)cmd.Cmd != reqMsg.msg_type)
                    {
                        resMsg.msg_type = (byte)cmd.Cmd;
                        resMsg.msg_data = cmd.Buffer;
                        resMsg.msg_len = (uint)cmd.Buffer.Length;
                        SendDataToIPAddress(PanelInfo.IP, resMsg);
                    }
                }
            }
        }

        private static void SwitchPresetReqProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg reqMsg = packData.NetMsg;
            Panel_Switch_t sceneCfg = DataPack.ToStruct<Panel_Switch_t>(reqMsg.msg_data);
            // The load result becomes msg_sub, 1 on success and 0 for an out-of-range scene, and
            // the request is returned to its sender as CTRLSWTZRES.
            reqMsg.msg_sub = Convert.ToByte(LoadSceneProc(sceneCfg.Scene, sceneCfg.Reload));
            reqMsg.msg_type = (byte)Protocal.eInfoType.CTRLSWTZRES;
            Protocal.SendNetMsg(new IPAddress(reqMsg.msg_src), reqMsg);
        }

        private static void GetParamReqProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg reqMsg = packData.NetMsg;
            if (reqMsg.msg_data == null || reqMsg.msg_data.Length == 0)
            {
                return;
            }
            // The first data byte selects what is being asked for; empty requests and unlisted
            // values get no answer.
            switch (reqMsg.msg_data[0])
            {
                case (byte)Protocal.eInfoType.CTRLSWTZRES:
                    {
                        Panel_Switch_t sceneCfg = new Panel_Switch_t();
                        // Replies with the current scene index in a Panel_Switch_t.
                        sceneCfg.Scene = (byte)CurrentScenceIndex;
                        reqMsg.msg_type = (byte)Protocal.eInfoType.CTRLSWTZRES;
                        reqMsg.msg_data = DataPack.ToBytes(sceneCfg);
                        reqMsg.msg_len = (ushort)reqMsg.msg_data.Length;
                        SendDataToIPAddress(new IPAddress(reqMsg.msg_src), reqMsg);
                        break;
                    }
                case (byte)Protocal.eInfoType.COMMONTALKCTRLRES:
                    // Talk state is reported only when the simulated panel is a SEAMLESS_PANEL,
                    // and the reply carries the last configuration stored by TalkRequestProc.
                    if (PanelInfo.Type == PanelType.SEAMLESS_PANEL)
                    {
                        reqMsg.msg_type = (byte)Protocal.eInfoType.COMMONTALKCTRLRES;
                        reqMsg.msg_data = DataPack.ToBytes(CurrentTalk);
                        reqMsg.msg_len = (ushort)reqMsg.msg_data.Length;
                        SendDataToIPAddress(new IPAddress(reqMsg.msg_src), reqMsg);
                    }
                    break;
            }

        }

        private static void GetParamResProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg reqMsg = packData.NetMsg;
            TargetObj obj = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (obj != null)
            {
                // msg_buflen counts one leading byte plus the payload and must fit in msg_data;
                // e.g. a buflen of 5 yields a 4-byte parameter.
                if (reqMsg.msg_data == null || reqMsg.msg_buflen < 1 || reqMsg.msg_buflen > reqMsg.msg_data.Length)
                {
                    return;
                }
                byte[] param = new byte[reqMsg.msg_buflen - 1];
                // The first byte is dropped, and the rest is matched against the controls using
                // the responding target's bit.
                Array.Copy(reqMsg.msg_data, 1, param, 0, param.Length);
                ParamDisplay(obj.Value, packData.messageType, param);
            }
        }

        private static void ParamDisplayProc(Protocal.CorePackData packData)
        {
            TargetObj obj = GetTargetOjbByIP(packData.IP.GetAddressBytes());
            if (obj != null)
            {
                // Reports from devices not in the target list are ignored; otherwise the whole
                // message data is matched using the sender's target bit.
                ParamDisplay(obj.Value, packData.messageType, packData.NetMsg.msg_data);
            }
        }

        private static void TalkRequestProc(Protocal.CorePackData packData)
        {
            Protocal.tagNetMsg reqMsg = packData.NetMsg;
            Panel_Talk_t talkCfg = DataPack.ToStruct<Panel_Talk_t>(reqMsg.msg_data);
            // The stored configuration answers later talk queries in GetParamReqProc; the request
            // itself is echoed back to its sender as COMMONTALKCTRLRES.
            CurrentTalk = talkCfg;
            reqMsg.msg_type = (byte)Protocal.eInfoType.COMMONTALKCTRLRES;
            SendDataToIPAddress(new IPAddress(reqMsg.msg_src), reqMsg);
        }

        private class ActValue
        {
            public ushort index;
            public int value;
        }
    }

    /// <summary>
    /// 控制点与行为的关系对象
    /// </summary>
    public class ControlObj
    {
        /// <summary>
        /// 控制点配置
        /// </summary>
        public Panel_Control_t CtrlCfg;

        /// <summary>
        /// 当前行为的索引
        /// </summary>
        public int ActIndex;

        /// <summary>
        /// 这个获得下一个行为
        /// </summary>
        /// <param name="act"></param>
        /// <returns></returns>
        public bool GetAction(out Panel_Act_t act)
        {
            act = new Panel_Act_t();
            // Actions are handed out in turn and wrap back to the start, e.g. with three actions
            // successive calls return 0, 1, 2, 0; a control with no actions returns false.
            if (ActIndex < CtrlCfg.Act.Length)
            {
                act = CtrlCfg.Act[ActIndex];
                ActIndex++;
                if (ActIndex >= CtrlCfg.Act.Length)
                {
                    ActIndex = ActIndex = 0;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public class TargetObj
    {
        public Panel_Bind_t Target;
        public byte Value;
        public bool IsCurrentPanel;
        private IPEndPoint addr;
        public IPEndPoint Addr
        {
            get
            {
                // The endpoint is built on first read and cached, so later changes to Target do
                // not change it.
                if (addr == null)
                {
                    addr = new IPEndPoint(new IPAddress(Target.IP), Target.Port);
                }
                return addr;
            }
        }
        /// <summary>
        /// IsOnline and TimeOut are updated both by the polling thread and by the response
        /// handlers.
        /// </summary>
        public bool IsOnline; 
        public int TimeOut;
        public TargetObj(Panel_Bind_t bind, byte value)
        {
            Target = bind;
            Value = value;
        }
    }

    public class DisplayControlValueEventArgs : EventArgs
    {
        public ushort ID;
        /// <summary>
        /// Holds a LedStatus for knobs and LED keys, and an int percentage for strips.
        /// </summary>
        public object Value;

        public DisplayControlValueEventArgs(ushort cid, object value)
        {
            ID = cid;
            Value = value;
        }
    }
}
