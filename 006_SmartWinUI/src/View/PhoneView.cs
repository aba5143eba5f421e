/*
 * Runs the phone screen: a call log list, phonebook add, edit, delete and dial actions, and an
 * on-screen keypad with dial, hang-up and delete keys. Log and phonebook data are read from the
 * LogInfos and PBInfos arrays of TelManager.CurrentTel, and changes are sent back through its
 * WriteTelLog, WriteTelPB, Delete and Clean calls; TelManager_GetLoged rebuilds the visible log
 * from those arrays. Handlers share the TelNum, Action and IsKeyPress state and the "Log"
 * selection binding, which the menu commands read to find their targets. A call record is written
 * in two steps: setting StartTime writes an open record with status 0, and setting EndTime then
 * completes it with status 1, so the start must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using ZenriLor;
using static ZenriLor.SubDevice;

using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.Common.Lib;
using Smart.Basic;


namespace Smart.WinUI.View
{
    /// <summary>
    /// 电话界面
    /// </summary>
    public partial class PhoneView : BaseView
    {
        private void TelManager_GetLoged(object sender, Smart.Basic.NetEventArgs e)
        {
            // Rebuilds the log panel from scratch: the old controls and the old "Log" selection
            // are dropped before any new entry is added, so no stale item can stay selected.
            this.uFlowLayoutPanel_Log.Controls.Clear();
            SelectedBinding.UnBinding("Log");
            if (TelManager.CurrentTel.LogInfos != null)
            {
                // Newest calls come first, because entries are ordered by StartTime in descending
                // order.
                var infos = TelManager.CurrentTel.LogInfos.OrderByDescending(info => info.StartTime).ToArray();
                var pbInfos = TelManager.CurrentTel.PBInfos;

                //控制菜单的可用性
                this.contextMenuLog.Items["MenuAllDel"].Enabled = false;
                // The log menu items stay disabled unless at least one entry is actually shown
                // below, so an empty log leaves delete and call unavailable.
                this.contextMenuLog.Items["MenuSelDel"].Enabled = false;
                this.contextMenuLog.Items["MenuItemLogCall"].Enabled = false;

                List<BaseView> list = new List<BaseView>();

                for (int i = 0; i < infos.Length; i++)
                {
                    // Only records with Status 1 are listed. SetLog writes 1 only when a call's
                    // end time is recorded, so calls that are still open are hidden.
                    if (infos[i].Status == 1)
                    {
                        string telNumber = Encoding.UTF8.GetString(infos[i].TelNumber).Trim(new char[] { '\0' });
                        if (pbInfos != null)
                        {
                            // The first phonebook entry whose NUL-trimmed number equals the log
                            // number supplies its name, so known contacts are shown by name
                            // instead of by number.
                            var names = pbInfos.Where(info => Encoding.UTF8.GetString(info.TelNumber).Trim(new char[] { '\0' }) == telNumber).ToArray();
                            if (names.Length > 0)
                            {
                                telNumber = Encoding.UTF8.GetString(names[0].Name).Trim(new char[] { '\0' });
                            }
                        }

                        // Entries whose number and name both resolve to empty text are skipped,
                        // yet they still use up an index i in logItemList.
                        if (!string.IsNullOrEmpty(telNumber))
                        {
                            // StartTime is taken as seconds since 1970-01-01 with no time-zone
                            // adjustment. For example, 86400 becomes 1970-01-02 00:00:00,
                            // formatted with the current culture's ToString.
                            TimeSpan jnow = new TimeSpan(new DateTime(1970, 1, 1, 0, 0, 0).Ticks);
                            DateTime datetm = new DateTime(jnow.Ticks).AddSeconds(infos[i].StartTime);
                            string StartTime = datetm.ToString();
                            int id = infos[i].LogNo;

                            // Reuses the control in logItemList at the same index as the sorted
                            // record instead of creating a new control.
                            var citem = logItemList[i];
                            // InOrOut 1 gets the ↙ arrow. SetLog stores 1 when Action was
                            // eAction.Accepted, so answered calls show ↙ and dialled calls show ↗.
                            if (infos[i].InOrOut == 1)
                            {
                                citem.TextLogValue = " ↙ " + telNumber.ToString();
                            }
                            else
                            {
                                citem.TextLogValue = " ↗ " + telNumber.ToString();
                            }

                            citem.ID = id;
                            citem.TextLogDateValue = StartTime.ToString();
                            citem.TextLogTimeValue = LogInterval(infos[i].Interval);
                            uFlowLayoutPanel_Log.AdddragControl(citem);
                            //控制菜单的可用性
                            this.contextMenuLog.Items["MenuAllDel"].Enabled = true;
                            this.contextMenuLog.Items["MenuSelDel"].Enabled = true;
                            this.contextMenuLog.Items["MenuItemLogCall"].Enabled = true;

                            list.Add(citem);
                        }
                    }
                }

                // Called once after all entries are added, so the panel updates its layout a
                // single time for the whole batch.
                uFlowLayoutPanel_Log.UpdatePanelStatus();

                // Only the controls actually shown are bound, so the menu handlers can select only
                // visible log entries.
                SelectedBinding.Binding("Log", list.ToArray());

                OperateByRight();
            }
        }

        private void checkedButtonLog_DoubleClick(object sender, EventArgs e)
        {
            this.MenuItemLogCall_Click(sender, e);
        }

        private void checkedButtonPB_DoubleClick(object sender, EventArgs e)
        {
            this.MenuItemPBCall_Click(sender, e);
        }

        /// <summary>
        /// Formats a duration in seconds as hh:mm:ss. For example, 3725 gives hour 1, minute
        /// (3725-3600)/60 = 2 and second 5, which yields "01:02:05". PadLeft only pads, so 100 or
        /// more hours shows three hour digits.
        /// </summary>
        private string LogInterval(uint interval)
        {
            uint hour = interval / 3600;
            uint minute = (interval - hour * 3600) / 60;
            uint second = interval - hour * 3600 - minute * 60;
            string hourStr = hour.ToString().PadLeft(2, '0');
            string minuteStr = minute.ToString().PadLeft(2, '0');
            string secondStr = second.ToString().PadLeft(2, '0');
            return hourStr + ":" + minuteStr + ":" + secondStr;
        }

        private void TelManager_CleanLoged(object sender, Smart.Basic.NetEventArgs e)
        {
            // Only the visible controls are removed here; the "Log" binding and the menu states
            // are left as they were.
            this.uFlowLayoutPanel_Log.Controls.Clear();
        }

        /// <summary>
        /// Setting a new start time writes the opening log record at once through SetLog(0).
        /// Assigning the same value again writes nothing.
        /// </summary>
        private uint StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                if (startTime != value)
                {
                    startTime = value;
                    SetLog(0);
                }
            }
        }

        /// <summary>
        /// Setting a new end time completes the call's record through SetLog(1). The record is
        /// looked up by number, so StartTime must already have been written for the same number.
        /// </summary>
        private uint EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                if (endTime != value)
                {
                    endTime = value;
                    SetLog(1);
                }
            }
        }

        /// <summary>
        /// Returns a slot number. With PBOrLog 0 it is the lowest-numbered phonebook entry whose
        /// trimmed number equals TelNumber, or -1 if none matches. With PBOrLog 1 it picks a log
        /// slot to write, and it can return -1 only when LogInfos is null.
        /// </summary>
        private int GetTelNO(string TelNumber, int PBOrLog)
        {
            int telNO = -1;
            if (PBOrLog == 0 && TelManager.CurrentTel.PBInfos != null)
            {
                // Phonebook entries are scanned by ascending PB_NO, so AddPB's lookup with an
                // empty number finds the lowest-numbered entry whose number buffer is blank.
                foreach (var info in TelManager.CurrentTel.PBInfos.OrderBy(info => info.PB_NO))
                {
                    var pbInfo = info;
                    string telNumber = Encoding.UTF8.GetString(pbInfo.TelNumber).Trim(new char[] { '\0' });
                    if (telNumber.Equals(TelNumber))
                    {
                        telNO = pbInfo.PB_NO;
                        break;
                    }
                }
            }
            else if (PBOrLog == 1 && TelManager.CurrentTel.LogInfos != null)
            {
                LogInfo_t logInfo;

                // First choice for a log slot is the highest-numbered record that already holds
                // the same number, so repeat calls to one number overwrite that record.
                foreach (var info in TelManager.CurrentTel.LogInfos.OrderByDescending(info => info.LogNo))
                {
                    logInfo = info;
                    string telNumber = Encoding.UTF8.GetString(logInfo.TelNumber).Trim(new char[] { '\0' });
                    if (telNumber.Equals(TelNumber))
                    {
                        telNO = logInfo.LogNo;
                        break;
                    }
                }

                if (telNO == -1)
                {
                    // Second choice is the lowest-numbered record whose number is blank.
                    foreach (var info in TelManager.CurrentTel.LogInfos.OrderBy(info => info.LogNo))
                    {
                        logInfo = info;
                        string telNumber = Encoding.UTF8.GetString(logInfo.TelNumber).Trim(new char[] { '\0' });
                        if (telNumber.Equals(""))
                        {
                            telNO = logInfo.LogNo;
                            break;
                        }
                    }
                }

                if (telNO == -1)
                {
                    // Last choice is the record with the earliest StartTime, so when every slot is
                    // taken the oldest call is overwritten.
                    logInfo = TelManager.CurrentTel.LogInfos.OrderBy(info => info.StartTime).ToArray()[0];
                    telNO = logInfo.LogNo;
                }
            }
            return telNO;
        }

        /// <summary>
        /// Finds the record opened for a call by number, taking the first match in LogInfos order.
        /// If the device is disconnected or nothing matches, it returns a default LogInfo_t, whose
        /// fields hold zero values.
        /// </summary>
        private ZenriLor.SubDevice.LogInfo_t GetStartLog(string telNum)
        {
            LogInfo_t startLog = new LogInfo_t();
            if (DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                foreach (var info in TelManager.CurrentTel.LogInfos)
                {
                    LogInfo_t log = info;
                    string telNumber = Encoding.UTF8.GetString(log.TelNumber).Trim(new char[] { '\0' });
                    if (telNumber.Equals(telNum))
                    {
                        startLog = log;
                        break;
                    }
                }
            }
            return startLog;
        }

        /// <summary>
        /// Writes one log record: status 0 opens a record when a call starts, and status 1
        /// completes it with the call's duration. Nothing is written while LogInfos or TelNum is
        /// null.
        /// </summary>
        private void SetLog(UInt16 status)
        {
            if (TelManager.CurrentTel.LogInfos != null && TelNum != null)
            {
                LogInfo_t log = new LogInfo_t();
                if (status == 0)
                {
                    log.LogNo = GetTelNO(telNumID.Trim(new char[] { '\0' }), 1);
                    log.StartTime = StartTime;
                    log.InOrOut = (UInt16)(this.Action == eAction.Accepted ? 1 : 0);
                    // Numbers are kept in a fixed 16-byte buffer. Longer UTF-8 numbers are cut to
                    // 16 bytes, and shorter ones leave trailing zero bytes, which readers strip
                    // with Trim('\0').
                    log.TelNumber = new byte[16];

                    byte[] telNum = Encoding.UTF8.GetBytes(telNumID);
                    Array.ConstrainedCopy(telNum, 0, log.TelNumber, 0, log.TelNumber.Length > telNum.Length ? telNum.Length : log.TelNumber.Length);
                }
                else
                {
                    // The completing write reuses the stored record, including its LogNo and
                    // StartTime, so only Interval and Status change.
                    log = GetStartLog(telNumID.Trim(new char[] { '\0' }));
                    // Interval is an unsigned difference, so endTime must not be earlier than the
                    // stored start. For example, a start of 1000 and an end of 1125 give 125
                    // seconds.
                    log.Interval = endTime - log.StartTime;
                }
                log.Status = status;
                TelManager.CurrentTel.WriteTelLog(log, log.LogNo);
            }
        }

        private void MenuItemAdd_Click(object sender, EventArgs e)
        {
            AddPB("", "");
        }

        /// <summary>
        /// Adds a phonebook entry. A free slot is found before the dialog opens, so a full
        /// phonebook returns quietly without showing the form.
        /// </summary>
        private void AddPB(string UserName, string Num)
        {
            int ID = GetTelNO("", 0);
            if (ID == -1)
            {
                return;
            }

            PBInfo_t info = new PBInfo_t();
            info.PB_NO = ID;
            info.TelNumber = new byte[16];
            info.Name = new byte[16];
            TelRegForm frmAddTelPB = new TelRegForm(UserName, Num);
            if (frmAddTelPB.ShowDialog(this) == DialogResult.OK)
            {
                if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
                {
                    // The check for a duplicate number runs after the dialog closes, using the
                    // number the user entered, and it rejects the add with an error message.
                    if (GetTelNO(frmAddTelPB.TelNumber, 0) != -1)
                    {
                        MsgBoxEx.Error(Resources.TelView_IsHaveTelNumber);
                        return;
                    }
                    Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                    Array.Clear(info.Name, 0, info.Name.Length);

                    byte[] name = Encoding.UTF8.GetBytes(frmAddTelPB.UserName);
                    Array.ConstrainedCopy(name, 0, info.Name, 0, name.Length > info.Name.Length ? info.Name.Length : name.Length);
                    // The last byte is forced to zero, so at most 15 bytes of the name survive.
                    // For example, an 18-byte name keeps its first 15 bytes.
                    info.Name[info.Name.Length - 1] = 0;

                    info.PB_NO = ID;
                    byte[] telNum = Encoding.UTF8.GetBytes(frmAddTelPB.TelNumber);
                    Array.ConstrainedCopy(telNum, 0, info.TelNumber, 0, telNum.Length > info.TelNumber.Length ? info.TelNumber.Length : telNum.Length);
                    info.TelNumber[info.TelNumber.Length - 1] = 0;

                    TelManager.CurrentTel.WriteTelPB(info, ID);
                }
                else
                {
                    MsgBoxEx.Error(Resources.TelView_Unline);
                }
            }
        }

        /// <summary>
        /// Deletes every selected phonebook control by its ID and ignores selected log controls.
        /// ToList takes a fixed copy, so the loop does not walk the live selection while deleting.
        /// </summary>
        private void MenuItemDel_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.PBInfos != null)
            {
                var list = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                foreach (BaseView info in list)
                {
                    if (info is TelPBControl)
                    {
                        TelManager.CurrentTel.DeletePB((info as TelPBControl).ID);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Resources.TelView_Unline);
            }
        }

        private void MenuItemAllDel_Click(object sender, EventArgs e)
        {
            TelManager.CurrentTel.CleanPB();
        }

        /// <summary>
        /// Edits works only when exactly one phonebook control is selected. The dialog is prefilled
        /// from the stored entry, and the result is written back under the same PB_NO.
        /// </summary>
        private void MenuItemMod_Click(object sender, EventArgs e)
        {
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                var list = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (list.Count == 1 && list[0] is TelPBControl)
                {
                    Smart.WinUI.UserControls.TelPBControl pb = list[0] as Smart.WinUI.UserControls.TelPBControl;
                    PBInfo_t info = (from pbInfo in TelManager.CurrentTel.PBInfos
                                     where pbInfo.PB_NO == pb.ID
                                     select pbInfo).ToArray()[0];

                    string name = Encoding.UTF8.GetString(info.Name).Trim(new char[] { '\0' });
                    string num = Encoding.UTF8.GetString(info.TelNumber).Trim(new char[] { '\0' });
                    TelRegForm frmAddTelPB = new TelRegForm(name, num);
                    frmAddTelPB.Text = Smart.WinUI.Properties.Resources.TelRegForm_EditText;
                    if (frmAddTelPB.ShowDialog(this) == DialogResult.OK)
                    {
                        // The existing buffers are cleared before copying, so a shorter new value
                        // leaves no bytes of the old one behind.
                        Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                        Array.Clear(info.Name, 0, info.Name.Length);

                        byte[] username = Encoding.UTF8.GetBytes(frmAddTelPB.UserName);
                        Array.ConstrainedCopy(username, 0, info.Name, 0, username.Length > info.Name.Length ? info.Name.Length : username.Length);
                        info.Name[info.Name.Length - 1] = 0;

                        byte[] telNum = Encoding.UTF8.GetBytes(frmAddTelPB.TelNumber);
                        Array.ConstrainedCopy(telNum, 0, info.TelNumber, 0, telNum.Length > info.TelNumber.Length ? info.TelNumber.Length : telNum.Length);
                        info.TelNumber[info.TelNumber.Length - 1] = 0;

                        TelManager.CurrentTel.WriteTelPB(info, pb.ID);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// Dials the one selected phonebook entry's stored number, records it in TelNum for call
        /// logging, and marks the action as a dial. The hang-up button is unchecked here so that it
        /// can be pressed again to end this call.
        /// </summary>
        private void MenuItemPBCall_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.PBInfos != null)
            {
                var list = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (list.Count == 1 && list[0] is TelPBControl)
                {
                    Smart.WinUI.UserControls.TelPBControl pb = list[0] as Smart.WinUI.UserControls.TelPBControl;
                    PBInfo_t info = (from pbInfo in TelManager.CurrentTel.PBInfos
                                     where pbInfo.PB_NO == pb.ID
                                     select pbInfo).ToArray()[0];

                    TelNum = Encoding.UTF8.GetString(info.TelNumber).Trim(new char[] { '\0' });
                    TelManager.CurrentTel.Dial(TelNum);
                    this.Action = eAction.Dial;
                    this.checkedButton_Hangup.Checked = false;
                }
            }
            else
            {
                MsgBoxEx.Error(Resources.TelView_Unline);
            }
        }

        private void radioCheckButton_PB_Click(object sender, EventArgs e)
        {
            SetLogAndPBTitleChecked(false, true);
        }

        private void MenuAllDel_Click(object sender, EventArgs e)
        {
            TelManager.CurrentTel.CleanLog();
        }

        /// <summary>
        /// Deletes each selected log control by ID. Phonebook controls in the same selection are
        /// ignored.
        /// </summary>
        private void MenuSelDel_Click(object sender, EventArgs e)
        {
            var list = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (BaseView info in list)
            {
                if (info is TelLogControl)
                {
                    TelManager.CurrentTel.DeleteLog((info as TelLogControl).ID);
                }
            }
        }

        /// <summary>
        /// Redials the stored number of the single selected log entry. The double-click handler on
        /// the log list routes here too.
        /// </summary>
        private void MenuItemLogCall_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.LogInfos != null)
            {
                var list = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (list.Count == 1 && list[0] is TelLogControl)
                {
                    TelLogControl log = list[0] as TelLogControl;
                    LogInfo_t info = (from telLog in TelManager.CurrentTel.LogInfos
                                       where telLog.LogNo == log.ID
                                       select telLog).ToArray()[0];

                    TelNum = Encoding.UTF8.GetString(info.TelNumber).Trim(new char[] { '\0' });
                    TelManager.CurrentTel.Dial(TelNum);
                    this.Action = eAction.Dial;
                }
            }
            else
            {
                MsgBoxEx.Error(Resources.TelView_Unline);
            }
        }

        #region 电话

        /// <summary>
        /// 标记是否是键盘输入
        /// </summary>
        private bool IsKeyPress
        {
            get;
            set;
        }

        /// <summary>
        /// Handles every keypad button. It acts only when the button becomes checked by a mouse
        /// press while a device is connected. When SetButtonChecked checks it from the keyboard,
        /// IsKeyPress is already true, so the typed character is not inserted a second time.
        /// </summary>
        private void checkedButton_Num_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton judgeButton = sender as CheckedButton;
            //--增加没有连接设备时不使用键盘拨号功能 
            if (judgeButton.Checked && !IsKeyPress && DevManager.ConnState)
            {
                string num;
                // The key value comes from the button name: "Mi" gives *, "Jin" gives #, and any
                // other name gives its last character. For example, checkedButton_Num7 gives "7".
                if (judgeButton.Name.EndsWith("Mi"))
                {
                    num = "*";
                }
                else if (judgeButton.Name.EndsWith("Jin"))
                {
                    num = "#";
                }
                else
                {
                    num = judgeButton.Name.Substring(judgeButton.Name.Length - 1, 1);
                }
                //按下键 拨号 DTMF
                ZenriLor.InformUI.SendLorviNoCmdMessage(65534, 5, 1, Extensions.To4IntArray(num));
                // During an active call (TelStatus.电话按下) the digit is sent as DTMF and is not
                // typed into the number box.
                if (TelManager.CurrentTel.Status == TelStatus.电话按下)
                {
                    TelManager.CurrentTel.ProcessTelDTMF(num);
                }
                else
                {
                    // Otherwise the digit is inserted at the caret and the caret moves past it.
                    // For example, "123" with the caret at 1 and key 9 gives "1923" with the caret
                    // at 2.
                    int cursor = this.myTextBox_Tel.SelectionStart;
                    string before = this.TelZoneValue.Value.Substring(0, cursor);
                    string after = this.TelZoneValue.Value.Substring(cursor, this.TelZoneValue.Value.Length - cursor);
                    this.TelZoneValue.Value = before + num + after;
                    this.myTextBox_Tel.SelectionStart = cursor + 1;
                }
            }
            this.myTextBox_Tel.Focus();
        }

        private void checkedButton_Num_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse pops the button back up and stops the repeating delete timer, so
            // holding delete ends when the button is released.
            CheckedButton judgeButton = sender as CheckedButton;
            judgeButton.Checked = false;
            timer_NumDelete.Enabled = false;
            Console.WriteLine("Button名称{0}", judgeButton.MyText);
        }

        /// <summary>
        /// Set by the dial, accept, hang-up and call menu handlers. SetLog reads it to decide
        /// whether a record is stored as incoming (Accepted) or outgoing.
        /// </summary>
        public eAction Action { get; set; }

        //拨号
        private void checkedButton_Dial_CheckedChanged(object sender, EventArgs e)
        {
            // The same button dials when the line is idle (TelStatus.空闲) and answers a ringing
            // call (TelStatus.已接听).
            if ((sender as CheckedButton).Checked)
            {
                //如果是未通话状态，则进行拨号操作
                if (TelManager.CurrentTel.Status == TelStatus.空闲)
                {
                    TelManager.CurrentTel.Dial(this.TelZoneValue.Value);
                    TelNum = TelZoneValue.Value;
                    this.Action = eAction.Dial;
                }
                //如果是接听状态，则进行接听操作
                else if (TelManager.CurrentTel.Status == TelStatus.已接听)
                {
                    TelManager.CurrentTel.Accept();
                    this.Action = eAction.Accepted;
                }
            }
        }

        //挂断
        private void checkedButton_Hangup_CheckedChanged(object sender, EventArgs e)
        {
            // Hangs up an active call or rejects a ringing one. Action is reset to None in both
            // cases, and also when neither state applies.
            if ((sender as CheckedButton).Checked)
            {
                //如果是电话已接通，则挂断电话
                if (TelManager.CurrentTel.Status == TelStatus.电话按下)
                {
                    TelManager.CurrentTel.HangUp();
                }
                //如果是已接听状态，则拒接电话
                else if (TelManager.CurrentTel.Status == TelStatus.已接听)
                {
                    TelManager.CurrentTel.Reject();
                }
                this.Action = eAction.None;
            }
            Console.WriteLine("挂起的状态变更");
        }

        //删除
        private void checkedButton_Del_CheckedChanged(object sender, EventArgs e)
        {
            // A mouse press deletes one character at once. Holding the button then keeps deleting
            // through timer_NumDelete, which MouseDown starts.
            if ((sender as CheckedButton).Checked && !IsKeyPress)
            {
                timer_NumDelete_Tick(null, null);

                //只支持F_KEY_TYPE_DEL功能.
                ZenriLor.InformUI.SendLorviNoCmdMessage(65534, 6, 0, null);
            }
        }

        private void checkedButton_Del_MouseDown(object sender, MouseEventArgs e)
        {
            if ((sender as CheckedButton).Checked && !IsKeyPress)
            {
                this.timer_NumDelete.Enabled = true;
            }
        }

        //删除计时器
        private void timer_NumDelete_Tick(object sender, EventArgs e)
        {
            // Deletes the character before the caret. For example, "1234" with the caret at 2
            // gives "134" with the caret at 1. With the caret at 0 nothing is removed, but focus
            // still returns to the box.
            if (TelZoneValue.Value.Length > 0)
            {
                int cursor = this.myTextBox_Tel.SelectionStart;
                string before = "";
                string after = "";
                if (cursor > 0)
                {
                    before = this.TelZoneValue.Value.Substring(0, cursor - 1);
                    after = this.TelZoneValue.Value.Substring(cursor, this.TelZoneValue.Value.Length - cursor);
                    this.TelZoneValue.Value = before + after;
                    this.myTextBox_Tel.SelectionStart = cursor - 1;
                }
                this.myTextBox_Tel.Focus();
            }
        }

        /// <summary>
        /// 设置按键的checked属性
        /// </summary>
        /// <param name="e"></param>
        private void SetButtonChecked(KeyEventArgs e, bool isChecked)
        {
            // IsKeyPress is set before any button state changes, so the CheckedChanged handlers
            // this triggers can tell keyboard input from clicks.
            IsKeyPress = isChecked;
            switch (e.KeyCode)
            {
                case Keys.D0:
                case Keys.NumPad0:
                    this.checkedButton_Num0.Checked = isChecked;
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    this.checkedButton_Num1.Checked = isChecked;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    this.checkedButton_Num2.Checked = isChecked;
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    // Only Shift alone maps 3 to the # button. ModifierKeys is compared for
                    // equality, so Ctrl+Shift+3 lights the 3 button.
                    if (ModifierKeys == Keys.Shift)
                    {
                        this.checkedButton_Jin.Checked = isChecked;

                    }
                    else
                    {
                        this.checkedButton_Num3.Checked = isChecked;
                    }
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    this.checkedButton_Num4.Checked = isChecked;
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    this.checkedButton_Num5.Checked = isChecked;
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    this.checkedButton_Num6.Checked = isChecked;
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    this.checkedButton_Num7.Checked = isChecked;
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    this.checkedButton_Num8.Checked = isChecked;
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    this.checkedButton_Num9.Checked = isChecked;
                    break;
                case Keys.Back:
                    this.checkedButton_Del.Checked = isChecked;
                    break;
                case Keys.Multiply:
                    this.checkedButton_Mi.Checked = isChecked;
                    break;
                // Releasing Shift clears the # button even if the 3 key is still held down.
                case Keys.ShiftKey:
                    this.checkedButton_Jin.Checked = false;
                    break;
            }
        }

        private void myTextBox_Tel_uKeyDown(object sender, KeyEventArgs e)
        {
            SetButtonChecked(e, true);
        }

        private void myTextBox_Tel_uKeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only characters that start with a digit, '-', '*' or '#'. Any other
            // typed character is marked handled and never reaches the box.
            Regex r = new Regex("^[0-9-*#]");
            if (!r.IsMatch(String.Format("{0}", e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void myTextBox_Tel_uKeyUp(object sender, KeyEventArgs e)
        {
            SetButtonChecked(e, false);
        }

        private void myTextBox_Tel_uMouseDown(object sender, MouseEventArgs e)
        {
            // During an active call the caret is moved to the end of the number, so keypad entry
            // always continues from the end.
            if (TelManager.CurrentTel.Status == TelStatus.电话按下)
            {
                if (TelZoneValue.Value != null)
                {
                    myTextBox_Tel.SelectionStart = TelZoneValue.Value.Length;
                }
            }
        }
        #endregion

        private void PhoneView_Resize(object sender, EventArgs e)
        {
            // Centres the keypad panel horizontally on every resize. The panel's vertical position
            // is left unchanged.
            this.panel_PhoneBack.Left = (this.Width - this.panel_PhoneBack.Width) / 2;
        }
    }
}
