/*
 * Sets up and maintains the view for one audio input channel. Init builds the sensitivity button
 * set for the module topology and assigns radio values, knob step tables and test-signal router
 * converters. It also subscribes the local NotifyValue handlers. Assigning InputSViewData or
 * ViewData first detaches everything tied to the previous data through UnBindValue, then rebinds
 * through UpdateParam. For mapped input channels 12 and 13 the view mirrors a wireless microphone:
 * changes to SiID, SiOn, IrCH and AutoCH send SetWirelessSi messages, and device reports come back
 * through CurrentVertex_SetInputIntensity with IsSendDivec cleared so they are not echoed.
 */
#region Using 指令

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Smart.Basic;
using Smart.Basic.Configuration;

using Smart.Common.Lib;

using Smart.WinUI.Service;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;

using static ZenriLor.SubDevice;
#endregion

namespace Smart.WinUI.View
{
    /// <summary>
    /// 音频传输源视图.
    /// </summary>
    public partial class InputSourceView : BaseView
    {
        /// <summary>
        /// 处理测试信号.
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();
        public InputSourceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 传输源数据.
        /// </summary>
        public InputSourceViewData InputSViewData
        {
            get { return inputSViewData; }
            set
            {
                // Detach from the old data before replacing it, so its PropertyChanged handlers
                // and radio bindings stop driving this view; UpdateParam then binds the new
                // instance.
                UnBindValue();
                this.inputSViewData = value;			// 将传进来的数据进行赋值
                UpdateParam();
            }
        }
        /// <summary>
        /// 视图数据.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return InputSViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any other IViewData type; null passes
                // the cast unchanged.
                InputSViewData = (InputSourceViewData)value;
            }
        }
        #region 初始化

        /// <summary>
        /// 初始化Fct.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Topo14 uses a five-button list (the 0db, 10db, 20db, 30db and 40db buttons); every
            // other topology uses ten buttons stepping by 6 from 0db to 54db. UnBindValue and
            // SetSensitivityEnabled iterate this list, so buttons outside it are only shown or
            // hidden one by one.
            if (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo14)
            {
                SensitivityButtonList = new List<RadioCheckButton>()
                        {
                            radioCheckButton_0db,
                            radioCheckButton_10db,
                            radioCheckButton_20db,
                            radioCheckButton_30db,
                            radioCheckButton_40db
                        };
            }
            else
            {
                SensitivityButtonList = new List<RadioCheckButton>()
                        {
                            radioCheckButton_0db,
                            radioCheckButton_6db,
                            radioCheckButton_12db,
                            radioCheckButton_18db,
                            radioCheckButton_24db,
                            radioCheckButton_30db,
                            radioCheckButton_36db,
                            radioCheckButton_42db,
                            radioCheckButton_48db,
                            radioCheckButton_54db
                        };
            }

            // Every button gets its DesiredValue regardless of topology, so a Sensitivity value
            // selects the button whose name carries the same number.
            radioCheckButton_0db.DesiredValue = 0;
            radioCheckButton_6db.DesiredValue = 6;
            radioCheckButton_10db.DesiredValue = 10;
            radioCheckButton_12db.DesiredValue = 12;
            radioCheckButton_18db.DesiredValue = 18;
            radioCheckButton_20db.DesiredValue = 20;
            radioCheckButton_24db.DesiredValue = 24;
            radioCheckButton_30db.DesiredValue = 30;
            radioCheckButton_36db.DesiredValue = 36;
            radioCheckButton_40db.DesiredValue = 40;
            radioCheckButton_42db.DesiredValue = 42;
            radioCheckButton_48db.DesiredValue = 48;
            radioCheckButton_54db.DesiredValue = 54;

            // Generator type buttons carry GenType values; UnBindValue unbinds them from
            // GenParam.SignalGenType.
            radioCheckButton_Pink.DesiredValue = Smart.Basic.DspParams.GenType.Pink;
            radioCheckButton_Sine.DesiredValue = Smart.Basic.DspParams.GenType.Sine;
            radioCheckButton_White.DesiredValue = Smart.Basic.DspParams.GenType.White;

            // TimbreMode is limited to 0..2; 1 matches the Girl button, 2 matches the Boy button,
            // and 0 matches neither.
            this.TimbreMode.Value = 0;
            this.TimbreMode.Max = 2;
            this.TimbreMode.Min = 0;
            radioCheckButton_Girl.DesiredValue = (int)1;
            radioCheckButton_Boy.DesiredValue = (int)2;

            NotifyValueBinding.BindingRadio(this.TimbreMode, 0, this.radioCheckButton_Girl, this.radioCheckButton_Boy);
            TimbreMode.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(TimbreMode_PropertyChanged);

            // Each knob is initialised from a fixed table of ten values: the frequency table runs
            // from 20 to 20000 and the timbre table from 50 to 200.
            int[] freqList = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            this.turnKnob_Freq.InitTurnKnob(freqList);
            int[] TimbreList = { 50, 60, 70, 80, 100, 130, 150, 160, 180, 200 };
            this.turnKnob_Timbre.InitTurnKnob(TimbreList);

            TestSignalValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(TestSignalValue_PropertyChanged);

            // Converter passed with TestSignalValue to the router bindings. The first argument is
            // ignored; true yields the mapped input channel and false yields that channel shifted
            // by BasicConfig.MaxChannelCount. For example, input channel 3 with a MaxChannelCount
            // of 16 gives 3 when on and 19 when off.
            TestSignalToOutputRouterFunc = (i, b) =>
            {
                return ViewDataService.GetInputChan(inputSViewData.ChanNumber) + (b ? 0 : BasicConfig.MaxChannelCount);
            };

            // Reverse converter: the test signal reads as on only when the router value equals the
            // mapped input channel, so the shifted value produced for false reads back as off.
            OutputRouterToTestSignalFunc = (i, b) =>
            {
                return i == ViewDataService.GetInputChan(inputSViewData.ChanNumber);
            };

            // Runs the login handler directly so that, if a connection already exists, telephone
            // status and wireless mic data are requested now. The handler ignores its arguments,
            // so null is passed.
            DevManager_DeviceLogin(null, null);


            // These initial values are set before the handlers below are attached, so the
            // assignments send nothing to the device. SiID is limited to 0..99.
            this.SiID.Value = 0;
            this.SiID.Max = 99; this.SiID.Min = 0;
            this.SiIntensity.Value = 0;
            this.LevleIntensity.Value = 0;
            this.SiOn.Value = true;
            this.SiFreQ.Value = 0;
            this.IrCH.Value = false;
            this.AutoCH.Value = false;

            // From here on, changes to these values go through the handlers, which send device
            // messages only while IsSendDivec is true.
            this.SiID.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SiID_PropertyChanged);
            this.SiOn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SiOn_PropertyChanged);
            IrCH.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(IrCH_PropertyChanged);
            AutoCH.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AutoCH_PropertyChanged);

            // With the pitch button shown, the mute button narrows from 78 to 35 to make room for
            // it.
            if (SmartConfig.SysConfig.IsShowPitch)
            {
                this.checkedButton_Mute.Width = 35;
                this.checkedButton_Pitch.Visible = true;
            }
            else {
                this.checkedButton_Mute.Width = 78;
                this.checkedButton_Pitch.Visible = false;
            }
        }

        /// <summary>
        /// Wireless mic state shown by this view. SiFreQ is derived from SiID, SiIntensity and
        /// LevleIntensity are filled from the device report, and IrCH and AutoCH send a message
        /// when set to true.
        /// </summary>
        NotifyValue<byte> SiID = new NotifyValue<byte>();
        NotifyValue<byte> SiIntensity = new NotifyValue<byte>();
        NotifyValue<byte> LevleIntensity = new NotifyValue<byte>();
        NotifyValue<bool> SiOn = new NotifyValue<bool>();
        NotifyValue<long> SiFreQ = new NotifyValue<long>();
        NotifyValue<bool> IrCH = new NotifyValue<bool>();
        NotifyValue<bool> AutoCH = new NotifyValue<bool>();
        NotifyValue<int> TimbreMode = new NotifyValue<int>();

        /// <summary>
        /// Cleared while device-reported values are copied into the fields above, so their change
        /// handlers update the view without sending the same values back.
        /// </summary>
        bool IsSendDivec = true;
        /// <summary>
        /// Derives SiFreQ from SiID. With WirelessVersion 0 the step is 45 from 78055, so ID 10
        /// gives 78505 and ID 99 gives 82510. Otherwise IDs 0..49 step by 30 from 75025 (ID 49
        /// gives 76495), and IDs 50..99 restart at 77585 (ID 50 gives 77585, ID 99 gives 79055).
        /// CurrentVertex_SetInputIntensity repeats these formulas, so both places must change
        /// together.
        /// </summary>
        void SiID_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (SmartConfig.SysConfig.WirelessVersion == 0)
            {
                SiFreQ.Value = 45 * this.SiID.Value + 78055;
            }
            else
            {
                if (this.SiID.Value < 50)
                {
                    SiFreQ.Value = 30 * this.SiID.Value + 75025;
                }
                else
                {
                    SiFreQ.Value = 30 * (this.SiID.Value - 50) + 77585;
                }
            }
            // A message goes out only for mapped input channels 12 and 13, each with its own code
            // (240 or 225) carrying the new ID; other channels only update SiFreQ.
            if (IsSendDivec && inputSViewData != null)
            {
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12 || ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 13)
                {
                    ZenriLor.SubDevice.WirelessMic_SetData_t msg;
                    if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12)
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(240, this.SiID.Value);
                    }
                    else
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(225, this.SiID.Value);
                    }
                    DevManager.SetWirelessSi(msg);
                }
                
            }

        }
        /// <summary>
        /// Writes the on/off flag into the current vertex's WirelessMic record as 1 or 0, by
        /// reading the record, changing On and assigning it back. The record is updated even while
        /// IsSendDivec is false; only the device message is suppressed. Unlike the other handlers
        /// it checks neither the channel nor inputSViewData.
        /// </summary>
        void SiOn_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            WirelessMic_t wirelessmic = VertexCollectionManager.CurrentVertex.WirelessMic;
            wirelessmic.On = Convert.ToByte(this.SiOn.Value);
            VertexCollectionManager.CurrentVertex.WirelessMic = wirelessmic;
            if (IsSendDivec)
            {
                ZenriLor.SubDevice.WirelessMic_SetData_t msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(238, wirelessmic.On);
                DevManager.SetWirelessSi(msg);
            }
            this.ChangeMicText();
        }
        /// <summary>
        /// Acts only on a change to true: sends code 180 for mapped channel 12 or 165 for channel
        /// 13, with a zero payload. Setting the value back to false sends nothing.
        /// </summary>
        void IrCH_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsSendDivec && this.IrCH.Value && inputSViewData != null)
            {
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12 || ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 13)
                {
                    ZenriLor.SubDevice.WirelessMic_SetData_t msg;
                    if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12)
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(180, 0x00);
                    }
                    else
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(165, 0x00);
                    }
                    DevManager.SetWirelessSi(msg);
                }
                
            }
        }
        /// <summary>
        /// Same pattern as IrCH_PropertyChanged, using codes 150 for channel 12 and 135 for channel
        /// 13.
        /// </summary>
        void AutoCH_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsSendDivec && this.AutoCH.Value && inputSViewData != null)
            {
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12 || ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 13)
                {
                    ZenriLor.SubDevice.WirelessMic_SetData_t msg;
                    if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12)
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(150, 0x00);
                    }
                    else
                    {
                        msg = new ZenriLor.SubDevice.WirelessMic_SetData_t(135, 0x00);
                    }
                    DevManager.SetWirelessSi(msg);
                }

            }
        }
        /// <summary>
        /// Handles a device report for the wireless mic. Mapped channel 12 copies Ch1, Si1 and
        /// Level1; channel 13 copies Ch2, Si2 and Level2. SiFreQ is recomputed with the same
        /// formulas as SiID_PropertyChanged. IsSendDivec stays false for the whole copy so the SiID
        /// and SiOn handlers that fire send nothing back, and it is set again at the end.
        /// </summary>
        void CurrentVertex_SetInputIntensity(object sender, NetEventArgs e)
        {
            if ((inputSViewData != null))
            {
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12 || ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 13)
                {
                    IsSendDivec = false;
                    WirelessMic_t wirelessmic = VertexCollectionManager.CurrentVertex.WirelessMic;
                    // Convert.ToBoolean turns any nonzero On byte into true.
                    SiOn.Value = Convert.ToBoolean(wirelessmic.On);
                    // Writes the reported version to the console; nothing else here reads it.
                    Console.WriteLine("wireless mic version is {0}",wirelessmic.Version);
                    if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12)
                    {
                        this.SiID.Value = wirelessmic.Ch1;
                        this.SiIntensity.Value = wirelessmic.Si1;
                        this.LevleIntensity.Value = wirelessmic.Level1;
                        if (SmartConfig.SysConfig.WirelessVersion != 0)
                        {
                            if (wirelessmic.Ch1 < 50)
                            {
                                SiFreQ.Value = 30 * wirelessmic.Ch1 + 75025;
                            }
                            else
                            {
                                SiFreQ.Value = 30 * (wirelessmic.Ch1 - 50) + 77585;
                            }
                        }
                        else
                        {
                            SiFreQ.Value = 45 * wirelessmic.Ch1 + 78055;
                        }

                    }
                    else
                    {
                        this.SiID.Value = wirelessmic.Ch2;
                        this.SiIntensity.Value = wirelessmic.Si2;
                        this.LevleIntensity.Value = wirelessmic.Level2;
                        if (SmartConfig.SysConfig.WirelessVersion != 0)
                        {
                            if (wirelessmic.Ch2 < 50)
                            {
                                SiFreQ.Value = 30 * wirelessmic.Ch2 + 75025;
                            }
                            else
                            {
                                SiFreQ.Value = 30 * (wirelessmic.Ch2 - 50) + 77585;
                            }
                        }
                        else
                        {
                            SiFreQ.Value = 45 * wirelessmic.Ch2 + 78055;
                        }
                    }
                    // Refreshes the mic button text after the copy.
                    ChangeMicText();
                    IsSendDivec = true;
                }

            }
        }
        /// <summary>
        /// Labels the mic control button from SiOn, using the ON or OFF resource string.
        /// </summary>
        private void ChangeMicText()
        {
            if (SiOn.Value)
            {
                this.checkedButton_MicCtrl.MyText = Resources.InputSourceView_MicCtrlON;
            }
            else
            {
                this.checkedButton_MicCtrl.MyText = Resources.InputSourceView_MicCtrlOFF;
            }
        }
        /// <summary>
        /// While the test signal is on, the three generator type buttons are disabled so the type
        /// cannot change. Sensitivity, mute and timbre controls are then refreshed to match.
        /// </summary>
        void TestSignalValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            this.radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            this.radioCheckButton_White.Enabled = !TestSignalValue.Value;
            SetSensitivityEnabled();
            SetMuteEnable();
            isShowTimbre();

        }
        /// <summary>
        /// Shows and enables sensitivity buttons for the current channel and topology. It first
        /// handles layouts where high channels have no gain control. It then computes enabled,
        /// resets the ten-step layout and applies limits per topology, and most branches return as
        /// soon as their case is settled. Does nothing before data is assigned.
        /// </summary>
        private void SetSensitivityEnabled()
        {
            if (inputSViewData != null)
            {


                // Note the grouping: Topo1 and Topo12 qualify only with IsHaveCA, while Topo5,
                // Topo9, Topo10 and Topo11 qualify without it. In those cases mapped input
                // channels above 11 hide every sensitivity button.
                if ((BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo1 || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo12) && BasicConfig.ModuleInfo.IsHaveCA
                    || (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo5 || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo10 || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo11 || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo9))
                {
                    if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) > 11)
                    {
                        foreach (RadioCheckButton radioBtn in SensitivityButtonList.ToArray())
                        {
                            radioBtn.Visible = false;
                        }
                        // The 10db, 20db and 40db buttons are hidden separately because the list
                        // holds them only under Topo14.
                        radioCheckButton_10db.Visible = false;
                        radioCheckButton_20db.Visible = false;
                        radioCheckButton_40db.Visible = false;

                        return;
                    }
                }
                // Buttons are enabled only when the generator is available and Tel is off; for
                // example, Avail true with Tel true gives false.
                bool enabled = (InputSViewData.GenParam.Avail.Value) && (!inputSViewData.InpParam.Tel.Value);
                // Resets to the ten-step layout with the 30db button at Left 153; the Topo14
                // branch below moves it to 107 and shows the 10db, 20db and 40db buttons instead.
                radioCheckButton_0db.Visible = true;
                radioCheckButton_30db.Visible = true;
                radioCheckButton_6db.Visible = true;
                radioCheckButton_12db.Visible = true;
                radioCheckButton_18db.Visible = true;
                radioCheckButton_24db.Visible = true;
                radioCheckButton_36db.Visible = true;
                radioCheckButton_42db.Visible = true;
                radioCheckButton_48db.Visible = true;
                radioCheckButton_54db.Visible = true;
                radioCheckButton_10db.Visible = false;
                radioCheckButton_20db.Visible = false;
                radioCheckButton_40db.Visible = false;
                radioCheckButton_30db.Left = 153;
                {
                    #region IN10OUT12

                    // Topo6 with 10 inputs and 12 outputs: channel numbers 0..3 follow enabled,
                    // and channel numbers 4 and up have every button disabled.
                    if (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo6)
                    {
                        if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 10 && BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 12)
                        {
                            if (inputSViewData.ChanNumber >= 4)
                            {
                                for (int i = 0; i < SensitivityButtonList.Count; i++)
                                {
                                    SensitivityButtonList[i].Enabled = false;
                                }
                            }
                            else
                            {
                                for (int i = 0; i < SensitivityButtonList.Count; i++)
                                {
                                    SensitivityButtonList[i].Enabled = enabled;
                                }
                            }
                            return;
                        }
                        #region IN12
                        // Other Topo6 modules: all buttons follow enabled. ChanNo above 11 then
                        // loses the 12, 24, 36, 48 and 54 buttons, and ChanNo 11 loses 30 through
                        // 54.
                        for (int i = 0; i < SensitivityButtonList.Count; i++)
                        {
                            SensitivityButtonList[i].Enabled = enabled;
                        }
                        if (inputSViewData.ChanNo.Value > 11)
                        {
                            radioCheckButton_12db.Enabled = false;
                            radioCheckButton_24db.Enabled = false;
                            radioCheckButton_36db.Enabled = false;
                            radioCheckButton_48db.Enabled = false;
                            radioCheckButton_54db.Enabled = false;
                            return;
                        }
                        if (inputSViewData.ChanNo.Value == 11)
                        {
                            radioCheckButton_30db.Enabled = false;
                            radioCheckButton_36db.Enabled = false;
                            radioCheckButton_42db.Enabled = false;
                            radioCheckButton_48db.Enabled = false;
                            radioCheckButton_54db.Enabled = false;
                            return;
                        }
                    #endregion IN12
                    }
                    else if (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo18 || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo19)  //IN22 OUT32
                    {
                        for (int i = 0; i < SensitivityButtonList.Count; i++)
                        {
                            SensitivityButtonList[i].Enabled = enabled;
                        }
                        // Topo18 and Topo19: channel numbers 12 and up keep only the 0 to 24
                        // buttons.
                        if (inputSViewData.ChanNumber >= 12)
                        {
                            radioCheckButton_30db.Enabled = false;
                            radioCheckButton_36db.Enabled = false;
                            radioCheckButton_42db.Enabled = false;
                            radioCheckButton_48db.Enabled = false;
                            radioCheckButton_54db.Enabled = false;
                        }
                    }
                    #endregion
                    else if (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo8 && inputSViewData.ChanNumber > 11)
                    {
                        foreach (RadioCheckButton radioBtn in SensitivityButtonList)
                        {
                            radioBtn.Enabled = false;
                        }
                    }
                    else {
                        // Topo14 only changes which buttons are visible and where the 30db button
                        // sits; Enabled is left as it was.
                        if (BasicConfig.ModuleInfo.TopoType == (int)TopoType.Topo14)
                        {
                            radioCheckButton_6db.Visible = false;
                            radioCheckButton_12db.Visible = false;
                            radioCheckButton_18db.Visible = false;
                            radioCheckButton_24db.Visible = false;
                            radioCheckButton_36db.Visible = false;
                            radioCheckButton_42db.Visible = false;
                            radioCheckButton_48db.Visible = false;
                            radioCheckButton_54db.Visible = false;
                            radioCheckButton_10db.Visible = true;
                            radioCheckButton_20db.Visible = true;
                            radioCheckButton_40db.Visible = true;
                            radioCheckButton_30db.Left = 107;
                        }
                        else {
                            // All remaining topologies apply enabled to every listed button.
                            for (int i = 0; i < SensitivityButtonList.Count; i++)
                            {
                                SensitivityButtonList[i].Enabled = enabled;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sets Enabled on every RadioCheckButton in the sensitivity panel, not only those in
        /// SensitivityButtonList, and ignores the visibility and topology rules above.
        /// </summary>
        private void SetSensitivityEnabled(bool enabled)
        {
            if (inputSViewData != null)
            {
                for (int i = 0; i < this.panel_Sensitivity.Controls.Count; i++)
                {
                    if (this.panel_Sensitivity.Controls[i] is RadioCheckButton)
                    {
                        var radioBtn = (this.panel_Sensitivity.Controls[i] as RadioCheckButton);
                        radioBtn.Enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches everything tied to the current data: the sensitivity and generator radio
        /// bindings, the router bindings that use the test-signal converters, and the data's
        /// PropertyChanged handlers. The vertex, TelManager and DevManager events are detached even
        /// without data. For ordinary events, removing a handler built with new works because
        /// delegates compare by target and method, and removing one never attached has no effect.
        /// </summary>
        private void UnBindValue()
        {
            if (inputSViewData != null)
            {
                // Uses the current SensitivityButtonList, which is empty until Init fills it.
                NotifyValueBinding.UnBindingRadio(inputSViewData.InpParam.Sensitivity, SensitivityButtonList.ToArray());
                NotifyValueBinding.UnBindingRadio(inputSViewData.GenParam.SignalGenType, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                InputSViewData.GenParam.Avail.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Avail_PropertyChanged);
                NotifyValueBinding.UnBindingValue(inputSViewData.MeterRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                NotifyValueBinding.UnBindingValue(inputSViewData.OutputRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                InputSViewData.InpParam.Voice.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Voice_PropertyChanged);
                inputSViewData.InpParam.Tel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Tel_PropertyChanged);
                inputSViewData.InpParam.Phant.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Phant_PropertyChanged);
                inputSViewData.InpParam.IsPitch.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(IsPitch_PropertyChanged);
            }
            VertexCollectionManager.CurrentVertex.SetInputIntensity -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputIntensity);
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            TelManager.GetStatused -= new EventHandler<NetEventArgs>(TelManager_Statused);
            TelManager.SetStatused -= new EventHandler<NetEventArgs>(TelManager_Statused);
            DevManager.DeviceLogined -= new System.EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff -= new System.EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        /// <summary>
        /// Acts only while connected and when the channel's Voice flag is on. It reads the first
        /// PannelCall_t entry from the event and checks its Status byte at the mapped input
        /// channel. A nonzero byte disables all panel sensitivity buttons; a zero byte or an empty
        /// array enables them.
        /// </summary>
        private void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            if (inputSViewData != null)
            {
                if (DevManager.ConnState)
                {
                    if (inputSViewData.InpParam.Voice.Value)
                    {
                        bool isdis = false;
                        PannelCall_t[] PannelCall = e.obj as PannelCall_t[];
                        if (PannelCall.Length > 0)
                        {
                            isdis = Convert.ToBoolean(PannelCall[0].Status[ViewDataService.GetInputChan(inputSViewData.ChanNumber)]);
                        }
                        if (isdis)
                        {
                            SetSensitivityEnabled(false);
                        }
                        else
                        {
                            SetSensitivityEnabled(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing; UnBindValue detaches it from both GetStatused and SetStatused.
        /// </summary>
        void TelManager_Statused(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Requests telephone status and wireless mic data, but only while DevManager reports a
        /// connection.
        /// </summary>
        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            if (DevManager.ConnState)
            {
                TelManager.CurrentTel.GetStatus();
                DevManager.GetWirelessSi();
            }
        }

        /// <summary>
        /// After logoff, refreshes mute and sensitivity state.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
           SetMuteEnable();
           SetSensitivityEnabled();
        }

        #endregion


        /// <summary>
        /// Buttons forming the sensitivity radio group for the active topology; replaced in Init
        /// and empty until then.
        /// </summary>
        private List<RadioCheckButton> SensitivityButtonList = new List<RadioCheckButton>();
    }
}
