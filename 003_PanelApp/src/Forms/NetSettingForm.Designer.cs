using PanelApp.Configuration;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.Basic.Shingle;
using Smart.WinUI.UserControls;
using ZenriLor;
using ZenriLor.ZenriLor;
using static ZenriLor.Protocal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace PanelApp.Forms
{
    public class NetSettingForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_Mac;
        private System.Windows.Forms.Button button_SaveIP;
        private System.Windows.Forms.Label label_PanelName_cln;
        private IPTextBox ipTextBox_IP;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Mask_cln;
        private System.Windows.Forms.Label label_IP_cln;
        private IPTextBox ipTextBox_Mask;
        private System.Windows.Forms.Label label_Gateway_cln;
        private IPTextBox ipTextBox_Gateway;
        private System.Windows.Forms.GroupBox groupBox_IPSetting;
        private System.Windows.Forms.GroupBox groupBox_MacSetting;
        private System.Windows.Forms.TextBox textBox_SerialNo;
        private System.Windows.Forms.Label label_SerialNo;
        private System.Windows.Forms.Button button_SaveMac;
        private System.Windows.Forms.Label label_Mac;
        private System.Windows.Forms.CheckBox checkBox_TipWarn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_Mac = new System.Windows.Forms.TextBox();
            this.button_SaveIP = new System.Windows.Forms.Button();
            this.label_PanelName_cln = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Mask_cln = new System.Windows.Forms.Label();
            this.label_IP_cln = new System.Windows.Forms.Label();
            this.label_Gateway_cln = new System.Windows.Forms.Label();
            this.groupBox_IPSetting = new System.Windows.Forms.GroupBox();
            this.checkBox_TipWarn = new System.Windows.Forms.CheckBox();
            this.ipTextBox_IP = new IPTextBox();
            this.ipTextBox_Gateway = new IPTextBox();
            this.ipTextBox_Mask = new IPTextBox();
            this.groupBox_MacSetting = new System.Windows.Forms.GroupBox();
            this.textBox_SerialNo = new System.Windows.Forms.TextBox();
            this.label_SerialNo = new System.Windows.Forms.Label();
            this.button_SaveMac = new System.Windows.Forms.Button();
            this.label_Mac = new System.Windows.Forms.Label();
            this.groupBox_IPSetting.SuspendLayout();
            this.groupBox_MacSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Mac
            // 
            this.textBox_Mac.Location = new System.Drawing.Point(104, 23);
            this.textBox_Mac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Mac.Name = "textBox_Mac";
            this.textBox_Mac.Size = new System.Drawing.Size(144, 23);
            this.textBox_Mac.TabIndex = 0;
            this.textBox_Mac.TextChanged += new System.EventHandler(this.textBox_Mac_TextChanged);
            this.textBox_Mac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mac_KeyPress);
            // 
            // button_SaveIP
            // 
            this.button_SaveIP.Location = new System.Drawing.Point(102, 196);
            this.button_SaveIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_SaveIP.Name = "button_SaveIP";
            this.button_SaveIP.Size = new System.Drawing.Size(84, 31);
            this.button_SaveIP.TabIndex = 5;
            this.button_SaveIP.Text = "确定";
            this.button_SaveIP.UseVisualStyleBackColor = true;
            this.button_SaveIP.Click += new System.EventHandler(this.button_SaveIP_Click);
            // 
            // label_PanelName_cln
            // 
            this.label_PanelName_cln.Location = new System.Drawing.Point(17, 25);
            this.label_PanelName_cln.Name = "label_PanelName_cln";
            this.label_PanelName_cln.Size = new System.Drawing.Size(80, 21);
            this.label_PanelName_cln.TabIndex = 0;
            this.label_PanelName_cln.Text = "面板名称:";
            this.label_PanelName_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(104, 23);
            this.textBox_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Name.MaxLength = 31;
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(144, 23);
            this.textBox_Name.TabIndex = 0;
            // 
            // label_Mask_cln
            // 
            this.label_Mask_cln.Location = new System.Drawing.Point(17, 125);
            this.label_Mask_cln.Name = "label_Mask_cln";
            this.label_Mask_cln.Size = new System.Drawing.Size(80, 21);
            this.label_Mask_cln.TabIndex = 0;
            this.label_Mask_cln.Text = "子网掩码:";
            this.label_Mask_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_IP_cln
            // 
            this.label_IP_cln.Location = new System.Drawing.Point(17, 61);
            this.label_IP_cln.Name = "label_IP_cln";
            this.label_IP_cln.Size = new System.Drawing.Size(80, 21);
            this.label_IP_cln.TabIndex = 0;
            this.label_IP_cln.Text = "IP地址:";
            this.label_IP_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Gateway_cln
            // 
            this.label_Gateway_cln.Location = new System.Drawing.Point(17, 93);
            this.label_Gateway_cln.Name = "label_Gateway_cln";
            this.label_Gateway_cln.Size = new System.Drawing.Size(80, 21);
            this.label_Gateway_cln.TabIndex = 0;
            this.label_Gateway_cln.Text = "网关地址:";
            this.label_Gateway_cln.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_IPSetting
            // 
            this.groupBox_IPSetting.Controls.Add(this.checkBox_TipWarn);
            this.groupBox_IPSetting.Controls.Add(this.label_PanelName_cln);
            this.groupBox_IPSetting.Controls.Add(this.ipTextBox_IP);
            this.groupBox_IPSetting.Controls.Add(this.label_IP_cln);
            this.groupBox_IPSetting.Controls.Add(this.button_SaveIP);
            this.groupBox_IPSetting.Controls.Add(this.ipTextBox_Gateway);
            this.groupBox_IPSetting.Controls.Add(this.ipTextBox_Mask);
            this.groupBox_IPSetting.Controls.Add(this.label_Gateway_cln);
            this.groupBox_IPSetting.Controls.Add(this.textBox_Name);
            this.groupBox_IPSetting.Controls.Add(this.label_Mask_cln);
            this.groupBox_IPSetting.Location = new System.Drawing.Point(8, 7);
            this.groupBox_IPSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_IPSetting.Name = "groupBox_IPSetting";
            this.groupBox_IPSetting.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_IPSetting.Size = new System.Drawing.Size(284, 239);
            this.groupBox_IPSetting.TabIndex = 0;
            this.groupBox_IPSetting.TabStop = false;
            this.groupBox_IPSetting.Text = "IP设置";
            // 
            // checkBox_TipWarn
            // 
            this.checkBox_TipWarn.AutoSize = true;
            this.checkBox_TipWarn.Checked = true;
            this.checkBox_TipWarn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TipWarn.Location = new System.Drawing.Point(104, 155);
            this.checkBox_TipWarn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_TipWarn.Name = "checkBox_TipWarn";
            this.checkBox_TipWarn.Size = new System.Drawing.Size(75, 21);
            this.checkBox_TipWarn.TabIndex = 4;
            this.checkBox_TipWarn.Text = "故障警告";
            this.checkBox_TipWarn.UseVisualStyleBackColor = true;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(104, 59);
            this.ipTextBox_IP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(144, 25);
            this.ipTextBox_IP.TabIndex = 1;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            // 
            // ipTextBox_Gateway
            // 
            this.ipTextBox_Gateway.Language = null;
            this.ipTextBox_Gateway.Location = new System.Drawing.Point(104, 91);
            this.ipTextBox_Gateway.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipTextBox_Gateway.Name = "ipTextBox_Gateway";
            this.ipTextBox_Gateway.Size = new System.Drawing.Size(144, 25);
            this.ipTextBox_Gateway.TabIndex = 2;
            this.ipTextBox_Gateway.text = "...";
            this.ipTextBox_Gateway.Value = null;
            // 
            // ipTextBox_Mask
            // 
            this.ipTextBox_Mask.Language = null;
            this.ipTextBox_Mask.Location = new System.Drawing.Point(104, 123);
            this.ipTextBox_Mask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipTextBox_Mask.Name = "ipTextBox_Mask";
            this.ipTextBox_Mask.Size = new System.Drawing.Size(144, 25);
            this.ipTextBox_Mask.TabIndex = 3;
            this.ipTextBox_Mask.text = "...";
            this.ipTextBox_Mask.Value = null;
            // 
            // groupBox_MacSetting
            // 
            this.groupBox_MacSetting.Controls.Add(this.textBox_SerialNo);
            this.groupBox_MacSetting.Controls.Add(this.textBox_Mac);
            this.groupBox_MacSetting.Controls.Add(this.label_SerialNo);
            this.groupBox_MacSetting.Controls.Add(this.button_SaveMac);
            this.groupBox_MacSetting.Controls.Add(this.label_Mac);
            this.groupBox_MacSetting.Location = new System.Drawing.Point(9, 252);
            this.groupBox_MacSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_MacSetting.Name = "groupBox_MacSetting";
            this.groupBox_MacSetting.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox_MacSetting.Size = new System.Drawing.Size(284, 144);
            this.groupBox_MacSetting.TabIndex = 1;
            this.groupBox_MacSetting.TabStop = false;
            this.groupBox_MacSetting.Text = "Mac设置";
            // 
            // textBox_SerialNo
            // 
            this.textBox_SerialNo.Location = new System.Drawing.Point(104, 59);
            this.textBox_SerialNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.Size = new System.Drawing.Size(144, 23);
            this.textBox_SerialNo.TabIndex = 1;
            this.textBox_SerialNo.Visible = false;
            // 
            // label_SerialNo
            // 
            this.label_SerialNo.Location = new System.Drawing.Point(17, 60);
            this.label_SerialNo.Name = "label_SerialNo";
            this.label_SerialNo.Size = new System.Drawing.Size(80, 21);
            this.label_SerialNo.TabIndex = 5;
            this.label_SerialNo.Text = "序列号";
            this.label_SerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SerialNo.Visible = false;
            // 
            // button_SaveMac
            // 
            this.button_SaveMac.Enabled = false;
            this.button_SaveMac.Location = new System.Drawing.Point(102, 103);
            this.button_SaveMac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_SaveMac.Name = "button_SaveMac";
            this.button_SaveMac.Size = new System.Drawing.Size(84, 31);
            this.button_SaveMac.TabIndex = 2;
            this.button_SaveMac.Text = "确定";
            this.button_SaveMac.UseVisualStyleBackColor = true;
            this.button_SaveMac.Click += new System.EventHandler(this.button_SaveMac_Click);
            // 
            // label_Mac
            // 
            this.label_Mac.Location = new System.Drawing.Point(17, 26);
            this.label_Mac.Name = "label_Mac";
            this.label_Mac.Size = new System.Drawing.Size(80, 21);
            this.label_Mac.TabIndex = 3;
            this.label_Mac.Text = "MAC地址";
            this.label_Mac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NetSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 398);
            this.Controls.Add(this.groupBox_MacSetting);
            this.Controls.Add(this.groupBox_IPSetting);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网络设置";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NetSettingForm_KeyDown);
            this.groupBox_IPSetting.ResumeLayout(false);
            this.groupBox_IPSetting.PerformLayout();
            this.groupBox_MacSetting.ResumeLayout(false);
            this.groupBox_MacSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        private int PanelNameLen = 31;

        public NetSettingForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            MultiDpi.ChangeDpi(this);
            ShowCurrentPanelIP();
            ShowCurrentPanelMac();
            PanelManager.SetPanelSysInfoed += new EventHandler<NetEventArgs>(PanelManager_SetPanelSysInfoed);
            PanelManager.SetPanelDevInfoed += new EventHandler<NetEventArgs>(PanelManager_SetPanelDevInfoed);
            if (!PanelAppConfig.AppConfig.IsShowAdvancedSetting)
            {
                Height -= groupBox_MacSetting.Height;
                groupBox_MacSetting.Visible = false;
            }
            base.OnLoad(e);
        }

        private void ShowCurrentPanelIP()
        {
            if (PanelManager.CurrentPanel != null)
            {
                WallPanel panel = PanelManager.CurrentPanel;

                textBox_Name.Text = panel.PanelRepInfo.SysCfg.Name.ToUTF8String();
                ipTextBox_IP.Value = panel.PanelRepInfo.SysCfg.IP;
                ipTextBox_Gateway.Value = panel.PanelRepInfo.SysCfg.Gateway;
                ipTextBox_Mask.Value = panel.PanelRepInfo.SysCfg.Mask;
                checkBox_TipWarn.Checked = PanelManager.CurrentPanel.PanelRepInfo.SysCfg.Warn.ToBool();
            }
        }

        private void ShowCurrentPanelMac()
        {
            if (PanelManager.CurrentPanel != null)
                textBox_Mac.Text = string.Join("", PanelManager.CurrentPanel.PanelRepInfo.DevCfg.Mac.Select(b => b.ToString("X2")).ToArray());
            button_SaveMac.Enabled = false;
        }

        private void PanelManager_SetPanelDevInfoed(object sender, NetEventArgs e)
        {
            string tip = string.Empty;
            if (e.Result == strCode.STR_OK)
            {
                IPAddressHelper.ClearArp();
                tip = Properties.Resources.Tip_SetPanelInfoSuccess;
            }
            else
            {
                ShowCurrentPanelMac();
                tip = Properties.Resources.Tip_SetPanelInfoFailed;
            }
            MsgBoxEx.OK(tip);
        }

        private void PanelManager_SetPanelSysInfoed(object sender, NetEventArgs e)
        {
            string tip = string.Empty;
            if (e.Result == strCode.STR_OK)
            {
                tip = Properties.Resources.Tip_SetPanelInfoSuccess;
            }
            else
            {
                ShowCurrentPanelIP();
                tip = Properties.Resources.Tip_SetPanelInfoFailed;
            }
            MsgBoxEx.OK(tip);
        }

        private void button_SaveIP_Click(object sender, EventArgs e)
        {
            SaveNetSetting();
        }

        private void SaveNetSetting()
        {
            if (CheckNetSetting())
            {
                Panel_Sys_t p = new Panel_Sys_t();
                p.Authkey = new Byte[16];
                p.Warn = checkBox_TipWarn.Checked.ToByte();
                p.Gateway = ipTextBox_Gateway.Value;
                p.IP = ipTextBox_IP.Value;
                p.Mask = ipTextBox_Mask.Value;
                p.Name = textBox_Name.Text.ToByteArray(32);
                PanelManager.SetPanelSysInfo(p);
            }
        }

        private bool CheckNetSetting()
        {
            if (System.Text.Encoding.UTF8.GetBytes(textBox_Name.Text).Length > PanelNameLen)
            {
                //面板名称超出最大长度限制
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_PanelNameOutofMaxLen);
                return false;
            }
            if (string.IsNullOrEmpty(textBox_Name.Text))
            {
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_PanelNameIsEmpty);
                return false;
            }
            if (!IPAddressHelper.IsValidIPAddress(ipTextBox_IP.Value))
            {
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_IPAddressInValid);
                return false;
            }
            if (ipTextBox_Mask.Value == null
                || !IPAddressHelper.IsValidMask(ipTextBox_Mask.Value))
            {
                //子网掩码不合法
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_MaskAddressInValid);
                return false;
            }
            if (!IPAddressHelper.IsValidIPAddress(ipTextBox_Gateway.Value))
            {
                //网关地址不合法
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_InValidGateway);
                return false;
            }
            if (!IPAddressHelper.IsSameNetSegment(ipTextBox_IP.Value, ipTextBox_Mask.Value, ipTextBox_Gateway.Value, ipTextBox_Mask.Value))
            {
                //网关地址与IP地址不在相同的网段
                MsgBoxEx.Error(Properties.Resources.Tip_NetSettingForm_IPAndGatewayNotSubNet);
                return false;
            }
            IPAddress IP = new IPAddress(ipTextBox_IP.Value);
            if (!IP.Equals(PanelManager.CurrentPanel.PanelRepInfo.IP))
            {
                if (IsIPConflict(IP))
                {
                    //IP地址已被使用
                    MsgBoxEx.OK(Properties.Resources.Tip_NetSettingForm_IPConflict);
                    return false;
                }
            }
            return true;
        }

        private bool IsIPConflict(IPAddress beCheckedIP)
        {
            if (beCheckedIP.Equals(PanelManager.CurrentPanel.PanelRepInfo.IP))
                return false;

            foreach(TargetDev dev in PanelManager.ProjectDevList)
            {
                if(dev.IP.Equals(beCheckedIP))
                {
                    return true;
                }
            }
            if (IPAddressHelper.ClearArp())
            {
                string mac = IPAddressHelper.GetRemoteMAC(PanelManager.CurrentPanel.PanelRepInfo.IP, beCheckedIP);
                if (!string.IsNullOrEmpty(mac) && mac != "00-00-00-00-00-00")
                {
                    return true;
                }
            }
            return false;
        }

        private void button_SaveMac_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                Byte[] mac = new byte[6];
                for (int i = 0; i < mac.Length; i++)
                {
                    mac[i] = Byte.Parse(textBox_Mac.Text.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                Panel_Dev_t p = new Panel_Dev_t();
                p.Mac = mac;
                PanelManager.SetPanelDevInfo(p);
            }
        }

        private Boolean IsValid()
        {
            if (textBox_Mac.Text.Length == 12)
            {
                //检查是否为十六进制字符
                Byte result = 0;
                foreach (Char c in textBox_Mac.Text)
                {
                    if (!Byte.TryParse(c.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier, null, out result))
                        return false;
                }
                return true;
            }
            return false;
        }

        private void textBox_Mac_TextChanged(object sender, EventArgs e)
        {
            button_SaveMac.Enabled = IsValid();
        }

        private void textBox_Mac_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b' || e.KeyChar == '\r' || e.KeyChar == '.')
            {
                return;
            }

            if (textBox_Mac.Text.Length >= 12)
            {
                e.Handled = true;
                return;
            }

            Byte zero = 0;
            if (!Byte.TryParse(e.KeyChar.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier, null, out zero))
            {
                e.Handled = true;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            PanelManager.SetPanelSysInfoed -= new EventHandler<NetEventArgs>(PanelManager_SetPanelSysInfoed);
            PanelManager.SetPanelDevInfoed -= new EventHandler<NetEventArgs>(PanelManager_SetPanelDevInfoed);
        }

        private void NetSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SaveNetSetting();
            }
        }
    }
}
