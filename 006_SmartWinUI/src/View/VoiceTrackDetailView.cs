/*
 * Fills a paged flow panel with one VoiceTrackView per input channel and keeps those views in step
 * with the device's voice-tracking settings. Init rebuilds the channel views. On each device login
 * the view asks for the tracking command info and for channel 0's trace info, then subscribes to
 * the four VoiceParam events. The Get handlers store what arrives and push the shared command
 * object to every channel view. The Set handlers query again for the channel last reported.
 * ViewDispose removes every one of these subscriptions.
 */
using Smart.Basic;
using Smart.WinUI.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static ZenriLor.Protocal;
using Smart.Basic.Configuration;
namespace Smart.WinUI.View
{
    [ToolboxItem(false)] 
    public partial class VoiceTrackDetailView : BaseCollectionView
    {
        /// <summary>
        /// The list is static, so all instances share it. Each Init clears it and fills it again.
        /// </summary>
        private static List<BaseView> speechViewList = new List<BaseView>();
        /// <summary>
        /// View对象集合
        /// </summary>
        public static List<BaseView> SpeechViewList
        {
            get { return VoiceTrackDetailView.speechViewList; }
        }

        /// <summary>
        /// Holds the trace info last received; its chann field decides which channel is queried
        /// again after a set.
        /// </summary>
        MeterCustomCmd currenTraceInfo = new MeterCustomCmd();
        public MeterCustomCmd CurrenTraceInfo
        {
            get { return currenTraceInfo; }
            set { currenTraceInfo = value; }
        }
        /// <summary>
        /// This command object is handed to every channel view. GetAutoTraced writes the latest
        /// threshold into it.
        /// </summary>
        VoiceTracCustomCmd currenTracCustomCmdInfo = new VoiceTracCustomCmd();
        public VoiceTracCustomCmd CurrenTracCustomCmdInfo
        {
            get { return currenTracCustomCmdInfo; }
            set { currenTracCustomCmdInfo = value; }
        }
        public VoiceTrackDetailView()
        {
            InitializeComponent();
            // ViewDispose removes this subscription.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);

        }
        #region 装载，清除，释放等
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();

            ClearView();
            // The views are cleared before the loop, so calling Init again does not add each
            // channel twice.
            speechViewList.Clear();

            for (int index = 0; index < BasicConfig.ModuleInfo.InChnnNum; index++)
            {
                // Views are looked up by name, such as "VoiceTrackView0", so each Init reuses the
                // same instances. If GetInputChan returns 2, the title is "3".
                VoiceTrackView view = ViewCollection.GetView<VoiceTrackView>("VoiceTrackView" + index);
                view.ContainType = ContainerType.Speech;
                view.GroupID = index;
                view.IsAllowDrop = false;
                view.Margin = new Padding(5, 8, 0, 3);
                view.Title = (ViewDataService.GetInputChan(index) + 1).ToString();
                speechViewList.Add(view);
                AddView(view);
            }
            this.AutoSetMargin();
            PageFlowLayoutPanelResumeLayout();
            pageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
            // base.Init runs only after every channel view has been added and layout has resumed.
            base.Init();
        }
        /// <summary>
        /// 自动间距
        /// </summary>
        private void AutoSetMargin()
        {
            pageFlowLayoutPanel.Padding = new Padding(1, 1, 20, 1);
            pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// 释放
        /// </summary>
        public override void ViewDispose()
        {
            ClearView();
            base.ViewDispose();
            // Removing through a new delegate works because delegates compare equal when their
            // target and method match.
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            VoiceManager.VoiceParam.GetAutoTracedCmd -= VoiceParam_GetAutoTracedCmd;
            VoiceManager.VoiceParam.SetAutoTracedCmd -= VoiceParam_SetAutoTracedCmd;
            VoiceManager.VoiceParam.GetAutoTraced -= VoiceParam_GetAutoTraced;
            VoiceManager.VoiceParam.SetAutoTraced -= VoiceParam_SetAutoTraced;
        }
        #endregion

        #region 接收网络数据

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceCmdInfo();
            // Right after login, the trace info asked for is channel 0's, in Voice mode.
            VoiceManager.VoiceParam.GetVoiceTraceInfo(0, (uint)MeterTraceMode.Voice);
            // Each handler is removed before it is added, so repeated logins leave it subscribed
            // only once. Removing a handler that is not subscribed does nothing.
            VoiceManager.VoiceParam.GetAutoTracedCmd -= VoiceParam_GetAutoTracedCmd;
            VoiceManager.VoiceParam.SetAutoTracedCmd -= VoiceParam_SetAutoTracedCmd;
            VoiceManager.VoiceParam.GetAutoTraced -= VoiceParam_GetAutoTraced;
            VoiceManager.VoiceParam.SetAutoTraced -= VoiceParam_SetAutoTraced;
            VoiceManager.VoiceParam.GetAutoTracedCmd += VoiceParam_GetAutoTracedCmd;
            VoiceManager.VoiceParam.SetAutoTracedCmd += VoiceParam_SetAutoTracedCmd;
            VoiceManager.VoiceParam.GetAutoTraced += VoiceParam_GetAutoTraced;
            VoiceManager.VoiceParam.SetAutoTraced += VoiceParam_SetAutoTraced;
        }

        void VoiceParam_SetAutoTraced(object sender, NetEventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceInfo(CurrenTraceInfo.chann, (uint)MeterTraceMode.Voice);
        }

        void VoiceParam_GetAutoTraced(object sender, NetEventArgs e)
        {
            // When isIndependent is nonzero, the threshold goes into the UartCmd entry for the
            // reported channel; for example, chann 2 sets UartCmd[2].threshold. Otherwise it
            // replaces the shared threshold.
            CurrenTraceInfo = (MeterCustomCmd)e.obj;
            currenTracCustomCmdInfo.isIndependent = CurrenTraceInfo.isIndependent;
            if (Convert.ToBoolean(CurrenTracCustomCmdInfo.isIndependent))
            {
                currenTracCustomCmdInfo.UartCmd[CurrenTraceInfo.chann].threshold = CurrenTraceInfo.threshold;
            }
            else
            {
                currenTracCustomCmdInfo.threshold = CurrenTraceInfo.threshold;
            }
            // The updated object is wrapped in a new NetEventArgs and passed to the
            // GetAutoTracedCmd handler, so the views refresh the same way as when full command
            // info arrives.
            VoiceParam_GetAutoTracedCmd(sender, new NetEventArgs(new CorePackData() { objData = CurrenTracCustomCmdInfo }));
        }

        void VoiceParam_SetAutoTracedCmd(object sender, NetEventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceInfo(CurrenTraceInfo.chann, (uint)MeterTraceMode.Voice);
        }

        void VoiceParam_GetAutoTracedCmd(object sender, NetEventArgs e)
        {
            // The received object replaces the stored one outright, and then every channel view
            // gets that same instance.
            CurrenTracCustomCmdInfo = (VoiceTracCustomCmd)e.obj;
            for (int index = 0; index < BasicConfig.ModuleInfo.InChnnNum; index++)
            {
                VoiceTrackView view = ViewCollection.GetView<VoiceTrackView>("VoiceTrackView" + index);
                view.VoiceTracCustomCmdViewData = CurrenTracCustomCmdInfo;
            }
        }
        #endregion
    }
}
