/*
 * Shows the device's IP address, subnet mask and gateway, and writes edited values back through
 * DevManager. The constructor localizes the texts, subscribes to DevManager's reply events and
 * requests the current settings. The group box stays disabled until DevManager_GetNetCfged fills
 * the three boxes and records their old values. Key presses re-evaluate whether Save is allowed.
 * button_Save_Click validates with CheckNetCfg before sending, the set reply shows a result box
 * and closes the form, and closing removes the subscriptions.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI
{
    public partial class NetCfgForm : Form
    {
        public NetCfgInfo netcfg_info;

        /// <summary>
        /// Values last read from the device; Setbutton_SaveEnabel compares against them so Save is
        /// enabled only after a real change.
        /// </summary>
        private string oldIP = "";
        private string oldMask = "";
        private string oldGateway = "";
        public NetCfgForm()
        {
            InitializeComponent();
            // Kept disabled so nothing can be edited or saved before the device's current settings
            // arrive.
            this.gbNetCfg.Enabled = false;
            
            this.Text = Resources.NetCfgForm_Text;
            this.lblIp.Text = Resources.NetCfgForm_IP;
            this.lblMask.Text = Resources.NetCfgForm_Mask;
            this.lblGateway.Text = Resources.NetCfgForm_GateWay;
            // A chained assignment, so all three boxes get the same system language.
            this.ipTextBox_IP.Language = ipTextBox_Gateway.Language =ipTextBox_Mask.Language = SmartConfig.SysConfig.Language;
            this.button_Save.Text = Resources.NetCfgForm_btnSave;
            this.gbNetCfg.Text = Resources.NetCfgForm_groupCfg;
            // Subscribing before GetNetConfig means the reply handler is already attached when the
            // request is sent; NetCfgForm_FormClosing removes all three subscriptions.
            DevManager.GetNetCfged += new EventHandler<NetEventArgs>(DevManager_GetNetCfged);
            DevManager.SetNetCfged += new EventHandler<NetEventArgs>(DevManager_SetNetCfged);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.GetNetConfig();
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Only Save is disabled here; the group box stays enabled, and the next key press
            // re-checks DevManager.ConnState.
            this.button_Save.Enabled = false;
        }

        void DevManager_SetNetCfged(object sender, NetEventArgs e)
        {
            string msg = (e.Result == strCode.SUCCESS) ?
               Resources.NGAN_MessageBox_SetNetCfgSuccess :
               Resources.NGAN_MessageBox_SetNetCfgFailure;
            MsgBoxEx.OK(msg);
            // Closing raises FormClosing, which unsubscribes this form's handlers.
            this.Close();
        }

        void DevManager_GetNetCfged(object sender, NetEventArgs e)
        {
            // e.obj is expected to be a NetCfgInfo whose three byte arrays hold ASCII dotted text;
            // the same encoding is used when saving.
            NetCfgInfo netCfgInfo = (NetCfgInfo)e.obj;
                this.ipTextBox_IP.text = System.Text.Encoding.ASCII.GetString(netCfgInfo.ncIP);
                this.oldIP = ipTextBox_IP.text;

                this.ipTextBox_Mask.text = System.Text.Encoding.ASCII.GetString(netCfgInfo.ncNetMask);
                this.oldMask = ipTextBox_Mask.text;

                this.ipTextBox_Gateway.text = System.Text.Encoding.ASCII.GetString(netCfgInfo.ncGateWay);
                this.oldGateway = ipTextBox_Gateway.text;
                this.gbNetCfg.Enabled = true;
        }


        private void button_Save_Click(object sender, EventArgs e)
        {
            // Checks run in order: per-box validity, mask validity, then CheckNetCfg, and the
            // first failure shows its message and stops without sending.
            if (!ipTextBox_IP.IsValueValid || !ipTextBox_Mask.IsValueValid || !ipTextBox_Gateway.IsValueValid)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg1);
                return;
            }

            if (!ipTextBox_Mask.IsMaskValid)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg7);
                return;
            }

            // Result codes map to messages as 1→Msg1, 2→Msg2, 3→Msg3, 4→Msg4, 5→Msg5, 6→Msg6,
            // 7→Msg8; 0 falls through to saving.
            int res = CheckNetCfg(ipTextBox_IP.text, ipTextBox_Mask.text, ipTextBox_Gateway.text);
            if (res == 1)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg1);
                return;
            }
            else if (res == 2)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg2);
                return;
            }
            else if (res == 3)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg3);
                return;
            }
            else if (res == 4)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg4);
                return;
            }
            else if (res == 5)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg5);
                return;
            }
            else if (res == 6)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg6);
                return;
            }
            else if (res == 7)
            {
                MsgBoxEx.Error(Resources.NetCfgErrorMsg8);
                return;
            }
          
            byte[] bIP = System.Text.Encoding.ASCII.GetBytes(ipTextBox_IP.text);
            byte[] bMask = System.Text.Encoding.ASCII.GetBytes(ipTextBox_Mask.text);
            byte[] Gateway = System.Text.Encoding.ASCII.GetBytes(ipTextBox_Gateway.text);

            NetCfgInfo cfg = new NetCfgInfo(bIP, bMask, Gateway);
            // The outcome arrives later through DevManager_SetNetCfged.
            DevManager.SetNetConfig(cfg);
        }

      
        private void NetCfgForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            DevManager.GetNetCfged -= new EventHandler<NetEventArgs>(DevManager_GetNetCfged);
            DevManager.SetNetCfged -= DevManager_SetNetCfged;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        /// <summary>
        /// Save is enabled only while connected and when at least one box differs from the value
        /// read from the device.
        /// </summary>
        private void Setbutton_SaveEnabel()
        {
            if (DevManager.ConnState)
            {
                if (oldGateway != ipTextBox_Gateway.text ||
                    oldMask != ipTextBox_Mask.text ||
                    oldIP != ipTextBox_IP.text)
                {
                    this.button_Save.Enabled = true;
                }
                else
                {
                    this.button_Save.Enabled = false;
                }
            }
            else
            {
                this.button_Save.Enabled = false;
            }
        }

        private void ipTextBox_IPKeyUp(object sender, KeyEventArgs e)
        {
            Setbutton_SaveEnabel();
        }


        /// <summary>
        /// Returns 0 when valid; 1 empty fields or rejected first octet, 2 non-contiguous mask, 3
        /// mask prefix outside 8–30 bits, 4 IP is a subnet or broadcast address, 5 gateway outside
        /// the IP's subnet, 6 gateway is a subnet or broadcast address.
        /// </summary>
        public int CheckNetCfg(String ip, String mask, String gateway)
        {
            #region 检查是否存在空
            string[] IIP = ip.Split('.');
            string[] IMask = mask.Split('.');
            string[] IGateway = gateway.Split('.');
            // Each of the first four dot-separated parts of every value must be non-empty;
            // "1..2.3" returns 1.
            if (IIP[0] == "" || IIP[0] == String.Empty ||
                IIP[1] == "" || IIP[1] == String.Empty ||
                IIP[2] == "" || IIP[2] == String.Empty ||
                IIP[3] == "" || IIP[3] == String.Empty ||
                IMask[0] == "" || IMask[0] == String.Empty ||
                IMask[1] == "" || IMask[1] == String.Empty ||
                IMask[2] == "" || IMask[2] == String.Empty ||
                IMask[3] == "" || IMask[3] == String.Empty ||
                IGateway[0] == "" || IGateway[0] == String.Empty ||
                IGateway[1] == "" || IGateway[1] == String.Empty ||
                IGateway[2] == "" || IGateway[2] == String.Empty ||
                IGateway[3] == "" || IGateway[3] == String.Empty)
            {
                return 1;
            }

            const string space = "...";
            if ((ip == space) || (mask == space) || (gateway == space))
            {
                return 1;
            }

            #endregion
            uint uIP, uMask, uGateWay;
            string[] sIP = new string[4];
            string[] sGateway = new string[4];
            uIP = IPstrTolong(ip);
            uMask = IPstrTolong(mask);
            uGateWay = IPstrTolong(gateway);
            string[] sTotal = ip.Split('.');
            sIP[0] = sTotal[0];
            sIP[1] = sTotal[1];

            // Takes the lowest byte of the converted gateway for the check below.
            sGateway[0] = ((uGateWay & 0x000000ff)).ToString();
            // As nested, first octets 0–126 and 128–223 pass, above 223 returns 1, and 127 returns
            // 1 only when sGateway[0] is below 128.
            if (Convert.ToInt32(sIP[0]) < 0 || Convert.ToInt32(sIP[0]) >= 127)
            {
                if (Convert.ToInt32(sIP[0]) < 128 || Convert.ToInt32(sIP[0]) > 223)
                {
                    if (Convert.ToInt32(sGateway[0]) < 0 || Convert.ToInt32(sIP[0]) >= 127)
                    {
                        if (Convert.ToInt32(sGateway[0]) < 128 || Convert.ToInt32(sIP[0]) > 223)
                        {
                            return 1;
                        }
                    }
                }
            }
            int j = 0;
            // Walks mask bits from the highest; j counts set bits seen, and each set bit must sit
            // at index j, so 0xFFFFFF00 gives j=24 while 0xFF00FF00 returns 2 at i=16.
            for (int i = 0; i < 32; i++)
            {
                if (((uMask >> (int)(31 - i)) & 0x1) == 1)
                {
                    if (j != (int)i)
                    {
                        return 2;
                    }
                    j++;
                    // A prefix of 31 or 32 bits leaves no usable host range, so it returns 3.
                    if (j > 30)
                    {
                        return 3;
                    }
                }
            }
            if (j < 8)
            {
                return 3;
            }
            // Host bits all ones (broadcast) or all zeros (network address); with mask 0xFFFFFF00,
            // an IP ending in 0xFF or 0x00 returns 4.
            if (((uIP | uMask) == 0xffffffff) || (uIP & (~uMask)) == 0x00000000)
            {
                return 4;
            }
            // IP and gateway must share the same network part under the mask.
            if ((uIP & uMask) != (uGateWay & uMask))
            {
                return 5;
            }
            // Same host-part test as for the IP, applied to the gateway.
            if (((uGateWay | uMask) == 0xffffffff) || (uGateWay & (~uMask)) == 0x00000000)
            {
                return 6;
            }
            return 0;
        }
    }
}
