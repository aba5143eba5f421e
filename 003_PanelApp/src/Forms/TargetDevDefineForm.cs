/*
 * Edits a TargetDev's kind (panel or device), its version or panel type, and its IP address in a
 * modal dialog. OnLoad fills the controls from targetDev. Checking a radio button rebinds the
 * version combo box to the list for that kind. Save validates the input, refuses an IP already
 * held by another project target, and writes the choices into the same targetDev object through
 * UpdateTargetDev. It then stores a suggested default IP for the next new target and closes with
 * DialogResult.OK.
 */
using ZenriLor;
using static ZenriLor.SubDevice;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using PanelApp.Configuration;
using PanelApp.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace PanelApp.Forms
{
    public class TargetDevDefineForm : Form
    {
        #region 成员
        public TargetDev targetDev;
        /// <summary>
        /// When true, OnLoad disables both radio buttons and the version combo box, so only the IP
        /// can be changed.
        /// </summary>
        private bool IsOnlyEditIP = false;
        /// <summary>
        /// Window title; the constructor replaces it only when its text argument is non-empty.
        /// </summary>
        private string formText = Resources.TargetDevDefineForm_Text;

        private List<PanelType> panelTypeList = new List<PanelType>();
        #endregion

        #region 窗口
        public TargetDevDefineForm(TargetDev target, bool isOnlyEditIP,string text)
        {
            InitializeComponent();
            this.targetDev = target;
            this.IsOnlyEditIP = isOnlyEditIP;
            if (!string.IsNullOrEmpty(text))
            {
                this.formText = text;
            }
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            this.ChangeLanguage();
            this.ChangeDpi();
            // The list must exist before the radio buttons are set below, because checking one
            // raises CheckedChanged, which binds this list to the combo box.
            this.panelTypeList = new List<PanelType>()
            {PanelType.NEI710,PanelType.NEI110,PanelType.NEI610,PanelType.NEI510,PanelType.NEI980};

            // Checking a button here binds the combo box's data source, so this must come before
            // SelectedItem is set further down, or the selection would have no list to match. For
            // a target of type None neither button is checked and the list stays empty until the
            // user picks a kind.
            this.radioButton_Panel.Checked = (targetDev.Type == TargetType.Panel);
            this.radioButton_Device.Checked = (targetDev.Type == TargetType.Device);

            this.radioButton_Panel.Enabled = !IsOnlyEditIP;
            this.radioButton_Device.Enabled = !IsOnlyEditIP;
            this.comboBox_Version.Enabled = !IsOnlyEditIP;

            if (targetDev.Type == TargetType.None)
            {
                // A new target takes the stored default IP, split into at most four parts;
                // byte.Parse throws if the setting is not four dotted numbers from 0 to 255.
                String[] Value = PanelAppConfig.AppConfig.TargetDevDeaultIP.Split(".".ToCharArray(), 4);
                ipTextBox_IP.Value = new byte[] { byte.Parse(Value[0]), byte.Parse(Value[1]), byte.Parse(Value[2]), byte.Parse(Value[3]) };
            }
            else
            {
                ipTextBox_IP.Value = targetDev.IP.GetAddressBytes();
            }
            if (targetDev.Type == TargetType.Device)
            {
                comboBox_Version.SelectedItem = targetDev.Device.ModuleInfo;
            }
            else if (targetDev.Type == TargetType.Panel)
            {
                comboBox_Version.SelectedItem = targetDev.Panel.PanelRepInfo.Type;
            }

            this.Text = formText;
            base.OnLoad(e);
        }

        #region 面板类型选择事件
        private void radioButton_Panel_CheckedChanged(object sender, EventArgs e)
        {
            // The data source is cleared first so DisplayMember can change before rebinding; an
            // empty DisplayMember makes each PanelType show its own text.
            this.comboBox_Version.DataSource = null;
            this.comboBox_Version.DisplayMember = "";
            this.comboBox_Version.DataSource = panelTypeList;
        }
        private void radioButton_Device_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_Version.DataSource = null;
            this.comboBox_Version.DisplayMember = "VersionName";
            // Entries that ComparModuleInfo treats as equal are listed only once.
            List<VersionModuleInfo> infos =
                BasicConfig.ModuleConfig.VersionCfgs.Distinct(new ComparModuleInfo()).ToList();
            this.comboBox_Version.DataSource = infos;
        }
        #endregion

        #region 保存按钮事件
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saving needs a kind and a selected version; an IP that IPTextBox reports invalid is
            // rejected next.
            if ((radioButton_Device.Checked == false && radioButton_Panel.Checked == false) || comboBox_Version.SelectedIndex == -1)
            {
                MsgBoxEx.Error(Resources.Tip_TargetDevDefineForm_InfoIncomplete);
                return;
            }
            if (!ipTextBox_IP.IsValueValid)
            {
                MsgBoxEx.Error(Resources.Tip_NetSettingForm_IPAddressInValid);
                return;
            }
            IPAddress currIp = new IPAddress(ipTextBox_IP.Value);
            // The target being edited is skipped by reference, so saving it again with its own IP
            // is not treated as a duplicate.
            if (PanelManager.ProjectDevList.Exists((target) =>
            {
                return ((target.IP.Equals(currIp))
                         && (target != targetDev));
            }))
            {
                MsgBoxEx.OK(Resources.Tip_SameIPExists);
                return;
            }
            UpdateTargetDev();
            PanelAppConfig.AppConfig.TargetDevDeaultIP = ipTextBox_IP.Value[0] + "."
                                                         + ipTextBox_IP.Value[1] + "."
                                                         + ipTextBox_IP.Value[2] + "."
                                                         + ((this.ipTextBox_IP.Value[3].ToInt() + 1) % 256);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// If the chosen kind matches the target's current kind, its existing record is updated in
        /// place; otherwise the target is rebuilt through InitPanelTarget or InitDeviceTarget.
        /// </summary>
        void UpdateTargetDev()
        {
            IPAddress ip = new IPAddress(ipTextBox_IP.Value);
            if (radioButton_Panel.Checked)
            {
                if (targetDev.Type == TargetType.Panel)
                {
                    // Changes go into this local repInfo and are assigned back to PanelRepInfo
                    // afterwards.
                    Panel_RepInfo_t repInfo = targetDev.Panel.PanelRepInfo;
                    // The allocation flag is cleared when the IP or the panel type changes;
                    // otherwise it keeps its value.
                    if (!(new IPAddress(repInfo.SysCfg.IP).Equals(new IPAddress(ipTextBox_IP.Value)))
                        || !((PanelType)(targetDev.SubType))
                            .Equals(
                                ((PanelType)(comboBox_Version.SelectedItem))))
                    {
                        targetDev.Panel.IsAllocate = false;
                    }
                    else
                    {
                        targetDev.Panel.IsAllocate = targetDev.Panel.IsAllocate;
                    }
                    repInfo.SysCfg.IP = ipTextBox_IP.Value;
                    repInfo.Type = (PanelType)comboBox_Version.SelectedItem;
                    targetDev.Panel.PanelRepInfo = repInfo;
                    targetDev.SubType = (byte)repInfo.Type;
                }
                else
                {
                    targetDev.InitPanelTarget(ip, ((PanelType)(comboBox_Version.SelectedItem)));
                }
            }
            else if (radioButton_Device.Checked)
            {
                if (targetDev.Type == TargetType.Device)
                {
                    // DevInfo is rebuilt from the selected module: its input and output channel
                    // counts, one network card holding the new IP, and the existing device name as
                    // alias.
                    targetDev.Device.DevInfo = new devinfo()
                        {
                            MainCtrlInfo = new AudDev()
                                {
                                    AudioProc = new ushort[]{(ushort)(((VersionModuleInfo)comboBox_Version.SelectedItem).InChnnNum),(ushort)(((VersionModuleInfo)comboBox_Version.SelectedItem).OutChnnNum)},
                                     NetCardArray = new nc_info[]{new nc_info(){ncIP = ip}},
                                      MainCtrlAlias = targetDev.Device.DeviceName
                                }
                        };
                    targetDev.Device.ModuleInfo = (VersionModuleInfo)comboBox_Version.SelectedItem;
                    // SubType is read from ModuleType only after ModuleInfo has been replaced.
                    targetDev.SubType = (byte)targetDev.Device.ModuleType;
                }
                else
                {
                    VersionModuleInfo moduleInfo = (VersionModuleInfo)comboBox_Version.SelectedItem;
                    targetDev.InitDeviceTarget(ip, moduleInfo);
                }
            }
        }
        #endregion
    
        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器
        private IContainer components;
        private System.Windows.Forms.Button button_Save;
        private IPTextBox ipTextBox_IP;
        private System.Windows.Forms.Label label_TargetIP;

        /// <summary>
        /// Save is the AcceptButton, so pressing Enter runs button_Save_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Save = new System.Windows.Forms.Button();
            this.label_TargetIP = new System.Windows.Forms.Label();
            this.label_TargetVersion = new System.Windows.Forms.Label();
            this.comboBox_Version = new System.Windows.Forms.ComboBox();
            this.radioButton_Panel = new System.Windows.Forms.RadioButton();
            this.radioButton_Device = new System.Windows.Forms.RadioButton();
            this.label_TargetType = new System.Windows.Forms.Label();
            this.ipTextBox_IP = new Smart.WinUI.UserControls.IPTextBox();
            this.SuspendLayout();
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(101, 156);
            this.button_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(84, 31);
            this.button_Save.TabIndex = 4;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // label_TargetIP
            // 
            this.label_TargetIP.Location = new System.Drawing.Point(-4, 108);
            this.label_TargetIP.Name = "label_TargetIP";
            this.label_TargetIP.Size = new System.Drawing.Size(90, 33);
            this.label_TargetIP.TabIndex = 34;
            this.label_TargetIP.Text = "目标IP:";
            this.label_TargetIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TargetVersion
            // 
            this.label_TargetVersion.Location = new System.Drawing.Point(-4, 63);
            this.label_TargetVersion.Name = "label_TargetVersion";
            this.label_TargetVersion.Size = new System.Drawing.Size(90, 36);
            this.label_TargetVersion.TabIndex = 37;
            this.label_TargetVersion.Text = "设备版本:";
            this.label_TargetVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_Version
            // 
            this.comboBox_Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Version.FormattingEnabled = true;
            this.comboBox_Version.Location = new System.Drawing.Point(88, 68);
            this.comboBox_Version.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_Version.Name = "comboBox_Version";
            this.comboBox_Version.Size = new System.Drawing.Size(140, 28);
            this.comboBox_Version.TabIndex = 2;
            // 
            // radioButton_Panel
            // 
            this.radioButton_Panel.AutoSize = true;
            this.radioButton_Panel.Location = new System.Drawing.Point(88, 28);
            this.radioButton_Panel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Panel.Name = "radioButton_Panel";
            this.radioButton_Panel.Size = new System.Drawing.Size(60, 24);
            this.radioButton_Panel.TabIndex = 0;
            this.radioButton_Panel.TabStop = true;
            this.radioButton_Panel.Text = "面板";
            this.radioButton_Panel.UseVisualStyleBackColor = true;
            this.radioButton_Panel.CheckedChanged += new System.EventHandler(this.radioButton_Panel_CheckedChanged);
            // 
            // radioButton_Device
            // 
            this.radioButton_Device.AutoSize = true;
            this.radioButton_Device.Location = new System.Drawing.Point(171, 28);
            this.radioButton_Device.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Device.Name = "radioButton_Device";
            this.radioButton_Device.Size = new System.Drawing.Size(60, 24);
            this.radioButton_Device.TabIndex = 1;
            this.radioButton_Device.TabStop = true;
            this.radioButton_Device.Text = "设备";
            this.radioButton_Device.UseVisualStyleBackColor = true;
            this.radioButton_Device.CheckedChanged += new System.EventHandler(this.radioButton_Device_CheckedChanged);
            // 
            // label_TargetType
            // 
            this.label_TargetType.Location = new System.Drawing.Point(-4, 23);
            this.label_TargetType.Name = "label_TargetType";
            this.label_TargetType.Size = new System.Drawing.Size(90, 32);
            this.label_TargetType.TabIndex = 37;
            this.label_TargetType.Text = "类型:";
            this.label_TargetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(88, 108);
            this.ipTextBox_IP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(140, 33);
            this.ipTextBox_IP.TabIndex = 3;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            // 
            // TargetDevDefineForm
            // 
            this.AcceptButton = this.button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 197);
            this.Controls.Add(this.radioButton_Device);
            this.Controls.Add(this.radioButton_Panel);
            this.Controls.Add(this.label_TargetType);
            this.Controls.Add(this.label_TargetVersion);
            this.Controls.Add(this.comboBox_Version);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.ipTextBox_IP);
            this.Controls.Add(this.label_TargetIP);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TargetDevDefineForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "受控设备定义窗口";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label label_TargetVersion;
        private System.Windows.Forms.ComboBox comboBox_Version;
        private System.Windows.Forms.RadioButton radioButton_Panel;
        private System.Windows.Forms.RadioButton radioButton_Device;
        private Label label_TargetType;
        #endregion
    }
}
