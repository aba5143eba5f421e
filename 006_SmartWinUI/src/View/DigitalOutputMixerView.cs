/*
 * Shows and edits the cascade settings of an extension device: a device number, a slave or master
 * type and sixteen rows pairing a receive device with a receive channel, plus lamps for the EXT
 * and TDM receive and send states. Init copies the values from
 * ExtendDevManager.ExtendParam.ExtendData into the controls, attaches the change handlers and then
 * calls several of them directly so the screen starts in step with the current state. Later
 * changes reach the view through those handlers, and choosing a type in the combo box writes back
 * to isMaster. ViewDispose detaches everything that Binding attached before the controls are
 * disposed.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 级联设置
    /// </summary>
    public partial class DigitalOutputMixerView : BaseView
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this view; InitData binds the type
        /// combo box to it, and DevTypeValue_PropertyChanged writes 0 or 1 into it.
        /// </summary>
        public static NotifyValue<byte> DevTypeValue = new NotifyValue<byte>();

        public DigitalOutputMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Row order matters: entry i of each list is the row labelled i + 1, and the loop
            // below and IsDevEnable_PropertyChanged index both lists by the same i.
            RecvDevIndex = new List<MyTextBox>() { TextBox_RecvDevIndex1, TextBox_RecvDevIndex2, TextBox_RecvDevIndex3, TextBox_RecvDevIndex4, TextBox_RecvDevIndex5, TextBox_RecvDevIndex6, TextBox_RecvDevIndex7,
                                                   TextBox_RecvDevIndex8, TextBox_RecvDevIndex9, TextBox_RecvDevIndex10, TextBox_RecvDevIndex11, TextBox_RecvDevIndex12, TextBox_RecvDevIndex13,
                                                   TextBox_RecvDevIndex14, TextBox_RecvDevIndex15, TextBox_RecvDevIndex16 };

            RecvChanIndex = new List<MyTextBox>() { TextBox_RecvChanIndex1, TextBox_RecvChanIndex2, TextBox_RecvChanIndex3, TextBox_RecvChanIndex4, TextBox_RecvChanIndex5, TextBox_RecvChanIndex6, TextBox_RecvChanIndex7,
                                                   TextBox_RecvChanIndex8, TextBox_RecvChanIndex9, TextBox_RecvChanIndex10, TextBox_RecvChanIndex11, TextBox_RecvChanIndex12, TextBox_RecvChanIndex13,
                                                   TextBox_RecvChanIndex14, TextBox_RecvChanIndex15, TextBox_RecvChanIndex16 };

            TextBox_eDevIndex.Value = ExtendDevManager.ExtendParam.ExtendData.id;

            // DataSource is the two-entry DevType list, with slave at index 0 (value 0) and master
            // at index 1 (value 1); DevTypeValue_PropertyChanged picks entries by these same
            // indices.
            comboFormBox_DevType.DataSource = DevType;
            comboFormBox_DevType.Value = DevTypeValue;
            TextBox_eDevIndex.Value = ExtendDevManager.ExtendParam.ExtendData.id;
            // Reads indices 0 to 15, so DevIndex and ChanIndex must each hold at least 16 entries.
            for (int i = 0; i < 16; i++)
            {
                RecvDevIndex[i].Value = ExtendDevManager.ExtendParam.ExtendData.DevIndex[i];
                RecvChanIndex[i].Value = ExtendDevManager.ExtendParam.ExtendData.ChanIndex[i];
            }
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        public void Binding()
        {
            // Each subscription here has a matching removal in UnBinding, including the two
            // IsDevEnable subscriptions, so the two methods must be changed together.
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            CascadeManager.GetCascade += new EventHandler<NetEventArgs>(CascadeManager_GetCascade);
            ExtendDevManager.ExtendParam.ExtendData.isMaster.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DevTypeValue_PropertyChanged);
            ExtendDevManager.ExtendParam.ExtendData.extStatus.PropertyChanged += extStatus_PropertyChanged;
            ExtendDevManager.ExtendParam.ExtendData.tdmStatus.PropertyChanged += tdmStatus_PropertyChanged;
            ExtendDevManager.ExtendParam.IsDevEnable.PropertyChanged += IsDevEnable_PropertyChanged;
            comboFormBox_DevType.SelectItemChanged += comboFormBox_DevType_SelectItemChanged;
            ExtendDevManager.ExtendParam.IsDevEnable.PropertyChanged += IsDevEnable_PropertyChanged;
            BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;
        }

        public void UnBinding()
        {
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            CascadeManager.GetCascade -= CascadeManager_GetCascade;
            ExtendDevManager.ExtendParam.ExtendData.extStatus.PropertyChanged -= extStatus_PropertyChanged;
            ExtendDevManager.ExtendParam.ExtendData.tdmStatus.PropertyChanged -= tdmStatus_PropertyChanged;
            ExtendDevManager.ExtendParam.ExtendData.isMaster.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(DevTypeValue_PropertyChanged);
            comboFormBox_DevType.SelectItemChanged -= new EventHandler(comboFormBox_DevType_SelectItemChanged);
            ExtendDevManager.ExtendParam.IsDevEnable.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(IsDevEnable_PropertyChanged);
            ExtendDevManager.ExtendParam.IsDevEnable.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(IsDevEnable_PropertyChanged);
            BasicConfig.ModuleConfig.SoftVersionChanged -= ModuleConfig_SoftVersionChanged;
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }

        /// <summary>
        /// The event payload is cast to tagCascade without a type check; a nonzero RxConnected
        /// lights the EXT receive lamp and zero clears it.
        /// </summary>
        private void CascadeManager_GetCascade(object sender, NetEventArgs e)
        {
            if (Convert.ToBoolean(((ZenriLor.Protocal.tagCascade)e.obj).RxConnected))
                instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Checked;
            else
                instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }

        /// <summary>
        /// 设备扩展状态
        /// </summary>
        private void extStatus_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Init also calls this with null sender and args, so the body must read state only
            // from ExtendDevManager and never from its parameters.
            if (DevManager.ConnState)
            {
                byte extStatus = ExtendDevManager.ExtendParam.ExtendData.extStatus.Value;
                // Bit 5 (mask 0x20) drives the receive lamp and bit 1 (mask 0x02) the send lamp.
                // For example, extStatus 0x22 sets both to Checked, while 0x20 sets receive to
                // Checked and send to Indeterminate.
                switch (extStatus & (1 << 5))
                {
                    case 0:
                        instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                        break;
                    case 1 << 5:
                        instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Checked;
                        break;
                }
                switch (extStatus & (1 << 1))
                {
                    case 0:
                        instructLamp_EXTOutput.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                        break;
                    case 1 << 1:
                        instructLamp_EXTOutput.CheckState = System.Windows.Forms.CheckState.Checked;
                        break;
                }
            }
            else
            {
                // With no connection, both lamps go to Unchecked; the Indeterminate state is used
                // only while connected with the bit clear.
                instructLamp_EXTOutput.CheckState = System.Windows.Forms.CheckState.Unchecked;
                instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

        }
        /// <summary>
        /// Uses the same bit layout as extStatus_PropertyChanged, but reads tdmStatus and drives
        /// the two TDM lamps.
        /// </summary>
        private void tdmStatus_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.ConnState)
            {
                byte tdmStatus = ExtendDevManager.ExtendParam.ExtendData.tdmStatus.Value;
                switch (tdmStatus & (1 << 5))
                {
                    case 0:
                        instructLamp_TDMInput.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                        break;
                    case 1 << 5:
                        instructLamp_TDMInput.CheckState = System.Windows.Forms.CheckState.Checked;
                        break;
                }
                switch (tdmStatus & (1 << 1))
                {
                    case 0:
                        instructLamp_TDMOutput.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                        break;
                    case 1 << 1:
                        instructLamp_TDMOutput.CheckState = System.Windows.Forms.CheckState.Checked;
                        break;
                }
            }
            else
            {
                instructLamp_TDMOutput.CheckState = System.Windows.Forms.CheckState.Unchecked;
                instructLamp_TDMInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void DevTypeValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.ConnState)
            {
                // Only 0 and 1 are handled; any other isMaster value leaves the combo box and
                // DevTypeValue as they were.
                switch (ExtendDevManager.ExtendParam.ExtendData.isMaster.Value)
                {
                    case 0:
                        comboFormBox_DevType.DorpDownSelectItem = DevType[0];
                        DevTypeValue.Value = 0;
                        break;
                    case 1:
                        comboFormBox_DevType.DorpDownSelectItem = DevType[1];
                        DevTypeValue.Value = 1;
                        break;
                }
            }
            else
            {
                // With no connection, the view falls back to master (index 1, value 1) whatever
                // isMaster holds.
                comboFormBox_DevType.DorpDownSelectItem = DevType[1];
                DevTypeValue.Value = 1;
            }
        }

        private void comboFormBox_DevType_SelectItemChanged(object sender, EventArgs e)
        {
            // The selected pair's Value is the boxed 0 or 1 from DevType, converted to a byte and
            // stored as isMaster.
            ExtendDevManager.ExtendParam.ExtendData.isMaster.Value = Convert.ToByte(((sender as ComboFormBox).DorpDownSelectItem as DorpDownPair<string, object>).Value);
        }

        /// <summary>
        /// Needs InitData to have filled RecvDevIndex and RecvChanIndex, because it walks all 16
        /// rows of both lists; disabling makes all 33 text boxes read-only and disables the combo
        /// box's first child control.
        /// </summary>
        private void IsDevEnable_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool IsDevEnable = ExtendDevManager.ExtendParam.IsDevEnable.Value;
            comboFormBox_DevType.Controls[0].Enabled = IsDevEnable;
            TextBox_eDevIndex.ReadOnly = !IsDevEnable;
            for (int i = 0; i < 16; i++)
            {
                RecvDevIndex[i].ReadOnly = !IsDevEnable;
                RecvChanIndex[i].ReadOnly = !IsDevEnable;
            }
        }

        private void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            // The EXT receive lamp and label are shown in every configuration; the other three
            // lamps follow it only when IsNewEX and IsShowTDMState are both true.
            label_EXTInput.Visible = true;
            instructLamp_EXTInput.Visible = true;

            label_TDMOutput.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsNewEX && SmartConfig.SysConfig.IsShowTDMState;
            instructLamp_TDMOutput.Visible = label_TDMOutput.Visible;
            // Each assignment copies the previous control's visibility, so the TDM receive and EXT
            // send controls end up matching the TDM send label.
            label_TDMInput.Visible = instructLamp_TDMOutput.Visible;
            instructLamp_TDMInput.Visible = label_TDMInput.Visible;
            instructLamp_EXTOutput.Visible = instructLamp_TDMInput.Visible;
            label_EXTOutput.Visible = instructLamp_TDMInput.Visible;
            instructLamp_EXTOutput.Visible = label_EXTOutput.Visible;

            label_lDevIndex.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            TextBox_eDevIndex.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            label_lDevType.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            comboFormBox_DevType.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsNewEX)
            {
                // The labels are stretched up to the left edge of uPanel2 and the lamps are
                // centred in that strip. For example, with uPanel2 at x 88 and a 27-pixel lamp,
                // the lamp goes to x (88 - 27) / 2 = 30 and a label at x 2 becomes 86 wide.
                Width = 283;
                label_TDMOutput.Width = (int)uPanel2.Location.X - label_TDMOutput.Location.X;
                instructLamp_TDMOutput.Location = new System.Drawing.Point(((int)uPanel2.Location.X - instructLamp_TDMOutput.Width) / 2, instructLamp_TDMOutput.Location.Y);
                label_TDMInput.Width = (int)uPanel2.Location.X - label_TDMInput.Location.X;
                instructLamp_TDMInput.Location = new System.Drawing.Point(((int)uPanel2.Location.X - instructLamp_TDMInput.Width) / 2, instructLamp_TDMInput.Location.Y);
                label_EXTInput.Width = (int)uPanel2.Location.X - label_EXTInput.Location.X;
                label_EXTOutput.Width = (int)uPanel2.Location.X - label_EXTOutput.Location.X;
                instructLamp_EXTInput.Location = new System.Drawing.Point(((int)uPanel2.Location.X - instructLamp_EXTInput.Width) / 2, instructLamp_EXTInput.Location.Y);
                instructLamp_EXTOutput.Location = new System.Drawing.Point(((int)uPanel2.Location.X - instructLamp_EXTOutput.Width) / 2, instructLamp_EXTOutput.Location.Y);
            }
            else
            {
                // Only the EXT receive column stays, so the view shrinks to 60 pixels and the
                // 27-pixel lamp is centred at x (60 - 27) / 2 = 16.
                Width = 60;
                label_EXTInput.Width = Width;
                instructLamp_EXTInput.Location = new System.Drawing.Point((Width - instructLamp_EXTInput.Width) / 2, instructLamp_EXTInput.Location.Y);
            }

        }

        private void DisConnected(DigitalOutputMixerView digitalOutputMixerView)
        {
            // Disabling uPanel2 locks all 16 receive rows at once, while the device number box and
            // the type combo box sit outside it and are locked one by one.
            uPanel2.Enabled = false;
            TextBox_eDevIndex.ReadOnly = true;
            comboFormBox_DevType.Enabled = false;
        }

        public override void ChangeLanguage()
        {
            if (BasicConfig.ModuleInfo.IsNewEX)
            {
                if (SmartConfig.SysConfig.IsShowTDMState)
                {
                    label_EXTInput.Text = Resources.DigitalOutputMixerView_EXTInput;
                    label_EXTOutput.Text = Resources.DigitalOutputMixerView_EXTOutput;
                }
                else
                {
                    label_EXTInput.Text = Resources.DigitalOutputMixerView_Input;
                    label_EXTOutput.Text = Resources.DigitalOutputMixerView_Output;
                }
                label_TDMInput.Text = Resources.DigitalOutputMixerView_TDMInput;
                label_TDMOutput.Text = Resources.DigitalOutputMixerView_TDMOutput;
                label_lDevIndex.Text = Resources.DigitalOutputMixerView_lDevIndex;
                label_lDevType.Text = Resources.DigitalOutputMixerView_lDevType;
                label_RecvDevIndex.Text = Resources.DigitalOutputMixerView_RecvDevIndex;
                label_RecvChanIndex.Text = Resources.DigitalOutputMixerView_RecvChanIndex;
                // The pair names are updated in place and then DataSource is assigned again so
                // that the combo box picks up the new text. IsDevNotify is raised only around that
                // reassignment and the repaint, and is cleared afterwards.
                DevType[0].Name = Resources.ExtendDevForm_TypeSlave;
                DevType[1].Name = Resources.ExtendDevForm_TypeMaster;
                ExtendDevManager.ExtendParam.IsDevNotify = true;
                comboFormBox_DevType.DataSource = DevType;
                comboFormBox_DevType.Invalidate(true);
                ExtendDevManager.ExtendParam.IsDevNotify = false;
            }
            else
            {
                // Older EX modules get only the generic input and output texts; no other label
                // text is changed here.
                if (BasicConfig.ModuleInfo.IsEX)
                {
                    label_EXTInput.Text = Resources.DigitalOutputMixerView_Input;
                    label_EXTOutput.Text = Resources.DigitalOutputMixerView_Output;
                }
            }
        }

        public override void Init()
        {
            // InitData must come first because the handlers attached in Binding, and called below,
            // index the row lists it builds.
            InitData();
            Binding();
            if (BasicConfig.ModuleInfo.IsNewEX)
            {
                // Calling the handlers directly brings the lamps, the type selection and the
                // read-only state in line with the current values, instead of waiting for the next
                // change notification.
                extStatus_PropertyChanged(null, null);
                tdmStatus_PropertyChanged(null, null);
                DevTypeValue_PropertyChanged(null, null);
                IsDevEnable_PropertyChanged(null, null);
            }
            else
            {
                if (BasicConfig.ModuleInfo.IsEX)
                {
                    // Binding has already attached CascadeManager_GetCascade, so it is in place
                    // before this request is issued.
                    CascadeManager.CurrentCascade.Get();
                }
            }
            // Runs for every module type, to set visibility and widths for the current module.
            ModuleConfig_SoftVersionChanged(null, null);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches the handlers from the manager events, so they are not called on this view
            // after this.Dispose below releases its controls.
            UnBinding();
            this.Dispose();
        }
    }
}
