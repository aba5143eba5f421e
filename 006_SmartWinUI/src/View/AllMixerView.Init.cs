/*
 * Builds the output mixer matrix view, binds it to one AllMixerViewData and keeps the
 * processing-module buttons' enabled state. Init gathers the crosspoint buttons into index-matched
 * lists and sets the buttons from hardware capability. Assigning AllMixerData first detaches
 * handlers from the old data, then refreshes from and attaches handlers to the new one. A static
 * copy of the data is kept for the shared right-click gain menu.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出混音矩阵界面：构造、初始化、数据绑定和各处理模块按钮的可用状态
    /// </summary>
    public partial class AllMixerView
    {
        /// <summary>
        /// Null until data is assigned. BindValue, UnBindValue and ChangeLanguage all do nothing
        /// while it is null.
        /// </summary>
        private AllMixerViewData allMixerData;

        /// <summary>
        /// 右键增益菜单(静态的Gain_Click)使用的数据，随AllMixerData一起更新
        /// </summary>
        private static AllMixerViewData GainMixerData;

        /// <summary>
        /// 本地输入交叉点按钮，下标i对应MixerValues[i]
        /// </summary>
        private List<CheckedButton> checkButtonAPList = new List<CheckedButton>();

        /// <summary>
        /// 扩展(数字)输入交叉点按钮，下标i对应DMixerValues[i]
        /// </summary>
        private List<CheckedButton> checkButtonDAPList = new List<CheckedButton>();

        /// <summary>
        /// Only the backing fields get these defaults; the setters, with their button and data side
        /// effects, do not run until assigned.
        /// </summary>
        private bool isAFCEnable = true;
        private bool isANSEnable = true;
        private bool isAECEnable = true;
        private bool isDuckerEnable;
        private bool isSPLEnable;
        private bool isDigitalAutoMixerEnable;

        public AllMixerView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // The lists are rebuilt here because the buttons exist only after InitializeComponent;
            // index i holds button number i+1.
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
            // 增益弹出框先放在本视图里(下拉按钮按本视图坐标定位)，右键增益菜单会把它移到顶层窗口
            this.Controls.Add(MixerGain);
            MixerGain.Hide();
            // Runs last, so the buttons start from hardware capability before any data handler
            // adjusts them.
            RefreshButton();
        }

        public override void ChangeLanguage()
        {
            if (allMixerData != null)
            {
                // Runs the input-name handler with null arguments to refresh text, and only once
                // data is bound.
                AllMixerView_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// 当前输出通道的混音数据；换数据时先摘掉旧数据上的事件
        /// </summary>
        public AllMixerViewData AllMixerData
        {
            get { return allMixerData; }
            set
            {
                // Must run while allMixerData still points at the old object. Assigning first
                // would leave the old handlers attached to data this view no longer shows.
                UnBindValue();
                allMixerData = value;
                // Static and so shared by every AllMixerView; the last assignment from any
                // instance wins.
                GainMixerData = value;
                if (allMixerData != null)
                {
                    // The view is refreshed from the new data before the handlers are attached.
                    // Assigning null only detaches and leaves the buttons as they were.
                    UpdateParam();
                    BindValue();
                }
            }
        }

        public override IViewData ViewData
        {
            get { return AllMixerData; }
            // A value of any other type throws InvalidCastException, while null passes through and
            // unbinds.
            set { AllMixerData = (AllMixerViewData)value; }
        }

        #region 处理模块按钮的可用状态

        private bool IsAFCEnable
        {
            get { return isAFCEnable; }
            set
            {
                isAFCEnable = value;
                checkedButton_AFC.Enabled = isAFCEnable;
                // Disabling forces the AFC selection off; enabling again does not restore the
                // earlier value.
                if (!isAFCEnable && allMixerData != null)
                    allMixerData.AFCValue.Value = false;
            }
        }

        private bool IsANSEnable
        {
            get { return isANSEnable; }
            set
            {
                isANSEnable = value;
                checkedButton_ANS.Enabled = isANSEnable;
                if (!isANSEnable && allMixerData != null)
                    allMixerData.ANSValue.Value = false;
            }
        }

        private bool IsAECEnable
        {
            get { return isAECEnable; }
            set
            {
                isAECEnable = value;
                checkedButton_AEC.Enabled = isAECEnable;
                if (!isAECEnable && allMixerData != null)
                    allMixerData.AECValue.Value = false;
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
                // Both buttons also need hardware support, so setting true alone does not enable
                // them.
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
                // Unlike AFC, ANS and AEC, disabling SPL leaves its value as it is.
                checkedButton_SPL.Enabled = isSPLEnable;
            }
        }

        /// <summary>
        /// 数字自动混音按钮：不可用时清掉它的路由
        /// </summary>
        private bool IsDigitalAutoMixerEnable
        {
            get { return isDigitalAutoMixerEnable; }
            set
            {
                isDigitalAutoMixerEnable = value;
                checkedButton_DAutoMixer.Enabled = isDigitalAutoMixerEnable;
                // The second-to-last entry is the one tied to this button. For example, with 18
                // entries index 16 is cleared, and lists shorter than 2 are left alone.
                if (!isDigitalAutoMixerEnable && allMixerData != null && allMixerData.DMixerValues.Length >= 2)
                {
                    allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2].Value = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// 处理模块按钮先按硬件能力设定可用，之后由数据处理再调整
        /// </summary>
        private void RefreshButton()
        {
            // These are only the hardware limits; the data-driven setters above may disable
            // buttons further.
            checkedButton_AEC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            checkedButton_AFC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            checkedButton_ANS.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            checkedButton_AutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_DAutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_Ducker.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_SPL.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
        }

        /// <summary>
        /// 扩展输入一栏的标题随扩展模块类型
        /// </summary>
        private void SetLabelD()
        {
            // Dante is checked first, so it wins if both flags are set.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            {
                label_D.Text = "Dante";
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                label_D.Text = "CobraNet";
            }
        }

        /// <summary>
        /// 挂上数据改变的处理；每一项在UnBindValue里都有对应的摘除
        /// </summary>
        private void BindValue()
        {
            if (allMixerData == null)
            {
                return;
            }
            allMixerData.AFCValue.PropertyChanged += checkedButton_AFCValue_PropertyChanged;
            allMixerData.ANSValue.PropertyChanged += checkedButton_ANSValue_PropertyChanged;
            allMixerData.AECValue.PropertyChanged += checkedButton_AECValue_PropertyChanged;
            allMixerData.DuckerValue.PropertyChanged += checkedButton_MixerDuckerValue_PropertyChanged;
            allMixerData.SPLValue.PropertyChanged += checkedButton_SPLValue_PropertyChanged;
            // The same i indexes all four input arrays, so InANSMixerValues and both AEC arrays
            // must be at least as long as InAFCMixerValues.
            for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
            {
                allMixerData.InAFCMixerValues[i].PropertyChanged += InAFCMixerValue_PropertyChanged;
                allMixerData.InANSMixerValues[i].PropertyChanged += InANSMixerValue_PropertyChanged;
                // Remote and local AEC selections share one handler, so a change on either side
                // runs the same update.
                allMixerData.InRemoteAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                allMixerData.InLocalAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
            }
            // The ducker and ANC routers and the ducker, auto mixer and ANC selections all run the
            // same handler.
            allMixerData.InDuckerrouter.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            allMixerData.InANCrouter.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InDuckerMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InAutoMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InANCMixerValues)
                value.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            // Bypass, the digital auto mixer selections and the second-to-last DMixerValues entry
            // all run DInAutoMixer_PropertyChanged.
            allMixerData.ByPass.PropertyChanged += DInAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.DInAutoMixerValues)
                value.PropertyChanged += DInAutoMixer_PropertyChanged;
            if (allMixerData.DMixerValues.Length >= 2)
                allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2].PropertyChanged += DInAutoMixer_PropertyChanged;
            // Channel-name changes use the same handler that ChangeLanguage calls.
            foreach (NotifyValue<string> name in allMixerData.InputChanName)
                name.PropertyChanged += AllMixerView_PropertyChanged;
        }

        /// <summary>
        /// Must mirror BindValue exactly, and the arrays must be the same instances as when bound.
        /// Handlers on elements of a replaced array are never removed.
        /// </summary>
        private void UnBindValue()
        {
            if (allMixerData == null)
            {
                return;
            }
            allMixerData.AFCValue.PropertyChanged -= checkedButton_AFCValue_PropertyChanged;
            allMixerData.ANSValue.PropertyChanged -= checkedButton_ANSValue_PropertyChanged;
            allMixerData.AECValue.PropertyChanged -= checkedButton_AECValue_PropertyChanged;
            allMixerData.DuckerValue.PropertyChanged -= checkedButton_MixerDuckerValue_PropertyChanged;
            allMixerData.SPLValue.PropertyChanged -= checkedButton_SPLValue_PropertyChanged;
            for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
            {
                allMixerData.InAFCMixerValues[i].PropertyChanged -= InAFCMixerValue_PropertyChanged;
                allMixerData.InANSMixerValues[i].PropertyChanged -= InANSMixerValue_PropertyChanged;
                allMixerData.InRemoteAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                allMixerData.InLocalAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
            }
            allMixerData.InDuckerrouter.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            allMixerData.InANCrouter.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InDuckerMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InAutoMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.InANCMixerValues)
                value.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            allMixerData.ByPass.PropertyChanged -= DInAutoMixer_PropertyChanged;
            foreach (NotifyValue<bool> value in allMixerData.DInAutoMixerValues)
                value.PropertyChanged -= DInAutoMixer_PropertyChanged;
            if (allMixerData.DMixerValues.Length >= 2)
                allMixerData.DMixerValues[allMixerData.DMixerValues.Length - 2].PropertyChanged -= DInAutoMixer_PropertyChanged;
            foreach (NotifyValue<string> name in allMixerData.InputChanName)
                name.PropertyChanged -= AllMixerView_PropertyChanged;
        }
    }
}
