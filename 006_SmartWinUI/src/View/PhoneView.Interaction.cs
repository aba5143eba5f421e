/*
 * Handles the phone view's interaction with the user: it refreshes localized texts, mirrors the
 * shared selection into check marks on call-log and phonebook items, keeps the paging menu items
 * in step with their panels, and forwards auto-accept, auto-hang and "R" commands to the current
 * phone. A change of SelectedBinding.SelectedList runs SelectedBinding_SelectedChanged, which
 * picks the selected items of one kind. It then calls SetLogAndPBTitleChecked to switch the header
 * buttons and context menus, and SetItemImage to set each item's checked flag.
 * TelManager.CurrentTel is the shared phone object behind most handlers, and OperateByRight
 * enables controls from the connection state and the current user's type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.SubDevice;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View {
    /// <summary>
    ///     电话机界面
    /// </summary>
    public partial class PhoneView : BaseView {
        #region form设计界面生成的设计方法

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // The designer container is released only on an explicit dispose (disposing true); the
            // base cleanup runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 换语言功能

        /// <summary>
        /// The base texts are refreshed first, then this view's menu items and buttons, and finally
        /// every log and phonebook item control re-localizes itself.
        /// </summary>
        public override void ChangeLanguage() {
            base.ChangeLanguage();

            MenuItemAdd.Text = Resources.TelView_Add;
            MenuItemDel.Text = Resources.TelView_Delete;
            MenuItemAllDel.Text = Resources.TelView_AllDelete;
            MenuItemMod.Text = Resources.TelView_Modify;
            MenuItemPBCall.Text = Resources.TelView_Dial;

            MenuAllDel.Text = Resources.TelView_AllDelete;


            MenuSelDel.Text = Resources.TelView_Delete;
            MenuItemLogCall.Text = Resources.TelView_Dial;

            MenuItem_LogPageUp.Text = Resources.TelView_PageUp;
            MenuItem_LogPageDown.Text = Resources.TelView_PageDown;

            MenuItem_PageUp.Text = Resources.TelView_PageUp;
            MenuItem_PageDown.Text = Resources.TelView_PageDown;
            MenuItemPBAdd.Text = Resources.TelView_Add;
            MenuItemAddToPB.Text = Resources.TelView_AddToPB;
            MenuItemClose.Text = Resources.TelView_MenuItemClose;
            MenuItemOpen.Text = Resources.TelView_MenuItemOpen;
            radioCheckButton_CloseAutoAccept.MyText = Resources.TelView_MenuItemOpen;
            radioCheckButton_CloseAutoHang.MyText = Resources.telView_CloseAutoHangup;
            RadioCheckedButton_OpenAutoAccept.MyText = Resources.TelView_MenuItemOpen;
            RadioCheckedButton_OpenAutoHang.MyText = Resources.telView_CloseAutoHangup;
            // Panel children of other types are skipped by the type checks, so only item controls
            // receive ChangeLanguage.
            for (var i = 0; i < uFlowLayoutPanel_Log.Controls.Count; i++) {
                if (uFlowLayoutPanel_Log.Controls[i] is TelLogControl) {
                    (uFlowLayoutPanel_Log.Controls[i] as TelLogControl).ChangeLanguage();
                }
            }
            for (var i = 0; i < uFlowLayoutPanel_PB.Controls.Count; i++) {
                if (uFlowLayoutPanel_PB.Controls[i] is TelPBControl) {
                    (uFlowLayoutPanel_PB.Controls[i] as TelPBControl).ChangeLanguage();
                }
            }
        }
        #endregion

        #region 与SelectedBinding的绑定

        /// <summary>
        ///     基类被选中状态更改委托事件
        /// </summary>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e) {
            // Log items take priority: if any selected entry is a TelLogControl, only log items
            // are collected, and phonebook items in the same selection are ignored. For example, 1
            // log item plus 2 phonebook items give a list with just the log item and switch to log
            // mode. The menu checks the full SelectedList.Count (3), so MenuItemLogCall is hidden.
            var uebs = new List<BaseView>();
            if (
                SelectedBinding.SelectedList.Count > 0 &&
                SelectedBinding.SelectedList.Exists(tt => tt is TelLogControl)) {
                for (var i = 0; i < SelectedBinding.SelectedList.Count; i++) {
                    if (SelectedBinding.SelectedList[i] is TelLogControl) {
                        var t = SelectedBinding.SelectedList[i] as TelLogControl;
                        uebs.Add(t);
                    }
                }
                SetLogAndPBTitleChecked(true, false);
                if (SelectedBinding.SelectedList.Count > 1) {
                    MenuItemLogCall.Visible = false;
                }
                else {
                    MenuItemLogCall.Visible = true;
                }
            }
            else {
                // Reached only when no log item is selected, so the phonebook branch applies to a
                // selection of phonebook items, possibly mixed with other views.
                if (
                    SelectedBinding.SelectedList.Count > 0 &&
                    SelectedBinding.SelectedList.Exists(tt => tt is TelPBControl)) {
                    for (var i = 0; i < SelectedBinding.SelectedList.Count; i++) {
                        if (SelectedBinding.SelectedList[i] is TelPBControl) {
                            var t = SelectedBinding.SelectedList[i] as TelPBControl;
                            uebs.Add(t);
                        }
                    }
                    SetLogAndPBTitleChecked(false, true);
                    if (SelectedBinding.SelectedList.Count > 1) {
                        MenuItemPBCall.Visible = false;
                    }
                    else {
                        MenuItemPBCall.Visible = true;
                    }
                }
                else {
                    // With nothing of either kind selected, both headers are unchecked and both
                    // context menus disabled; the empty list then makes SetItemImage clear every
                    // item's mark.
                    SetLogAndPBTitleChecked(false, false);
                }
            }
            // Runs in all three branches, so the item marks always follow the latest selection.
            SetItemImage(uebs);
        }
        #endregion

        #region 监听假电话内部控件

        /// <summary>
        ///     为子控件设置图标
        /// </summary>
        private void SetItemImage(List<BaseView> baseViews) {
            // Each log item is marked only if the list holds an entry equal to it with the same
            // ID; every other item is explicitly unmarked so that marks from an earlier selection
            // are cleared.
            for (var i = 0; i < uFlowLayoutPanel_Log.Controls.Count; i++) {
                if (uFlowLayoutPanel_Log.Controls[i] is TelLogControl) {
                    if (
                        baseViews.Exists(
                            tt =>
                                (tt == (uFlowLayoutPanel_Log.Controls[i] as TelLogControl)) &&
                                ((uFlowLayoutPanel_Log.Controls[i] as TelLogControl).ID == (tt as TelLogControl).ID))) {
                        (uFlowLayoutPanel_Log.Controls[i] as TelLogControl).LogChecked = true;
                    }
                    else {
                        (uFlowLayoutPanel_Log.Controls[i] as TelLogControl).LogChecked = false;
                    }
                }
            }
            // Same rule for phonebook items; a list of log items leaves every phonebook item
            // unmarked.
            for (var i = 0; i < uFlowLayoutPanel_PB.Controls.Count; i++) {
                if (uFlowLayoutPanel_PB.Controls[i] is TelPBControl) {
                    if (
                        baseViews.Exists(
                            tt =>
                                (tt == (uFlowLayoutPanel_PB.Controls[i] as TelPBControl)) &&
                                ((uFlowLayoutPanel_PB.Controls[i] as TelPBControl).ID ==
                                 (tt as TelPBControl).ID))) {
                        (uFlowLayoutPanel_PB.Controls[i] as TelPBControl).PBChecked = true;
                    }
                    else {
                        (uFlowLayoutPanel_PB.Controls[i] as TelPBControl).PBChecked = false;
                    }
                }
            }
        }

        /// <summary>
        ///     通信日志控件是否可以翻页的更改
        /// </summary>
        private void Log_IsPageDownEnabledChange(object sender, EventArgs e) {
            // The sender is cast to UFlowLayoutPanel, so this handler only works on that panel
            // type's events; the menu item mirrors the panel's ability to page.
            MenuItem_LogPageDown.Enabled = (sender as UFlowLayoutPanel).IsPageDownEnabled;
        }

        private void Log_IsPageUpEnabledChange(object sender, EventArgs e) {
            MenuItem_LogPageUp.Enabled = (sender as UFlowLayoutPanel).IsPageUpEnabled;
        }

        /// <summary>
        /// Paging is delegated to the panel; whether the item is enabled is governed by the
        /// IsPageDownEnabled/IsPageUpEnabled handlers above.
        /// </summary>
        private void MenuItem_LogPageDown_Click(object sender, EventArgs e) {
            uFlowLayoutPanel_Log.PageDown();
        }

        private void MenuItem_LogPageUp_Click(object sender, EventArgs e) {
            uFlowLayoutPanel_Log.PageUp();
        }

        /// <summary>
        ///     电话本控件是否可以翻页的更改
        /// </summary>
        private void PB_IsPageDownEnabledChange(object sender, EventArgs e) {
            // Phonebook counterpart of the log paging handlers, using the same sender cast.
            MenuItem_PageDown.Enabled = (sender as UFlowLayoutPanel).IsPageDownEnabled;
        }

        private void PB_IsPageUpEnabledChange(object sender, EventArgs e) {
            MenuItem_PageUp.Enabled = (sender as UFlowLayoutPanel).IsPageUpEnabled;
        }

        private void MenuItem_PageDown_Click(object sender, EventArgs e) {
            uFlowLayoutPanel_PB.PageDown();
        }

        private void MenuItem_PageUp_Click(object sender, EventArgs e) {
            uFlowLayoutPanel_PB.PageUp();
        }
        #endregion

        #region 电话本与通信日志复选框状态改变的处理

        /// <summary>
        /// Clicking either log header switches to log mode, which enables only the log context
        /// menu.
        /// </summary>
        private void radioCheckButton_Log_Click(object sender, EventArgs e) {
            SetLogAndPBTitleChecked(true, false);
        }

        private void checkedButton_LogTime_Click(object sender, EventArgs e) {
            SetLogAndPBTitleChecked(true, false);
        }

        /// <summary>
        /// Both log header buttons always share one state. Each context menu is enabled only while
        /// its own side is checked, so right-click actions apply only to the active list.
        /// </summary>
        private void SetLogAndPBTitleChecked(bool isLogChecked, bool isPBChecked) {
            radioCheckButton_Log.Checked = isLogChecked;
            radioCheckButton_LogTime.Checked = isLogChecked;
            radioCheckButton_PB.Checked = isPBChecked;
            contextMenuLog.Enabled = isLogChecked;
            contextMenuPB.Enabled = isPBChecked;
        }
        #endregion

        #region View 终止资源  说明：资源终止后再触发任何事件都会报错

        /// <summary>
        ///     终止这个界面的动作
        /// </summary>
        public override void ViewDispose() {
            // UnBinding runs before Dispose because, as the region note says, events raised after
            // the resources are released cause errors.
            base.ViewDispose();
            UnBinding();
            Dispose();
        }
        #endregion

        #region 清空查询结果

        /// <summary>
        /// The item controls are removed from the panel first, then the current phone's stored log
        /// is cleaned.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
            uFlowLayoutPanel_Log.Controls.Clear();
            TelManager.CurrentTel.CleanLog();
        }
        #endregion

        #region 通信日志里面的项右键菜单事件处理

        /// <summary>
        /// Needs exactly one selected entry, and that entry must be a log item; any other selection
        /// does nothing. A null LogInfos is reported as the phone being offline.
        /// </summary>
        private void MenuItemAddToPB_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel.LogInfos != null) {
                var uebs = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if ((uebs.Count == 1) && (uebs[0] is TelLogControl)) {
                    var log = uebs[0] as TelLogControl;
                    // The log record is found by matching LogNo to the item's ID, and the first
                    // match is used.
                    LogInfo_t info =
                        TelManager.CurrentTel.LogInfos.Where(info1 => info1.LogNo == log.ID)
                            .ToArray()[0];
                    // The number is stored as bytes: it is decoded as UTF-8 and NUL characters are
                    // trimmed from both ends, so zero padding is dropped. The name is passed empty
                    // for the user to fill in.
                    AddPB("", System.Text.Encoding.UTF8.GetString(info.TelNumber).Trim('\0'));
                }
            }
            else {
                MsgBoxEx.Error(Resources.TelView_Unline);
            }
        }
        #endregion

        #region 菜单打开或关闭全部语音

        /// <summary>
        /// Both menu handlers do nothing when no current phone exists.
        /// </summary>
        private void MenuItemOpen_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.OpenAutoAccept();
            }
        }

        private void MenuItemClose_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.CloseAutoAccept();
            }
        }
        #endregion

        #region 显示语音打开/隔离区语音关闭

        /// <summary>
        /// Clicking this button opens auto-accept on the current phone;
        /// RadioCheckedButton_OpenAutoAccept below closes it.
        /// </summary>
        private void radioCheckButton_CloseAutoAccept_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.OpenAutoAccept();
            }
        }

        private void RadioCheckedButton_OpenAutoAccept_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.CloseAutoAccept();
            }
        }

        /// <summary>
        /// Clicking this button opens auto-hang; RadioCheckedButton_OpenAutoHang below closes it.
        /// </summary>
        private void radioCheckButton_CloseAutoHang_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.OpenAutoHang();
            }
        }

        private void RadioCheckedButton_OpenAutoHang_Click(object sender, EventArgs e) {
            if (TelManager.CurrentTel != null) {
                TelManager.CurrentTel.CloseAutoHang();
            }
        }
        #endregion

        #region 控制主机输出提示音相关代码

        /// <summary>
        ///     Phone激活
        /// </summary>
        private bool Isflicker {
            // The backing field changes, and the text box image is swapped, only when the value
            // actually differs. True shows Phone_CallTextG and false shows Phone_CallText.
            get { return isflicker; }
            set {
                if (isflicker != value) {
                    isflicker = value;
                    if (isflicker) {
                        myTextBox_Tel.BackImage = Resources.Phone_CallTextG;
                    }
                    else {
                        myTextBox_Tel.BackImage = Resources.Phone_CallText;
                    }
                }
            }
        }

        /// <summary>
        ///     响铃变化值发生时的事件
        /// </summary>
        private void timer_Ring_Tick(object sender, EventArgs e) {
            // Each tick flips the flag while the number zone has text and the current phone is in
            // an incoming call, so the box alternates between two images. When the condition stops
            // holding, the image last set stays.
            if ((TelZoneValue.Value.Length > 0) && (TelManager.CurrentTel != null) &&
                (TelManager.CurrentTel.Status == TelStatus.ConnectIn)) {
                Isflicker = !Isflicker;
            }
        }

        /// <summary>
        ///     在检录状态下关闭来话音但没有露出来话信号，使得控制器没有解除录音的输出音，只需再按一下“闭话音”按钮，控制器恢复输出录音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_R_CheckedChanged(object sender, EventArgs e) {
            // The DTMF "R" is sent only on an outgoing connection, but the command to the central
            // unit below is sent on every change of Checked. The DTMF is skipped while CurrentTel is null.
            if (TelManager.CurrentTel != null && TelManager.CurrentTel.Status == TelStatus.ConnectOut) {
                TelManager.CurrentTel.ProcessTelDTMF("R");
            }
            // Because checkedButton_R_MouseUp resets Checked to false, releasing the button after
            // it became checked raises this handler again and sends the command a second time.
            InformUI.SendLorviNoCmdMessage(65534, 10, 0);
        }

        /// <summary>
        /// 音讯按键松开时执行的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_R_MouseUp(object sender, MouseEventArgs e) {
            // The sender is cast to CheckedButton, and clearing Checked on release makes the
            // button act as a momentary key.
            CheckedButton chButton = sender as CheckedButton;
            chButton.Checked = false;
        }
        #endregion

        /// <summary>
        /// When connected, the containers are enabled and each operator control follows one test: a
        /// user type at or below Secretary. The &lt;= comparison means lower enum values pass. For
        /// a user type above Secretary, the containers stay enabled but the listed buttons and
        /// every leaf control in the phonebook, log and keypad are disabled.
        /// </summary>
        public override void OperateByRight() {
            if (DevManager.ConnState) {
                Enabled = true;
                panel_PhoneBack.Enabled = true;
                uFlowLayoutPanel_PB.Enabled = true;
                uFlowLayoutPanel_Log.Enabled = true;
                panel_PhoneKeyZone.Enabled = true;
                panel_PBAndLog.Enabled = true;
                panel1.Enabled = true;
                panel2.Enabled = true;

                myTextBox_Tel.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                RadioCheckedButton_OpenAutoAccept.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                RadioCheckedButton_OpenAutoHang.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                radioCheckButton_PB.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                radioCheckButton_Log.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                radioCheckButton_LogTime.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                radioCheckButton_CloseAutoAccept.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                radioCheckButton_CloseAutoHang.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                checkedButton_R.Enabled = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;

                myTextBox_Tel.ReadOnly = UserInfoManager.CurrentUser.UserType <= UserType.Secretary;
                // EnableCtrl acts only on leaf controls, so the panels themselves keep the Enabled
                // value set above.
                EnableCtrl(uFlowLayoutPanel_PB, UserInfoManager.CurrentUser.UserType <= UserType.Secretary);
                EnableCtrl(uFlowLayoutPanel_Log, UserInfoManager.CurrentUser.UserType <= UserType.Secretary);
                EnableCtrl(panel_PhoneKeyZone, UserInfoManager.CurrentUser.UserType <= UserType.Secretary);
            }
            else {
                // When disconnected, only these controls are switched off; the container Enabled
                // values are left as they were.
                radioCheckButton_PB.Enabled = false;
                radioCheckButton_Log.Enabled = false;
                radioCheckButton_LogTime.Enabled = false;
                myTextBox_Tel.ReadOnly = false;
                EnableCtrl(uFlowLayoutPanel_PB, false);
                EnableCtrl(uFlowLayoutPanel_Log, false);
                EnableCtrl(panel_PhoneKeyZone, false);
                radioCheckButton_CloseAutoAccept.Enabled = false;
                radioCheckButton_CloseAutoHang.Enabled = false;
                checkedButton_R.Enabled = false;
            }
        }

        /// <summary>
        /// Recurses through the child tree and sets Enabled only on controls without children;
        /// containers keep their own state. For example, a panel holding a group with two buttons
        /// sets both buttons, while the panel and the group are unchanged. A container with no
        /// children counts as a leaf and is set itself.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable) {
            if (ctrl.Controls.Count > 0) {
                foreach (Control control in ctrl.Controls) {
                    EnableCtrl(control, enable);
                }
            }
            else {
                ctrl.Enabled = enable;
            }
        }
    }
}
