/*
 * Connects the phone view to TelManager and DevManager events and rebuilds its phone-book and
 * call-log panels from the current device's data. Init unbinds and rebinds every handler, then
 * runs the login handler once so a device that is already logged in fills the view at once. Status
 * changes drive the ring timer, the dial box and the call start and end times; going idle asks the
 * device for its log list again. The pbItemList and logItemList controls are created once, kept
 * across refreshes and logoff, and reused by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using static ZenriLor.SubDevice;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 电话机界面：控件字段、构造、初始化和与 TelManager 的绑定（设计器代码在 PhoneView.Design.cs，
    /// 其余逻辑在 PhoneView.cs 和 PhoneView.Interaction.cs）
    /// </summary>
    public partial class PhoneView
    {
        #region 控件

        private System.Windows.Forms.ContextMenuStrip contextMenuLog;
        private Smart.Common.UserControls.uToolStripMenuItem MenuAllDel;
        private Smart.Common.UserControls.uToolStripMenuItem MenuSelDel;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemLogCall;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItem_LogPageDown;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItem_LogPageUp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAddToPB;
        private System.Windows.Forms.ContextMenuStrip contextMenuPB;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemAdd;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemDel;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemAllDel;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemMod;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemPBCall;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItem_PageDown;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItem_PageUp;
        private System.Windows.Forms.Timer timer_NumDelete;
        private System.Windows.Forms.Panel panel_PhoneBack;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_R;
        private Smart.WinUI.UserControls.CheckedButton radioCheckButton_CloseAutoHang;
        private Smart.WinUI.UserControls.CheckedButton radioCheckButton_CloseAutoAccept;
        private Smart.WinUI.UserControls.CheckedButton RadioCheckedButton_OpenAutoHang;
        private Smart.WinUI.UserControls.CheckedButton RadioCheckedButton_OpenAutoAccept;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Tel;
        private System.Windows.Forms.Panel panel_PhoneKeyZone;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Jin;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num0;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Del;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Hangup;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Dial;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Mi;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Num7;
        private System.Windows.Forms.Panel panel_PBAndLog;
        private System.Windows.Forms.Label label1;
        private Smart.WinUI.UserControls.SmartPanel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel_Log;
        private Smart.WinUI.UserControls.SmartPanel panel1;
        private System.Windows.Forms.Label label4;
        private Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel_PB;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_LogTime;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_PB;
        private System.Windows.Forms.ContextMenuStrip contextMenuPBAdd;
        private Smart.Common.UserControls.uToolStripMenuItem MenuItemPBAdd;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Log;
        private System.Windows.Forms.ContextMenuStrip contextMenuAUTO_ACCEPT;
        private System.Windows.Forms.ToolStripMenuItem MenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton2;
        /// <summary>
        /// Enabled on the TelStatus.已接听 status and disabled on idle, on the TelStatus.电话按下 status
        /// and on logoff.
        /// </summary>
        private System.Windows.Forms.Timer timer_Ring;

        #endregion

        #region 字段

        /// <summary>
        /// 拨号框的值（myTextBox_Tel 绑定它）
        /// </summary>
        private NotifyValue<string> TelZoneValue = new NotifyValue<string>();

        /// <summary>
        /// 当前通话的号码（写通话记录用）
        /// </summary>
        private string telNumID;

        /// <summary>
        /// Receives, through StartTime, the seconds count computed in TelManager_StatusChanged.
        /// </summary>
        private uint startTime;

        private uint endTime;

        private bool isflicker;

        /// <summary>
        /// 通话记录项，按记录数预先建好，TelManager_GetLoged 按下标取用
        /// </summary>
        private List<TelLogControl> logItemList = new List<TelLogControl>();

        /// <summary>
        /// 电话簿项
        /// </summary>
        private List<TelPBControl> pbItemList = new List<TelPBControl>();

        /// <summary>
        /// 本次通话是否已记下开始时间
        /// </summary>
        private bool isSetStartTime;

        #endregion

        public PhoneView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前通话号码；同时是写通话记录用的号码
        /// </summary>
        private string TelNum
        {
            get { return telNumID; }
            set { telNumID = value; }
        }

        /// <summary>
        /// 绑定拨号框、翻页和选择事件以及 TelManager 事件；重复调用时先解绑，不会重复订阅
        /// </summary>
        public override void Init()
        {
            UnBinding();
            TelZoneValue.Value = "";
            myTextBox_Tel.Value = TelZoneValue;
            Binding();
            // Null sender and args are enough here, because the login handler reads only
            // DevManager and TelManager.
            DevManager_DeviceLogin(null, null);
            // base.Init runs last, after the handlers are bound and the lists are filled.
            base.Init();
        }

        private void Binding()
        {
            uFlowLayoutPanel_Log.IsPageDownEnabledChange += Log_IsPageDownEnabledChange;
            uFlowLayoutPanel_Log.IsPageUpEnabledChange += Log_IsPageUpEnabledChange;
            uFlowLayoutPanel_PB.IsPageDownEnabledChange += PB_IsPageDownEnabledChange;
            uFlowLayoutPanel_PB.IsPageUpEnabledChange += PB_IsPageUpEnabledChange;
            SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged;

            TelManager.StatusChanged += TelManager_StatusChanged;
            // 先备好记录项，再由 TelManager_GetLoged 按下标取用
            TelManager.GetLoged += TelManager_GetLogItems;
            TelManager.GetLoged += TelManager_GetLoged;
            TelManager.GetPbListed += TelManager_GetPbListed;
            TelManager.CleanLoged += TelManager_CleanLoged;
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        private void UnBinding()
        {
            uFlowLayoutPanel_Log.IsPageDownEnabledChange -= Log_IsPageDownEnabledChange;
            uFlowLayoutPanel_Log.IsPageUpEnabledChange -= Log_IsPageUpEnabledChange;
            uFlowLayoutPanel_PB.IsPageDownEnabledChange -= PB_IsPageDownEnabledChange;
            uFlowLayoutPanel_PB.IsPageUpEnabledChange -= PB_IsPageUpEnabledChange;
            SelectedBinding.SelectedChanged -= SelectedBinding_SelectedChanged;

            TelManager.StatusChanged -= TelManager_StatusChanged;
            // Both GetLoged handlers are removed, so a rebind subscribes each one exactly once.
            TelManager.GetLoged -= TelManager_GetLogItems;
            TelManager.GetLoged -= TelManager_GetLoged;
            TelManager.GetPbListed -= TelManager_GetPbListed;
            TelManager.CleanLoged -= TelManager_CleanLoged;
            DevManager.DeviceLogined -= DevManager_DeviceLogin;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        /// <summary>
        /// 登录后用 TelManager 已有的数据重建两个列表，并向设备查询电话状态
        /// </summary>
        private void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // With no device or no telephone object nothing is rebuilt, and OperateByRight is not
            // called either.
            if (DevManager.CurrentDevice == null || TelManager.CurrentTel == null)
            {
                return;
            }
            TelManager_GetPbListed(sender, e);
            // Log items are created before TelManager_GetLoged runs, the same order the GetLoged
            // subscription uses.
            TelManager_GetLogItems(sender, e);
            TelManager_GetLoged(sender, e);
            // Asking for the status brings the current call state, whose reply runs
            // TelManager_StatusChanged.
            TelManager.CurrentTel.GetStatus();
            OperateByRight();
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // DevManager can raise logoff after this control is disposed; touching its timer or
            // panels then would fail.
            if (this.IsDisposed)
            {
                return;
            }
            timer_Ring.Enabled = false;
            Isflicker = false;
            TelZoneValue.Value = "";
            // Only the panels are cleared; the item controls stay in pbItemList and logItemList
            // for the next login.
            uFlowLayoutPanel_PB.Controls.Clear();
            uFlowLayoutPanel_Log.Controls.Clear();
            OperateByRight();
        }

        /// <summary>
        /// 通话状态变化：来电时显示号码并闪烁；本视图拨出或接听的通话，接通时记开始时间，挂机时记结束时间（写通话记录）；
        /// 挂机后重读设备的通话记录（设备自己也记下这次通话）
        /// </summary>
        private void TelManager_StatusChanged(object sender, NetEventArgs e)
        {
            // Seconds since 1970-01-01 computed from local time (DateTime.Now, not UTC): ticks are
            // 100 ns, so dividing the tick difference by 10,000,000 gives seconds, for example
            // 15,000,000,000 ticks give 1500.
            uint now = (uint)((DateTime.Now.Ticks - new DateTime(1970, 1, 1, 0, 0, 0).Ticks) / 10000000L);
            // TelManager.CurrentTel is read without a null check, so this handler expects a
            // telephone object to exist.
            switch (TelManager.CurrentTel.Status)
            {
                case TelStatus.空闲:
                    timer_Ring.Enabled = false;
                    Isflicker = false;
                    // An end time is written only when this call recorded a start time, so
                    // unanswered or foreign calls set no EndTime.
                    if (isSetStartTime)
                    {
                        EndTime = now;
                    }
                    isSetStartTime = false;
                    TelZoneValue.Value = "";
                    Action = eAction.None;
                    // Requests the log again because the device records the finished call itself.
                    TelManager.CurrentTel.GetLogList();
                    break;

                case TelStatus.已接听:
                    if (e != null && e.obj != null)
                    {
                        // Trim(new char[1]) strips only '\0' characters, the padding of the
                        // device's fixed-length number.
                        TelNum = e.obj.ToString().Trim(new char[1]);
                        TelZoneValue.Value = TelNum;
                    }
                    isSetStartTime = false;
                    timer_Ring.Enabled = true;
                    break;

                case TelStatus.电话按下:
                    timer_Ring.Enabled = false;
                    Isflicker = false;
                    // Sets StartTime once per call, and only when this view began an action;
                    // isSetStartTime blocks repeats until the next idle.
                    if (!isSetStartTime && Action != eAction.None)
                    {
                        StartTime = now;
                        isSetStartTime = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 按 PB_NO 重建电话簿；姓名和号码都为空的位置是空位，不显示
        /// </summary>
        private void TelManager_GetPbListed(object sender, NetEventArgs e)
        {
            // Clears the panel and the PB selection before the null check, so with no data the
            // panel stays empty and the menus keep their last state.
            uFlowLayoutPanel_PB.Controls.Clear();
            SelectedBinding.UnBinding("PB");
            if (TelManager.CurrentTel == null || TelManager.CurrentTel.PBInfos == null)
            {
                return;
            }
            // Sorting by PB_NO fixes the display order and ties each position to one reusable
            // control index.
            PBInfo_t[] infos = TelManager.CurrentTel.PBInfos.OrderBy(info => info.PB_NO).ToArray();
            List<BaseView> list = new List<BaseView>();
            for (int i = 0; i < infos.Length; i++)
            {
                // Name and number are fixed-length UTF-8 byte fields; trailing NULs are trimmed
                // before the empty-slot test.
                string name = Encoding.UTF8.GetString(infos[i].Name).Trim(new char[] { '\0' });
                string telNumber = Encoding.UTF8.GetString(infos[i].TelNumber).Trim(new char[] { '\0' });
                if (name == "" && telNumber == "")
                {
                    continue;
                }
                // Controls are indexed by sorted position, including skipped empty slots: if
                // position 0 is empty and position 1 is filled, controls 0 and 1 are created and
                // control 1 is shown.
                while (pbItemList.Count <= i)
                {
                    TelPBControl item = new TelPBControl();
                    item.Name = "telPBControl" + pbItemList.Count;
                    item.CheckContextMenu = contextMenuPB;
                    // The double-click handler is attached only when a control is created, so
                    // reusing it does not subscribe twice.
                    item.UDoubleClick += checkedButtonPB_DoubleClick;
                    pbItemList.Add(item);
                }
                TelPBControl pb = pbItemList[i];
                pb.ID = infos[i].PB_NO;
                pb.PBName = name;
                pb.PBnum = telNumber;
                uFlowLayoutPanel_PB.AdddragControl(pb);
                list.Add(pb);
            }
            uFlowLayoutPanel_PB.UpdatePanelStatus();
            // The phone book's menus (disabled in the designer) act once the device's phone book is read.
            MenuItemAdd.Enabled = MenuItemPBAdd.Enabled = true;
            // Delete, delete-all, modify and call are enabled only when at least one entry is
            // shown; adding stays enabled even for an empty book.
            MenuItemDel.Enabled = MenuItemAllDel.Enabled = MenuItemMod.Enabled = MenuItemPBCall.Enabled = list.Count > 0;
            // The selection group holds exactly the controls placed on the panel in this pass.
            SelectedBinding.Binding("PB", list.ToArray());
        }

        /// <summary>
        /// 通话记录项数不少于设备的记录数（TelManager_GetLoged 按记录下标取项）
        /// </summary>
        private void TelManager_GetLogItems(object sender, NetEventArgs e)
        {
            // A missing telephone object or log array counts as zero records.
            int count = TelManager.CurrentTel != null && TelManager.CurrentTel.LogInfos != null ? TelManager.CurrentTel.LogInfos.Length : 0;
            // The list only grows; after a shorter log the surplus controls are kept for later
            // use.
            while (logItemList.Count < count)
            {
                TelLogControl item = new TelLogControl();
                item.Name = "telLogControl" + logItemList.Count;
                item.CheckContextMenu = contextMenuLog;
                item.UDoubleClick += checkedButtonLog_DoubleClick;
                logItemList.Add(item);
            }
        }
    }
}
