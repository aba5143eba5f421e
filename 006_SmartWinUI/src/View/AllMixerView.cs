/*
 * Drives a mixer's input selection view. It shows or hides channel and processing buttons
 * according to the module's capabilities, loads their states from allMixerData, and keeps the
 * selections consistent with each other. UpdateParam fills the view and then calls every change
 * handler once with null arguments, so loaded data goes through the same rules as user edits. When
 * its flag is on, each of the AFC, ANS and AEC handlers takes out of the mixer any input channel
 * that also feeds that processor, or that feeds the auto-mixer, ducker or SPL block routed into
 * it. It then clears the other two flags, so the three are mutually exclusive. The ducker and SPL
 * handlers clear each other the same way, and the digital auto-mixer handler applies the matching
 * rule to the digital inputs and their buttons.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.Basic;
using Smart.WinUI.Properties;


namespace Smart.WinUI.View
{
    /// <summary>
    /// 表示输入全选择界面
    /// </summary>
    public partial class AllMixerView : BaseView
    {
        /// <summary>
        /// 更新显示参数
        /// </summary>
        private void UpdateParam()
        {
            checkedButton_AEC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            checkedButton_AFC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            checkedButton_ANS.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_DAutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            checkedButton_SPL.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_Ducker.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_DAutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            // The digital input panel is shown for any of the EX, NewEX, Cobranet, I2SEx or Dante
            // module kinds, and its label follows the panel.
            uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsEX || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX || BasicConfig.ModuleConfig.ModuleInfo.IsCobranet || BasicConfig.ModuleConfig.ModuleInfo.I2SEx || BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel1.Visible;

            // Only digital buttons 8 through 15 are switched here: they appear for Dante, NewEX or
            // I2SEx modules. The first eight keep whatever visibility they already have.
            for (int i = 8; i < 16; i++)
            {
                checkButtonDAPList[i].Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX || BasicConfig.ModuleConfig.ModuleInfo.I2SEx;
            }

            // The second-to-last DMixerValues entry is the digital auto-mixer selection, not a
            // channel. The same entry is tested again in IscheckedButtonDAutoMixerEnable.
            checkedButton_DAutoMixer.Value = allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2];
            SetLabelD();

            if (allMixerData != null)
            {
                for (int i = 0; i < checkButtonAPList.Count; i++)
                {
                    // For the HDMA, HDMA_2AEC, HDMA_2CAEC, USB, USB_2AEC and CASTING topologies
                    // every analog button is shown. For the others only positions below InChnnNum
                    // are shown; for example, with InChnnNum 8, buttons 0 to 7 are visible and the
                    // rest are hidden.
                    checkButtonAPList[i].Visible = BasicConfig.ModuleInfo.TopoType == (int)TopoType.HDMA || BasicConfig.ModuleInfo.TopoType == (int)TopoType.HDMA_2AEC || BasicConfig.ModuleInfo.TopoType == (int)TopoType.HDMA_2CAEC || BasicConfig.ModuleInfo.TopoType == (int)TopoType.USB || BasicConfig.ModuleInfo.TopoType == (int)TopoType.USB_2AEC || BasicConfig.ModuleInfo.TopoType == (int)TopoType.CASTING || i < (int)BasicConfig.ModuleInfo.InChnnNum;
                    checkButtonAPList[i].Value = allMixerData.MixerValues[i];
                    // Each tooltip is the localized alias prefix followed by the channel's current
                    // name. AllMixerView_PropertyChanged rebuilds the tooltips when the names
                    // change later.
                    toolTip.SetToolTip(checkButtonAPList[i], Resources.InputChanAlias + allMixerData.InputChanName[i].Value);
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // The digital button list may be longer than DMixerValues, so positions past
                    // the end of the data keep their current value.
                    if (i < allMixerData.DMixerValues.Length)
                    {
                        checkButtonDAPList[i].Value = allMixerData.DMixerValues[i];
                    }
                }

                RefreshButton();
                checkedButton_AFC.Value = allMixerData.AFCValue;
                checkedButton_ANS.Value = allMixerData.ANSValue;
                checkedButton_AEC.Value = allMixerData.AECValue;
                // The AutoMixer and Ducker buttons both bind to DuckerValue, so when a handler
                // clears DuckerValue it affects both.
                checkedButton_AutoMixer.Value = allMixerData.DuckerValue;
                checkedButton_Ducker.Value = allMixerData.DuckerValue;
                checkedButton_SPL.Value = allMixerData.SPLValue;
                // These calls run in a fixed order. If AFCValue is on, the AFC handler clears
                // ANSValue and AECValue, so the ANS and AEC calls that follow find their flags off
                // and only recompute bypass and button state. When several flags arrive set, AFC
                // therefore wins over ANS, and ANS wins over AEC.
                checkedButton_AFCValue_PropertyChanged(null, null);
                checkedButton_ANSValue_PropertyChanged(null, null);
                checkedButton_AECValue_PropertyChanged(null, null);
                checkedButton_MixerDuckerValue_PropertyChanged(null, null);
                checkedButton_SPLValue_PropertyChanged(null, null);
                // The input-routing handlers recompute IsAFCEnable, IsANSEnable and IsAECEnable
                // from the routing tables. Each then runs its processor handler again, so the
                // second pass uses the fresh enable state.
                InAFCMixerValue_PropertyChanged(null, null);
                InANSMixerValue_PropertyChanged(null, null);
                InAECMixerValue_PropertyChanged(null, null);

                DInAutoMixer_PropertyChanged(null, null);
            }
        }

        #region 属性对话框

        /// <summary>
        /// Refreshes the analog button tooltips when channel names change. The loop runs over
        /// InputChanName, so checkButtonAPList must have at least as many buttons as there are
        /// names.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < allMixerData.InputChanName.Length; i++)
            {
                toolTip.SetToolTip(checkButtonAPList[i], Resources.InputChanAlias + allMixerData.InputChanName[i].Value);
            }
        }

        /// <summary>
        /// Applies the AFC selection rules. When AFC is on, inputs that feed AFC leave the main
        /// mixer, and so do inputs feeding an auto-mixer, ducker or SPL block whose output feeds
        /// AFC. After that, ANS and AEC are switched off. The AFC bypass is then recomputed whether
        /// or not AFC is on.
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                int index = 0;
                if (allMixerData.AFCValue.Value)
                {
                    // GetInputChan maps the display position i to the data index used by every
                    // per-channel array, so all tables here are indexed by the mapped value.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (allMixerData.InAFCMixerValues[index].Value)
                        {
                            allMixerData.MixerValues[index].Value = false;
                        }
                    }
                    // Entry 16 marks that the auto-mixer or ducker output feeds AFC. When it is
                    // set, the inputs of that block leave the mixer too. The auto-mixer table is
                    // used when the module has one; otherwise the ducker table is used.
                    if (allMixerData.InAFCMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InAutoMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            // Here !All(v => !v.Value) means any input is routed to the
                            // auto-mixer. In that case DuckerValue is cleared, so the
                            // auto-mixer/ducker selection gives way to AFC.
                            if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InDuckerMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InDuckerMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                    }
                    // Entry 17 marks that the level control (SPL) output feeds AFC. The inputs are
                    // checked against InANCMixerValues, and the route is checked against
                    // InANCrouter.
                    if (allMixerData.InAFCMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InANCMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InANCMixerValues.All(v => !v.Value))
                            {
                                allMixerData.SPLValue.Value = false;
                            }
                        }
                    }
                    // Switching AFC on turns off the other two processors. ANS and AEC do the same
                    // in their own handlers.
                    allMixerData.ANSValue.Value = false;
                    allMixerData.AECValue.Value = false;
                }
                // Bypass is true only when every AfcBypassDecideValues entry is false. For
                // example, with no entry set, AFC is bypassed even if AFCValue is on.
                allMixerData.AfcParam.ByPass.Value = allMixerData.AfcBypassDecideValues.All(v => !v.Value);
            }
            // Runs even when allMixerData is null, so button enable state is always refreshed
            // after an AFC change.
            IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Mirrors the AFC handler for ANS. It uses InANSMixerValues with the same meaning for
        /// entries 16 and 17, clears AFC and AEC when ANS is on, and derives the ANS bypass from
        /// AnsBypassDecideValues.
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.ANSValue.Value)
                {
                    int index = 0;
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (allMixerData.InANSMixerValues[index].Value)
                        {
                            allMixerData.MixerValues[index].Value = false;
                        }
                    }
                    // Entry 16 marks that the auto-mixer or ducker output feeds ANS, so the inputs
                    // of that block are removed from the mixer as well.
                    if (allMixerData.InANSMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InAutoMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InDuckerMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InDuckerMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                    }
                    // Entry 17 marks that the SPL output feeds ANS. Its inputs come from
                    // InANCMixerValues, and a set input clears SPLValue.
                    if (allMixerData.InANSMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InANCMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InANCMixerValues.All(v => !v.Value))
                            {
                                allMixerData.SPLValue.Value = false;
                            }
                        }
                    }
                    allMixerData.AFCValue.Value = false;
                    allMixerData.AECValue.Value = false;
                }
                // The ANS bypass becomes true when no AnsBypassDecideValues entry is set.
                allMixerData.AnsParam.ByPass.Value = allMixerData.AnsBypassDecideValues.All(v => !v.Value);
            }
            IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Handles AEC like the AFC handler. A channel, or entry 16 or 17, counts as routed to AEC
        /// when either the local or the remote AEC table marks it.
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.AECValue.Value)
                {
                    int index = 0;
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (allMixerData.InRemoteAECMixerValues[index].Value || allMixerData.InLocalAECMixerValues[index].Value)
                        {
                            // In the HDMA, HDMA_2AEC and HDMA_2CAEC topologies, inputs routed to
                            // AEC stay in the mixer. Only the other topologies remove them here.
                            if (BasicConfig.ModuleInfo.TopoType != (int)TopoType.HDMA && BasicConfig.ModuleInfo.TopoType != (int)TopoType.HDMA_2AEC && BasicConfig.ModuleInfo.TopoType != (int)TopoType.HDMA_2CAEC)
                            {
                                allMixerData.MixerValues[index].Value = false;
                            }
                        }
                    }
                    if (allMixerData.InRemoteAECMixerValues[16].Value || allMixerData.InLocalAECMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InAutoMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InDuckerMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InDuckerMixerValues.All(v => !v.Value))
                            {
                                allMixerData.DuckerValue.Value = false;
                            }
                        }
                    }
                    // Entry 17 of either AEC table means the SPL output feeds AEC. Its ANC inputs
                    // then leave the mixer, and SPLValue is cleared if any are routed.
                    if (allMixerData.InRemoteAECMixerValues[17].Value || allMixerData.InLocalAECMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < byte.MaxValue)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InANCMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InANCMixerValues.All(v => !v.Value))
                            {
                                allMixerData.SPLValue.Value = false;
                            }
                        }
                    }
                    // Switching AEC on turns off AFC and ANS.
                    allMixerData.AFCValue.Value = false;
                    allMixerData.ANSValue.Value = false;
                }
                // The AEC bypass becomes true when no AecBypassDecideValues entry is set.
                allMixerData.AecParam.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value);
            }
            // For the three HDMA topologies the analog button enable state is not recomputed after
            // an AEC change. This matches the inputs being left in the mixer above.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != (int)TopoType.HDMA && BasicConfig.ModuleConfig.ModuleInfo.TopoType != (int)TopoType.HDMA_2CAEC && BasicConfig.ModuleConfig.ModuleInfo.TopoType != (int)TopoType.HDMA_2AEC)
            {
                IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// When the ducker/auto-mixer selection is on, inputs that feed the auto-mixer, or else the
        /// routed ducker, leave the main mixer. SPL is then switched off, so ducker and SPL exclude
        /// each other.
        /// </summary>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.DuckerValue.Value)
                {
                    int index = 0;
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            index = ViewDataService.GetInputChan(i);
                            if (allMixerData.InAutoMixerValues[index].Value)
                            {
                                allMixerData.MixerValues[index].Value = false;
                            }
                        }
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < byte.MaxValue)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            index = ViewDataService.GetInputChan(i);
                            if (allMixerData.InDuckerMixerValues[index].Value)
                            {
                                allMixerData.MixerValues[index].Value = false;
                            }
                        }
                    }
                    allMixerData.SPLValue.Value = false;
                    SetMixerByDuckerSPL();
                }
                // Unlike the AFC, ANS and AEC handlers, this refresh runs only when allMixerData
                // is present.
                IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// When SPL is on, inputs routed to it through InANCMixerValues leave the mixer, as long as
        /// the ANC router is below byte.MaxValue. DuckerValue is then cleared, which is the other
        /// half of the ducker/SPL exclusion.
        /// </summary>
        private void checkedButton_SPLValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.SPLValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < byte.MaxValue)
                    {
                        int index = 0;
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            index = ViewDataService.GetInputChan(i);
                            if (allMixerData.InANCMixerValues[index].Value)
                            {
                                allMixerData.MixerValues[index].Value = false;
                            }
                        }
                    }
                    allMixerData.DuckerValue.Value = false;
                    SetMixerByDuckerSPL();
                }
                IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// Fires when AFC input routing changes. IsAFCEnable becomes true as soon as any entry is
        /// routed, including entries 16 and 17. The AFC handler then applies the mixer exclusions
        /// for the new routing.
        /// </summary>
        private void InAFCMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                IsAFCEnable = allMixerData.InAFCMixerValues.Any(v => v.Value);

                checkedButton_AFCValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Same as the AFC routing handler, but for ANS: it recomputes IsANSEnable and then
        /// reapplies the ANS rules.
        /// </summary>
        private void InANSMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData != null)
                {
                    IsANSEnable = allMixerData.InANSMixerValues.Any(v => v.Value);
                }
                checkedButton_ANSValue_PropertyChanged(sender, e);

            }
        }

        /// <summary>
        /// AEC counts as enabled when any entry of either the local or the remote AEC routing table
        /// is set. The AEC rules are then reapplied.
        /// </summary>
        private void InAECMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData != null)
                {
                    IsAECEnable = allMixerData.InLocalAECMixerValues.Any(v => v.Value) || allMixerData.InRemoteAECMixerValues.Any(v => v.Value);
                }
                checkedButton_AECValue_PropertyChanged(sender, e);
            }
        }
        private void DInAutoMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IscheckedButtonDAutoMixerEnable();
        }

        /// <summary>
        /// Applies the digital auto-mixer rules only on modules that have both an auto-mixer and
        /// Dante. On other modules nothing changes, and the digital buttons keep their enable
        /// state.
        /// </summary>
        private void IscheckedButtonDAutoMixerEnable()
        {

            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsDante)
            {
                // When the auto-mixer entry (second from last) is on, every digital input routed
                // to the digital auto-mixer is removed from the digital mixer.
                if (allMixerData != null && allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2].Value)
                {
                    int index = 0;
                    for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (allMixerData.DInAutoMixerValues[index].Value)
                        {
                            allMixerData.DMixerValues[index].Value = false;
                        }
                    }
                }

                // The digital auto-mixer counts as enabled only when at least one digital input
                // feeds it and ByPass is off.
                IsDigitalAutoMixerEnable = allMixerData.DInAutoMixerValues.Any(v => v.Value) && (!allMixerData.ByPass.Value);

                if (allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2].Value)
                {
                    for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    {
                        // A digital button is disabled while its channel feeds the auto-mixer,
                        // unless ByPass is on. For example, with DInAutoMixerValues[3] set and
                        // ByPass off, button 3 is disabled. This loop indexes the buttons by i
                        // directly, without GetInputChan.
                        checkButtonDAPList[i].Enabled = !allMixerData.DInAutoMixerValues[i].Value || allMixerData.ByPass.Value;
                    }
                }
                else
                {
                    // With the auto-mixer selection off, every digital button in the first
                    // MaxChannelCount positions is enabled again.
                    for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    {
                        checkButtonDAPList[i].Enabled = true;
                    }
                }
            }
        }



        /// <summary>
        /// Re-runs the whole rule chain when the ducker, SPL or auto-mixer routing changes. The
        /// three processor routing handlers go first, then the ducker and SPL handlers, so the
        /// processor exclusions are settled before ducker and SPL clear each other.
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InAFCMixerValue_PropertyChanged(sender, e);
            InANSMixerValue_PropertyChanged(sender, e);
            InAECMixerValue_PropertyChanged(sender, e);

            checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            checkedButton_SPLValue_PropertyChanged(sender, e);

            SetMixerByDuckerSPL();
        }

        private void SetMixerByDuckerSPL()
        {

        }
        #endregion
    }
}
