/*
 * Receives network packets from the ZenriLor interface into a shared queue. It then dispatches
 * each packet, on the thread of a given Windows Forms form, to the manager that handles its
 * message type. Start must be called first: it starts the managers, hands the queue and a lock
 * object to the interface, then launches a background thread. That thread sleeps on the lock while
 * the queue is empty, drains the queue, and posts each packet to the form with BeginInvoke, so
 * every handler runs on the UI thread. DisPatchMessage routes each packet by its source and its
 * message type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using Smart.Basic.Shingle;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    /// <summary>
    /// 网络消息分发
    /// </summary>
    public class NetMessageDisPacther
    {
        /// <summary>
        /// Signature of DisPatchMessage, so it can be wrapped in a delegate and passed to
        /// Control.BeginInvoke with the packet as its single argument.
        /// </summary>
        private delegate void NetDataProcDelegate(CorePackData codeData);

        /// <summary>
        /// Created lazily by Instance; the constructor is public, so other instances can still be
        /// made apart from this one.
        /// </summary>
        private static NetMessageDisPacther instance;

        /// <summary>
        /// Background thread that runs NetDataProc; a new one is created on each Start.
        /// </summary>
        private Thread ProcThread = null;

        /// <summary>
        /// Loop flag for NetDataProc: Start clears it and Stop sets it. It is read only at the top
        /// of each loop pass.
        /// </summary>
        bool ThreadEnd = false;

        /// <summary>
        /// Form whose thread runs every handler; packets are dropped while it has no live handle.
        /// </summary>
        private System.Windows.Forms.Form form;

        /// <summary>
        /// Monitor object handed to the interface together with the queue; the worker waits on it
        /// whenever the queue is empty.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Filled by the interface and emptied by NetDataProc; null entries are skipped when
        /// dequeued.
        /// </summary>
        Queue<CorePackData> MsgList = new Queue<CorePackData>();

        public NetMessageDisPacther()
        {
        }

        /// <summary>
        /// Creates the instance on first read and returns that same object on every later read.
        /// </summary>
        public static NetMessageDisPacther Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetMessageDisPacther();
                }

                return instance;
            }
        }

        /// <summary>
        /// 伴随UI线程启动
        /// </summary>
        public void Start(System.Windows.Forms.Form UIThreadForm)
        {
            //启动服务
            StartService();

            // The form must be set before the thread starts, because NetDataProc reads its state
            // for every dequeued packet.
            form = UIThreadForm;
            ThreadEnd = false;
            // Passes the any-address 0.0.0.0. The queue and locker given here are the same objects
            // the worker reads, which is how packets reach it.
            ZenriLor.Interface.Start(IPAddress.Parse("0.0.0.0"), MsgList, locker);
            this.ProcThread = new Thread(NetDataProc);
            this.ProcThread.Name = "NetMsgThread ";
            // A background thread does not keep the process alive once the foreground threads end.
            this.ProcThread.IsBackground = true;
            this.ProcThread.Start();
        }

        /// <summary>
        /// Runs before the interface is started, so every manager is started before the first
        /// packet can be dispatched to it.
        /// </summary>
        private static void StartService()
        {
            PresetManager.Start();
            UserInfoManager.Start();
            ExtendDevManager.Start();
            GpioManager.Start();
            TelManager.Start();
            VoiceManager.Start();
            VertexCollectionManager.Start();
            DanteManager.Start();
            CobranetManager.Start();
            CascadeManager.Start();
        }

        /// <summary>
        /// 停止线程
        /// </summary>
        public void Stop()
        {
            // A worker blocked in Monitor.Wait sees this flag only after it is woken and returns
            // to the loop head.
            ThreadEnd = true;
            ZenriLor.Interface.Stop();
        }

        private void NetDataProc()
        {
            // One delegate instance is reused for every packet posted to the form.
            NetDataProcDelegate action = new NetDataProcDelegate(DisPatchMessage);
            while (!ThreadEnd)
            {
                CorePackData tmp;
                lock (locker)
                {
                    // Blocks until locker is pulsed, unless messages are already queued. locker is
                    // handed to the core in Start, so wake-ups come from there; the queue is then drained in full.
                    if (MsgList.Count == 0)
                        Monitor.Wait(locker);
                }

                // Dequeuing locks the queue object itself, which is separate from locker, the
                // object used for waiting.
                lock (MsgList)
                {
                    while (MsgList.Count > 0)
                    {
                        tmp = MsgList.Dequeue();
                        if (tmp == null)
                            continue;
                        // BeginInvoke needs a created window handle, so a packet is posted only
                        // while the form exists and the runtime is not shutting down. Otherwise
                        // the packet is dequeued and dropped. BeginInvoke returns at once, so
                        // draining never waits for the handlers.
                        if (!form.IsDisposed && !Environment.HasShutdownStarted && form.Created && form.IsHandleCreated)
                            form.BeginInvoke(action, new object[] { tmp });
                    }
                }
            }
        }

        /// <summary>
        /// UI线程消息处理
        /// </summary>
        /// <param name="data"></param>
        private static void DisPatchMessage(CorePackData data)
        {
            // Packets from the simulated connection go only to SimulationControl. The return also
            // skips the panel switch below.
            if (data.SourceIndex == (int)ZenriLor.eConnectionType.eConnectionType_Simulate)
            {
                Smart.Basic.Shingle.SimulationControl.Process(data);
                return;
            }
            else if (DevManager.CurrentDevice != null)
            {
                // Each group of message types goes to one manager. A type listed in no case falls
                // to DevManager.CodeDataParse through the default branch.
                switch (data.messageType)
                {
                    case eInfoType.Login_Ret:
                    case eInfoType.ReLogin_Ret:
                    // the replies UserParam.Process handles
                    case eInfoType.UserModify:
                    case eInfoType.UserInfo:
                    case eInfoType.UserOne:
                        UserInfoManager.Process(data);
                        break;
                    case eInfoType.PreExtendDev:
                    case eInfoType.CloseExtendDev:
                        ExtendDevManager.Process(data);
                        break;
                    case eInfoType.Loc_MIC_GPIO_Inf:
                    case eInfoType.Loc_GPIO_Inf:
                    case eInfoType.loc_CallKey_gpio_inf:
                    // the replies GpioInfoParam.Process handles
                    case eInfoType.GPIO_INPUT_GET_ACK:
                    case eInfoType.GPIO_INPUT_SET_ACK:
                    case eInfoType.GPIO_GET_LEVEL:
                    case eInfoType.GPIO_OUTPUT_LEVEL:
                        GpioManager.Process(data);
                        break;
                    case eInfoType.WriteScene:
                    case eInfoType.ReadScene:
                    case eInfoType.Loc_Scene_Inf:
                    case eInfoType.QueryScene:
                    case eInfoType.DelScene:
                    case eInfoType.RenameScene:
                    case eInfoType.Loc_Camera_Scene_Inf:
                    case eInfoType.CallScene:
                    case eInfoType.SceneChange:
                    // the replies PresetInfoParam.Process handles
                    case eInfoType.PPTGETPRESET:
                    case eInfoType.PPTSETPRESETNAME:
                    case eInfoType.PPTSAVEMDLTOFILE:
                    case eInfoType.PPTLOADMDLFILE:
                    case eInfoType.PPTLOADTOPO:
                    case eInfoType.PPTUPLOADFILE:
                    case eInfoType.PPTDOWNLOADFILE:
                    case eInfoType.PPTTOPOCHANGED:
                    case eInfoType.PPTSETLOADFACTORYTOPO:
                    case eInfoType.PPTLOADFACTORYMDLFILE:
                        PresetManager.Process(data);
                        break;
                    case eInfoType.PlayVoice:
                    case eInfoType.StopVoice:
                    case eInfoType.QueryVoiceList:
                    case eInfoType.VoiceState:
                    // the replies VoiceParam.Process handles
                    case eInfoType.PACK_SET_TRACE_INFO:
                    case eInfoType.PACK_GET_TRACE_INFO:
                    case eInfoType.PACK_SET_TRACE_TRACKER_CMD_INFO:
                    case eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO:
                        VoiceManager.Process(data);
                        break;
                    case eInfoType.CascadeMode:
                    case eInfoType.GetCascadeMode:
                    case eInfoType.Aud_GetCascade:
                        CascadeManager.Process(data);
                        break;
                    case eInfoType.QueryMemText:
                    case eInfoType.MemText:
                    case eInfoType.WriteMemText:
                    case eInfoType.DelMemText:
                    case eInfoType.QueryAllVAMem:
                    case eInfoType.QueryVAMemInfo:
                    case eInfoType.SetMuliLangMemTest:
                    case eInfoType.SetVAMemPtz:
                    // the device reports VertexCollection.Process handles (meters, mute,
                    // feedback status, wireless mic, parameter changes)
                    case eInfoType.Level_Report:
                    case eInfoType.WanSplReport:
                    case eInfoType.SystemMute:
                    case eInfoType.SysMuteReportEx:
                    case eInfoType.HowlingStatus:
                    case eInfoType.WirelessMic_Get:
                    case eInfoType.WirelessMic_Report:
                    case eInfoType.eSetParaReq_BroadCast_BasicAudio_cmd:
                        VertexCollectionManager.Process(data);
                        break;
                    case eInfoType.CTRL_TCP_Relay:
                        TelManager.Process(data);
                        break;
                    case eInfoType.GetDanteConfig:
                        DanteManager.Process(data);
                        break;
                    case eInfoType.IoChangeInfo:
                    case eInfoType.GetEnablePoints:
                    // the replies CobranetParam.Process handles
                    case eInfoType.PPTGETCOBRANETINFO:
                    case eInfoType.PPTSETCOBRANETINFO:
                        CobranetManager.Process(data);
                        break;
                    // Keep-alive traffic is consumed here with no handling, so it never reaches
                    // DevManager.
                    case eInfoType.KeepAlive:
                    case eInfoType.KeepAliveRet:
                        break;
                    default:
                        DevManager.CodeDataParse(data);
                        break;
                }
            }
            else
            {
                // With no current device, only search results, the login reply and the device
                // info reply (connect by IP) are parsed; other messages are ignored here.
                if (data.messageType == eInfoType.Search || data.messageType == eInfoType.SearchRet
                    || data.messageType == eInfoType.LOGIN || data.messageType == eInfoType.DEVICE_LIST)
                {
                    DevManager.CodeDataParse(data);
                }
            }

            // Runs for every non-simulated packet, whether or not a device is current, so call-key
            // and panel messages reach PanelManager in both states. These types appear in no case
            // of the first switch, so with a current device they first reach
            // DevManager.CodeDataParse through its default branch.
            switch (data.messageType)
            {
                case eInfoType.HandleCallKey:
                case eInfoType.CallKeyPreview:
                case eInfoType.CallKeyChange:
                case eInfoType.CallKeyOut:
                case eInfoType.SetKey:
                case eInfoType.SetKeyRet:
                case eInfoType.SetAllCalllKeys:
                case eInfoType.QueryCalllKeyModule:
                case eInfoType.BackCalllKeyModule:
                case eInfoType.SetCalllKeysNum:
                case eInfoType.SetCalllKeysNumRet:
                case eInfoType.CallKeyInfo:
                // the panel replies PanelManager.Process handles
                case eInfoType.Pan_Demand_Reply:
                case eInfoType.Pan_Sys_Change_Reply:
                case eInfoType.Pan_Dev_Change_Reply:
                case eInfoType.Pan_Cfg_Upload_Reply:
                case eInfoType.Pan_Cfg_Demand_Reply:
                case eInfoType.Pan_Img_Reply:
                case eInfoType.Target_Upload_Reply:
                case eInfoType.Target_Demand_Reply:
                case eInfoType.Panel_Cmd_Reply:
                    PanelManager.Process(data);
                    break;
            }
        }
    }
}
