/*
 * Sends telephone commands for one device and turns the device's replies and indications into
 * state and events. Each operation method only forwards a request to Interface with the device IP
 * and the fixed phone index. Results arrive later through Process, which switches on the packet
 * subtype, updates Status, PBInfos or LogInfos, and raises the matching event. After any phonebook
 * or call-log change the code re-queries the list, so the cached arrays refresh only when the
 * following list reply is processed. PBInfos and LogInfos stay null until the first successful
 * list reply.
 */
using System;
using System.Collections;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// 电话(文本接口)参数: 通话控制、通讯录和通话记录
    /// </summary>
    public class TelParam : BaseDeviceParam
    {
        /// <summary>
        /// 电话索引(设备只有一路电话)
        /// </summary>
        private const int TelIndex = 0;

        #region 事件
        /// <summary>
        /// StatusChanged is raised only from ChangeStatus, after Status has been set. The other
        /// events are raised directly from Process for one subtype or a small group of subtypes
        /// each.
        /// </summary>
        public event EventHandler<NetEventArgs> StatusChanged;
        public event EventHandler<NetEventArgs> GetStatused;
        public event EventHandler<NetEventArgs> SetStatused;
        public event EventHandler<NetEventArgs> Ringed;
        public event EventHandler<NetEventArgs> HandUpINDed;
        public event EventHandler<NetEventArgs> DialINDed;
        public event EventHandler<NetEventArgs> DtmfINDed;
        public event EventHandler<NetEventArgs> GetPbListed;
        public event EventHandler<NetEventArgs> GetLoged;
        public event EventHandler<NetEventArgs> CleanLoged;
        #endregion

        #region 数据
        /// <summary>
        /// 通讯录
        /// </summary>
        public PBInfo_t[] PBInfos;

        /// <summary>
        /// 通话记录
        /// </summary>
        public LogInfo_t[] LogInfos;

        /// <summary>
        /// 电话状态
        /// </summary>
        public TelStatus Status { get; set; }
        #endregion

        #region 操作
        /// <summary>
        /// 拨号
        /// </summary>
        public void Dial(string number)
        {
            // This only sends the request and leaves Status unchanged. Status becomes Connect in
            // Process, and only when a successful TEL_MAKECALL reply arrives.
            Interface.ProcessTelMakeCall(IP, TelIndex, number);
        }

        /// <summary>
        /// 接听
        /// </summary>
        public void Accept()
        {
            Interface.ProcessTelAccept(IP, TelIndex);
        }

        /// <summary>
        /// 拒接
        /// </summary>
        public void Reject()
        {
            Interface.ProcessTelReject(IP, TelIndex);
        }

        /// <summary>
        /// 挂机
        /// </summary>
        public void HangUp()
        {
            Interface.ProcessTelHandup(IP, TelIndex);
        }

        /// <summary>
        /// 查询电话状态
        /// </summary>
        public void GetStatus()
        {
            Interface.ProcessTelStatus(IP, TelIndex);
        }

        /// <summary>
        /// 通话中发送DTMF
        /// </summary>
        public void ProcessTelDTMF(string number)
        {
            Interface.ProcessTelDTMF(IP, TelIndex, number);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        public void GetPBList()
        {
            Interface.ProcessTelPBList(IP, TelIndex);
        }

        /// <summary>
        /// 写入通讯录
        /// </summary>
        public void WriteTelPB(PBInfo_t info, int index)
        {
            // The index picks the phonebook slot. PBInfos is not touched here; it is refreshed by
            // the re-query that Process issues on the TEL_PB_WRITE reply.
            Interface.ProcessTelPBWrite(IP, TelIndex, ref info, index);
        }

        /// <summary>
        /// 删除通讯录
        /// </summary>
        public void DeletePB(int index)
        {
            Interface.ProcessTelPBDel(IP, TelIndex, index);
        }

        /// <summary>
        /// 清空通讯录
        /// </summary>
        public void CleanPB()
        {
            Interface.ProcessTelPBClean(IP, TelIndex);
        }

        /// <summary>
        /// 查询通话记录
        /// </summary>
        public void GetLogList()
        {
            Interface.ProcessTelLogList(IP, TelIndex);
        }

        /// <summary>
        /// 写入通话记录
        /// </summary>
        public void WriteTelLog(LogInfo_t info, int index)
        {
            // LogInfos is refreshed by the re-query that Process issues on the TEL_LOG_WRITE
            // reply, not here.
            Interface.ProcessTelLogWrite(IP, TelIndex, ref info, index);
        }

        /// <summary>
        /// 删除通话记录
        /// </summary>
        public void DeleteLog(int index)
        {
            Interface.ProcessTelLogDel(IP, TelIndex, index);
        }

        /// <summary>
        /// 清空通话记录
        /// </summary>
        public void CleanLog()
        {
            Interface.ProcessTelLogClean(IP, TelIndex);
        }

        public void OpenAutoAccept()
        {
            // A flag of 1 turns auto-accept on and 0 turns it off. The reply raises SetStatused
            // and leaves Status alone.
            Interface.PrcesssTelAutoAccept(IP, TelIndex, 1);
        }

        public void CloseAutoAccept()
        {
            Interface.PrcesssTelAutoAccept(IP, TelIndex, 0);
        }

        public void OpenAutoHang()
        {
            // The same on/off flag as auto-accept, sent as the auto-hang setting.
            Interface.PrcesssTelAutoHang(IP, TelIndex, 1);
        }

        public void CloseAutoHang()
        {
            Interface.PrcesssTelAutoHang(IP, TelIndex, 0);
        }
        #endregion

        /// <summary>
        /// 改变电话状态并通知
        /// </summary>
        private void ChangeStatus(TelStatus status, NetEventArgs e)
        {
            // Status is assigned before the event, so StatusChanged handlers read the new value.
            Status = status;
            StatusChanged.RaiseNetEvent(this, e);
        }

        #region 处理回包
        /// <summary>
        /// 电话的应答与指示(CTRL_TCP_Relay), 按子类型区分
        /// </summary>
        public override void Process(CorePackData packData)
        {
            // The same args object goes to the specific event and to StatusChanged, so both kinds
            // of handler see the same packet.
            NetEventArgs e = new NetEventArgs(packData);
            // The ok flag only gates the reply cases for make-call, accept, reject and hang-up.
            // The *_IND indications change Status whatever the result field holds.
            bool ok = packData.result == strCode.Success;
            // A subtype that matches no case is ignored: no state change and no event.
            switch ((eTelSubType)Convert.ToInt32(packData.subType))
            {
                case eTelSubType.TEL_STATUS:
                    // A status reply does not update Status; handlers have to read it from the
                    // packet themselves.
                    GetStatused.RaiseNetEvent(this, e);
                    break;
                case eTelSubType.TEL_MAKECALL:
                case eTelSubType.TEL_ACCEPT:
                    // For example, a failed TEL_MAKECALL reply leaves Status as it was and raises
                    // neither StatusChanged nor any other event.
                    if (ok)
                        ChangeStatus(TelStatus.Connect, e);
                    break;
                case eTelSubType.TEL_REJECT:
                case eTelSubType.TEL_HANDUP:
                    if (ok)
                        ChangeStatus(TelStatus.Free, e);
                    break;
                case eTelSubType.TEL_RING_IND:
                    // 来电: obj为来电号码
                    Ringed.RaiseNetEvent(this, e);
                    // Ringed is raised first, so its handlers still see the previous Status;
                    // StatusChanged follows with Ring.
                    ChangeStatus(TelStatus.Ring, e);
                    break;
                case eTelSubType.TEL_DIAL_IND:
                    DialINDed.RaiseNetEvent(this, e);
                    ChangeStatus(TelStatus.Connect, e);
                    break;
                case eTelSubType.TEL_HANDUP_IND:
                    HandUpINDed.RaiseNetEvent(this, e);
                    ChangeStatus(TelStatus.Free, e);
                    break;
                case eTelSubType.TEL_DTMF_IND:
                    DtmfINDed.RaiseNetEvent(this, e);
                    break;
                case eTelSubType.TEL_AUTO_ACCEPT:
                case eTelSubType.TEL_AUTO_HANG:
                    SetStatused.RaiseNetEvent(this, e);
                    break;
                case eTelSubType.TEL_PB_LIST:
                    {
                        ArrayList list;
                        // If the fetch fails or returns null, PBInfos keeps its previous contents,
                        // but GetPbListed is still raised.
                        if (Interface.GetPBInfoToList(IP, out list, TelIndex) && list != null)
                        {
                            // Every element must be a PBInfo_t, or Cast throws while ToArray
                            // enumerates.
                            PBInfos = list.Cast<PBInfo_t>().ToArray();
                        }
                        GetPbListed.RaiseNetEvent(this, e);
                    }
                    break;
                case eTelSubType.TEL_PB_WRITE:
                case eTelSubType.TEL_PB_DEL:
                case eTelSubType.TEL_PB_CLEAN:
                    // 通讯录改变后重新读取
                    GetPBList();
                    break;
                case eTelSubType.TEL_LOG_LIST:
                    {
                        ArrayList list;
                        if (Interface.GetTelLogInfoToList(IP, out list, TelIndex) && list != null)
                        {
                            LogInfos = list.Cast<LogInfo_t>().ToArray();
                        }
                        GetLoged.RaiseNetEvent(this, e);
                    }
                    break;
                case eTelSubType.TEL_LOG_CLEAN:
                    // The array is emptied at once so CleanLoged handlers see no entries. The
                    // re-query then replaces it when TEL_LOG_LIST arrives.
                    LogInfos = new LogInfo_t[0];
                    CleanLoged.RaiseNetEvent(this, e);
                    GetLogList();
                    break;
                case eTelSubType.TEL_LOG_WRITE:
                case eTelSubType.TEL_LOG_DEL:
                    // As with the phonebook, there is no event for the reply itself, only the
                    // later GetLoged.
                    GetLogList();
                    break;
            }
        }
        #endregion
    }
}
