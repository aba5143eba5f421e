/*
 * Runs the telephone screen for a connected device: a keypad with a number box, call buttons
 * (dial, accept, refuse, hang up), and a phonebook list and a call-log list that two radio buttons
 * switch between. Init first drops and then re-adds the handlers on TelManager and DevManager, so
 * calling it again does not add a second copy of each handler. A device login refreshes both lists
 * and asks for the phone status. Status events then show or hide the call buttons and stamp the
 * call start and end times. Each time setter writes a log record through SetLog, which reads the
 * Action and TelNum set elsewhere in the view. Phonebook menu items write fixed-size, NUL-padded
 * byte buffers back to device slots.
 */
namespace Smart.WinUI.View
{
    using Smart.Basic;
    using Smart.Basic.DspParams;
    using Smart.Common.Lib;
    using Smart.Common.UserControls;
    using Smart.WinUI.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZenriLor;
    using static ZenriLor.SubDevice;
    using static ZenriLor.Protocal;

    [ToolboxItem(false)]
    public class TelView : BaseView
    {
        /// <summary>
        /// True once the current call's start time has been stamped. The first Ringing event sets
        /// it, and UnHook and InComing clear it, so each call gets one start time.
        /// </summary>
        private bool isSetStartTime;
        /// <summary>
        /// Seconds since the parsed 1970 epoch, counted from the local clock. Only the StartTime
        /// property writes it, and doing so triggers SetLog(0).
        /// </summary>
        private uint startTime;
        /// <summary>
        /// Call end in the same seconds scale as startTime. SetLog subtracts the open record's
        /// start from it to get the call duration.
        /// </summary>
        private uint endTime;
        private AEC aecParam;
        private UPanel panel1;
        private UPanel panel2;
        private CheckedButton checkedButton_Num1;
        private CheckedButton checkedButton_AECByPass;
        private CheckedButton checkedButton_HangUp;
        private CheckedButton checkedButton_Del;
        private CheckedButton checkedButton_Dial;
        private CheckedButton checkedButton_Jin;
        private CheckedButton checkedButton_Num9;
        private CheckedButton checkedButton_Num6;
        private CheckedButton checkedButton_Num3;
        private CheckedButton checkedButton_Num0;
        private CheckedButton checkedButton_Num8;
        private CheckedButton checkedButton_Num5;
        private CheckedButton checkedButton_Num2;
        private CheckedButton checkedButton_Mi;
        private CheckedButton checkedButton_Num7;
        private CheckedButton checkedButton_Num4;
        private CheckedButton checkedButton_Refuse;
        private CheckedButton checkedButton_Accept;
        /// <summary>
        /// Value object bound to the number text box in Init. Keypad edits and status messages go
        /// through it rather than through the box itself.
        /// </summary>
        private NotifyValue<string> myTextBox_TelNumValue = new NotifyValue<string>();
        private String callNumber = "";
        private IContainer components;
        private ContextMenuStrip contextMenuPB;
        private uToolStripMenuItem MenuItemAdd;
        private uToolStripMenuItem MenuItemDel;
        private uToolStripMenuItem MenuItemMod;
        private ToolStripSeparator toolStripSeparator1;
        private uToolStripMenuItem MenuItemPBCall;
        private ContextMenuStrip contextMenuLog;
        private uToolStripMenuItem MenuAllDel;
        private Timer TelTimer0;

        private string TelNumber0 = string.Empty;
        private string TelNumber1 = string.Empty;
        private string TelDTMFRcv0 = string.Empty;
        private string TelDTMFRcv1 = string.Empty;
        private string TelDTMFSnd0 = string.Empty;
        private string TelDTMFSnd1 = string.Empty;
        private ListView listView_PB;
        private ColumnHeader column_PbNo;
        private ColumnHeader column_PbTelNum;
        private ColumnHeader column_Name;
        private ListView listView_Log;
        private ColumnHeader column_No;
        private ColumnHeader column_InOrOut;
        private ColumnHeader column_Status;
        private ColumnHeader column_StartTime;
        private ColumnHeader column_TelNumbel;
        private ColumnHeader column_Interval;
        private ColumnHeader column_Type;
        private ColumnHeader column_comp;
        private ColumnHeader column_Addr;
        private ColumnHeader column_TelNumber;
        private UPanel uPanel1;
        private RadioCheckButton radioCheckButton_Log;
        private RadioCheckButton radioCheckButton_PB;
        private MyTextBox myTextBox_TelNum;
        private uToolStripMenuItem MenuSelDel;
        private uToolStripMenuItem MenuItemAllDel;
        private uToolStripMenuItem MenuItemLogCall;
        private List<RadioCheckButton> RadioCheckButtonList = new List<RadioCheckButton>();
        /// <summary>
        /// Value bound to the two radio buttons: 0 selects the phonebook, 1 selects the call log.
        /// </summary>
        private NotifyValue<int> RadioCheckButtonValue = new NotifyValue<int>();

        /// <summary>
        /// True while a key is held in the number box, as set by SetButtonChecked. While it is
        /// true, the keypad handlers skip their own insert or delete, because the text box already
        /// received the typed key.
        /// </summary>
        private bool IsKeyPress { get; set; }

        public TelView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Call direction kept in Action. SetLog writes nothing for None, and it stores InOrOut 1
        /// for Accepted and 0 for Dial.
        /// </summary>
        public enum eAction : int
        {
            None,
            Dial,
            Accepted
        }

        /// <summary>
        /// Rebuilds bindings and then syncs with the current connection. The login handler is
        /// called directly with null arguments, which its callees ignore, so the lists and menus
        /// are filled without waiting for a login event.
        /// </summary>
        public override void Init()
        {
            // 先解绑定
            this.UnBinding();

            // 数字键盘
            this.SetNumberButton(false);

            // 绑定单选按钮
            List<RadioCheckButton> radioCheckButtonList = new List<RadioCheckButton>()
            {
                this.radioCheckButton_PB,
                this.radioCheckButton_Log,
            };

            // 设置绑定的值
            radioCheckButton_PB.DesiredValue = 0;
            // These desired values must match the 0 and 1 that
            // RadioCheckButtonValue_PropertyChanged tests for.
            radioCheckButton_Log.DesiredValue = 1;

            // 绑定值
            NotifyValueBinding.BindingRadio(RadioCheckButtonValue, radioCheckButtonList.ToArray());
            RadioCheckButtonValue.PropertyChanged += RadioCheckButtonValue_PropertyChanged;

            // 电话文本框
            myTextBox_TelNumValue.Value = "";
            // The text box now shows and edits this NotifyValue, so later writes to
            // myTextBox_TelNumValue.Value update the box.
            this.myTextBox_TelNum.Value = this.myTextBox_TelNumValue;

            // 绑定
            this.Binding();

            this.DevManager_DeviceLogin(null, null);
            base.Init();
        }

        /// <summary>
        /// Subscribes every device and phone handler this view reacts to. Keep it paired with
        /// UnBinding line for line, or Init would stack subscriptions.
        /// </summary>
        private void Binding()
        {
            TelManager.StatusChanged += new EventHandler<NetEventArgs>(this.TelManager_StatusChanged);
            TelManager.GetLoged += new EventHandler<NetEventArgs>(this.TelManager_GetLoged);
            TelManager.GetPbListed += new EventHandler<NetEventArgs>(this.TelManager_GetPbListed);
            TelManager.CleanLoged += new EventHandler<NetEventArgs>(this.TelManager_CleanLoged);

            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);

            TelManager.Ringed += new EventHandler<NetEventArgs>(this.TelManager_Ringed);
            TelManager.DtmfINDed += new EventHandler<NetEventArgs>(this.TelManager_DtmfINDed);
            TelManager.DialINDed += new EventHandler<NetEventArgs>(this.TelManager_DialINDed);
            TelManager.HandUpINDed += new EventHandler<NetEventArgs>(this.TelManager_HandUpINDed);
            TelManager.GetStatused += new EventHandler<NetEventArgs>(TelManager_GetStatused);
        }

