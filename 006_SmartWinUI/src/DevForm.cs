/*
 * Lets the user list devices found on the network, pick one by row or by typed IP address, and log
 * in to or off it, with a side list of saved custom device addresses. The main grid is bound to
 * DevManager.AvableDevices and rebuilt by ShowDeviceInfo whenever DevManager raises login or
 * logoff events; those handlers are attached in DevForm_Load and detached in DevForm_FormClosing.
 * A search clears the grid and runs a timer-driven progress bar, then refreshes the list when the
 * bar reaches 100. Connecting by IP first requests that device's info and locks the controls
 * through IsIPlink, then logs in once GetDeviceListed reports the device. Every login goes through
 * LoginDevice, which may offer a firmware upgrade after comparing packed version numbers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;
using System.Net;

using ZenriLor;
using static ZenriLor.Protocal;
using System.Drawing;
using Smart.WinUI.Properties;
namespace Smart.WinUI
{
    /// <summary>
    /// 设备登录窗口
    /// </summary>
    public partial class DevForm : Form
    {
        /// <summary>
        /// 最后登录的设备
        /// </summary>
        public static LogicDevice LastDev = null;

        /// <summary>
        /// Holds the editing TextBox of the cell being edited; dataGridView_EditingControlShowing
        /// replaces it each time an edit starts, and GridviewTextBox_KeyPress reads its Text to
        /// measure the name length.
        /// </summary>
        private TextBox GridviewTextBox = new TextBox();
        // 定义不计算长度的键盘值
        private int[] SpecialCharKey = new int[] { 8, 13, 27 };
        /// <summary>
        /// 构造函数
        /// </summary>
        public DevForm()
        {
            InitializeComponent();

            // With AutoGenerateColumns off, binding adds no column per LogicDevice property; only
            // the designer columns show, each filled through its DataPropertyName (Status reads
            // IsInSubNet, Connect reads ConnectStatus, DSPORDEV reads DsporDev).
            DevDataGridView.AutoGenerateColumns = false;
            DevDataGridView.DataSource = DevManager.AvableDevices;
            // Mono's DataGridView never raises CellParsing, so there an edited name is taken when the cell is validated.
            if (Type.GetType("Mono.Runtime") != null)
                DevDataGridView.CellValidating += (s, e) => { if (DevDataGridView.IsCurrentCellInEditMode) DevDataGridView_CellParsing(s, new DataGridViewCellParsingEventArgs(e.RowIndex, e.ColumnIndex, e.FormattedValue, typeof(string), null)); };
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevForm_Load(object sender, EventArgs e)
        {
            // The device list is refreshed before InitUI and ShowDeviceInfo so the bound grid
            // shows current entries when the form first appears.
            DevManager.Refresh(BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);

            InitUI();
            //自定义设备时宽度不需要调整
            this.Width = SmartConfig.CustomDeviceInfo.ShowCustomDevice ? this.Width : DevDataGridView.Width + 5;
            ShowDeviceInfo();

            // These events are reached through DevManager rather than this form, so they outlive
            // it; every handler attached here is detached again in DevForm_FormClosing, otherwise
            // a closed form would keep receiving login, logoff and list notifications.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLoginTimeOut += new EventHandler<NetEventArgs>(DevManager_DeviceLoginTimeOut);
            DevManager.DeviceLoginFail += new EventHandler<NetEventArgs>(DevManager_DeviceLoginFail);
            DevManager.GetDeviceListed += new EventHandler<NetEventArgs>(DevManager_GetDeviceListed);
            
            // The custom IP panel is shown only when UseVLan is on.
            panel_CustomIP.Visible = SmartConfig.SysConfig.UseVLan;
            if (!SmartConfig.SysConfig.UseVLan)
            {
                // With the grid at Left 4 and Width 647 this gives 4 + 647 + 5 = 656, so the
                // window ends before the custom IP panel at x 657; this assignment overrides the
                // width set above whenever UseVLan is off.
                this.Width = DevDataGridView.Left + DevDataGridView.Width + 5;
            }
            
        }

        /// <summary>
        /// InitUI calls this first, so the resource texts it assigns afterwards override whatever
        /// the generic translation set.
        /// </summary>
        public void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }
        private void InitUI()
        {
            ChangeLanguage();
            this.Text = Smart.WinUI.Properties.Resources.DevForm;
            DevLabel.Text = Smart.WinUI.Properties.Resources.DevForm_DevLabel;
            SearchBt.Text = Smart.WinUI.Properties.Resources.DevForm_SearchBt;
            button_IP.Text = Smart.WinUI.Properties.Resources.DevForm_Connect;
            Label_Ip.Text = Smart.WinUI.Properties.Resources.IPLink_Ip;
            button_Add.Text = Smart.WinUI.Properties.Resources.DevForm_Add;
            button_Modify.Text = Smart.WinUI.Properties.Resources.DevForm_Modify;
            button_Remove.Text = Smart.WinUI.Properties.Resources.DevForm_Del;

            // A 9 pt font replaces the designer's 9.75 pt for the device grid.
            DevDataGridView.Font = new Font("微软雅黑", 9);

            DevDataGridView.Columns["DeviceName"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_DevName;            
            DevDataGridView.Columns["IP"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_IP;
            DevDataGridView.Columns["Mask"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_Mask;
            DevDataGridView.Columns["Version"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_Version;
            DevDataGridView.Columns["Status"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_Status;
            DevDataGridView.Columns["Connect"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_ConnectOrNot;
            DevDataGridView.Columns["DSPORDEV"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_DevType;

            DevDataGridView.Columns["DeviceName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DevDataGridView.Columns["IP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_CustomIP.Columns["Column_CustomDevice"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_DevName;
            dataGridView_CustomIP.Columns["Column_CustomIP"].HeaderText = Smart.WinUI.Properties.Resources.DevForm_IP;

            // Status is a combo box column bound to the bool IsInSubNet: ValueMember Key matches
            // that bool and DisplayMember Value supplies the mark shown, while DisplayStyle
            // Nothing hides the drop-down arrow. Under UseVLan both keys show the same mark.
            DataGridViewComboBoxColumn cmbcol = DevDataGridView.Columns["Status"] as DataGridViewComboBoxColumn;
            cmbcol.HeaderText = Smart.WinUI.Properties.Resources.DevForm_Status;
            cmbcol.ValueMember = "Key";
            cmbcol.DisplayMember = "Value";
            cmbcol.DataSource = SmartConfig.SysConfig.UseVLan ?
                new List<KeyValuePair<bool, string>>()
                {
                    new KeyValuePair<bool,string>(true,"√"),
                    new KeyValuePair<bool,string>(false,"√")
                } :
                new List<KeyValuePair<bool, string>>()
                {
                    new KeyValuePair<bool,string>(true,"√"),
                    new KeyValuePair<bool,string>(false,"×")
                };
            



            // The Connect cell shows the action available rather than the state: a connected
            // device (true) shows the disconnect text and an unconnected one the connect text, and
            // DevDataGridView_CellContentClick performs that action.
            DataGridViewComboBoxColumn cmbconnectcol = DevDataGridView.Columns["Connect"] as DataGridViewComboBoxColumn;
            cmbconnectcol.HeaderText = Smart.WinUI.Properties.Resources.DevForm_ConnectOrNot;
            cmbconnectcol.ValueMember = "Key";
            cmbconnectcol.DisplayMember = "Value";
            cmbconnectcol.DataSource = new List<KeyValuePair<bool, string>>()
            {
                new KeyValuePair<bool,string>(true,Smart.WinUI.Properties.Resources.DevForm_DisConnect),
                new KeyValuePair<bool,string>(false,Smart.WinUI.Properties.Resources.DevForm_Connect)
            };
            // Only visible columns are summed, so the hidden DSPORDEV column adds nothing; the
            // same loop turns sorting off for every column, hidden ones included.
            int DevDataGridViewTotalWidth = 0;
       
            for (int i = 0; i < DevDataGridView.Columns.Count; i++)
            {
                if (DevDataGridView.Columns[i].Visible)
                {
                    DevDataGridViewTotalWidth += DevDataGridView.Columns[i].Width;
                }
                DevDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            
            
            
             // The custom list is rebuilt from saved config, and the IP box is prefilled with the
             // last device logged in from any DevForm, since LastDev is static.
             EnumCustomDevice();//枚举自定义设备IP
            if (LastDev != null)
            {
                ipTextBox_IP.text = LastDev.IP.ToString();
            }
        }

        /// <summary>
        /// Login and logoff both rebind the grid so the Connect column picks up each device's new
        /// ConnectStatus.
        /// </summary>
        private void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            ShowDeviceInfo();
        }

        /// <summary>
        /// A timeout or failure ends an IP connect attempt; clearing IsIPlink re-enables the IP
        /// button, the grid and the search button.
        /// </summary>
        private void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            IsIPlink = false;
        }

        private void DevManager_DeviceLoginFail(object sender, NetEventArgs e)
        {
            IsIPlink = false;
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            ShowDeviceInfo();
        }
                
        /// <summary>
        /// dataGridView1 行持续按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //只有在点击单元格事件发生时使用该事件
            if (e.RowIndex != -1 && DevDataGridView.CurrentCell != null)
            {
                // The row's bound LogicDevice is read before the column check; header clicks (row
                // -1) are already filtered by the outer condition. A click in Connect calls
                // DevManager.LoginOff for a connected device and otherwise runs the login dialog.
                LogicDevice device = (LogicDevice)DevDataGridView.Rows[e.RowIndex].DataBoundItem;
                if (e.RowIndex < 0)
                    return;
                else if (e.ColumnIndex == this.DevDataGridView.Columns["Connect"].Index)//连接列事件
                {
                    if (device.ConnectStatus)
                        DevManager.LoginOff();
                    else
                    {                      
                      LoginDevice(device);
                    }
                  
                }
               
            }
        }

        /// <summary>
        /// 获取设备版本号
        /// </summary>
        /// <param name="strver">版本号</param>
        ///<remarks>11.5.15需求OSEnvtype的修改，服务端的传输类型要求是小端字节序，未作处理的按照大端方式读出版本号为2.00.01</remarks>
        /// <returns>返回版本号</returns>
        private int GetDevVersion(string strver)
        {

            //返回版本号
            int ver = 0;
            // Packs the first three dotted parts as major*1000 + minor*100 + patch on
            // little-endian hosts, dropping anything after an underscore in the third part; for
            // example "2.3.0_1" gives 2000 + 300 + 0 = 2300, the threshold LoginDevice checks. The
            // packed numbers keep version order only while minor stays below 10 and patch below
            // 100. Too few parts for an index used, or a non-numeric part, makes the indexing or
            // Convert.ToInt32 throw.
            string[] s = strver.Trim().Split('.');
            //将分割出来的数字进行处理
            // 11 . 5 . 15  版本号保存为 11515 
            if (!System.BitConverter.IsLittleEndian)//大端处理
            {

                ver = Convert.ToInt32(s[3]) * 1000 + System.Convert.ToInt32(s[2]) * 100 + Convert.ToInt32(s[0]);

            }
            else
            {
                string[] r = s[2].Trim().Split('_');
                ver = Convert.ToInt32(s[0]) * 1000 + Convert.ToInt32(s[1]) * 100 + Convert.ToInt32(r[0]);
            }
            return ver;

        }
        /// <summary>
        /// 登录Dsp或Dev
        /// </summary>
        private void LoginDevice(LogicDevice device)
        {
            // The dialog performs the login itself; everything below runs only when it returns OK.
            LoginForm login = new LoginForm(device);

           
            // When connected and LocalDspVer is higher than the device's packed version, an
            // upgrade is offered unless the current device is a Cobranet module running below
            // 2300. For example LocalDspVer 11515 against a device reporting "11.5.10" (11510)
            // takes this branch, while "11.6.0" (11600) goes to the else branch.
            if (login.ShowDialog() == DialogResult.OK)
            {
               
                //##已连接的Dev,PC新版固件下载工具推送升级，区分下载完成后的重启与客户端应用升级，重启升级后Dev版本低于pc端固件版本，提示下载，下载之前应判断是否已连接Dev

                if ((DevManager.ConnState) && (DevManager.LocalDspVer > GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer)))
                {
                    //产线的AF，Dev固件下载工具推送方式不支持AF。产线生产的Ｄｅｖ默认使用２０１３版本，AF只用2011可支持。
                    if (null == DevManager.CurrentDevice || GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer) >= 2300 || !DevManager.CurrentDevice.ModuleInfo.IsCobranet)
                    {
                        // Topology types 18 and 19 are handled apart: for other types any user
                        // gets the prompt, for these only a connected user whose UserType value is
                        // 2 or lower; either way confirming sends DevManager.DefaultUpdaeFile to
                        // the device's configured IP.
                        if (18 != BasicConfig.ModuleConfig.ModuleInfo.TopoType && 19 != BasicConfig.ModuleConfig.ModuleInfo.TopoType)
                        {
                            DialogResult dr = MsgBoxEx.OKCancel(Resources.MainForm_NeedDspUpgrade);
                            if (dr == DialogResult.OK)
                            {
                                Interface.UpgradeDev(device.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                            }
                        }
                        else//dsp DA alc1385升级方式
                        {
                            if (DevManager.ConnState && (int)UserInfoManager.CurrentUser.UserType <= 2)//ADMIN PE
                            {
                                DialogResult dr = MsgBoxEx.OKCancel(Resources.MainForm_NeedDspUpgrade);
                                if (dr == DialogResult.OK)
                                {
                                    Interface.UpgradeDev(device.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //版本不一致，FAE切换固件或者服务端升级
                    if (DevManager.LocalDspVer != GetDevVersion(device.DevInfo.MainCtrlInfo.MCSoftVer))
                    {
                        // Reached when not connected or when the device version is not lower; a
                        // differing version only produces a message, and only for topology types
                        // 18 and 19, with no upgrade started.
                        if (18 == BasicConfig.ModuleConfig.ModuleInfo.TopoType || 19 == BasicConfig.ModuleConfig.ModuleInfo.TopoType)
                        {
                            MsgBoxEx.OK(Resources.MainForm_NeedSoftUpgrade);

                        }

                    }
                }


                // LastDev is recorded on this class and on MainForm only after a successful login;
                // InitUI uses it to prefill the IP box next time.
                LastDev = device;
                MainForm.LastDev = device;
            }
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBt_Click(object sender, EventArgs e)
        {
            ZenriLor.ZenriLor.IPAddressHelper.ClearArp();//清空Arp缓存
            // SearchDevice only starts the search; the grid shows its results only after
            // timer_Search_Tick calls DevManager.Refresh.
            DevManager.SearchDevice();
            // Rows.Clear is allowed only on an unbound grid, so the data source is dropped first
            // and an empty list bound afterwards to leave the grid blank during the search.
            DevDataGridView.DataSource = null;
            this.DevDataGridView.Rows.Clear();
            this.DevDataGridView.DataSource = new List<LogicDevice>();
            // At the designer's 60 ms interval and one step per tick from 0, the bar reaches 100
            // after 100 ticks, about six seconds.
            progressBar_Search.Value = 0;
            progressBar_Search.Visible = true;
            timer_Search.Start();
            SearchBt.Enabled = false;
            
        }
        /// <summary>
        /// 显示设备信息
        /// </summary>
        public void ShowDeviceInfo()
        {

            // DataSource ignores assignment of the value it already holds, so it is cleared first;
            // rebinding makes the grid re-read AvableDevices and every device's current state.
            DevDataGridView.DataSource = null;
            DevDataGridView.DataSource = DevManager.AvableDevices;
            for (int i = 0; i < DevDataGridView.RowCount; i++)
            {
                // The last column is the hidden DSPORDEV one: "DEV" rows are painted yellow and
                // "DSP" rows made read-only. The loop after this makes every other column
                // read-only, so only DeviceName in non-DSP rows can be edited, which feeds
                // DevDataGridView_CellParsing.
                if (DevDataGridView[DevDataGridView.ColumnCount - 1, i].Value.ToString().Equals("DEV"))
                {
                    DevDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                if (DevDataGridView[DevDataGridView.ColumnCount - 1, i].Value.ToString().Equals("DSP"))
                {
                    DevDataGridView.Rows[i].ReadOnly = true;
                }
            }
            for (int i = 0; i < DevDataGridView.ColumnCount; i++)
            {
                if (DevDataGridView.Columns[i].Name != "DeviceName")
                {
                    DevDataGridView.Columns[i].ReadOnly = true;
                }
            }
        }

        //窗口关闭，解除事件挂载
        private void DevForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removal with a new delegate works because delegates for the same method on the same
            // instance compare equal; without it these handlers would keep running against this
            // form after it closes.
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLoginTimeOut -= new EventHandler<NetEventArgs>(DevManager_DeviceLoginTimeOut);
            DevManager.DeviceLoginFail -= new EventHandler<NetEventArgs>(DevManager_DeviceLoginFail);
            DevManager.GetDeviceListed -= new EventHandler<NetEventArgs>(DevManager_GetDeviceListed);
           
        }

        /// <summary>
        /// 修改设备名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevDataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Only a changed DeviceName value is acted on. A connected device takes the new name
            // through SetName and timer_Search restarts to reload the list; the bar keeps its
            // value, so after a finished search (value 100) the first tick, about 60 ms later,
            // refreshes at once, while from 0 the reload waits about six seconds with the bar
            // hidden.
            if (e.ColumnIndex == DevDataGridView.Columns["DeviceName"].Index)
            {
                LogicDevice device = (LogicDevice)this.DevDataGridView.Rows[e.RowIndex].DataBoundItem;
                string strVal = e.Value.ToString();
                if (strVal != device.DeviceName)
                {
                    if (device.ConnectStatus)
                    {
                        device.SetName(strVal);
                        timer_Search.Start();
                    }
                    else
                    {
                        MsgBoxEx.Error(Smart.WinUI.Properties.Resources.DevForm_DevDisConnect);
                    }
                }
            }
        }

        /// <summary>搜索进度条</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Once the bar reaches 100 it is hidden, the list refreshed and shown, the timer
            // stopped and the search button re-enabled. The value is not reset here; it stays at
            // 100 until SearchBt_Click sets it back to 0.
            if (progressBar_Search.Value >= 100)
            {
                progressBar_Search.Visible = false;
                //重新搜索设备
                DevManager.Refresh(BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
                timer_Search.Stop();
                SearchBt.Enabled = true;
                //再显示一次界面
                ShowDeviceInfo();
            }
            else
            {
                progressBar_Search.Value++;
            }
        }

        /// <summary>
        /// Backing field read directly by DevManager_GetDeviceListed; changes go through the
        /// IsIPlink property so the controls are locked or unlocked in step.
        /// </summary>
        private bool isIPlink;
        /// <summary>设备是否正在用ip地址连接ing(用于判断所有控件不可用)</summary>
        private bool IsIPlink
        {
            get { return isIPlink; }
            set
            {
                isIPlink = value;
                IsIplink(isIPlink);
            }
        }

        /// <summary>通过IP地址连接设备</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_IP_Click(object sender, EventArgs e)
        {
            // IsValueValid guards IPAddress.Parse below. Connecting to the IP already logged in is
            // refused; otherwise an info request goes to that address and the controls stay locked
            // until GetDeviceListed, a login timeout or a login failure clears IsIPlink.
            if (ipTextBox_IP.IsValueValid)
            {
                if (DevManager.ConnState && ipTextBox_IP.text == DevManager.CurrentDevice.IP.ToString())
                {
                    MsgBoxEx.Error(Smart.WinUI.Properties.Resources.DevForm_OnlineIP);
                    return;
                }
                Interface.GetSpecialDevInfo(IPAddress.Parse(ipTextBox_IP.text));
                IsIPlink = true;
            }
            else
            {
                MsgBoxEx.Error(Smart.WinUI.Properties.Resources.DevForm_InvalidIP);
            }
        }

        /// <summary>[设备信息获取]获取完成时监听</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            // Acts only on results that follow an IP connect from this form. A timeout shows an
            // error; any other result refreshes the list and logs in to the first device whose IP
            // text equals the IP box text, and no match just leaves the controls unlocked.
            if (isIPlink)
            {
                IsIPlink = false;
                if (e.Result == strCode.E_CommucationTimeOut)
                {
                    MsgBoxEx.Error(Smart.WinUI.Properties.Resources.DeviceLink_TimeOut);
                }
                else
                {
                    DevManager.Refresh(BasicConfig.TopoKey, SmartConfig.SysConfig.UseVLan);
                    //如果有该设备信息则登陆
                    if (DevManager.AvableDevices.Count > 0)
                    {
                        foreach (LogicDevice device in DevManager.AvableDevices)
                        {
                            if (device.IP.ToString() == ipTextBox_IP.text.ToString())
                            {
                                LoginDevice(device);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>进行ip地址连接时不允许使用其他控件</summary>
        /// <param name="isIplinking"></param>
        private void IsIplink(bool isIplinking)
        {
            // The custom IP panel and its buttons are not locked and stay usable during an IP
            // connect.
            button_IP.Enabled = !isIplinking;
            DevDataGridView.Enabled = !isIplinking;
            SearchBt.Enabled = !isIplinking;
        }

        /// <summary>单机点击设备列表，赋值给IP地址框</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //只有在点击单元格事件发生时使用该事件
            if (DevDataGridView.CurrentCell != null)
            {
                // The IP is taken from the grid's current row rather than e.RowIndex.
                ipTextBox_IP.text = DevDataGridView["IP", DevDataGridView.CurrentRow.Index].Value.ToString();
            }
        }

        /// <summary>
        /// 设备名称字符最大长度限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            dataGridView_EditingControlShowing(sender, e);
        }

        /// <summary>
        /// 设备名称字符最大长度限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so its base type name is
            // checked and combo box cells get nothing attached; the control is stored so the
            // KeyPress handler can read its text.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                GridviewTextBox = new TextBox();
                GridviewTextBox = (TextBox)e.Control;
                GridviewTextBox.KeyPress += new KeyPressEventHandler(GridviewTextBox_KeyPress);
            }
        }

        /// <summary>
        /// 设备名称字符最大长度限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridviewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8), Enter (13) and Escape (27) always pass. Any other key is refused once
            // the trimmed text plus the new character reaches 16 UTF-8 bytes, capping names at 15
            // bytes: 15 ASCII letters, or 5 Chinese characters at 3 bytes each, since a sixth
            // would make 18.
            foreach (int num in SpecialCharKey)
            {
                if (num == (int)e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            if (StrLength(GridviewTextBox.Text.Trim('\0') + e.KeyChar) >= 16)
            {
                e.Handled = true; ;
            }
        }

        /// <summary>
        /// 设备名称字符最大长度限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private int StrLength(string str)
        {
            // Counts encoded UTF-8 bytes, not characters, so a Chinese character counts 3 and an
            // ASCII letter 1.
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            return bytes.Length;
        }

        /// <summary>
        /// Opens a non-modal listener window; button_Server is hidden in the designer.
        /// </summary>
        private void button_Server_Click(object sender, EventArgs e)
        {
            TCPListenerForm tcplistenerform = new TCPListenerForm();
            tcplistenerform.Show();
        }

        /// <summary>
        /// Opens a non-modal client window; button_Client is hidden in the designer.
        /// </summary>
        private void button_Client_Click(object sender, EventArgs e)
        {
            TCPClientForm tcpclientform = new TCPClientForm();
            tcpclientform.Show();
        }

        /// <summary>添加自定义设备</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Add_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt from SmartConfig after the dialog closes, whatever its result,
            // so any entry it stored appears.
            CustomDevForm customdevform = new CustomDevForm();
            customdevform.ShowDialog();
            EnumCustomDevice();
        }

        /// <summary>修改自定义设备</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Modify_Click(object sender, EventArgs e)
        {
            if (Column_CustomDevice.DataGridView.CurrentCell != null)
            {
                // Column_CustomDevice.DataGridView is dataGridView_CustomIP; the selected row's IP
                // and name go to the dialog in that order, and the list is rebuilt afterwards.
                int index = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
                CustomDevForm customdevform = new CustomDevForm(Column_CustomIP.DataGridView["Column_CustomIP", index].Value.ToString(), Column_CustomDevice.DataGridView["Column_CustomDevice", index].Value.ToString());
                customdevform.ShowDialog();
                EnumCustomDevice();
            }
        }

        /// <summary>删除自定义设备</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (Column_CustomDevice.DataGridView.CurrentCell != null && Column_CustomDevice.DataGridView.CurrentCell.Value != null)
            {
                int index = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
                // The saved entry is matched on both name and IP, then the row is removed and the
                // config saved at once; removing the last row raises
                // dataGridView_CustomIP_RowsRemoved, which disables Modify and Remove.
                SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Remove(SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList.Find(p => p.Name == Column_CustomDevice.DataGridView["Column_CustomDevice", index].Value.ToString() && p.IP == Column_CustomDevice.DataGridView["Column_CustomIP", index].Value.ToString()));
                Column_CustomDevice.DataGridView.Rows.Remove(Column_CustomDevice.DataGridView.CurrentRow);
                SmartConfig.SaveCustomDeviceConfig();
            }
        }

        /// <summary>自定义设备列表点击</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CustomIP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the IP only when custom devices are enabled in config and a non-empty cell is
            // selected.
            if (SmartConfig.CustomDeviceInfo.ShowCustomDevice && Column_CustomDevice.DataGridView.CurrentCell != null && Column_CustomDevice.DataGridView.CurrentCell.Value != null)
            {
                int index = Column_CustomDevice.DataGridView.CurrentCell.RowIndex;
                ipTextBox_IP.text = Column_CustomIP.DataGridView["Column_CustomIP", index].Value.ToString();
            }
        }

        /// <summary>遍历自定义设备列表</summary>
        private void EnumCustomDevice()
        {
            // Cleared and refilled from SmartConfig on each call, so the grid mirrors the saved
            // list; each added row raises RowsAdded, which enables Modify and Remove.
            dataGridView_CustomIP.Rows.Clear();
            foreach (DeviceIP item in SmartConfig.CustomDeviceInfo.DeviceAddresses.DevIPList)
            {
                Column_CustomDevice.DataGridView.Rows.Add(new object[] { item.Name, item.IP });
                Column_CustomDevice.DataGridView.ReadOnly = true;
            }
            dataGridView_CustomIP.Update();
        }

        /// <summary>添加自定义设备列表行时</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CustomIP_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Any added row enables both buttons; they are disabled again only when the row count
            // falls to zero.
            button_Modify.Enabled = true;
            button_Remove.Enabled = true;
        }

        /// <summary>删除自定义设备列表行时</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CustomIP_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dataGridView_CustomIP.Rows.Count == 0)
            {
                button_Modify.Enabled = false;
                button_Remove.Enabled = false;
            }
        }




    }
}
