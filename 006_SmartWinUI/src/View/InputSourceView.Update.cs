/*
 * Binds one input channel's InputSourceViewData to the InputSourceView controls and keeps
 * cross-control rules in force as values change. UpdateParam binds values, subscribes
 * PropertyChanged handlers and device and telephone events, and then computes the current visible
 * and enabled states. The handlers keep telephone and pitch switched on for at most one channel,
 * and tie mute and sensitivity to signal generator and channel settings. Subscriptions use +=, so
 * UnBindValue has to remove them before UpdateParam runs again, or the handlers stack up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入源界面：绑定数据与各参数改变时的处理
    /// </summary>
    public partial class InputSourceView
    {
        /// <summary>
        /// 把当前通道的数据绑定到控件上，并挂上参数改变的处理(UnBindValue摘掉的就是这里挂的)
        /// </summary>
        private void UpdateParam()
        {
            // With no channel data, control binding is skipped, but the device and telephone
            // events below are still subscribed.
            if (inputSViewData != null)
            {
                checkedButton_Phant.Value = inputSViewData.InpParam.Phant;
                checkedButton_Invert.Value = inputSViewData.InpParam.Invert;
                checkedButton_Mute.Value = inputSViewData.InpParam.Mute;
                checkedButton_Tel.Value = inputSViewData.InpParam.Tel;
                checkedButton_AccessCall.Value = inputSViewData.InpParam.Voice;
                checkedButton_Pitch.Value = inputSViewData.InpParam.IsPitch;
                turnKnob_Timbre.Value = inputSViewData.InpParam.PitchParam;
                myTextBox_Timbre.Value = inputSViewData.InpParam.PitchParam;
                turnKnob_Freq.Value = inputSViewData.GenParam.SignalGenAttr.Freq;
                myTextBox_Freq.Value = inputSViewData.GenParam.SignalGenAttr.Freq;
                turnKnob_Level.Value = inputSViewData.GenParam.SignalGenAttr.Level;
                myTextBox_Level.Value = inputSViewData.GenParam.SignalGenAttr.Level;
                // From here to the end of the block, controls are bound to values held by the view
                // itself rather than by the channel data.
                radioCheckButton_Test.Value = TestSignalValue;
                myTextBox_ID.Value = SiID;
                myTextBox_WirelessIntensity.Value = SiIntensity;
                myTextBox_VoiceIntensity.Value = LevleIntensity;
                myTextBox_SiFreQ.Value = SiFreQ;
                checkedButton_MicCtrl.Value = SiOn;
                checkedButton_IrCH.Value = IrCH;
                checkedButton_AutoCH.Value = AutoCH;

                // The sensitivity value selects one button in SensitivityButtonList. The generator
                // type selects one of the sine, pink and white buttons.
                NotifyValueBinding.BindingRadio(inputSViewData.InpParam.Sensitivity, SensitivityButtonList.ToArray());
                NotifyValueBinding.BindingRadio(inputSViewData.GenParam.SignalGenType, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                // 测试信号开关同时绑到表的路由和输出路由上
                NotifyValueBinding.BindingValue(inputSViewData.MeterRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                // Both the meter router and the output router are tied to the same test signal
                // value through the same pair of converters. Toggling the test signal therefore
                // updates both router values.
                NotifyValueBinding.BindingValue(inputSViewData.OutputRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                // Binding alone does not set the initial state. Here the test signal state is
                // derived once from the current output router value, so the button matches the
                // device before any change.
                TestSignalValue.Value = OutputRouterToTestSignalFunc(inputSViewData.OutputRefInRouterValue.Value, TestSignalValue.Value);

                // These handlers fire only on later changes, which is why the Set and isShow calls
                // below are made once directly for the current values.
                inputSViewData.GenParam.Avail.PropertyChanged += new PropertyChangedEventHandler(Avail_PropertyChanged);
                inputSViewData.InpParam.Voice.PropertyChanged += new PropertyChangedEventHandler(Voice_PropertyChanged);
                inputSViewData.InpParam.Tel.PropertyChanged += new PropertyChangedEventHandler(Tel_PropertyChanged);
                inputSViewData.InpParam.Phant.PropertyChanged += new PropertyChangedEventHandler(Phant_PropertyChanged);
                inputSViewData.InpParam.IsPitch.PropertyChanged += new PropertyChangedEventHandler(IsPitch_PropertyChanged);

                SetWirelessVisible();
                SetSensitivityEnabled();
                SetMuteEnable();
                isShowTimbre();
            }
            // These subscriptions are made even when there is no channel data.
            VertexCollectionManager.CurrentVertex.SetInputIntensity += new System.EventHandler<NetEventArgs>(CurrentVertex_SetInputIntensity);
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += new System.EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            TelManager.GetStatused += new System.EventHandler<NetEventArgs>(TelManager_Statused);
            TelManager.SetStatused += new System.EventHandler<NetEventArgs>(TelManager_Statused);
            DevManager.DeviceLogined += new System.EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new System.EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            // 无线话筒的显示只对无线输入通道(12、13)有意义，切换通道时重新取一次
            if (inputSViewData != null)
            {
                // Calling the handler directly with null arguments fills in the wireless values
                // for the newly bound channel without waiting for a device event.
                CurrentVertex_SetInputIntensity(null, null);
            }
        }

        /// <summary>
        /// 无线话筒的控件只对无线输入通道(设备通道12、13，见各无线处理)显示
        /// </summary>
        private void SetWirelessVisible()
        {
            // The view channel is mapped to a device channel first. When the mapped channel is 12
            // or 13, the nine controls below are shown; for any other channel they are hidden. The
            // IrCH and AutoCH buttons are not in this list.
            int chan = ViewDataService.GetInputChan(inputSViewData.ChanNumber);
            bool wireless = chan == 12 || chan == 13;
            foreach (Control control in new Control[] { label_ChannelID, myTextBox_ID, label_SiIntensity, myTextBox_WirelessIntensity,
                                                        label_SiFreQ, myTextBox_SiFreQ, label_SiLevel, myTextBox_VoiceIntensity, checkedButton_MicCtrl })
            {
                control.Visible = wireless;
            }
        }

        /// <summary>
        /// 信号发生器可用与否决定静音和增益档能否操作
        /// </summary>
        void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Generator availability affects both mute and sensitivity, so both are recomputed.
            SetMuteEnable();
            SetSensitivityEnabled();
        }

        /// <summary>
        /// 增吼(语音)模式改变时重新计算增益档
        /// </summary>
        void Voice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetSensitivityEnabled();
        }

        /// <summary>
        /// 电话输入：同一时刻只允许一个输入通道接电话，其余通道的电话标志清掉；电话模式下增益档不可调
        /// </summary>
        void Tel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (inputSViewData != null)
            {
                // Exclusivity applies only when telephone is switched on. Switching it off leaves
                // the other channels' flags as they are.
                if (inputSViewData.InpParam.Tel.Value && inputSViewData.TelValues != null)
                {
                    for (int i = 0; i < inputSViewData.TelValues.Length; i++)
                    {
                        // Casting both sides to object forces a reference comparison. This skips
                        // only this channel's own Tel instance in the shared array, whatever its
                        // value.
                        if ((object)inputSViewData.TelValues[i] != (object)inputSViewData.InpParam.Tel)
                        {
                            inputSViewData.TelValues[i].Value = false;
                        }
                    }
                }
                SetSensitivityEnabled();
            }
        }

        /// <summary>
        /// 幻象电源改变时刷新增益档(部分机型幻象电源与增益档互相限制)
        /// </summary>
        void Phant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetSensitivityEnabled();
        }

        /// <summary>
        /// 变调：同一时刻只允许一个输入通道开变调，其余通道的变调标志清掉
        /// </summary>
        void IsPitch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (inputSViewData != null)
            {
                // Same exclusivity rule as for telephone. Only switching pitch on clears the flags
                // of the other channels.
                if (inputSViewData.InpParam.IsPitch.Value && inputSViewData.PitchValues != null)
                {
                    for (int i = 0; i < inputSViewData.PitchValues.Length; i++)
                    {
                        // The reference comparison leaves this channel's own IsPitch instance
                        // untouched.
                        if ((object)inputSViewData.PitchValues[i] != (object)inputSViewData.InpParam.IsPitch)
                        {
                            inputSViewData.PitchValues[i].Value = false;
                        }
                    }
                }
                isShowTimbre();
            }
        }

        /// <summary>
        /// 静音按钮只在信号发生器可用时可操作
        /// </summary>
        private void SetMuteEnable()
        {
            // With no channel data, the mute button stays enabled. Otherwise it follows the
            // generator's Avail value.
            checkedButton_Mute.Enabled = inputSViewData == null || inputSViewData.GenParam.Avail.Value;
        }

        /// <summary>
        /// 变调参数只在本通道开了变调时可调
        /// </summary>
        private void isShowTimbre()
        {
            // With no channel data, the knob, the text box and both timbre buttons are disabled.
            bool enabled = inputSViewData != null && inputSViewData.InpParam.IsPitch.Value;
            turnKnob_Timbre.Enabled = enabled;
            myTextBox_Timbre.Enabled = enabled;
            radioCheckButton_Boy.Enabled = enabled;
            radioCheckButton_Girl.Enabled = enabled;
        }

        /// <summary>
        /// 男声/女声音色：选中时把对应的预设变调值写进当前通道的变调参数
        /// </summary>
        void TimbreMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (inputSViewData == null)
            {
                return;
            }
            // Mode 1 writes preset 160 and mode 2 writes preset 70. Any other mode value leaves
            // the pitch unchanged.
            if (TimbreMode.Value == 1)
            {
                // ClampPitch keeps the preset within the pitch range, so the cast to ushort
                // receives an in-range value.
                inputSViewData.InpParam.PitchParam.Value = (ushort)ClampPitch(160);
            }
            else if (TimbreMode.Value == 2)
            {
                inputSViewData.InpParam.PitchParam.Value = (ushort)ClampPitch(70);
            }
        }

        /// <summary>
        /// 音色预设值限制在变调参数的范围内
        /// </summary>
        private int ClampPitch(int value)
        {
            NotifyValue<ushort> pitch = inputSViewData.InpParam.PitchParam;
            // Equal max and min are treated as no range, and the value passes through unclamped.
            // With a range of 80 to 200, for example, 160 stays 160 and 70 becomes 80.
            if (!pitch.max.Equals(pitch.min))
            {
                if (value > pitch.max) value = pitch.max;
                if (value < pitch.min) value = pitch.min;
            }
            return value;
        }

        /// <summary>
        /// 自动对频是一次性触发：松开按钮后标志复位，下一次按下才会再发命令
        /// </summary>
        private void checkedButton_AutoCH_MouseUp(object sender, MouseEventArgs e)
        {
            // IsSendDivec is cleared while AutoCH is reset to false and then restored to its
            // earlier value. Whatever it gates is therefore off only during the reset.
            bool send = IsSendDivec;
            IsSendDivec = false;
            AutoCH.Value = false;
            IsSendDivec = send;
        }

        /// <summary>
        /// 红外对频同自动对频，松开后复位
        /// </summary>
        private void checkedButton_IrCH_MouseUp(object sender, MouseEventArgs e)
        {
            // Same pattern for IrCH: the flag is saved, cleared for the reset and restored.
            bool send = IsSendDivec;
            IsSendDivec = false;
            IrCH.Value = false;
            IsSendDivec = send;
        }
    }
}