        /// <summary>
        /// Removal matches delegates by target and method, so a new delegate built from the same
        /// method removes the earlier one. Removing a handler that was never added does nothing.
        /// </summary>
        private void UnBinding()
        {
            TelManager.StatusChanged -= new EventHandler<NetEventArgs>(this.TelManager_StatusChanged);
            TelManager.GetLoged -= new EventHandler<NetEventArgs>(this.TelManager_GetLoged);
            TelManager.GetPbListed -= new EventHandler<NetEventArgs>(this.TelManager_GetPbListed);
            TelManager.CleanLoged -= new EventHandler<NetEventArgs>(this.TelManager_CleanLoged);

            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogin);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);

            TelManager.Ringed -= new EventHandler<NetEventArgs>(this.TelManager_Ringed);
            TelManager.DtmfINDed -= new EventHandler<NetEventArgs>(this.TelManager_DtmfINDed);
            TelManager.DialINDed -= new EventHandler<NetEventArgs>(this.TelManager_DialINDed);
            TelManager.HandUpINDed -= new EventHandler<NetEventArgs>(this.TelManager_HandUpINDed);
            TelManager.GetStatused -= new EventHandler<NetEventArgs>(TelManager_GetStatused);
        }

        /// <summary>
        /// Puts the view into its offline state: keypad, number box and call buttons disabled and
        /// the number cleared. Only the context-menu changes are guarded against a disposed
        /// control.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.contextMenuPB.Enabled = false;
                this.contextMenuLog.Enabled = false;
            }

            this.SetNumberButton(false);
            this.checkedButton_Dial.Enabled = false;
            this.checkedButton_Accept.Enabled = false;
            this.checkedButton_Dial.Enabled = false;
            this.checkedButton_Del.Enabled = false;
            this.checkedButton_Refuse.Enabled = false;
            this.checkedButton_HangUp.Enabled = false;
            this.myTextBox_TelNumValue.Value = "";
        }

        /// <summary>
        /// Public because Init also calls it. It sets the context menus from ConnState and rebuilds
        /// both lists from the cached PBInfos and LogInfos. When a device is present it requests
        /// the status, whose reply arrives in TelManager_GetStatused and sets the buttons.
        /// </summary>
        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            this.contextMenuPB.Enabled = DevManager.ConnState;
            this.contextMenuLog.Enabled = DevManager.ConnState;

            this.TelManager_GetPbListed(sender, e);
            this.TelManager_GetLoged(sender, e);
            if (DevManager.CurrentDevice != null)
            {
                TelManager.CurrentTel.GetStatus();
            }
        }

        /// <summary>
        /// Switches the twelve keypad keys and the number box together. The call buttons are set
        /// separately by the status handlers.
        /// </summary>
        private void SetNumberButton(bool isEnable)
        {
            this.checkedButton_Num0.Enabled = isEnable;
            this.checkedButton_Num1.Enabled = isEnable;
            this.checkedButton_Num2.Enabled = isEnable;
            this.checkedButton_Num3.Enabled = isEnable;
            this.checkedButton_Num4.Enabled = isEnable;
            this.checkedButton_Num5.Enabled = isEnable;
            this.checkedButton_Num6.Enabled = isEnable;
            this.checkedButton_Num7.Enabled = isEnable;
            this.checkedButton_Num8.Enabled = isEnable;
            this.checkedButton_Num9.Enabled = isEnable;
            this.checkedButton_Mi.Enabled = isEnable;
            this.checkedButton_Jin.Enabled = isEnable;
            this.myTextBox_TelNum.Enabled = isEnable;
        }

        /// <summary>
        /// Columns are looked up by their Name key, which InitializeComponent sets to match the
        /// field names.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();


            // ListView 
            this.listView_Log.Columns["column_No"].Text = Properties.Resources.TelView_No;
            this.listView_Log.Columns["column_TelNumber"].Text = Properties.Resources.TelView_TelNumber;
            this.listView_Log.Columns["column_StartTime"].Text = Properties.Resources.TelView_StartTime;
            this.listView_Log.Columns["column_Interval"].Text = Properties.Resources.TelView_Interval;
            this.listView_Log.Columns["column_InOrOut"].Text = Properties.Resources.TelView_InOrOut;
            this.listView_Log.Columns["column_Status"].Text = Properties.Resources.TelView_Status;

            // The interval column takes whatever width is left. For example, with the 350 px
            // designer width and a right margin of 3: 350 - 3 - 91 - 89 - 96 = 71 px.
            this.listView_Log.Columns["column_Interval"].Width = this.listView_Log.Width - this.listView_Log.Margin.Right -
                this.listView_Log.Columns["column_InOrOut"].Width - this.listView_Log.Columns["column_TelNumber"].Width -
                 this.listView_Log.Columns["column_StartTime"].Width;

            this.listView_PB.Columns["column_PbNo"].Text = Properties.Resources.TelView_No;
            this.listView_PB.Columns["column_Name"].Text = Properties.Resources.TelView_TelName;
            this.listView_PB.Columns["column_PbTelNum"].Text = Properties.Resources.TelView_TelNumber;

            // The number column fills the rest of the phonebook list. The number-index column is 0
            // wide, so with a margin of 3 it gets 350 - 3 - 150 - 0 = 197 px.
            this.listView_PB.Columns["column_PbTelNum"].Width = this.listView_PB.Width - this.listView_PB.Margin.Right -
                this.listView_PB.Columns["column_Name"].Width - this.listView_PB.Columns["column_PbNo"].Width;

            this.listView_PB.Columns["column_Type"].Text = Properties.Resources.TelView_Type;
            this.listView_PB.Columns["column_comp"].Text = Properties.Resources.TelView_Comp;
            this.listView_PB.Columns["column_Addr"].Text = Properties.Resources.TelView_Addr; 
            //列表菜单栏
            this.MenuItemAdd.Text = Properties.Resources.TelView_Add;
            this.MenuItemDel.Text = Properties.Resources.TelView_Delete;
            this.MenuItemAllDel.Text = Properties.Resources.TelView_AllDelete;
            this.MenuItemMod.Text = Properties.Resources.TelView_Modify;
            this.MenuItemPBCall.Text = Properties.Resources.TelView_Dial;
            this.MenuAllDel.Text = Properties.Resources.TelView_AllDelete;
            this.MenuSelDel.Text = Properties.Resources.TelView_Delete;
            this.MenuItemLogCall.Text = Properties.Resources.TelView_Dial;
        }

        /// <summary>
        /// Shows one list and hides the other. Any value other than 0 counts as the log.
        /// </summary>
        private void RadioCheckButtonValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RadioCheckButtonValue.Value == 0)
            {
                this.listView_Log.Visible = false;
                this.listView_PB.Visible = true;
            }
            else
            {
                this.listView_Log.Visible = true;
                this.listView_PB.Visible = false;
            }
        }

        /// <summary>
        /// Puts the buttons in the outgoing-call layout: hang-up enabled, dial shown but disabled,
        /// accept, delete and refuse hidden.
        /// </summary>
        private void TelManager_Dialed(object sender, NetEventArgs e)
        {
            this.checkedButton_Accept.Visible = false;
            this.checkedButton_Dial.Visible = true;
            this.checkedButton_Dial.Enabled = false;
            this.checkedButton_Del.Visible = false;
            this.checkedButton_Refuse.Visible = false;
            this.checkedButton_HangUp.Visible = true;
            this.checkedButton_HangUp.Enabled = true;
        }

        /// <summary>
        /// Handles the reply to GetStatus and copies the device status into CurrentTel.Status. Its
        /// button layouts match TelManager_StatusChanged, but it does not stamp times or set
        /// TelNum. It leaves the number box unchanged except for UnHook, which clears it. Failed
        /// replies and any other status leave the view unchanged.
        /// </summary>
        private void TelManager_GetStatused(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.Success)
            {
                PhoneStatusInfo_t phoneStatus_t = (PhoneStatusInfo_t)e.obj;
                TelManager.CurrentTel.Status = (TelStatus)phoneStatus_t.Status;
                
                switch (TelManager.CurrentTel.Status)
                {
                    // Idle line: dial and delete are shown and the keypad is enabled for typing a
                    // number.
                    case TelStatus.UnHook:
                        this.isSetStartTime = false;
                        myTextBox_TelNumValue.Value = "";
                        this.checkedButton_Dial.Visible = true;
                        this.checkedButton_Accept.Visible = false;
                        this.checkedButton_Dial.Enabled = true;
                        this.checkedButton_Del.Visible = true;
                        this.checkedButton_Refuse.Visible = false;
                        this.checkedButton_HangUp.Visible = false;
                        this.checkedButton_Del.Enabled = true;
                        this.SetNumberButton(true);
                        break;
                        
                    // Incoming call: only accept and refuse are offered, and the keypad is locked.
                    case TelStatus.InComing:
                        this.SetNumberButton(false);
                        this.checkedButton_Dial.Visible = false;
                        this.checkedButton_Accept.Visible = true;
                        this.checkedButton_Accept.Enabled = true;
                        this.checkedButton_Del.Visible = false;
                        this.checkedButton_Refuse.Visible = true;
                        this.checkedButton_Refuse.Enabled = true;
                        this.checkedButton_HangUp.Visible = false;
                        break;
                        
                    // Call in progress: hang-up is enabled and the keypad stays on, so key presses
                    // are sent as DTMF tones.
                    case TelStatus.Ringing:
                        this.checkedButton_Dial.Visible = false;
                        this.checkedButton_Accept.Visible = true;
                        this.checkedButton_Accept.Enabled = false;
                        this.checkedButton_Del.Visible = false;
                        this.checkedButton_Refuse.Visible = false;
                        this.checkedButton_HangUp.Visible = true;
                        this.checkedButton_HangUp.Enabled = true;
                        this.SetNumberButton(true);
                        break;
                }
            }
        }

        private void TelManager_HandUped(object sender, NetEventArgs e)
        {
            strCode result = e.Result;
        }

        private void TelManager_Accepted(object sender, NetEventArgs e)
        {
        }

        private void TelManager_Rejected(object sender, NetEventArgs e)
        {
        }

        private void TelManager_DTMFed(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Reacts to a status already stored in TelManager.CurrentTel.Status, not to the event
        /// arguments. Besides setting the buttons, it drives call logging: UnHook sets EndTime,
        /// which closes the log record, and the first Ringing sets StartTime, which opens one.
        /// </summary>
        private void TelManager_StatusChanged(object sender, NetEventArgs e)
        {
            switch (TelManager.CurrentTel.Status)
            {
                case TelStatus.UnHook:
                    // Whole seconds since the parsed epoch, counted from the local clock: ticks
                    // are 100 ns, so dividing by 10,000,000 gives seconds. A local time 90.7 s
                    // past the epoch gives 90. The setter writes a closing log record only when
                    // this value differs from the stored one.
                    this.EndTime = (uint)((DateTime.Now.Ticks - DateTime.Parse("1970-01-01 00:00:00").Ticks) / 10000000L);
                    this.isSetStartTime = false;
                    myTextBox_TelNumValue.Value = "";
                    this.checkedButton_Dial.Visible = true;
                    this.checkedButton_Accept.Visible = false;
                    this.checkedButton_Dial.Enabled = true;
                    this.checkedButton_Del.Visible = true;
                    this.checkedButton_Refuse.Visible = false;
                    this.checkedButton_HangUp.Visible = false;
                    this.checkedButton_Del.Enabled = true;
                    this.SetNumberButton(true);
                    break;

                case TelStatus.InComing:
                    // The caller's number arrives here and is kept in TelNum for the log record
                    // written when the call starts.
                    if (e.obj != null)
                    {
                        // new char[1] is a single '\0', so Trim removes the NUL padding at both
                        // ends of the number.
                        this.TelNum = ((object)e.obj).ToString().Trim(new char[1]);
                    }
                    // Cleared so that the Ringing event that follows an accept stamps this call's
                    // start time.
                    this.isSetStartTime = false;
                    myTextBox_TelNumValue.Value = Properties.Resources.MidTel_callfrom;
                    this.checkedButton_Dial.Visible = false;
                    this.checkedButton_Accept.Visible = true;
                    this.checkedButton_Accept.Enabled = true;
                    this.checkedButton_Del.Visible = false;
                    this.checkedButton_Refuse.Visible = true;
                    this.checkedButton_Refuse.Enabled = true;
                    this.checkedButton_HangUp.Visible = false;
                    this.SetNumberButton(false);
                    break;

                case TelStatus.Ringing:
                    // A dialled call brings its number as text; an answered call keeps the number
                    // its ring brought (InComing above).
                    if (e.obj is string)
                    {
                        this.TelNum = ((object)e.obj).ToString().Trim(new char[1]);
                    }
                    else if (this.Action != eAction.Accepted)
                    {
                        // The literal text "Null" keeps TelNum non-null, so SetLog still writes a
                        // record for this call.
                        this.TelNum = "Null";
                    }
                    // Stamped only once per call. Setting StartTime calls SetLog(0), which opens a
                    // new record.
                    if (!this.isSetStartTime)
                    {
                        this.StartTime = (uint)((DateTime.Now.Ticks - DateTime.Parse("1970-01-01 00:00:00").Ticks) / 10000000L);
                        this.isSetStartTime = true;
                    }
                    myTextBox_TelNumValue.Value = Properties.Resources.MidTel_calling2;
                    this.checkedButton_Dial.Visible = false;
                    this.checkedButton_Accept.Visible = true;
                    this.checkedButton_Accept.Enabled = false;
                    this.checkedButton_Del.Visible = false;
                    this.checkedButton_Refuse.Visible = false;
                    this.checkedButton_HangUp.Visible = true;
                    this.checkedButton_HangUp.Enabled = true;
                    this.SetNumberButton(true);
                    break;
            }
        }

        private void TelManager_Ringed(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.Success)
            {
                String ringTelNumber = ((object)e.obj).ToString().Trim(new char[1]).Trim(new char[] { '\n' }).Trim(new char[] { '\r' });
            }
        }

        private void TelManager_DtmfINDed(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.Success)
            {
                String dtmfTelNumber = ((object)e.obj).ToString().Trim(new char[1]).Trim(new char[] { '\n' }).Trim(new char[] { '\r' });
                    
            }
        }

        private void TelManager_DialINDed(object sender, NetEventArgs e)
        {
            strCode result = e.Result;
        }

        private void TelManager_RejectINDed(object sender, NetEventArgs e)
        {
            strCode result = e.Result;
        }

        private void TelManager_HandUpINDed(object sender, NetEventArgs e)
        {
            strCode result = e.Result;
        }

        /// <summary>
        /// Changing the value starts a new log record through SetLog(0). Setting the same value
        /// again writes nothing.
        /// </summary>
        private uint StartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                if (this.startTime != value)
                {
                    this.startTime = value;
                    this.SetLog(0);
                }
            }
        }

        /// <summary>
        /// Changing the value closes the open log record through SetLog(1).
        /// </summary>
        private uint EndTime
        {
            get
            {
                return this.endTime;
            }
            set
            {
                if (this.endTime != value)
                {
                    this.endTime = value;
                    this.SetLog(1);
                }
            }
        }

        /// <summary>
        /// Number of the current call. InComing and Ringing status events set it, and SetLog writes
        /// it into new records.
        /// </summary>
        private string TelNum { get; set; }

        /// <summary>
        /// Set to Dial or Accepted by the dial and accept buttons and reset to None by hang-up and
        /// refuse. SetLog does nothing while it is None.
        /// </summary>
        public eAction Action { get; set; }

        /// <summary>
        /// Clears only the displayed rows. The cached LogInfos are not touched here.
        /// </summary>
        private void TelManager_CleanLoged(object sender, NetEventArgs e)
        {
            this.listView_Log.Items.Clear();
        }

        
        /// <summary>
        /// Rebuilds the phonebook rows from the cached slots, sorted by PB_NO. Each row holds the
        /// slot number, the name and the number. MenuItemDel and MenuItemMod later read the first
        /// cell back as an index.
        /// </summary>
        private void TelManager_GetPbListed(object sender, NetEventArgs e)
        {
            this.listView_PB.Items.Clear();
            
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                PBInfo_t[] pBInfo_ts = TelManager.CurrentTel.PBInfos.OrderBy(info => info.PB_NO).ToArray();
                for (int i = 0; i < pBInfo_ts.Length; i++)
                {
                    int pbNo = pBInfo_ts[i].PB_NO;
                    // Fields are fixed-size UTF-8 byte buffers. The bytes "Ann" followed by zeros
                    // decode and trim to "Ann".
                    string name = Encoding.UTF8.GetString(pBInfo_ts[i].Name).Trim(new char[1]);
                    string telNumber = Encoding.UTF8.GetString(pBInfo_ts[i].TelNumber).Trim(new char[1]);
                    // Slots with both name and number blank are free slots and are not shown.
                    if (name != "" || telNumber != "")
                    {
                        ListViewItem item = new ListViewItem(new string[] { pbNo.ToString(), name, telNumber }, -1);
                        this.listView_PB.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the log rows from the cached records, sorted by LogNo. Records whose number is
        /// blank are free slots and are skipped.
        /// </summary>
        private void TelManager_GetLoged(object sender, NetEventArgs e)
        {
            this.listView_Log.Items.Clear();
            
            if (DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                LogInfo_t[] logInfo_ts = TelManager.CurrentTel.LogInfos.OrderBy(info => info.LogNo).ToArray();
                for (int i = 0; i < logInfo_ts.Length; i++)
                {
                    string telNumber = Encoding.UTF8.GetString(logInfo_ts[i].TelNumber).Trim(new char[1]);
                    if (!string.IsNullOrEmpty(telNumber))
                    {
                        // Direction 0 is shown as an outgoing call and any other value as
                        // incoming, matching the 0 and 1 that SetLog writes.
                        string status = logInfo_ts[i].InOrOut == 0 ? Properties.Resources.TelInfoForm_CallOut : Properties.Resources.TelInfoForm_CallIn;
                        string num = "";
                        DateTime time1 = new DateTime(1970, 1, 1, 0, 0, 0);
                        // StartTime is read as seconds after the epoch without any time-zone
                        // change. Because the writer counts from the local clock, the result is
                        // the local wall-clock time.
                        DateTime time2 = time1.AddSeconds(logInfo_ts[i].StartTime);
                        string time = time2.ToString();
                        int logNo = logInfo_ts[i].LogNo;
                        // Cells go into the columns in order (number, direction, phone number,
                        // start time, interval), so the interval cell is always left empty.
                        ListViewItem item = new ListViewItem(new string[] { logNo.ToString(), status, telNumber, time, num }, -1);
                        this.listView_Log.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a call log record to the device. Status 0 creates a new record at the first free index
        /// with the start time; any other status reloads the first open start record, closes it and
        /// fills in its duration. Nothing is written while disconnected, when no call action is recorded, or
        /// when no number is known.
        /// </summary>
        private void SetLog(ushort status)
        {
            if (DevManager.ConnState && this.Action != eAction.None && TelManager.CurrentTel.LogInfos != null && this.TelNum != null)
            {
                LogInfo_t logInfo = default(LogInfo_t);
                if (status == 0)
                {
                    // The new record goes into the first free slot, as found by GetLogIndex.
                    logInfo.LogNo = this.GetLogIndex();
                    logInfo.StartTime = this.StartTime;
                    logInfo.Status = status;
                    // 1 for an answered call and 0 for every other action, which the log list
                    // shows as incoming or outgoing.
                    logInfo.InOrOut = (ushort)(this.Action == eAction.Accepted ? 1 : 0);
                    // The number field is 16 bytes. "12345" fills 5 bytes and leaves 11 zero bytes
                    // that readers trim. A longer number keeps only its first 16 bytes, with no
                    // terminator.
                    logInfo.TelNumber = new byte[16];
                    byte[] bytes = Encoding.UTF8.GetBytes(this.TelNum);
                    Array.ConstrainedCopy(bytes, 0, logInfo.TelNumber, 0, logInfo.TelNumber.Length > bytes.Length ? bytes.Length : logInfo.TelNumber.Length);
                }
                else
                {
                    // If no record is open, GetStartLog returns a default value, so LogNo and
                    // StartTime are 0 and the interval equals endTime.
                    logInfo = this.GetStartLog();
                    // Duration in seconds, for example an end of 1075 and a start of 1000 give 75.
                    logInfo.Interval = this.endTime - logInfo.StartTime;
                    logInfo.Status = status;
                }
                // The record is written to the slot given by its own LogNo, so the new-record
                // branch uses the free index and the close branch overwrites the record it
                // reloaded.
                TelManager.CurrentTel.WriteTelLog(logInfo, logInfo.LogNo);
            }
        }

        /// <summary>
        /// The LogNo of the first free entry, whose number is all padding; with entries 0 and 2 used
        /// the result is 1, which SetLog uses as the next record index. With no free entry it is the
        /// number of entries. Returns 0 when disconnected or when no log is loaded.
        /// </summary>
        private int GetLogIndex()
        {
            int result = 0;
            if (DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                // DefaultIfEmpty supplies the array length before Min runs, so a full log gives
                // the length instead of throwing on an empty sequence.
                result = TelManager.CurrentTel.LogInfos.Where(info => Encoding.UTF8.GetString(info.TelNumber).Trim(new char[1]) == "").Select(info => info.LogNo).DefaultIfEmpty(TelManager.CurrentTel.LogInfos.Length).Min();
            }
            return result;
        }

        /// <summary>
        /// Returns the first record, in cached array order rather than LogNo order, that has a
        /// number and status 0, meaning a call started but not yet closed. It returns a default
        /// record when there is none or when disconnected.
        /// </summary>
        private LogInfo_t GetStartLog()
        {
            LogInfo_t logInfo = default(LogInfo_t);
            if (DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                LogInfo_t[] logInfo_ts = TelManager.CurrentTel.LogInfos.Where(info => Encoding.UTF8.GetString(info.TelNumber).Trim(new char[1]) != "" && info.Status == 0).ToArray();
                if (logInfo_ts.Length > 0)
                {
                    logInfo = logInfo_ts[0];
                }
            }
            return logInfo;
        }

        /// <summary>
        /// Setting the value refreshes the echo-cancel button at once from the new parameters.
        /// </summary>
        public AEC AECParam
        {
            get
            {
                return this.aecParam;
            }
            set
            {
                this.aecParam = value;
                this.UpdateParam();
            }
        }

        /// <summary>
        /// A null parameter set leaves the button as it was.
        /// </summary>
        private void UpdateParam()
        { 
            if (aecParam != null)
            {
                checkedButton_AECByPass.Value = aecParam.ByPass;
            }
        }

        /// <summary>
        /// Shared by the twelve keypad keys. It acts only when a button becomes checked, when the
        /// press did not come from the keyboard, and while connected. During a call the key is sent
        /// as a DTMF tone. Otherwise it is inserted at the caret, so "123" with the caret at 1 and
        /// key 9 becomes "1923" with the caret at 2.
        /// </summary>
        private void checkedButton_Num_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked && !this.IsKeyPress && DevManager.ConnState)
            {
                String num;
                if (checkedButton.Name.EndsWith("Mi"))
                {
                    num = "*";
                }
                else if (checkedButton.Name.EndsWith("Jin"))
                {
                    num = "#";
                }
                else
                {
                    // Digit keys take the last character of their control name, so
                    // checkedButton_Num7 gives "7". This depends on the designer names.
                    num = checkedButton.Name.Substring(checkedButton.Name.Length - 1, 1);
                }

                if (TelManager.CurrentTel.Status == TelStatus.Ringing)
                {
                    TelManager.CurrentTel.ProcessTelDTMF(num);
                }
                else
                {
                    int index = myTextBox_TelNum.SelectionStart;
                    String fatherString = this.myTextBox_TelNumValue.Value.Substring(0, index);
                    String sonString = this.myTextBox_TelNumValue.Value.Substring(index, this.myTextBox_TelNumValue.Value.Length - index);
                    this.myTextBox_TelNumValue.Value = fatherString + num + sonString;
                    myTextBox_TelNum.SelectionStart = index + 1;
                }
            }
            // Focus goes back to the number box even when nothing was inserted, so the caret and
            // keyboard input stay there.
            this.myTextBox_TelNum.Focus();
        }

        /// <summary>
        /// Unchecks the button on mouse release so the next press raises CheckedChanged again. The
        /// unchecked transition is ignored because every handler tests Checked.
        /// </summary>
        private void checkedButton_Num_MouseUp(object sender, MouseEventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            checkedButton.Checked = false;
        }

        /// <summary>
        /// Removes the character before the caret: "1923" with the caret at 2 becomes "123" with
        /// the caret at 1. Nothing happens with the caret at 0, with empty text, during a call, or
        /// for a Backspace typed in the box, which the box handles itself.
        /// </summary>
        private void checkedButton_Del_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;

            if (checkedButton.Checked && DevManager.ConnState && TelManager.CurrentTel.Status != TelStatus.Ringing && !this.IsKeyPress && myTextBox_TelNumValue.Value.Length > 0)
            {
                int index = myTextBox_TelNum.SelectionStart;
                String fatherString = "";
                String sonString = "";
                if (index > 0)
                {
                	fatherString = this.myTextBox_TelNumValue.Value.Substring(0, index - 1);
                	sonString = this.myTextBox_TelNumValue.Value.Substring(index, this.myTextBox_TelNumValue.Value.Length - index);
                    this.myTextBox_TelNumValue.Value = fatherString + sonString;
                    this.myTextBox_TelNum.SelectionStart = index - 1;
                }
                this.myTextBox_TelNum.Focus();
            }
        }

        /// <summary>
        /// Dials the box text exactly as typed and marks the call as outgoing, so the start record
        /// gets direction 0.
        /// </summary>
        private void checkedButton_Dial_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked && DevManager.ConnState)
            {
                this.callNumber = myTextBox_TelNumValue.Value;
                TelManager.CurrentTel.Dial(myTextBox_TelNumValue.Value);
                this.Action = eAction.Dial;
            }
        }

        /// <summary>
        /// Setting Action to None stops SetLog from writing anything until Dial or Accept sets it
        /// again.
        /// </summary>
        private void checkedButton_HangUp_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked && DevManager.ConnState)
            {
                this.callNumber = myTextBox_TelNumValue.Value;
                TelManager.CurrentTel.HangUp();
                this.Action = eAction.None;
            }
        }

        /// <summary>
        /// Marks the call as answered, so its log record gets direction 1 and TelNum keeps the
        /// incoming number.
        /// </summary>
        private void checkedButton_Accept_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked && DevManager.ConnState)
            {
                this.callNumber = myTextBox_TelNumValue.Value;
                TelManager.CurrentTel.Accept();
                this.Action = eAction.Accepted;
            }
        }

        private void checkedButton_Refuse_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            if (checkedButton.Checked && DevManager.ConnState)
            {
                this.callNumber = myTextBox_TelNumValue.Value;
                TelManager.CurrentTel.Reject();
                this.Action = eAction.None;
            }
        }

        /// <summary>
        /// During a call the caret is pushed to the end of the text when the box is clicked.
        /// </summary>
        private void myTextBox_TelNum_uMouseDown(object sender, MouseEventArgs e)
        {
            if (DevManager.ConnState && TelManager.CurrentTel.Status == TelStatus.Ringing && myTextBox_TelNum.Value != null) 
            {
                myTextBox_TelNum.SelectionStart = myTextBox_TelNum.Value.Value.ToString().Length;
            }
        }


        /// <summary>
        /// Returns the array position, not PB_NO, of the first slot whose trimmed number equals the
        /// argument. An empty string finds the first slot with no number. Returns -1 when there is
        /// no match, when disconnected, or when nothing is cached.
        /// </summary>
        private int GetTelNumIndex(String telNumber)
        {
            int index = -1;
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                for (int i = 0; i < TelManager.CurrentTel.PBInfos.Length; i++)
                {
                    String num = Encoding.UTF8.GetString(TelManager.CurrentTel.PBInfos[i].TelNumber).Trim(new char[1]);
                    if (num == telNumber)
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Takes the first slot without a number. If there is none, it returns silently before the
        /// dialog opens. The new number is checked against all slots and rejected if it already
        /// exists. Otherwise both buffers are zeroed and refilled, and the slot is written back
        /// with PB_NO set to its array position.
        /// </summary>
        private void MenuItemAdd_Click(object sender, EventArgs e)
        {
            int index = this.GetTelNumIndex(string.Empty);
            if (index == -1)
            {
                return;
            }
            PBInfo_t info = TelManager.CurrentTel.PBInfos[index];
            TelRegForm telRegForm = new TelRegForm();
            if (telRegForm.ShowDialog((IWin32Window)this) == DialogResult.OK)
            {
                if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
                {
                    if (this.GetTelNumIndex(telRegForm.TelNumber) != -1)
                    {
                        MsgBoxEx.Error(Properties.Resources.TelView_IsHaveTelNumber);
                    }
                    else
                    {
                        Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                        Array.Clear(info.Name, 0, info.Name.Length);
                        byte[] bytes1 = Encoding.UTF8.GetBytes(telRegForm.UserName);
                        // Copies at most the buffer length, and the next line forces the last byte
                        // to 0. With a 16-byte buffer, a 20-byte name keeps 15 bytes, which can
                        // split a multi-byte UTF-8 character.
                        Array.ConstrainedCopy(bytes1, 0, info.Name, 0, bytes1.Length > info.Name.Length ? info.Name.Length : bytes1.Length);
                        info.Name[info.Name.Length - 1] = 0;
                        // Keeping PB_NO equal to the array position lets the list's first column
                        // be used directly as an array index by Del, Mod and Call.
                        info.PB_NO = (int)index;
                        byte[] bytes2 = Encoding.UTF8.GetBytes(telRegForm.TelNumber);
                        Array.ConstrainedCopy(bytes2, 0, info.TelNumber, 0, bytes2.Length > info.TelNumber.Length ? info.TelNumber.Length : bytes2.Length);
                        info.TelNumber[info.TelNumber.Length - 1] = 0;
                        TelManager.CurrentTel.WriteTelPB(info, index);
                    }
                }
                else
                {
                    MsgBoxEx.Error(Properties.Resources.TelView_Unline);
                    return;
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_CancelAddTel);
            }
        }

        /// <summary>
        /// Clears each selected row that has a name or number by zeroing both buffers of the slot
        /// named in its first cell and writing the slot back. The cell value is used as an index
        /// into PBInfos.
        /// </summary>
        private void MenuItemDel_Click(object sender, EventArgs e)
        {
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                foreach (ListViewItem listViewItem in this.listView_PB.SelectedItems)
                {
                    if (listViewItem.SubItems[1].Text.Trim() != "" || listViewItem.SubItems[2].Text.Trim() != "")
                    {
                        int index = Convert.ToInt32(listViewItem.SubItems[0].Text);
                        PBInfo_t info = TelManager.CurrentTel.PBInfos[index];
                        Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                        Array.Clear(info.Name, 0, info.Name.Length);
                        TelManager.CurrentTel.WriteTelPB(info, index);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// Zeroes and writes back every cached slot whose name or number is not blank. Free slots
        /// are not written.
        /// </summary>
        private void MenuItemAllDel_Click(object sender, EventArgs e)
        {
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                for (int i = 0; i < TelManager.CurrentTel.PBInfos.Length; i++)
                {
                    String num = Encoding.UTF8.GetString(TelManager.CurrentTel.PBInfos[i].TelNumber);
                    if (num.Trim(new char[1]) != "" || Encoding.UTF8.GetString(TelManager.CurrentTel.PBInfos[i].Name).Trim(new char[1]) != "")
                    {
                        PBInfo_t info = TelManager.CurrentTel.PBInfos[i];
                        Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                        Array.Clear(info.Name, 0, info.Name.Length);
                        TelManager.CurrentTel.WriteTelPB(info, i);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// Edits the focused row, which listView_PB_MouseUp keeps the same as the clicked row. The
        /// dialog is prefilled with the decoded name and number. On OK, both buffers are zeroed and
        /// refilled with the same last-byte terminator as in MenuItemAdd.
        /// </summary>
        private void MenuItemMod_Click(object sender, EventArgs e)
        {
            if (listView_PB.SelectedItems.Count == 0)
            {
                return;
            }
            int index = Convert.ToInt32(this.listView_PB.FocusedItem.SubItems[0].Text);
            if (index != -1 && DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                PBInfo_t info = TelManager.CurrentTel.PBInfos[index];
                TelRegForm telRegForm = new TelRegForm(Encoding.UTF8.GetString(info.Name).Trim(new char[1]), Encoding.UTF8.GetString(info.TelNumber).Trim(new char[1]));
                if (telRegForm.ShowDialog((IWin32Window)this) == DialogResult.OK)
                {
                    Array.Clear(info.TelNumber, 0, info.TelNumber.Length);
                    Array.Clear(info.Name, 0, info.Name.Length);
                    byte[] bytes1 = Encoding.UTF8.GetBytes(telRegForm.UserName);
                    Array.ConstrainedCopy(bytes1, 0, info.Name, 0, bytes1.Length > info.Name.Length ? info.Name.Length : bytes1.Length);
                    info.Name[info.Name.Length - 1] = 0;
                    byte[] bytes2 = Encoding.UTF8.GetBytes(telRegForm.TelNumber);
                    Array.ConstrainedCopy(bytes2, 0, info.TelNumber, 0, bytes2.Length > info.TelNumber.Length ? info.TelNumber.Length : bytes2.Length);
                    info.TelNumber[info.TelNumber.Length - 1] = 0;
                    TelManager.CurrentTel.WriteTelPB(info, index);
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// Dials the stored number of the focused phonebook row. Action is left unchanged here,
        /// unlike the dial button.
        /// </summary>
        private void MenuItemCall_Click(object sender, EventArgs e)
        {
            if (listView_PB.SelectedItems.Count == 0)
            {
                return;
            }
            int index = Convert.ToInt32(this.listView_PB.FocusedItem.SubItems[0].Text);
            if (index != -1 && DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                PBInfo_t info = TelManager.CurrentTel.PBInfos[index];
                TelManager.CurrentTel.Dial(Encoding.UTF8.GetString(info.TelNumber).Trim(new char[1]));
            }
        }

        /// <summary>
        /// Sends the device the command to clear its log. The displayed rows are cleared when
        /// CleanLoged fires.
        /// </summary>
        private void MenuAllDel_Click(object sender, EventArgs e)
        {
            TelManager.CurrentTel.CleanLog();
        }

        /// <summary>
        /// Deletes each selected log row by the LogNo in its first cell. Rows with a blank first
        /// cell are skipped.
        /// </summary>
        private void MenuSelDel_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem listViewItem in this.listView_Log.SelectedItems)
            {
                if (listViewItem.SubItems[0].Text.Trim() != "")
                {
                    TelManager.CurrentTel.DeleteLog(Convert.ToInt32(listViewItem.SubItems[0].Text));
                }
            }
        }

        /// <summary>
        /// Redials the focused log row. Its LogNo is used as a position in the cached LogInfos
        /// array.
        /// </summary>
        private void MenuItemLogCall_Click(object sender, EventArgs e)
        {
            if (listView_Log.SelectedItems.Count == 0)
            {
                return;
            }
            int index = Convert.ToInt32(this.listView_Log.FocusedItem.SubItems[0].Text);
            if (index != -1 && DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                LogInfo_t logInfo_t = TelManager.CurrentTel.LogInfos[index];
                TelManager.CurrentTel.Dial(Encoding.UTF8.GetString(logInfo_t.TelNumber).Trim(new char[1]));
            }
        }

        /// <summary>
        /// Runs every 8000 ms while the timer is running and hangs up if the device is connected.
        /// </summary>
        private void TelTimer0_Tick(object sender, EventArgs e)
        {
            if (DevManager.ConnState)
            {
                TelManager.CurrentTel.HangUp();
            }
        }

        /// <summary>
        /// Header painter for both lists: white text on black, centred. Zero-width columns draw no
        /// text, and every header except the first gets a white line on its left edge as a
        /// separator.
        /// </summary>
        private void listView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.White, 1f);
            Graphics graphics = e.Graphics;
            graphics.FillRectangle((Brush)solidBrush, e.Bounds);
            Point textLocationPoint = DrawHelper.GetTextLocationPoint(graphics, e.Header.Text, this.Font, e.Bounds, ContentAlignment.MiddleCenter, StringFormatFlags.NoWrap);
            if (e.Header.Width > 0)
            {
                graphics.DrawString(e.Header.Text, this.Font, (Brush)new SolidBrush((Color)Color.White), (PointF)(textLocationPoint));
            }
            if (e.Bounds.Left > 0)
            {
                graphics.DrawLine(pen, e.Bounds.Location, new Point(e.Bounds.Left, e.Bounds.Top + e.Bounds.Height));
            }
            solidBrush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Row background for the phonebook: sea green when selected and focused, orange-red when
        /// only selected, and otherwise the list's own background colour. Text is painted by
        /// listView_DrawSubItem.
        /// </summary>
        private void listView_PB_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            Graphics graphics = e.Graphics;
            if ((e.State & ListViewItemStates.Selected) != (ListViewItemStates)0)
            {
                if ((e.State & ListViewItemStates.Focused) != (ListViewItemStates)0)
                {
                    SolidBrush solidBrush = new SolidBrush(Color.SeaGreen);
                    graphics.FillRectangle((Brush)solidBrush, e.Bounds);
                    solidBrush.Dispose();
                    return;
                }
                SolidBrush solidBrush2 = new SolidBrush(Color.OrangeRed);
                graphics.FillRectangle((Brush)solidBrush2, e.Bounds);
                solidBrush2.Dispose();
            }
            else
            {
                SolidBrush solidBrush3 = new SolidBrush(Color.FromArgb(64, 68, 75));
                graphics.FillRectangle((Brush)solidBrush3, e.Bounds);
                solidBrush3.Dispose();
            }
        }

        /// <summary>
        /// Paints each cell's text in white, centred. Zero-width columns are skipped, so hidden
        /// columns stay blank.
        /// </summary>
        private void listView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            Pen pen = new Pen((Color)Color.White, 1f);
            Graphics graphics = e.Graphics;
            Point textLocationPoint = DrawHelper.GetTextLocationPoint(graphics, e.SubItem.Text, this.Font, e.Bounds, ContentAlignment.MiddleCenter, StringFormatFlags.NoWrap);
            if (e.Header.Width > 0)
            {
                graphics.DrawString(e.SubItem.Text, this.Font, (Brush)new SolidBrush((Color)Color.White), (PointF)(textLocationPoint));
            }
            pen.Dispose();
        }

        /// <summary>
        /// Shared by both lists. The hit test always uses x = 5, so a click anywhere across a row
        /// selects and focuses that row, and the context-menu actions that read FocusedItem then
        /// act on it.
        /// </summary>
        private void listView_PB_MouseUp(object sender, MouseEventArgs e)
        {
            ListViewItem itemAt = (sender as ListView).GetItemAt(5, e.Y);
            if (itemAt != null)
            {
                itemAt.Selected = true;
                itemAt.Focused = true;
            }
        }

        private void myTextBox_TelNum_uKeyUp(object sender, KeyEventArgs e)
        {
            this.SetButtonChecked(e, false);
        }

        private void myTextBox_TelNum_uKeyDown(object sender, KeyEventArgs e)
        {
            this.SetButtonChecked(e, true);
        }

        /// <summary>
        /// Only digits, '-', '*', '#' and Backspace reach the text box; any other key character is
        /// suppressed.
        /// </summary>
        private void myTextBox_TelNum_uKeyPress(object sender, KeyPressEventArgs e)
        {
            Regex regex = new Regex("^[0-9-*#\b]");
            if (!regex.IsMatch(String.Format("{0}", e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Makes the on-screen key follow a physical key and sets IsKeyPress, so the button
        /// handlers do not insert the typed character a second time. The digit row and the numpad
        /// map to the same buttons. Shift+3 with Shift alone held lights '#', and releasing Shift
        /// clears it. Numpad multiply lights '*'. Shift+8 lights 8.
        /// </summary>
        private void SetButtonChecked(KeyEventArgs e, bool isChecked)
        {
            this.IsKeyPress = isChecked;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.D0:
                case System.Windows.Forms.Keys.NumPad0:
                    this.checkedButton_Num0.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D1:
                case System.Windows.Forms.Keys.NumPad1:
                    this.checkedButton_Num1.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D2:
                case System.Windows.Forms.Keys.NumPad2:
                    this.checkedButton_Num2.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D3:
                case System.Windows.Forms.Keys.NumPad3:
                    if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift)
                    {
                        this.checkedButton_Jin.Checked = isChecked;
                    }
                    else
                    {
                        this.checkedButton_Num3.Checked = isChecked;
                    }
                    break;

                case System.Windows.Forms.Keys.D4:
                case System.Windows.Forms.Keys.NumPad4:
                    this.checkedButton_Num4.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D5:
                case System.Windows.Forms.Keys.NumPad5:
                    this.checkedButton_Num5.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D6:
                case System.Windows.Forms.Keys.NumPad6:
                    this.checkedButton_Num6.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D7:
                case System.Windows.Forms.Keys.NumPad7:
                    this.checkedButton_Num7.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D8:
                case System.Windows.Forms.Keys.NumPad8:
                    this.checkedButton_Num8.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.D9:
                case System.Windows.Forms.Keys.NumPad9:
                    this.checkedButton_Num9.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.Back:
                    this.checkedButton_Del.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.Multiply:
                    this.checkedButton_Mi.Checked = isChecked;
                    break;

                case System.Windows.Forms.Keys.ShiftKey:
                    this.checkedButton_Jin.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// When connected, the keypad and lists panel is enabled only for user types ordered at or
        /// below Menber. When disconnected it stays enabled, because the status handlers already
        /// disable its controls.
        /// </summary>
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                this.panel1.Enabled = UserInfoManager.CurrentUser.UserType <= eUserType.Menber;
            }
            else
            {
                this.panel1.Enabled = true;
            }
        }

        /// <summary>
        /// Designer layout. Both lists are owner-drawn and the log list starts hidden. The number,
        /// status, type, company and address columns are 0 wide and so hidden. Accept shares its
        /// spot with Dial, and Refuse and HangUp share theirs with Del, so the status handlers'
        /// visibility switches decide which button shows. TelTimer0 ticks every 8000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelView));
            this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAllDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuSelDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemLogCall = new Smart.Common.UserControls.uToolStripMenuItem();
            this.contextMenuPB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemAdd = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemAllDel = new Smart.Common.UserControls.uToolStripMenuItem();
            this.MenuItemMod = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPBCall = new Smart.Common.UserControls.uToolStripMenuItem();
            this.TelTimer0 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.listView_Log = new System.Windows.Forms.ListView();
            this.column_No = new System.Windows.Forms.ColumnHeader();
            this.column_InOrOut = new System.Windows.Forms.ColumnHeader();
            this.column_TelNumber = new System.Windows.Forms.ColumnHeader();
            this.column_StartTime = new System.Windows.Forms.ColumnHeader();
            this.column_Interval = new System.Windows.Forms.ColumnHeader();
            this.column_Status = new System.Windows.Forms.ColumnHeader();
            this.listView_PB = new System.Windows.Forms.ListView();
            this.column_PbNo = new System.Windows.Forms.ColumnHeader();
            this.column_Name = new System.Windows.Forms.ColumnHeader();
            this.column_PbTelNum = new System.Windows.Forms.ColumnHeader();
            this.column_Type = new System.Windows.Forms.ColumnHeader();
            this.column_comp = new System.Windows.Forms.ColumnHeader();
            this.column_Addr = new System.Windows.Forms.ColumnHeader();
            this.radioCheckButton_Log = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_PB = new Smart.WinUI.UserControls.RadioCheckButton();
            this.panel2 = new Smart.WinUI.UserControls.UPanel();
            this.myTextBox_TelNum = new Smart.WinUI.UserControls.MyTextBox();
            this.checkedButton_AECByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Del = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Jin = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num0 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Mi = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Num1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Dial = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Refuse = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_HangUp = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Accept = new Smart.WinUI.UserControls.CheckedButton();
            this.contextMenuLog.SuspendLayout();
            this.contextMenuPB.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuLog
            // 
            this.contextMenuLog.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAllDel,
            this.MenuSelDel,
            this.MenuItemLogCall});
            this.contextMenuLog.Name = "contextMenuCallOut";
            this.contextMenuLog.Size = new System.Drawing.Size(143, 70);
            // 
            // MenuAllDel
            // 
            this.MenuAllDel.Name = "MenuAllDel";
            this.MenuAllDel.Size = new System.Drawing.Size(142, 22);
            this.MenuAllDel.Text = "全部删除";
            this.MenuAllDel.Click += new System.EventHandler(this.MenuAllDel_Click);
            // 
            // MenuSelDel
            // 
            this.MenuSelDel.Name = "MenuSelDel";
            this.MenuSelDel.Size = new System.Drawing.Size(142, 22);
            this.MenuSelDel.Text = "删除";
            this.MenuSelDel.Click += new System.EventHandler(this.MenuSelDel_Click);
            // 
            // MenuItemLogCall
            // 
            this.MenuItemLogCall.Name = "MenuItemLogCall";
            this.MenuItemLogCall.Size = new System.Drawing.Size(142, 22);
            this.MenuItemLogCall.Text = "MenuItemCall";
            this.MenuItemLogCall.Click += new System.EventHandler(this.MenuItemLogCall_Click);
            // 
            // contextMenuPB
            // 
            this.contextMenuPB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemAdd,
            this.MenuItemDel,
            this.MenuItemAllDel,
            this.MenuItemMod,
            this.toolStripSeparator1,
            this.MenuItemPBCall});
            this.contextMenuPB.Name = "contextMenuPB";
            this.contextMenuPB.Size = new System.Drawing.Size(153, 142);
            // 
            // MenuItemAdd
            // 
            this.MenuItemAdd.Name = "MenuItemAdd";
            this.MenuItemAdd.Size = new System.Drawing.Size(152, 22);
            this.MenuItemAdd.Text = "添加";
            this.MenuItemAdd.Click += new System.EventHandler(this.MenuItemAdd_Click);
            // 
            // MenuItemDel
            // 
            this.MenuItemDel.Name = "MenuItemDel";
            this.MenuItemDel.Size = new System.Drawing.Size(152, 22);
            this.MenuItemDel.Text = "删除";
            this.MenuItemDel.Click += new System.EventHandler(this.MenuItemDel_Click);
            // 
            // MenuItemAllDel
            // 
            this.MenuItemAllDel.Name = "MenuItemAllDel";
            this.MenuItemAllDel.Size = new System.Drawing.Size(152, 22);
            this.MenuItemAllDel.Text = "全部删除";
            this.MenuItemAllDel.Click += new System.EventHandler(this.MenuItemAllDel_Click);
            // 
            // MenuItemMod
            // 
            this.MenuItemMod.Name = "MenuItemMod";
            this.MenuItemMod.Size = new System.Drawing.Size(152, 22);
            this.MenuItemMod.Text = "修改";
            this.MenuItemMod.Click += new System.EventHandler(this.MenuItemMod_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // MenuItemPBCall
            // 
            this.MenuItemPBCall.Name = "MenuItemPBCall";
            this.MenuItemPBCall.Size = new System.Drawing.Size(152, 22);
            this.MenuItemPBCall.Text = "呼叫";
            this.MenuItemPBCall.Click += new System.EventHandler(this.MenuItemCall_Click);
            // 
            // TelTimer0
            // 
            this.TelTimer0.Interval = 8000;
            this.TelTimer0.Tick += new System.EventHandler(this.TelTimer0_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uPanel1);
            this.panel1.Controls.Add(this.radioCheckButton_Log);
            this.panel1.Controls.Add(this.radioCheckButton_PB);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(21, 32);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(878, 322);
            this.panel1.TabIndex = 2;
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.listView_Log);
            this.uPanel1.Controls.Add(this.listView_PB);
            this.uPanel1.Location = new System.Drawing.Point(466, 32);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(351, 281);
            this.uPanel1.TabIndex = 4;
            // 
            // listView_Log
            // 
            this.listView_Log.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Log.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.listView_Log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column_No,
            this.column_InOrOut,
            this.column_TelNumber,
            this.column_StartTime,
            this.column_Interval,
            this.column_Status});
            this.listView_Log.ContextMenuStrip = this.contextMenuLog;
            this.listView_Log.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.listView_Log.ForeColor = System.Drawing.Color.White;
            this.listView_Log.FullRowSelect = true;
            this.listView_Log.GridLines = true;
            this.listView_Log.Location = new System.Drawing.Point(1, 0);
            this.listView_Log.MaximumSize = new System.Drawing.Size(600, 340);
            this.listView_Log.MinimumSize = new System.Drawing.Size(200, 180);
            this.listView_Log.Name = "listView_Log";
            this.listView_Log.OwnerDraw = true;
            this.listView_Log.Size = new System.Drawing.Size(350, 279);
            this.listView_Log.TabIndex = 1;
            this.listView_Log.UseCompatibleStateImageBehavior = false;
            this.listView_Log.View = System.Windows.Forms.View.Details;
            this.listView_Log.Visible = false;
            this.listView_Log.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView_DrawColumnHeader);
            this.listView_Log.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_PB_MouseUp);
            this.listView_Log.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView_DrawSubItem);
            // 
            // column_No
            // 
            this.column_No.Name = "column_No";
            this.column_No.Text = "编号";
            this.column_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_No.Width = 0;
            // 
            // column_InOrOut
            // 
            this.column_InOrOut.Name = "column_InOrOut";
            this.column_InOrOut.Text = "打入\\打出";
            this.column_InOrOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_InOrOut.Width = 91;
            // 
            // column_TelNumber
            // 
            this.column_TelNumber.Name = "column_TelNumber";
            this.column_TelNumber.Text = "电话号码";
            this.column_TelNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_TelNumber.Width = 89;
            // 
            // column_StartTime
            // 
            this.column_StartTime.Name = "column_StartTime";
            this.column_StartTime.Text = "开始时间";
            this.column_StartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_StartTime.Width = 96;
            // 
            // column_Interval
            // 
            this.column_Interval.Name = "column_Interval";
            this.column_Interval.Text = "通话时长";
            this.column_Interval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_Interval.Width = 72;
            // 
            // column_Status
            // 
            this.column_Status.Name = "column_Status";
            this.column_Status.Text = "状态";
            this.column_Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_Status.Width = 0;
            // 
            // listView_PB
            // 
            this.listView_PB.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView_PB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_PB.AutoArrange = false;
            this.listView_PB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.listView_PB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_PB.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.column_PbNo,
            this.column_Name,
            this.column_PbTelNum,
            this.column_Type,
            this.column_comp,
            this.column_Addr});
            this.listView_PB.ContextMenuStrip = this.contextMenuPB;
            this.listView_PB.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.listView_PB.ForeColor = System.Drawing.SystemColors.Window;
            this.listView_PB.FullRowSelect = true;
            this.listView_PB.GridLines = true;
            this.listView_PB.Location = new System.Drawing.Point(0, 0);
            this.listView_PB.MaximumSize = new System.Drawing.Size(600, 360);
            this.listView_PB.MinimumSize = new System.Drawing.Size(300, 200);
            this.listView_PB.Name = "listView_PB";
            this.listView_PB.OwnerDraw = true;
            this.listView_PB.Size = new System.Drawing.Size(350, 279);
            this.listView_PB.TabIndex = 0;
            this.listView_PB.UseCompatibleStateImageBehavior = false;
            this.listView_PB.View = System.Windows.Forms.View.Details;
            this.listView_PB.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView_DrawColumnHeader);
            this.listView_PB.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView_PB_DrawItem);
            this.listView_PB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_PB_MouseUp);
            this.listView_PB.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView_DrawSubItem);
            // 
            // column_PbNo
            // 
            this.column_PbNo.Name = "column_PbNo";
            this.column_PbNo.Text = "编号";
            this.column_PbNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_PbNo.Width = 0;
            // 
            // column_Name
            // 
            this.column_Name.Name = "column_Name";
            this.column_Name.Text = "姓名";
            this.column_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_Name.Width = 150;
            // 
            // column_PbTelNum
            // 
            this.column_PbTelNum.Name = "column_PbTelNum";
            this.column_PbTelNum.Text = "电话";
            this.column_PbTelNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_PbTelNum.Width = 130;
            // 
            // column_Type
            // 
            this.column_Type.Name = "column_Type";
            this.column_Type.Text = "类型";
            this.column_Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_Type.Width = 0;
            // 
            // column_comp
            // 
            this.column_comp.Name = "column_comp";
            this.column_comp.Text = "公司";
            this.column_comp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_comp.Width = 0;
            // 
            // column_Addr
            // 
            this.column_Addr.Name = "column_Addr";
            this.column_Addr.Text = "住址";
            this.column_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.column_Addr.Width = 0;
            // 
            // radioCheckButton_Log
            // 
            this.radioCheckButton_Log.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Log.Checked = false;
            this.radioCheckButton_Log.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Log.CheckText = null;
            this.radioCheckButton_Log.ControlID = ((ushort)(0));
            this.radioCheckButton_Log.DesiredValue = null;
            this.radioCheckButton_Log.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Log.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Log.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Log.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Log.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Log.IsExternalPaint = false;
            this.radioCheckButton_Log.IsSetp = false;
            this.radioCheckButton_Log.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Log.Location = new System.Drawing.Point(584, 7);
            this.radioCheckButton_Log.MyText = "通讯记录";
            this.radioCheckButton_Log.Name = "radioCheckButton_Log";
            this.radioCheckButton_Log.Size = new System.Drawing.Size(114, 26);
            this.radioCheckButton_Log.TabIndex = 3;
            this.radioCheckButton_Log.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Log.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Log.UnCheckText = null;
            this.radioCheckButton_Log.UnEnablePic = null;

            // 
            // radioCheckButton_PB
            // 
            this.radioCheckButton_PB.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_PB.Checked = false;
            this.radioCheckButton_PB.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_PB.CheckText = null;
            this.radioCheckButton_PB.ControlID = ((ushort)(0));
            this.radioCheckButton_PB.DesiredValue = null;
            this.radioCheckButton_PB.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_PB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_PB.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_PB.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_PB.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_PB.IsExternalPaint = false;
            this.radioCheckButton_PB.IsSetp = false;
            this.radioCheckButton_PB.LinkControlID = ((ushort)(0));
            this.radioCheckButton_PB.Location = new System.Drawing.Point(466, 7);
            this.radioCheckButton_PB.MyText = "电话本";
            this.radioCheckButton_PB.Name = "radioCheckButton_PB";
            this.radioCheckButton_PB.Size = new System.Drawing.Size(114, 26);
            this.radioCheckButton_PB.TabIndex = 2;
            this.radioCheckButton_PB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_PB.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_PB.UnCheckText = null;
            this.radioCheckButton_PB.UnEnablePic = null;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            this.panel2.Controls.Add(this.myTextBox_TelNum);
            this.panel2.Controls.Add(this.checkedButton_AECByPass);
            this.panel2.Controls.Add(this.checkedButton_Del);
            this.panel2.Controls.Add(this.checkedButton_Jin);
            this.panel2.Controls.Add(this.checkedButton_Num9);
            this.panel2.Controls.Add(this.checkedButton_Num6);
            this.panel2.Controls.Add(this.checkedButton_Num3);
            this.panel2.Controls.Add(this.checkedButton_Num0);
            this.panel2.Controls.Add(this.checkedButton_Num8);
            this.panel2.Controls.Add(this.checkedButton_Num5);
            this.panel2.Controls.Add(this.checkedButton_Num2);
            this.panel2.Controls.Add(this.checkedButton_Mi);
            this.panel2.Controls.Add(this.checkedButton_Num7);
            this.panel2.Controls.Add(this.checkedButton_Num4);
            this.panel2.Controls.Add(this.checkedButton_Num1);
            this.panel2.Controls.Add(this.checkedButton_Dial);
            this.panel2.Controls.Add(this.checkedButton_Refuse);
            this.panel2.Controls.Add(this.checkedButton_HangUp);
            this.panel2.Controls.Add(this.checkedButton_Accept);
            this.panel2.Location = new System.Drawing.Point(57, 7);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Size = new System.Drawing.Size(352, 306);
            this.panel2.TabIndex = 1;
            // 
            // myTextBox_TelNum
            // 
            this.myTextBox_TelNum.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_TelNum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_TelNum.BackgroundImage")));
            this.myTextBox_TelNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myTextBox_TelNum.BackImage = global::Smart.WinUI.Properties.Resources.Label_TelNumber;
            this.myTextBox_TelNum.ControlID = ((ushort)(0));
            this.myTextBox_TelNum.CurrentValue = null;
            this.myTextBox_TelNum.DecimalOffset = 0;
            this.myTextBox_TelNum.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_TelNum.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_TelNum.ForeColor = System.Drawing.Color.White;
            this.myTextBox_TelNum.IsExternalPaint = false;
            this.myTextBox_TelNum.IsNumberText = false;
            this.myTextBox_TelNum.IsSetp = false;
            this.myTextBox_TelNum.LinkControlID = ((ushort)(0));
            this.myTextBox_TelNum.Location = new System.Drawing.Point(14, 13);
            this.myTextBox_TelNum.MaxLength = 0;
            this.myTextBox_TelNum.MyText = "";
            this.myTextBox_TelNum.Name = "myTextBox_TelNum";
            this.myTextBox_TelNum.ReadOnly = false;
            this.myTextBox_TelNum.SelectionLength = 0;
            this.myTextBox_TelNum.SelectionStart = 0;
            this.myTextBox_TelNum.Size = new System.Drawing.Size(321, 65);
            this.myTextBox_TelNum.TabIndex = 17;
            this.myTextBox_TelNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_TelNum.uKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextBox_TelNum_uKeyPress);
            this.myTextBox_TelNum.uMouseDown += new System.Windows.Forms.MouseEventHandler(this.myTextBox_TelNum_uMouseDown);
            this.myTextBox_TelNum.uKeyDown += new System.Windows.Forms.KeyEventHandler(this.myTextBox_TelNum_uKeyDown);
            this.myTextBox_TelNum.uKeyUp += new System.Windows.Forms.KeyEventHandler(this.myTextBox_TelNum_uKeyUp);

            // 
            // checkedButton_AECByPass
            // 
            this.checkedButton_AECByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AECByPass.Checked = false;
            this.checkedButton_AECByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_AECByPass.CheckText = null;
            this.checkedButton_AECByPass.ControlID = ((ushort)(0));
            this.checkedButton_AECByPass.Enabled = false;
            this.checkedButton_AECByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AECByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AECByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AECByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AECByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_AECByPass.IsExternalPaint = false;
            this.checkedButton_AECByPass.IsSetp = false;
            this.checkedButton_AECByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_AECByPass.Location = new System.Drawing.Point(252, 246);
            this.checkedButton_AECByPass.MyText = "回声消除";
            this.checkedButton_AECByPass.Name = "checkedButton_AECByPass";
            this.checkedButton_AECByPass.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_AECByPass.TabIndex = 16;
            this.checkedButton_AECByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AECByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_AECByPass.UnCheckText = null;
            this.checkedButton_AECByPass.UnEnablePic = null;
            // 
            // checkedButton_Del
            // 
            this.checkedButton_Del.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Del.Checked = false;
            this.checkedButton_Del.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Del.CheckText = null;
            this.checkedButton_Del.ControlID = ((ushort)(0));
            this.checkedButton_Del.Enabled = false;
            this.checkedButton_Del.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Del.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Del.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Del.IsAutoSpiltStretchGB = true;
            this.checkedButton_Del.IsExternalPaint = false;
            this.checkedButton_Del.IsSetp = false;
            this.checkedButton_Del.LinkControlID = ((ushort)(0));
            this.checkedButton_Del.Location = new System.Drawing.Point(252, 196);
            this.checkedButton_Del.MyText = "删除";
            this.checkedButton_Del.Name = "checkedButton_Del";
            this.checkedButton_Del.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Del.TabIndex = 14;
            this.checkedButton_Del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Del.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Del.UnCheckText = null;
            this.checkedButton_Del.UnEnablePic = null;
            this.checkedButton_Del.CheckedChanged += new System.EventHandler(this.checkedButton_Del_CheckedChanged);
            this.checkedButton_Del.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Jin
            // 
            this.checkedButton_Jin.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Jin.Checked = false;
            this.checkedButton_Jin.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Jin.CheckText = null;
            this.checkedButton_Jin.ControlID = ((ushort)(0));
            this.checkedButton_Jin.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Jin.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Jin.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Jin.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Jin.IsAutoSpiltStretchGB = true;
            this.checkedButton_Jin.IsExternalPaint = false;
            this.checkedButton_Jin.IsSetp = false;
            this.checkedButton_Jin.LinkControlID = ((ushort)(0));
            this.checkedButton_Jin.Location = new System.Drawing.Point(179, 246);
            this.checkedButton_Jin.MyText = "#";
            this.checkedButton_Jin.Name = "checkedButton_Jin";
            this.checkedButton_Jin.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Jin.TabIndex = 12;
            this.checkedButton_Jin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Jin.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Jin.UnCheckText = null;
            this.checkedButton_Jin.UnEnablePic = null;
            this.checkedButton_Jin.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Jin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num9
            // 
            this.checkedButton_Num9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num9.Checked = false;
            this.checkedButton_Num9.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num9.CheckText = null;
            this.checkedButton_Num9.ControlID = ((ushort)(0));
            this.checkedButton_Num9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num9.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num9.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num9.IsExternalPaint = false;
            this.checkedButton_Num9.IsSetp = false;
            this.checkedButton_Num9.LinkControlID = ((ushort)(0));
            this.checkedButton_Num9.Location = new System.Drawing.Point(179, 196);
            this.checkedButton_Num9.MyText = "9";
            this.checkedButton_Num9.Name = "checkedButton_Num9";
            this.checkedButton_Num9.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num9.TabIndex = 9;
            this.checkedButton_Num9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num9.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num9.UnCheckText = null;
            this.checkedButton_Num9.UnEnablePic = null;
            this.checkedButton_Num9.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num6
            // 
            this.checkedButton_Num6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num6.Checked = false;
            this.checkedButton_Num6.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num6.CheckText = null;
            this.checkedButton_Num6.ControlID = ((ushort)(0));
            this.checkedButton_Num6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num6.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num6.IsExternalPaint = false;
            this.checkedButton_Num6.IsSetp = false;
            this.checkedButton_Num6.LinkControlID = ((ushort)(0));
            this.checkedButton_Num6.Location = new System.Drawing.Point(179, 146);
            this.checkedButton_Num6.MyText = "6";
            this.checkedButton_Num6.Name = "checkedButton_Num6";
            this.checkedButton_Num6.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num6.TabIndex = 6;
            this.checkedButton_Num6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num6.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num6.UnCheckText = null;
            this.checkedButton_Num6.UnEnablePic = null;
            this.checkedButton_Num6.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num3
            // 
            this.checkedButton_Num3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num3.Checked = false;
            this.checkedButton_Num3.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num3.CheckText = null;
            this.checkedButton_Num3.ControlID = ((ushort)(0));
            this.checkedButton_Num3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkedButton_Num3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num3.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num3.IsExternalPaint = false;
            this.checkedButton_Num3.IsSetp = false;
            this.checkedButton_Num3.LinkControlID = ((ushort)(0));
            this.checkedButton_Num3.Location = new System.Drawing.Point(179, 96);
            this.checkedButton_Num3.MyText = "3";
            this.checkedButton_Num3.Name = "checkedButton_Num3";
            this.checkedButton_Num3.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num3.TabIndex = 3;
            this.checkedButton_Num3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num3.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num3.UnCheckText = null;
            this.checkedButton_Num3.UnEnablePic = null;
            this.checkedButton_Num3.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num0
            // 
            this.checkedButton_Num0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num0.Checked = false;
            this.checkedButton_Num0.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num0.CheckText = null;
            this.checkedButton_Num0.ControlID = ((ushort)(0));
            this.checkedButton_Num0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num0.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num0.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num0.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num0.IsExternalPaint = false;
            this.checkedButton_Num0.IsSetp = false;
            this.checkedButton_Num0.LinkControlID = ((ushort)(0));
            this.checkedButton_Num0.Location = new System.Drawing.Point(106, 246);
            this.checkedButton_Num0.MyText = "0";
            this.checkedButton_Num0.Name = "checkedButton_Num0";
            this.checkedButton_Num0.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num0.TabIndex = 11;
            this.checkedButton_Num0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num0.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num0.UnCheckText = null;
            this.checkedButton_Num0.UnEnablePic = null;
            this.checkedButton_Num0.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num8
            // 
            this.checkedButton_Num8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num8.Checked = false;
            this.checkedButton_Num8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num8.CheckText = null;
            this.checkedButton_Num8.ControlID = ((ushort)(0));
            this.checkedButton_Num8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num8.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num8.IsExternalPaint = false;
            this.checkedButton_Num8.IsSetp = false;
            this.checkedButton_Num8.LinkControlID = ((ushort)(0));
            this.checkedButton_Num8.Location = new System.Drawing.Point(106, 196);
            this.checkedButton_Num8.MyText = "8";
            this.checkedButton_Num8.Name = "checkedButton_Num8";
            this.checkedButton_Num8.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num8.TabIndex = 8;
            this.checkedButton_Num8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num8.UnCheckText = null;
            this.checkedButton_Num8.UnEnablePic = null;
            this.checkedButton_Num8.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num5
            // 
            this.checkedButton_Num5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num5.Checked = false;
            this.checkedButton_Num5.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num5.CheckText = null;
            this.checkedButton_Num5.ControlID = ((ushort)(0));
            this.checkedButton_Num5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num5.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num5.IsExternalPaint = false;
            this.checkedButton_Num5.IsSetp = false;
            this.checkedButton_Num5.LinkControlID = ((ushort)(0));
            this.checkedButton_Num5.Location = new System.Drawing.Point(106, 146);
            this.checkedButton_Num5.MyText = "5";
            this.checkedButton_Num5.Name = "checkedButton_Num5";
            this.checkedButton_Num5.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num5.TabIndex = 5;
            this.checkedButton_Num5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num5.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num5.UnCheckText = null;
            this.checkedButton_Num5.UnEnablePic = null;
            this.checkedButton_Num5.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num2
            // 
            this.checkedButton_Num2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num2.Checked = false;
            this.checkedButton_Num2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num2.CheckText = null;
            this.checkedButton_Num2.ControlID = ((ushort)(0));
            this.checkedButton_Num2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num2.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num2.IsExternalPaint = false;
            this.checkedButton_Num2.IsSetp = false;
            this.checkedButton_Num2.LinkControlID = ((ushort)(0));
            this.checkedButton_Num2.Location = new System.Drawing.Point(106, 96);
            this.checkedButton_Num2.MyText = "2";
            this.checkedButton_Num2.Name = "checkedButton_Num2";
            this.checkedButton_Num2.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num2.TabIndex = 2;
            this.checkedButton_Num2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num2.UnCheckText = null;
            this.checkedButton_Num2.UnEnablePic = null;
            this.checkedButton_Num2.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Mi
            // 
            this.checkedButton_Mi.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mi.Checked = false;
            this.checkedButton_Mi.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Mi.CheckText = null;
            this.checkedButton_Mi.ControlID = ((ushort)(0));
            this.checkedButton_Mi.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mi.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mi.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Mi.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mi.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mi.IsExternalPaint = false;
            this.checkedButton_Mi.IsSetp = false;
            this.checkedButton_Mi.LinkControlID = ((ushort)(0));
            this.checkedButton_Mi.Location = new System.Drawing.Point(33, 249);
            this.checkedButton_Mi.MyText = "*";
            this.checkedButton_Mi.Name = "checkedButton_Mi";
            this.checkedButton_Mi.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Mi.TabIndex = 10;
            this.checkedButton_Mi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkedButton_Mi.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Mi.UnCheckText = null;
            this.checkedButton_Mi.UnEnablePic = null;
            this.checkedButton_Mi.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Mi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num7
            // 
            this.checkedButton_Num7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num7.Checked = false;
            this.checkedButton_Num7.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num7.CheckText = null;
            this.checkedButton_Num7.ControlID = ((ushort)(0));
            this.checkedButton_Num7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num7.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num7.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num7.IsExternalPaint = false;
            this.checkedButton_Num7.IsSetp = false;
            this.checkedButton_Num7.LinkControlID = ((ushort)(0));
            this.checkedButton_Num7.Location = new System.Drawing.Point(33, 198);
            this.checkedButton_Num7.MyText = "7";
            this.checkedButton_Num7.Name = "checkedButton_Num7";
            this.checkedButton_Num7.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num7.TabIndex = 7;
            this.checkedButton_Num7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num7.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num7.UnCheckText = null;
            this.checkedButton_Num7.UnEnablePic = null;
            this.checkedButton_Num7.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num4
            // 
            this.checkedButton_Num4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num4.Checked = false;
            this.checkedButton_Num4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num4.CheckText = null;
            this.checkedButton_Num4.ControlID = ((ushort)(0));
            this.checkedButton_Num4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num4.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num4.IsExternalPaint = false;
            this.checkedButton_Num4.IsSetp = false;
            this.checkedButton_Num4.LinkControlID = ((ushort)(0));
            this.checkedButton_Num4.Location = new System.Drawing.Point(33, 147);
            this.checkedButton_Num4.MyText = "4";
            this.checkedButton_Num4.Name = "checkedButton_Num4";
            this.checkedButton_Num4.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num4.TabIndex = 4;
            this.checkedButton_Num4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num4.UnCheckText = null;
            this.checkedButton_Num4.UnEnablePic = null;
            this.checkedButton_Num4.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Num1
            // 
            this.checkedButton_Num1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Num1.Checked = false;
            this.checkedButton_Num1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Num1.CheckText = null;
            this.checkedButton_Num1.ControlID = ((ushort)(0));
            this.checkedButton_Num1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Num1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Num1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Num1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Num1.IsAutoSpiltStretchGB = true;
            this.checkedButton_Num1.IsExternalPaint = false;
            this.checkedButton_Num1.IsSetp = false;
            this.checkedButton_Num1.LinkControlID = ((ushort)(0));
            this.checkedButton_Num1.Location = new System.Drawing.Point(33, 96);
            this.checkedButton_Num1.MyText = "1";
            this.checkedButton_Num1.Name = "checkedButton_Num1";
            this.checkedButton_Num1.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Num1.TabIndex = 1;
            this.checkedButton_Num1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Num1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Num1.UnCheckText = null;
            this.checkedButton_Num1.UnEnablePic = null;
            this.checkedButton_Num1.CheckedChanged += new System.EventHandler(this.checkedButton_Num_CheckedChanged);
            this.checkedButton_Num1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Dial
            // 
            this.checkedButton_Dial.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Dial.Checked = false;
            this.checkedButton_Dial.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Dial.CheckText = null;
            this.checkedButton_Dial.ControlID = ((ushort)(0));
            this.checkedButton_Dial.Enabled = false;
            this.checkedButton_Dial.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Dial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Dial.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Dial.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Dial.IsAutoSpiltStretchGB = true;
            this.checkedButton_Dial.IsExternalPaint = false;
            this.checkedButton_Dial.IsSetp = false;
            this.checkedButton_Dial.LinkControlID = ((ushort)(0));
            this.checkedButton_Dial.Location = new System.Drawing.Point(252, 146);
            this.checkedButton_Dial.MyText = "呼叫";
            this.checkedButton_Dial.Name = "checkedButton_Dial";
            this.checkedButton_Dial.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Dial.TabIndex = 13;
            this.checkedButton_Dial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Dial.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Dial.UnCheckText = null;
            this.checkedButton_Dial.UnEnablePic = null;
            this.checkedButton_Dial.CheckedChanged += new System.EventHandler(this.checkedButton_Dial_CheckedChanged);
            this.checkedButton_Dial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);

            // 
            // checkedButton_Refuse
            // 
            this.checkedButton_Refuse.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Refuse.Checked = false;
            this.checkedButton_Refuse.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Refuse.CheckText = null;
            this.checkedButton_Refuse.ControlID = ((ushort)(0));
            this.checkedButton_Refuse.Enabled = false;
            this.checkedButton_Refuse.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Refuse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Refuse.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Refuse.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Refuse.IsAutoSpiltStretchGB = true;
            this.checkedButton_Refuse.IsExternalPaint = false;
            this.checkedButton_Refuse.IsSetp = false;
            this.checkedButton_Refuse.LinkControlID = ((ushort)(0));
            this.checkedButton_Refuse.Location = new System.Drawing.Point(252, 196);
            this.checkedButton_Refuse.MyText = "拒接";
            this.checkedButton_Refuse.Name = "checkedButton_Refuse";
            this.checkedButton_Refuse.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Refuse.TabIndex = 1;
            this.checkedButton_Refuse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Refuse.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Refuse.UnCheckText = null;
            this.checkedButton_Refuse.UnEnablePic = null;
            this.checkedButton_Refuse.CheckedChanged += new System.EventHandler(this.checkedButton_Refuse_CheckedChanged);
            this.checkedButton_Refuse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_HangUp
            // 
            this.checkedButton_HangUp.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_HangUp.Checked = false;
            this.checkedButton_HangUp.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_HangUp.CheckText = null;
            this.checkedButton_HangUp.ControlID = ((ushort)(0));
            this.checkedButton_HangUp.Enabled = false;
            this.checkedButton_HangUp.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_HangUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_HangUp.ForeColor = System.Drawing.Color.White;
            this.checkedButton_HangUp.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_HangUp.IsAutoSpiltStretchGB = true;
            this.checkedButton_HangUp.IsExternalPaint = false;
            this.checkedButton_HangUp.IsSetp = false;
            this.checkedButton_HangUp.LinkControlID = ((ushort)(0));
            this.checkedButton_HangUp.Location = new System.Drawing.Point(252, 196);
            this.checkedButton_HangUp.MyText = "挂断";
            this.checkedButton_HangUp.Name = "checkedButton_HangUp";
            this.checkedButton_HangUp.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_HangUp.TabIndex = 1;
            this.checkedButton_HangUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_HangUp.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_HangUp.UnCheckText = null;
            this.checkedButton_HangUp.UnEnablePic = null;
            this.checkedButton_HangUp.CheckedChanged += new System.EventHandler(this.checkedButton_HangUp_CheckedChanged);
            this.checkedButton_HangUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // checkedButton_Accept
            // 
            this.checkedButton_Accept.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Accept.Checked = false;
            this.checkedButton_Accept.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_On;
            this.checkedButton_Accept.CheckText = null;
            this.checkedButton_Accept.ControlID = ((ushort)(0));
            this.checkedButton_Accept.Enabled = false;
            this.checkedButton_Accept.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Accept.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Accept.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Accept.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Accept.IsAutoSpiltStretchGB = true;
            this.checkedButton_Accept.IsExternalPaint = false;
            this.checkedButton_Accept.IsSetp = false;
            this.checkedButton_Accept.LinkControlID = ((ushort)(0));
            this.checkedButton_Accept.Location = new System.Drawing.Point(252, 146);
            this.checkedButton_Accept.MyText = "接听";
            this.checkedButton_Accept.Name = "checkedButton_Accept";
            this.checkedButton_Accept.Size = new System.Drawing.Size(55, 35);
            this.checkedButton_Accept.TabIndex = 1;
            this.checkedButton_Accept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Accept.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Tel_Off;
            this.checkedButton_Accept.UnCheckText = null;
            this.checkedButton_Accept.UnEnablePic = null;
            this.checkedButton_Accept.CheckedChanged += new System.EventHandler(this.checkedButton_Accept_CheckedChanged);
            this.checkedButton_Accept.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Num_MouseUp);
            // 
            // TelView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "TelView";
            this.Size = new System.Drawing.Size(926, 365);
            this.Title = Properties.Resources.MenuView_Tel;
            this.contextMenuLog.ResumeLayout(false);
            this.contextMenuPB.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
