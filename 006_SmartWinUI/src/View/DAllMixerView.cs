/*
 * Keeps the audio-processing switches of this mixer view consistent with each other and with the
 * per-channel mixer selections, and enables or disables the per-channel AP check buttons to match.
 * Turning AFC, ANS or AEC on clears the MixerValues entry of each channel routed into that
 * processor. When the entry at index 16 or 17 is selected, it also clears the entries of channels
 * routed into the auto-mixer, ducker or ANC path, and switches Ducker or SPL off. AFC, ANS and AEC
 * switch each other off, and so do Ducker and SPL. The handlers share dallMixerData and run
 * IscheckedButtonAPEnable, which recomputes the button states and the IsDuckerEnable and
 * IsSPLEnable flags; the view also sets panel access by user type and unbinds before disposing.
 */
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;
using System.ComponentModel;

namespace Smart.WinUI.View
{
    public partial class DAllMixerView : BaseView
    {
        #region 相关业务逻辑

        /// <summary>
        /// 处理手动增益控制的CheckedButton（AFC）相应值变化业务
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no data bound, only the refresh at the end runs, and IscheckedButtonAPEnable
            // then re-enables every AP button.
            if (dallMixerData != null)
            {

                // Channel clean-up runs only while AFC is on; switching it off skips to the bypass
                // update. Every collection indexed here must hold at least InChnnNum entries, and
                // the AFC, ANS and AEC selection arrays at least 18, because indexes 16 and 17 are
                // read.
                if (dallMixerData.AFCValue.Value)
                {
                    // 已选中（允许控制）情况下才判断AP选择
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        // A channel feeding AFC cannot stay in the plain mixer, so its MixerValues
                        // entry is cleared; entries of unselected channels are left as they are
                        // and are never set true here.
                        if (dallMixerData.InAFCMixerValues[i].Value)    // 一个选中则将相同通道置否
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }

                    // 如果设备具有AFC24通道
                    if (dallMixerData.InAFCMixerValues[16].Value)
                    {
                        // When index 16 is selected, the check depends on the hardware: with an
                        // auto-mixer its selections are used, otherwise the ducker selections, and
                        // those only with IsHaveDuckSPL set and InDuckerrouter below 255.
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InAutoMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            // !All(v => !v.Value) is true when at least one entry is true.
                            // Example: selections [false, true] give All false, negated true, so
                            // DuckerValue becomes false. For an empty collection All is true and
                            // DuckerValue is left alone.
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))  // 有一个选中则将自动混音反选
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }
                        }
                        else
                        {
                            // If IsHaveDuckSPL is off or InDuckerrouter is 255 or more, index 16
                            // changes nothing here.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                && (dallMixerData.InDuckerrouter.Value < 255))
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (dallMixerData.InDuckerMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                    {
                                        dallMixerData.MixerValues[i].Value = false;
                                    }
                                }

                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))  // 有一个选中则将Ducker反选
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }
                            }
                        }
                    }

                    // 如果设备具有AFC25通道
                    if (dallMixerData.InAFCMixerValues[17].Value)
                    {
                        // Index 17 ties AFC to the ANC selections instead, gated by IsHaveDuckSPL
                        // and InANCrouter below 255. Any ANC-selected channel is dropped from the
                        // mixer, and SPL is switched off when at least one is selected.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && (dallMixerData.InANCrouter.Value < 255))
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InANCMixerValues[i].Value)   // 一个选中则将相同通道置否 SPL
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            if (!dallMixerData.InANCMixerValues.All(v => !v.Value))  // 有一个选中则将SPL反选
                            {
                                dallMixerData.SPLValue.Value = false;
                            }
                        }
                    }

                    // AFC, ANS and AEC exclude each other: turning AFC on turns the other two off.
                    dallMixerData.ANSValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }

                // Runs whether AFC is on or off. ByPass is true exactly when no entry of
                // AfcBypassDecideValues is true, which includes an empty collection.
                dallMixerData.AfcParam.ByPass.Value = dallMixerData.AfcBypassDecideValues.All(v => !v.Value);
            }

            // Called outside the null check, so button states are refreshed even when no data is
            // bound.
            IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Same steps as the AFC handler, using the ANS selections: clear mixer entries for ANS
        /// channels, resolve index 16 against the auto-mixer or ducker and index 17 against ANC,
        /// switch AFC and AEC off, then set AnsParam.ByPass.
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                // Switching ANS off skips the clean-up and only updates bypass and the buttons.
                if (dallMixerData.ANSValue.Value)
                {
                    // 已选中（允许控制）情况下才判断AP选择
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.InANSMixerValues[i].Value)    // 一个选中则将相同通道置否
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // 如果设备具有ANS24通道
                    if (dallMixerData.InANSMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InAutoMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))  // 有一个选中则将自动混音反选
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }
                        }
                        else
                        {

                            // Without an auto-mixer, the ducker selections count only when
                            // IsHaveDuckSPL is set and InDuckerrouter is below 255.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                && (dallMixerData.InDuckerrouter.Value < 255))
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (dallMixerData.InDuckerMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                    {
                                        dallMixerData.MixerValues[i].Value = false;
                                    }

                                }

                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))  // 有一个选中则将Ducker反选
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }
                            }
                        }
                    }

                    // 如果设备具有ANS25通道
                    if (dallMixerData.InANSMixerValues[17].Value)
                    {
                        // Index 17 checks only the ANC path and never the auto-mixer.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && (dallMixerData.InANCrouter.Value < 255))
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InANCMixerValues[i].Value)   // 一个选中则将相同通道置否 SPL
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            if (!dallMixerData.InANCMixerValues.All(v => !v.Value))  // 有一个选中则将SPL反选
                            {
                                dallMixerData.SPLValue.Value = false;
                            }
                        }
                    }

                    // Turning ANS on turns AFC and AEC off, so at most one of the three stays on
                    // after this handler.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }

                // ByPass is true when no entry of AnsBypassDecideValues is true, whether ANS is on
                // or off.
                dallMixerData.AnsParam.ByPass.Value = dallMixerData.AnsBypassDecideValues.All(v => !v.Value);
            }

            IscheckedButtonAPEnable();
        }

        /// <summary>
        /// AEC has two selection sets, remote and local. A channel counts as AEC-selected if either
        /// set is true, both in the channel loop and at indexes 16 and 17.
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {

                if (dallMixerData.AECValue.Value)
                {
                    // 一个选中则将相同通道置否
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        // Example: remote false and local true for channel 2 still clears
                        // MixerValues[2].
                        if (dallMixerData.InRemoteAECMixerValues[i].Value
                            || dallMixerData.InLocalAECMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // 如果设备具有AEC24通道
                    if (dallMixerData.InRemoteAECMixerValues[16].Value || dallMixerData.InLocalAECMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InAutoMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))  // 有一个选中则将自动混音反选
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }
                        }
                        else
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                && (dallMixerData.InDuckerrouter.Value < 255))
                            {
                                // Reached only when the device has no auto-mixer, with the same
                                // IsHaveDuckSPL and route gate as the other handlers.
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (dallMixerData.InDuckerMixerValues[i].Value)   // 一个选中则将相同通道置否 Ducker
                                    {
                                        dallMixerData.MixerValues[i].Value = false;
                                    }

                                }

                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))  // 有一个选中则将Ducker反选
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }
                            }
                        }
                    }

                    // 如果设备具有AEC25通道
                    if (dallMixerData.InRemoteAECMixerValues[17].Value || dallMixerData.InLocalAECMixerValues[17].Value)
                    {
                        // Either the remote or the local entry at index 17 brings in the ANC
                        // check.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && (dallMixerData.InANCrouter.Value < 255))
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InANCMixerValues[i].Value)   // 一个选中则将相同通道置否 SPL
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }

                            if (!dallMixerData.InANCMixerValues.All(v => !v.Value))  // 有一个选中则将SPL反选
                            {
                                dallMixerData.SPLValue.Value = false;
                            }
                        }
                    }

                    // Turning AEC on turns AFC and ANS off.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.ANSValue.Value = false;
                }

                // ByPass is true when no entry of AecBypassDecideValues is true.
                dallMixerData.AecParam.ByPass.Value = dallMixerData.AecBypassDecideValues.All(v => !v.Value);
            }

            IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Switching Ducker on clears the mixer entries of channels feeding the auto-mixer when the
        /// device has one. Otherwise it clears the ducker channels, when IsHaveDuckSPL is set and
        /// InDuckerrouter is below 255, and then turns SPL off. Unlike the AFC, ANS and AEC
        /// handlers, nothing runs here when dallMixerData is null, not even the button refresh.
        /// </summary>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {

                if (dallMixerData.DuckerValue.Value)
                {
                    // The auto-mixer takes precedence: when present, the ducker selections are not
                    // looked at.
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        // 已选中（允许控制）情况下才判断AP选择
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (dallMixerData.InAutoMixerValues[i].Value)    // 一个选中则将相同通道置否
                            {
                                dallMixerData.MixerValues[i].Value = false;
                            }
                        }

                    }
                    else
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && (dallMixerData.InDuckerrouter.Value < 255))
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InDuckerMixerValues[i].Value)    // 一个选中则将相同通道置否
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                        }
                    }

                    // Ducker and SPL exclude each other; this is the Ducker side.
                    dallMixerData.SPLValue.Value = false;

                    SetMixerByDuckerSPL();
                }

                // Runs whether Ducker was switched on or off, so switching it off re-enables
                // buttons through the refresh.
                IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// Only the ANC selections matter for SPL, and only with IsHaveDuckSPL set and InANCrouter
        /// below 255. Otherwise turning SPL on clears no mixer entry but still turns Ducker off.
        /// </summary>
        private void checkedButton_SPLValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {

                if (dallMixerData.SPLValue.Value)
                {
                    // 已选中（允许控制）情况下才判断AP选择
                    if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                        && (dallMixerData.InANCrouter.Value < 255))
                    {
                        // Each ANC-selected channel is dropped from the plain mixer.
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (dallMixerData.InANCMixerValues[i].Value)    // 一个选中则将相同通道置否
                            {
                                dallMixerData.MixerValues[i].Value = false;
                            }
                        }
                    }
                    // The SPL side of the Ducker/SPL exclusion.
                    dallMixerData.DuckerValue.Value = false;

                    SetMixerByDuckerSPL();
                }

                IscheckedButtonAPEnable();
            }
        }


        /// <summary>
        /// 处理手动增益控制的选择按钮（AFC）业务
        /// </summary>
        private void InAFCMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rerun when the per-channel AFC selection changes, so both the enable flag and the
            // switch logic follow the new selection.
            if (dallMixerData != null)
            {

                // IsAFCEnable is true when at least one channel is selected for AFC, and false
                // when none is.
                IsAFCEnable = !(dallMixerData.InAFCMixerValues.All(v => !v.Value));

                // The AFC switch logic is rerun so that a newly selected channel is dropped from
                // the mixer while AFC is on, and so that bypass and the buttons follow the new
                // selection.
                checkedButton_AFCValue_PropertyChanged(sender, e);

            }
        }

        /// <summary>
        /// 处理手动增益控制的选择按钮（ANS）业务
        /// </summary>
        private void InANSMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                if (dallMixerData != null)
                {
                    // IsANSEnable is true when any channel is selected for ANS.
                    IsANSEnable = !(dallMixerData.InANSMixerValues.All(v => !v.Value));
                    checkedButton_ANSValue_PropertyChanged(sender, e);

                }
            }
        }

        /// <summary>
        /// 处理AEC
        /// </summary>
        private void InAECMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                if (dallMixerData != null)
                {
                    // IsAECEnable is true if any local or any remote AEC selection is true.
                    // Example: all local false and remote [false, true] gives true.
                    IsAECEnable = !(dallMixerData.InLocalAECMixerValues.All(v => !v.Value))
                     || !(dallMixerData.InRemoteAECMixerValues.All(v => !v.Value));
                    checkedButton_AECValue_PropertyChanged(sender, e);
                }
            }
        }
        /// <summary>
        /// 自动混音、ducker和ANS等控制之间的关系
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Order matters. AFC, ANS and AEC run first because they may clear DuckerValue or
            // SPLValue, and the Ducker and SPL handlers then read the updated values. Each call
            // also refreshes the buttons, so the last refresh decides the final button state.
            InAFCMixerValue_PropertyChanged(sender, e);
            InANSMixerValue_PropertyChanged(sender, e);
            InAECMixerValue_PropertyChanged(sender, e);
            checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            checkedButton_SPLValue_PropertyChanged(sender, e);

            // Called after every handler above has settled the switches.
            SetMixerByDuckerSPL();
        }

        /// <summary>
        /// 按钮类型切换时设置按钮的可用与不可用
        /// </summary>
        private void IscheckedButtonAPEnable()
        {
            // When any of the five switches is on, each channel button is set by the first
            // matching branch below and the method returns early; otherwise the fallback after
            // this block runs.
            if (dallMixerData != null)
            {
                if (dallMixerData.ANSValue.Value
                    || dallMixerData.AFCValue.Value
                    || dallMixerData.AECValue.Value
                    || dallMixerData.SPLValue.Value
                    || dallMixerData.DuckerValue.Value)
                {
                    // checkButtonAPList must hold at least InChnnNum buttons. Branches are tried
                    // in order, so a channel directly selected by an active AFC, ANS or AEC is
                    // disabled before any index 16 or 17 rule is checked. A channel that reaches
                    // an index-16 branch is not checked against the later index-17 or SPL-only
                    // branches.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[i].Value)
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[i].Value)
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if (dallMixerData.AECValue.Value
                            && (dallMixerData.InLocalAECMixerValues[i].Value || dallMixerData.InRemoteAECMixerValues[i].Value))
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[16].Value)
                        {
                            // Example: AFC on, channel 3 not AFC-selected, InAFCMixerValues[16]
                            // true, an auto-mixer present and InAutoMixerValues[3] true, so button
                            // 3 is disabled. With InAutoMixerValues[3] false and no active ducker
                            // selection, it is enabled.
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                             && dallMixerData.InDuckerMixerValues[i].Value
                                             && dallMixerData.InDuckerrouter.Value < 255
                                             && dallMixerData.DuckerValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[17].Value)
                        {
                            // Under index 17, a channel is disabled only when it is ANC-selected,
                            // InANCrouter is below 255 and SPL is on.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InANCMixerValues[i].Value
                             && dallMixerData.InANCrouter.Value < 255
                             && dallMixerData.SPLValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[16].Value)
                        {
                            // Same rule as AFC at index 16, applied when ANS is the active
                            // processor.
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                             && dallMixerData.InDuckerMixerValues[i].Value
                                             && dallMixerData.InDuckerrouter.Value < 255
                                             && dallMixerData.DuckerValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[17].Value)
                        {
                            // Same rule as AFC at index 17, applied for ANS.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InANCMixerValues[i].Value
                             && dallMixerData.InANCrouter.Value < 255
                             && dallMixerData.SPLValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AECValue.Value
                             && (dallMixerData.InLocalAECMixerValues[16].Value || dallMixerData.InRemoteAECMixerValues[16].Value))
                        {
                            // For AEC at index 16, the auto-mixer, ducker and SPL conditions are
                            // all checked, unlike the AFC and ANS index-16 branches, which look
                            // only at the auto-mixer and ducker.
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                                             && dallMixerData.InDuckerMixerValues[i].Value
                                             && dallMixerData.InDuckerrouter.Value < 255
                                             && dallMixerData.DuckerValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InANCMixerValues[i].Value
                             && dallMixerData.InANCrouter.Value < 255
                             && dallMixerData.SPLValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AECValue.Value
                             && (dallMixerData.InLocalAECMixerValues[17].Value || dallMixerData.InRemoteAECMixerValues[17].Value))
                        {
                            // AEC at index 17 checks the ducker and SPL conditions but not the
                            // auto-mixer.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InDuckerMixerValues[i].Value
                             && dallMixerData.InDuckerrouter.Value < 255
                             && dallMixerData.DuckerValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InANCMixerValues[i].Value
                             && dallMixerData.InANCrouter.Value < 255
                             && dallMixerData.SPLValue.Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.SPLValue.Value
                            && dallMixerData.InANCrouter.Value < 255)
                        {
                            // Reached only when no processor branch matched; with SPL alone on,
                            // ANC-selected channels are disabled.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InANCMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.DuckerValue.Value)
                        {
                            // With Ducker alone on, a channel is disabled if it is ducker-selected
                            // under a route below 255, or selected for an auto-mixer the device
                            // has.
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                             && dallMixerData.InDuckerMixerValues[i].Value
                             && dallMixerData.InDuckerrouter.Value < 255)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer
                             && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else
                        {
                            // No active switch claims this channel, so its button stays usable.
                            checkButtonAPList[i].Enabled = true;
                        }
                    }

                    // 初始化按钮的使能

                    if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[16].Value)
                    {
                        // IsDuckerEnable is forced false while an active processor takes index 16;
                        // otherwise it follows whether any ducker or auto-mixer channel is
                        // selected. The final else gives false here, while the fallback below
                        // gives true for the same hardware case.
                        IsDuckerEnable = false;
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[16].Value)
                    {
                        IsDuckerEnable = false;
                    }
                    else if (dallMixerData.AECValue.Value
                             && (dallMixerData.InLocalAECMixerValues[16].Value || dallMixerData.InRemoteAECMixerValues[16].Value))
                    {
                        IsDuckerEnable = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && dallMixerData.InDuckerrouter.Value < 255)
                    {
                        IsDuckerEnable = !dallMixerData.InDuckerMixerValues.All(v => !v.Value);
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsDuckerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        IsDuckerEnable = false;
                    }

                    // IsSPLEnable follows the same pattern for index 17 and the ANC selections,
                    // ending in false when no rule applies.
                    if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[17].Value)
                    {
                        IsSPLEnable = false;
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[17].Value)
                    {
                        IsSPLEnable = false;
                    }
                    else if (dallMixerData.AECValue.Value
                            && (dallMixerData.InLocalAECMixerValues[17].Value || dallMixerData.InRemoteAECMixerValues[17].Value))
                    {
                        IsSPLEnable = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL
                            && dallMixerData.InANCrouter.Value < 255)
                    {
                        IsSPLEnable = !dallMixerData.InANCMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        IsSPLEnable = false;
                    }

                    // Returning skips the fallback, which would otherwise re-enable every button.
                    return;
                }
            }

            // Fallback for when no switch is on or no data is bound. Every channel button is
            // enabled in both cases, so checkButtonAPList must be filled even before data is
            // bound.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                checkButtonAPList[i].Enabled = true;
            }

            if (dallMixerData == null)
            {
                // Without data the enable flags keep their previous values.
                return;
            }

            // With no switch on, IsDuckerEnable still needs at least one ducker or auto-mixer
            // channel selected when those paths exist; with neither, it defaults to true.
            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
               && dallMixerData.InDuckerrouter.Value < 255)
            {
                IsDuckerEnable = !dallMixerData.InDuckerMixerValues.All(v => !v.Value);
            }
            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                IsDuckerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
            }
            else
            {
                IsDuckerEnable = true;
            }

            // IsSPLEnable needs an ANC selection when IsHaveDuckSPL is set and InANCrouter is
            // below 255; otherwise it defaults to true.
            if (BasicConfig.ModuleInfo.IsHaveDuckSPL
               && dallMixerData.InANCrouter.Value < 255)
            {
                IsSPLEnable = !dallMixerData.InANCMixerValues.All(v => !v.Value);
            }
            else
            {
                IsSPLEnable = true;
            }
        }

        private void SetMixerByDuckerSPL()
        {
        }
        #endregion

        #region 接口实现

        /// <summary>
        /// 窗体视图释放
        /// </summary>
        public override void ViewDispose()
        {
            // Order: base teardown first, then UnBindValue, then Dispose(), which for a Control
            // calls Dispose(true) below.
            base.ViewDispose();

            // 释放前解除绑定数据
            UnBindValue();

            // 释放自身
            Dispose();
        }


        /// <summary>
        /// 根据權限設置Enable
        /// </summary>
        public override void OperateByRight()
        {
            // Offline, both panels are always editable. While connected, they are enabled only for
            // a UserType whose integer value is 2 or less; for example, a value of 3 disables
            // both.
            if (DevManager.ConnState)
            {
                uPanel1.Enabled = (int)UserInfoManager.CurrentUser.UserType <= 2;
                panel_AMixer.Enabled = (int)UserInfoManager.CurrentUser.UserType <= 2;

            }
            else
            {
                uPanel1.Enabled = true;
                panel_AMixer.Enabled = true;
            }
            // Same rule as the panels: isAdmin is true offline, or online with an integer UserType
            // of 2 or less. The expression reduces to !ConnState || UserType <= 2.
            isAdmin = !DevManager.ConnState || (DevManager.ConnState && (int)UserInfoManager.CurrentUser.UserType <= 2);
        }

        #endregion

        /// <summary>
        /// 释放所有使用中的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists;
            // base.Dispose runs in every case, so the base class cleanup is never skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
