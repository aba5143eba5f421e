/*
 * Prepares the signal-source view of one output: local and extension input crosspoints plus
 * processing-module buttons. Init gathers the sixteen local and sixteen extension crosspoint
 * buttons into lists and reapplies OperateByRight on every login or logoff. Assigning
 * DAllMixerData first detaches handlers from the old data. UpdateParam then shows buttons by model
 * and binds them to the new data, and BindValue subscribes to that data's changes. The enable
 * properties push a flag into the buttons, and turning AFC, ANS or AEC off also clears that
 * function in the data.
 */
using System.Collections.Generic;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出扩展或Cobranet信号来源：设计器字段、构造、初始化、数据绑定和各处理模块按钮的可用状态
    /// </summary>
    public partial class DAllMixerView
    {
        #region 设计器字段(InitializeComponent里创建的控件)

        /// <summary>
        /// Controls created by InitializeComponent; Init collects the crosspoint buttons into the
        /// two lists below, and UpdateParam binds them to the data.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_A;
        private System.Windows.Forms.Label label_D;
        private System.Windows.Forms.Label label_InputBundleIndex;
        private System.Windows.Forms.Label label_OutputBundleIndex;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Input;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_InputStatus;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_OutputStatus;
        private Smart.WinUI.UserControls.UPanel panel_AMixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AFC;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AEC;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ANS;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AutoMixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Ducker;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_SPL;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_OutMixer_16;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_16;

        #endregion

        /// <summary>
        /// Backing field of DAllMixerData. It is null until the first assignment, and the enable
        /// setters test it before writing into the data.
        /// </summary>
        private DAllMixerViewData dallMixerData;

        /// <summary>
        /// 本地输入交叉点按钮，下标i对应MixerValues[i]
        /// </summary>
        private List<CheckedButton> checkButtonAPList = new List<CheckedButton>();

        /// <summary>
        /// 扩展输入交叉点按钮，下标i对应DMixerValues[i]
        /// </summary>
        private List<CheckedButton> checkButtonDAPList = new List<CheckedButton>();

        /// <summary>
        /// Backing values for the enable properties: AFC, ANS and AEC start true, Ducker and SPL
        /// start false. The buttons change only when the properties below are assigned.
        /// </summary>
        private bool isAFCEnable = true;
        private bool isANSEnable = true;
        private bool isAECEnable = true;
        private bool isDuckerEnable;
        private bool isSPLEnable;

        /// <summary>
        /// The constructor only builds controls; the crosspoint lists and login subscriptions come
        /// from Init. Until Init runs, the lists are the empty ones from the field initializers, so
        /// UpdateParam binds no crosspoint buttons.
        /// </summary>
        public DAllMixerView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // Rebuilt on each Init in button-number order, which UpdateParam relies on when it
            // pairs index i with the data arrays.
            checkButtonAPList = new List<CheckedButton>
            {
                checkedButton_OutMixer_1, checkedButton_OutMixer_2, checkedButton_OutMixer_3, checkedButton_OutMixer_4,
                checkedButton_OutMixer_5, checkedButton_OutMixer_6, checkedButton_OutMixer_7, checkedButton_OutMixer_8,
                checkedButton_OutMixer_9, checkedButton_OutMixer_10, checkedButton_OutMixer_11, checkedButton_OutMixer_12,
                checkedButton_OutMixer_13, checkedButton_OutMixer_14, checkedButton_OutMixer_15, checkedButton_OutMixer_16
            };
            checkButtonDAPList = new List<CheckedButton>
            {
                checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, checkedButton_DOutMixer_3, checkedButton_DOutMixer_4,
                checkedButton_DOutMixer_5, checkedButton_DOutMixer_6, checkedButton_DOutMixer_7, checkedButton_DOutMixer_8,
                checkedButton_DOutMixer_9, checkedButton_DOutMixer_10, checkedButton_DOutMixer_11, checkedButton_DOutMixer_12,
                checkedButton_DOutMixer_13, checkedButton_DOutMixer_14, checkedButton_DOutMixer_15, checkedButton_DOutMixer_16
            };
            // 登录和注销后按当前用户的权限重新锁定或放开两个面板
            DevManager.DeviceLogined += DevManager_DeviceLoginChanged;
            DevManager.DeviceLogoff += DevManager_DeviceLoginChanged;
            // Applies OperateByRight once for the login state at Init time, because the events
            // only fire on later changes.
            OperateByRight();
        }

        private void DevManager_DeviceLoginChanged(object sender, NetEventArgs e)
        {
            // The handler stays attached to DevManager's events, so it checks IsDisposed before
            // touching controls.
            if (!IsDisposed)
            {
                OperateByRight();
            }
        }

        /// <summary>
        /// 当前扩展输出的混音数据；换数据时先摘掉旧数据上的事件
        /// </summary>
        public DAllMixerViewData DAllMixerData
        {
            get { return dallMixerData; }
            set
            {
                // Must run while the field still points at the old data; otherwise the old values
                // would keep calling this view's handlers after the switch.
                UnBindValue();
                // Assigning null only detaches the old data; the buttons keep the values they were
                // last given, because UpdateParam is skipped.
                dallMixerData = value;
                if (dallMixerData != null)
                {
                    // UpdateParam has to come first because it runs the enable rules once by hand;
                    // BindValue then keeps them current.
                    UpdateParam();
                    BindValue();
                }
            }
        }

        public override IViewData ViewData
        {
            get { return DAllMixerData; }
            // A ViewData of another type makes the cast throw InvalidCastException; null passes
            // through and just detaches the current data.
            set { DAllMixerData = (DAllMixerViewData)value; }
        }

        #region 处理模块按钮的可用状态

        private bool IsAFCEnable
        {
            get { return isAFCEnable; }
            set
            {
                isAFCEnable = value;
                checkedButton_AFC.Enabled = isAFCEnable;
                // Turning the flag off also writes false into AFCValue, switching the function off
                // in the data. Turning it back on only re-enables the button and leaves AFCValue
                // false until it is set again.
                if (!isAFCEnable && dallMixerData != null)
                    dallMixerData.AFCValue.Value = false;
            }
        }

        private bool IsANSEnable
        {
            get { return isANSEnable; }
            set
            {
                isANSEnable = value;
                checkedButton_ANS.Enabled = isANSEnable;
                // Same rule as AFC: disabling clears ANSValue, and enabling does not restore it.
                if (!isANSEnable && dallMixerData != null)
                    dallMixerData.ANSValue.Value = false;
            }
        }

        private bool IsAECEnable
        {
            get { return isAECEnable; }
            set
            {
                isAECEnable = value;
                checkedButton_AEC.Enabled = isAECEnable;
                // Same rule as AFC: disabling clears AECValue, and enabling does not restore it.
                if (!isAECEnable && dallMixerData != null)
                    dallMixerData.AECValue.Value = false;
            }
        }

        /// <summary>
        /// 闪避器/自动混音按钮：有输入送到闪避器或自动混音时才可用
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return isDuckerEnable; }
            set
            {
                isDuckerEnable = value;
                // Example: with the flag true on a model that has DuckSPL but no auto mixer,
                // Ducker is enabled and AutoMixer stays disabled; with the flag false, both are
                // disabled whatever the model.
                checkedButton_AutoMixer.Enabled = isDuckerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
                checkedButton_Ducker.Enabled = isDuckerEnable && BasicConfig.ModuleInfo.IsHaveDuckSPL;
            }
        }

        private bool IsSPLEnable
        {
            get { return isSPLEnable; }
            set
            {
                isSPLEnable = value;
                // SPL's enabled state depends only on this flag; whether the button is shown is
                // set by model in UpdateParam.
                checkedButton_SPL.Enabled = isSPLEnable;
            }
        }

        #endregion

        /// <summary>
        /// 按型号显示按钮并绑定交叉点，然后按数据计算各按钮的可用状态
        /// </summary>
        private void UpdateParam()
        {
            // Buttons for modules the model lacks are hidden here; the enable properties decide
            // whether the visible ones can be clicked.
            checkedButton_AEC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            checkedButton_AFC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            checkedButton_ANS.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_Ducker.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;

            for (int i = 0; i < checkButtonAPList.Count; i++)
            {
                // MixerValues按本型号的输入数建立，多出的按钮不显示
                bool isInput = i < dallMixerData.MixerValues.Length;
                // Example: with 12 entries in MixerValues, buttons 1 to 12 are shown and bound to
                // MixerValues[0..11], while buttons 13 to 16 are hidden and given no value.
                checkButtonAPList[i].Visible = isInput;
                if (isInput)
                {
                    checkButtonAPList[i].Value = dallMixerData.MixerValues[i];
                    // The tooltip is the input-alias resource text followed by that input's name,
                    // so InputChanName needs an entry for every MixerValues index.
                    toolTip.SetToolTip(checkButtonAPList[i], Resources.InputChanAlias + dallMixerData.InputChanName[i].Value);
                }
            }
            for (int i = 0; i < checkButtonDAPList.Count; i++)
            {
                // 扩展输入9到16只在新扩展、Dante和I2S扩展机型上显示
                checkButtonDAPList[i].Visible = i < 8 || BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX || BasicConfig.ModuleConfig.ModuleInfo.I2SEx;
                // Visibility and binding are decided separately: a visible extension button is
                // given a value only when DMixerValues has an entry at i. With 8 entries on a
                // Dante model, buttons 9 to 16 show but receive no value here.
                if (i < dallMixerData.DMixerValues.Length)
                {
                    checkButtonDAPList[i].Value = dallMixerData.DMixerValues[i];
                    // Extension tooltips use a 1-based number: index 0 shows the input-number text
                    // followed by 1.
                    toolTip.SetToolTip(checkButtonDAPList[i], Resources.InputChanNo + (i + 1));
                }
            }

            checkedButton_AFC.Value = dallMixerData.AFCValue;
            checkedButton_ANS.Value = dallMixerData.ANSValue;
            checkedButton_AEC.Value = dallMixerData.AECValue;
            // The AutoMixer and Ducker buttons are both given DuckerValue, so they always show the
            // same state.
            checkedButton_AutoMixer.Value = dallMixerData.DuckerValue;
            checkedButton_Ducker.Value = dallMixerData.DuckerValue;
            checkedButton_SPL.Value = dallMixerData.SPLValue;

            // 事件还没绑定，先按现有数据把各规则执行一遍
            DuckerSPLAutoMixer_PropertyChanged(null, null);
        }

        /// <summary>
        /// 挂上数据改变的处理；每一项在UnBindValue里都有对应的摘除
        /// </summary>
        private void BindValue()
        {
            // Each function value gets its own handler. These react to later changes, since
            // UpdateParam has already applied the current state.
            dallMixerData.AFCValue.PropertyChanged += checkedButton_AFCValue_PropertyChanged;
            dallMixerData.ANSValue.PropertyChanged += checkedButton_ANSValue_PropertyChanged;
            dallMixerData.AECValue.PropertyChanged += checkedButton_AECValue_PropertyChanged;
            dallMixerData.DuckerValue.PropertyChanged += checkedButton_MixerDuckerValue_PropertyChanged;
            dallMixerData.SPLValue.PropertyChanged += checkedButton_SPLValue_PropertyChanged;
            // The loop uses InAFCMixerValues' length for all four arrays, so the ANS and both AEC
            // arrays must be at least as long; remote and local AEC entries share one handler.
            for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
            {
                dallMixerData.InAFCMixerValues[i].PropertyChanged += InAFCMixerValue_PropertyChanged;
                dallMixerData.InANSMixerValues[i].PropertyChanged += InANSMixerValue_PropertyChanged;
                dallMixerData.InRemoteAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                dallMixerData.InLocalAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
            }
            // Both routers and the ducker, auto-mixer and ANC arrays all feed
            // DuckerSPLAutoMixer_PropertyChanged, the same handler UpdateParam calls directly, so
            // a change in any of them re-runs that rule.
            dallMixerData.InDuckerrouter.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            dallMixerData.InANCrouter.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InDuckerMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InAutoMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InANCMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
        }

        private void UnBindValue()
        {
            // On the first assignment there is no previous data, so nothing is removed.
            if (dallMixerData == null)
            {
                return;
            }
            // These removals mirror BindValue one for one. A handler added there without a removal
            // here would keep the old data calling this view after a data switch.
            dallMixerData.AFCValue.PropertyChanged -= checkedButton_AFCValue_PropertyChanged;
            dallMixerData.ANSValue.PropertyChanged -= checkedButton_ANSValue_PropertyChanged;
            dallMixerData.AECValue.PropertyChanged -= checkedButton_AECValue_PropertyChanged;
            dallMixerData.DuckerValue.PropertyChanged -= checkedButton_MixerDuckerValue_PropertyChanged;
            dallMixerData.SPLValue.PropertyChanged -= checkedButton_SPLValue_PropertyChanged;
            // Uses the same length as BindValue, so every entry subscribed there is detached here.
            for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
            {
                dallMixerData.InAFCMixerValues[i].PropertyChanged -= InAFCMixerValue_PropertyChanged;
                dallMixerData.InANSMixerValues[i].PropertyChanged -= InANSMixerValue_PropertyChanged;
                dallMixerData.InRemoteAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                dallMixerData.InLocalAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
            }
            dallMixerData.InDuckerrouter.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            dallMixerData.InANCrouter.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InDuckerMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InAutoMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in dallMixerData.InANCMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
        }
    }
}
