/*
 * A channel strip view with two panels of toggle buttons. The analog panel routes one channel to
 * sixteen mixer inputs and also holds AFC, ANS, AEC and auto-mixer toggles; the digital panel
 * holds sixteen routes and a digital auto-mixer toggle. Assigning DAllMixerData unhooks the old
 * data, points each button's Value at a NotifyValue in the new data, runs the change handlers once
 * to sync state, then subscribes those handlers to the data's change events. After that, turning
 * on a processor clears the mixer routes of channels that already feed it and switches the other
 * processors off, and IscheckedButtonAPEnable works out again which buttons can be clicked.
 * ContentMenu_Click applies select-all, clear and invert commands and changes only values whose
 * buttons are enabled.
 */
namespace Smart.WinUI.View
{
    using global::Smart.Basic;
    using global::Smart.Basic.Configuration;
    using global::Smart.WinUI.Properties;
    using global::Smart.WinUI.Service;
    using global::Smart.WinUI.UserControls;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Init must run after construction and before any data is assigned, because UpdateParam,
    /// ContentMenu_Click and the enable logic index checkButtonAPList and checkButtonDAPList, which
    /// only Init fills.
    /// </summary>
    public class DChanAllMixerView : BaseView
    {
        /// <summary>
        /// Holds the tooltip component created in InitializeComponent, and Dispose(bool) disposes
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Gives each analog route button the input channel's alias and each digital route button
        /// its 1-based input number. UpdateParam sets these texts and AllMixerView_PropertyChanged
        /// sets them again.
        /// </summary>
        private ToolTip toolTip;
        private CheckedButton checkedButton_ChanName;
        private UPanel uPanel_Analog;
        private CheckedButton checkedButton_OutMixer_1;
        private CheckedButton checkedButton_OutMixer_6;
        private CheckedButton checkedButton_OutMixer_8;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_OutMixer_9;
        private CheckedButton checkedButton_OutMixer_10;
        private CheckedButton checkedButton_OutMixer_11;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_OutMixer_12;
        private CheckedButton checkedButton_OutMixer_2;
        private CheckedButton checkedButton_OutMixer_13;
        private CheckedButton checkedButton_OutMixer_3;
        private CheckedButton checkedButton_OutMixer_14;
        private CheckedButton checkedButton_OutMixer_4;
        private CheckedButton checkedButton_OutMixer_15;
        private CheckedButton checkedButton_AEC;
        private CheckedButton checkedButton_OutMixer_16;
        private CheckedButton checkedButton_OutMixer_5;
        private CheckedButton checkedButton_OutMixer_7;
        private CheckedButton checkedButton_AFC;
        private UPanel uPanel_Digital;
        private CheckedButton checkedButton_DOutMixer_1;
        private CheckedButton checkedButton_DOutMixer_6;
        private CheckedButton checkedButton_DOutMixer_7;
        private CheckedButton checkedButton_DOutMixer_8;
        private CheckedButton checkedButton_DOutMixer_5;
        private CheckedButton checkedButton_DOutMixer_4;
        private CheckedButton checkedButton_DOutMixer_3;
        private CheckedButton checkedButton_DOutMixer_2;
        private CheckedButton checkedButton_DOutMixer_10;
        private CheckedButton checkedButton_DOutMixer_12;
        private CheckedButton checkedButton_DOutMixer_13;
        private CheckedButton checkedButton_DOutMixer_11;
        private CheckedButton checkedButton_DOutMixer_14;
        private CheckedButton checkedButton_DOutMixer_9;
        private CheckedButton checkedButton_DOutMixer_15;
        private CheckedButton checkedButton_DOutMixer_16;
        private CheckedButton checkedButton_Digital_AutoMixer;

        /// <summary>
        /// This field is static, so a single value is shared by every instance of this view, not
        /// kept per view.
        /// </summary>
        private static bool isSendToDevice = true;
        /// <summary>
        /// Starts as an empty NotifyValue rather than null, so the ChanName setter can unsubscribe
        /// from it on the first assignment without a null check.
        /// </summary>
        private NotifyValue<string> channame = new NotifyValue<string>();
        /// <summary>
        /// The AFC, ANS and AEC availability flags start true. Their setters change the matching
        /// button's Enabled or Visible state, and when set false they also clear the processor
        /// value in the bound data.
        /// </summary>
        private bool isAFCEnable = true;
        private bool isANSEnable = true;
        private bool isAECEnable = true;
        /// <summary>
        /// The ducker, digital auto-mixer and SPL flags start false, and IscheckedButtonAPEnable or
        /// IscheckedButtonDAutoMixerEnable set them again whenever routing changes.
        /// </summary>
        private bool isDuckerEnable;
        private bool isDigitalAutoMixer;
        private bool isSPLEnable;
        /// <summary>
        /// Both panel flags start false. Because the setters only act when the value changes,
        /// assigning false first leaves the panels' designer visibility untouched.
        /// </summary>
        private bool isShowAnolog;
        private bool isShowDigital;
        /// <summary>
        /// Analog route buttons in channel order. Entry i is bound to MixerValues[i], so the list
        /// order must match the data's channel order.
        /// </summary>
        private System.Collections.Generic.List<CheckedButton> checkButtonAPList;
        /// <summary>
        /// Digital route buttons in channel order. Entry i is bound to DMixerValues[i]; the digital
        /// auto-mixer toggle is kept apart from this list.
        /// </summary>
        private System.Collections.Generic.List<CheckedButton> checkButtonDAPList;
        /// <summary>
        /// The bound data, which stays null until DAllMixerData or ViewData is assigned. Handlers
        /// that check it do nothing while it is null.
        /// </summary>
        private DAllMixerViewData dallMixerData;

        /// <summary>
        /// Set-only. A null value is ignored, so the label keeps showing the previous NotifyValue's
        /// text.
        /// </summary>
        public NotifyValue<string> ChanName
        {
            set
            {
                if (value != null)
                {
                    // Unsubscribing from the previous NotifyValue before replacing it stops that
                    // old value from still updating this view's label.
                    this.channame.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.Name_PropertyChanged);
                    this.channame = value;
                    this.channame.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Name_PropertyChanged);
                    // Called at once with null arguments so the label shows the new name without
                    // waiting for a change event.
                    this.Name_PropertyChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Reads and writes the static flag shared by every instance; assigning the value it
        /// already has does nothing.
        /// </summary>
        public static bool IsSendToDevice
        {
            get { return isSendToDevice; }
            set
            {
                if (isSendToDevice != value)
                    isSendToDevice = value;
            }
        }

        /// <summary>
        /// Private flag set by IscheckedButtonAPEnable. It controls whether the auto-mixer toggle
        /// can be clicked.
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return this.isDuckerEnable; }
            set
            {
                this.isDuckerEnable = value;
                // The button needs both this flag and the module's auto-mixer capability. For
                // example, a true flag on a module without an auto mixer still leaves the button
                // disabled.
                this.checkedButton_AutoMixer.Enabled = this.isDuckerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
            }
        }

        /// <summary>
        /// Set by IscheckedButtonDAutoMixerEnable to the rule that at least one input feeds the
        /// digital auto mixer and it is not bypassed.
        /// </summary>
        private bool IsDigitalAutoMixer
        {
            get { return this.isDigitalAutoMixer; }
            set
            {
                this.isDigitalAutoMixer = value;
                this.checkedButton_Digital_AutoMixer.Enabled = this.isDigitalAutoMixer;
                // Entry Length-2 of DMixerValues is the digital auto-mixer route, the same entry
                // UpdateParam binds to checkedButton_Digital_AutoMixer; with 18 entries that is
                // index 16, just past the sixteen channel buttons. Clearing it when the button
                // becomes unavailable stops the route from staying on while its button is
                // disabled.
                if (!this.isDigitalAutoMixer && this.dallMixerData != null)
                {
                    this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = false;
                }
            }
        }

        /// <summary>
        /// No SPL button exists in this view, so this only stores the state that
        /// IscheckedButtonAPEnable computes.
        /// </summary>
        private bool IsSPLEnable
        {
            get { return this.isSPLEnable; }
            set { this.isSPLEnable = value; }
        }

        /// <summary>
        /// Set by InAFCMixerValue_PropertyChanged: true when at least one input channel routes to
        /// AFC.
        /// </summary>
        private bool IsAFCEnable
        {
            get { return this.isAFCEnable; }
            set
            {
                this.isAFCEnable = value;
                this.checkedButton_AFC.Enabled = this.isAFCEnable;
                // Turning AFC off in the data also fires its change handler, which recalculates
                // the bypass flag and the enabled state of the buttons.
                if (!this.isAFCEnable && this.dallMixerData != null)
                    this.dallMixerData.AFCValue.Value = false;
            }
        }

        /// <summary>
        /// Set by InANSMixerValue_PropertyChanged. When ANS is available the AEC button is hidden,
        /// and IsAECEnable hides the ANS button in the same way.
        /// </summary>
        private bool IsANSEnable
        {
            get { return this.isANSEnable; }
            set
            {
                this.isANSEnable = value;
                // ContentMenu_Click skips hidden AEC and ANS buttons, so a hidden processor is
                // never switched on or toggled from the menu.
                this.checkedButton_AEC.Visible = !this.isANSEnable;
                this.checkedButton_ANS.Enabled = this.isANSEnable;
                if (!this.isANSEnable && this.dallMixerData != null)
                    this.dallMixerData.ANSValue.Value = false;
            }
        }

        /// <summary>
        /// Public switch for showing the analog panel; it updates the panel only when the value
        /// changes.
        /// </summary>
        public bool IsShowAnolog
        {
            get { return this.isShowAnolog; }
            set
            {
                if (this.isShowAnolog != value)
                {
                    this.isShowAnolog = value;
                    this.uPanel_Analog.Visible = this.isShowAnolog;
                }
            }
        }

        /// <summary>
        /// Public switch for showing the digital panel; it updates the panel only when the value
        /// changes.
        /// </summary>
        public bool IsShowDigital
        {
            get { return this.isShowDigital; }
            set
            {
                if (this.isShowDigital != value)
                {
                    this.isShowDigital = value;
                    this.uPanel_Digital.Visible = this.isShowDigital;
                }
            }
        }

        /// <summary>
        /// Set by InAECMixerValue_PropertyChanged: true when any channel routes to local or remote
        /// AEC.
        /// </summary>
        private bool IsAECEnable
        {
            get { return this.isAECEnable; }
            set
            {
                this.isAECEnable = value;
                // Hides the ANS button while AEC is available, the mirror of the rule in
                // IsANSEnable.
                this.checkedButton_ANS.Visible = !this.isAECEnable;
                this.checkedButton_AEC.Enabled = this.isAECEnable;
                if (!this.isAECEnable && this.dallMixerData != null)
                    this.dallMixerData.AECValue.Value = false;
            }
        }

        /// <summary>
        /// Only builds the controls. The caller must then call Init and assign DAllMixerData before
        /// the view is usable.
        /// </summary>
        public DChanAllMixerView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the two button lists and sets the processor buttons' first enabled state from
        /// module capabilities. The property setters change that state later.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // List position is the channel index, so button 1 goes in slot 0, and so on up to slot
            // 15.
            this.checkButtonAPList = new System.Collections.Generic.List<CheckedButton>
            {
                checkedButton_OutMixer_1, 
                checkedButton_OutMixer_2, 
                checkedButton_OutMixer_3, 
                checkedButton_OutMixer_4, 
                checkedButton_OutMixer_5, 
                checkedButton_OutMixer_6, 
                checkedButton_OutMixer_7, 
                checkedButton_OutMixer_8, 
                checkedButton_OutMixer_9, 
                checkedButton_OutMixer_10, 
                checkedButton_OutMixer_11, 
                checkedButton_OutMixer_12, 
                checkedButton_OutMixer_13, 
                checkedButton_OutMixer_14, 
                checkedButton_OutMixer_15, 
                checkedButton_OutMixer_16
            };

            // Same order rule for the digital routes: slot i is DMixerValues[i].
            this.checkButtonDAPList = new System.Collections.Generic.List<CheckedButton>
            {
                checkedButton_DOutMixer_1, 
                checkedButton_DOutMixer_2, 
                checkedButton_DOutMixer_3, 
                checkedButton_DOutMixer_4, 
                checkedButton_DOutMixer_5, 
                checkedButton_DOutMixer_6, 
                checkedButton_DOutMixer_7, 
                checkedButton_DOutMixer_8, 
                checkedButton_DOutMixer_9, 
                checkedButton_DOutMixer_10, 
                checkedButton_DOutMixer_11, 
                checkedButton_DOutMixer_12, 
                checkedButton_DOutMixer_13, 
                checkedButton_DOutMixer_14, 
                checkedButton_DOutMixer_15, 
                checkedButton_DOutMixer_16
            };

            // These enabled states depend only on capability. They are replaced as soon as bound
            // data makes the handlers call the IsAFCEnable, IsANSEnable, IsAECEnable and
            // IsDuckerEnable setters.
            this.checkedButton_AEC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            this.checkedButton_AFC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            this.checkedButton_ANS.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            this.checkedButton_AutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_Digital_AutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
        }

        /// <summary>
        /// Sets the tooltips again so they use the prefixes from the current language resources.
        /// The handler reads dallMixerData with no null check, so data must already be assigned.
        /// </summary>
        public override void ChangeLanguage()
        {
            AllMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// Replacing the data runs in three steps: detach handlers from the old object, bind the
        /// buttons to the new one and sync state, then attach handlers to the new one. Assigning
        /// the same object again repeats all three steps safely.
        /// </summary>
        public DAllMixerViewData DAllMixerData
        {
            set
            {
                // Must run while dallMixerData and the digital auto-mixer button's Value still
                // refer to the old objects, or the old subscriptions could not be found and
                // removed.
                this.UnBindValue();
                this.dallMixerData = value;
                // UpdateParam runs each handler directly with null arguments; BindValue then
                // connects the same handlers to future changes.
                this.UpdateParam();
                this.BindValue();
            }
            get { return this.dallMixerData; }
        }

        #region IBase
        /// <summary>
        /// Setting data through this property only casts and stores it. No buttons are bound and no
        /// handlers attached, so the view does not show or track it until DAllMixerData is
        /// assigned. A different IViewData type throws InvalidCastException from the cast.
        /// </summary>
        public override IViewData ViewData
        {
            get { return this.dallMixerData; }
            set { this.dallMixerData = (DAllMixerViewData)value; }
        }
        #endregion

        /// <summary>
        /// Applies a context-menu command to one toggle or to all of them. Index 255 means every
        /// toggle in the panel. On the analog side 16 is the auto-mixer (ducker) toggle, 17 is AFC
        /// and 18 is AEC together with ANS; lower numbers are route channels. Only values whose
        /// button can be clicked are changed, so disabled routes keep their state.
        /// </summary>
        public void ContentMenu_Click(ContentMenuHandle behavior, int index)
        {
            switch (behavior)
            {
                // Select: value becomes button.Enabled OR current value. An enabled button turns
                // its value on; a disabled one leaves it as it was, on or off.
                case ContentMenuHandle.emSelectAll:
                    {
                        // 255 is the "whole panel" marker, covering processors and all channel
                        // routes.
                        if (index == 255)
                        {
                            this.dallMixerData.DuckerValue.Value = this.checkedButton_AutoMixer.Enabled || this.dallMixerData.DuckerValue.Value;
                            this.dallMixerData.AFCValue.Value = this.checkedButton_AFC.Enabled || this.dallMixerData.AFCValue.Value;
                            // AEC and ANS also have to be visible, since each one hides the other,
                            // so only the one on screen is switched on.
                            this.dallMixerData.AECValue.Value = this.checkedButton_AEC.Enabled && this.checkedButton_AEC.Visible || this.dallMixerData.AECValue.Value;
                            this.dallMixerData.ANSValue.Value = this.checkedButton_ANS.Enabled && this.checkedButton_ANS.Visible || this.dallMixerData.ANSValue.Value;
                            // The loop stops at whichever is shorter, the button list or
                            // MixerValues, so a short data array is never indexed past its end.
                            for (int i = 0; i < this.checkButtonAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.MixerValues.Length)
                                {
                                    this.dallMixerData.MixerValues[i].Value =
                                        this.checkButtonAPList[i].Enabled || this.dallMixerData.MixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            // Single-item numbers 16 to 18 go to processor toggles before the
                            // remaining numbers are treated as channel indexes.
                            if (index == 16)
                            {
                                this.dallMixerData.DuckerValue.Value = this.checkedButton_AutoMixer.Enabled || this.dallMixerData.DuckerValue.Value;
                            }
                            else if (index == 17)
                            {
                                this.dallMixerData.AFCValue.Value = this.checkedButton_AFC.Enabled || this.dallMixerData.AFCValue.Value;
                            }
                            else if (index == 18)
                            {
                                this.dallMixerData.AECValue.Value = this.checkedButton_AEC.Enabled && this.checkedButton_AEC.Visible || this.dallMixerData.AECValue.Value;
                                this.dallMixerData.ANSValue.Value = this.checkedButton_ANS.Enabled && this.checkedButton_ANS.Visible || this.dallMixerData.ANSValue.Value;
                            }
                            else if(index<this.dallMixerData.MixerValues.Length)
                            {
                                // Index is used directly for both the button and the value, so
                                // channel k in the menu is button slot k and MixerValues[k].
                                this.dallMixerData.MixerValues[index].Value = this.checkButtonAPList[index].Enabled || this.dallMixerData.MixerValues[index].Value;
                            }
                        }
                        break;
                    }
                // Digital select: 16 stands for the digital auto-mixer route at
                // DMixerValues[Length-2]; other numbers are digital channel routes.
                case ContentMenuHandle.emDSelectAll:
                    {
                        if (index == 255)
                        {
                            // The auto-mixer route is handled before the channel loop. If
                            // DMixerValues has exactly 16 entries, slot 14 is both a channel route
                            // and the auto-mixer route, and is set twice.
                            this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = this.checkedButton_Digital_AutoMixer.Enabled || this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            for (int i = 0; i < this.checkButtonDAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.DMixerValues.Length)
                                {
                                    this.dallMixerData.DMixerValues[i].Value =
                                        this.checkButtonDAPList[i].Enabled || this.dallMixerData.DMixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            if (index == 16)
                            {
                                this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = this.checkedButton_Digital_AutoMixer.Enabled || this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            }
                            else
                            {
                                // Unlike the analog branch, this index is not checked against the
                                // array length, so the menu must pass only 0–15, 16 or 255 here.
                                this.dallMixerData.DMixerValues[index].Value = this.checkButtonDAPList[index].Enabled || this.dallMixerData.DMixerValues[index].Value;
                            }
                        }
                        break;
                    }
                // Clear: value becomes NOT button.Enabled AND current value. An enabled button
                // forces false; a disabled one keeps its current value.
                case ContentMenuHandle.emClear:
                    {
                        if (index == 255)
                        {
                            // Example: with the auto-mixer button enabled and DuckerValue true,
                            // the result is false && true, which is false; with the button
                            // disabled it stays true.
                            this.dallMixerData.DuckerValue.Value = !this.checkedButton_AutoMixer.Enabled && this.dallMixerData.DuckerValue.Value;
                            this.dallMixerData.AFCValue.Value = !this.checkedButton_AFC.Enabled && this.dallMixerData.AFCValue.Value;
                            // A hidden AEC or ANS button counts as not clickable here, so a hidden
                            // processor keeps its value.
                            this.dallMixerData.AECValue.Value = (!this.checkedButton_AEC.Enabled || !this.checkedButton_AEC.Visible)  && this.dallMixerData.AECValue.Value;
                            this.dallMixerData.ANSValue.Value = (!this.checkedButton_ANS.Enabled || !this.checkedButton_ANS.Visible) && this.dallMixerData.ANSValue.Value;
                            for (int i = 0; i < this.checkButtonAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.MixerValues.Length)
                                {
                                    this.dallMixerData.MixerValues[i].Value =
                                        !this.checkButtonAPList[i].Enabled && this.dallMixerData.MixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            if (index == 16)
                            {
                                this.dallMixerData.DuckerValue.Value = !this.checkedButton_AutoMixer.Enabled && this.dallMixerData.DuckerValue.Value;
                            }
                            else if (index == 17)
                            {
                                this.dallMixerData.AFCValue.Value = !this.checkedButton_AFC.Enabled && this.dallMixerData.AFCValue.Value;
                            }
                            else if (index == 18)
                            {
                                this.dallMixerData.AECValue.Value = (!this.checkedButton_AEC.Enabled || !this.checkedButton_AEC.Visible) && this.dallMixerData.AECValue.Value;
                                this.dallMixerData.ANSValue.Value = (!this.checkedButton_ANS.Enabled || !this.checkedButton_ANS.Visible) && this.dallMixerData.ANSValue.Value;
                            }
                            else if (index < this.dallMixerData.MixerValues.Length)
                            {
                                this.dallMixerData.MixerValues[index].Value = !this.checkButtonAPList[index].Enabled && this.dallMixerData.MixerValues[index].Value;
                            }
                        }
                        break;
                    }
                case ContentMenuHandle.emDClear:
                    {
                        if (index == 255)
                        {
                            this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = !this.checkedButton_Digital_AutoMixer.Enabled && this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            for (int i = 0; i < this.checkButtonDAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.DMixerValues.Length)
                                {
                                    this.dallMixerData.DMixerValues[i].Value =
                                        !this.checkButtonDAPList[i].Enabled && this.dallMixerData.DMixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            if (index == 16)
                            {
                                this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = !this.checkedButton_Digital_AutoMixer.Enabled && this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            }
                            else
                            {
                                this.dallMixerData.DMixerValues[index].Value = !this.checkButtonDAPList[index].Enabled && this.dallMixerData.DMixerValues[index].Value;
                            }
                        }
                        break;
                    }
                // Invert: an enabled button flips its value; a disabled one keeps it. For example,
                // a true value on an enabled route becomes false.
                case ContentMenuHandle.emInvert:
                    {
                        if (index == 255)
                        {
                            this.dallMixerData.DuckerValue.Value = this.checkedButton_AutoMixer.Enabled ? !this.dallMixerData.DuckerValue.Value : this.dallMixerData.DuckerValue.Value;
                            this.dallMixerData.AFCValue.Value = this.checkedButton_AFC.Enabled ? !this.dallMixerData.AFCValue.Value : this.dallMixerData.AFCValue.Value;
                            // As with select and clear, only the visible one of AEC and ANS is
                            // flipped.
                            this.dallMixerData.AECValue.Value = this.checkedButton_AEC.Enabled && this.checkedButton_AEC.Visible ? !this.dallMixerData.AECValue.Value : this.dallMixerData.AECValue.Value;
                            this.dallMixerData.ANSValue.Value = this.checkedButton_ANS.Enabled  && this.checkedButton_ANS.Visible ? !this.dallMixerData.ANSValue.Value : this.dallMixerData.ANSValue.Value;
                            for (int i = 0; i < this.checkButtonAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.MixerValues.Length)
                                {
                                    this.dallMixerData.MixerValues[i].Value =
                                        this.checkButtonAPList[i].Enabled ? !this.dallMixerData.MixerValues[i].Value : this.dallMixerData.MixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            if (index == 16)
                            {
                                this.dallMixerData.DuckerValue.Value = this.checkedButton_AutoMixer.Enabled ? !this.dallMixerData.DuckerValue.Value : this.dallMixerData.DuckerValue.Value;
                            }
                            else if (index == 17)
                            {
                                this.dallMixerData.AFCValue.Value = this.checkedButton_AFC.Enabled ? !this.dallMixerData.AFCValue.Value : this.dallMixerData.AFCValue.Value;
                            }
                            else if (index == 18)
                            {
                                this.dallMixerData.AECValue.Value = this.checkedButton_AEC.Enabled && this.checkedButton_AEC.Visible ? !this.dallMixerData.AECValue.Value : this.dallMixerData.AECValue.Value;
                                this.dallMixerData.ANSValue.Value = this.checkedButton_ANS.Enabled  && this.checkedButton_ANS.Visible ? !this.dallMixerData.ANSValue.Value : this.dallMixerData.ANSValue.Value;
                            }
                            else if (index < this.dallMixerData.MixerValues.Length)
                            {
                                this.dallMixerData.MixerValues[index].Value = this.checkButtonAPList[index].Enabled ? !this.dallMixerData.MixerValues[index].Value : this.dallMixerData.MixerValues[index].Value;
                            }
                        }
                        break;
                    }
                // Digital invert uses the same numbers as digital select: 16 is the auto-mixer
                // route and 255 is all.
                case ContentMenuHandle.emDInvert:
                    {
                        if (index == 255)
                        {
                            // Flips DMixerValues[Length-2] only when the digital auto-mixer button
                            // is enabled, then loops over the channel routes.
                            this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = this.checkedButton_Digital_AutoMixer.Enabled ? !this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value : this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            for (int i = 0; i < this.checkButtonDAPList.Count; i++)
                            {
                                if (i < this.dallMixerData.DMixerValues.Length)
                                {
                                    this.dallMixerData.DMixerValues[i].Value =
                                        this.checkButtonDAPList[i].Enabled ? !this.dallMixerData.DMixerValues[i].Value : this.dallMixerData.DMixerValues[i].Value;
                                }
                            }
                        }
                        else
                        {
                            if (index == 16)
                            {
                                this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value = this.checkedButton_Digital_AutoMixer.Enabled ? !this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value : this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value;
                            }
                            else
                            {
                                this.dallMixerData.DMixerValues[index].Value = this.checkButtonDAPList[index].Enabled ? !this.dallMixerData.DMixerValues[index].Value : this.dallMixerData.DMixerValues[index].Value;
                            }
                        }
                        break;
                    }
                // Any other command is ignored, and nothing is changed.
                default:
                    return;
            }
        }

        /// <summary>
        /// Removes every subscription BindValue adds. The two methods must list the same events and
        /// handlers, or a replaced data object would keep calling into this view.
        /// </summary>
        private void UnBindValue()
        {
            if (this.dallMixerData != null)
            {
                this.dallMixerData.AFCValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_AFCValue_PropertyChanged);
                this.dallMixerData.ANSValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_ANSValue_PropertyChanged);
                this.dallMixerData.AECValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_AECValue_PropertyChanged);
                this.dallMixerData.DuckerValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_MixerDuckerValue_PropertyChanged);
                this.dallMixerData.SPLValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_SPLValue_PropertyChanged);
                // The loop length comes from InAFCMixerValues but also indexes the ANS and both
                // AEC arrays, so those must be at least as long.
                for (int i = 0; i < this.dallMixerData.InAFCMixerValues.Length; i++)
                {
                    this.dallMixerData.InAFCMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InAFCMixerValue_PropertyChanged);
                    this.dallMixerData.InANSMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InANSMixerValue_PropertyChanged);
                    this.dallMixerData.InRemoteAECMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InAECMixerValue_PropertyChanged);
                    this.dallMixerData.InLocalAECMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InAECMixerValue_PropertyChanged);
                }

                this.dallMixerData.InDuckerrouter.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                this.dallMixerData.InANCrouter.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                this.dallMixerData.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixer_PropertyChanged);
                // This subscription is on the button's Value, which UpdateParam pointed at
                // DMixerValues[Length-2]. It is removed here before UpdateParam replaces the
                // Value.
                this.checkedButton_Digital_AutoMixer.Value.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixerValue_PropertyChanged);
                for (int i = 0; i < this.dallMixerData.InDuckerMixerValues.Length; i++)
                {
                    this.dallMixerData.InDuckerMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                }

                for (int i = 0; i < this.dallMixerData.InAutoMixerValues.Length; i++)
                {
                    this.dallMixerData.InAutoMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                }
                for (int i = 0; i < this.dallMixerData.DInAutoMixerValues.Length; i++)
                {
                    this.dallMixerData.DInAutoMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixer_PropertyChanged);
                }

                for (int i = 0; i < this.dallMixerData.InANCMixerValues.Length; i++)
                {
                    this.dallMixerData.InANCMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                }
                for (int i = 0; i < this.dallMixerData.InputChanName.Length; i++)
                {
                    this.dallMixerData.InputChanName[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.AllMixerView_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Connects data changes to handlers. Processor values drive the processor handlers,
        /// per-channel processor routing drives the availability handlers, and ducker, ANC and
        /// auto-mixer routing drives DuckerSPLAutoMixer_PropertyChanged, which updates everything.
        /// </summary>
        private void BindValue()
        {
            if (this.dallMixerData != null)
            {
                this.dallMixerData.AFCValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_AFCValue_PropertyChanged);
                this.dallMixerData.ANSValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_ANSValue_PropertyChanged);
                this.dallMixerData.AECValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_AECValue_PropertyChanged);
                this.dallMixerData.DuckerValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_MixerDuckerValue_PropertyChanged);
                this.dallMixerData.SPLValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.checkedButton_SPLValue_PropertyChanged);
                // The same shared loop length as in UnBindValue: the AFC array's length also
                // bounds the ANS and AEC arrays.
                for (int i = 0; i < this.dallMixerData.InAFCMixerValues.Length; i++)
                {
                    this.dallMixerData.InAFCMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InAFCMixerValue_PropertyChanged);
                    this.dallMixerData.InANSMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InANSMixerValue_PropertyChanged);
                    this.dallMixerData.InRemoteAECMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InAECMixerValue_PropertyChanged);
                    this.dallMixerData.InLocalAECMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InAECMixerValue_PropertyChanged);
                }
                this.dallMixerData.InDuckerrouter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                this.dallMixerData.InANCrouter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                this.dallMixerData.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixer_PropertyChanged);
                // Subscribes to the auto-mixer route the button is currently bound to, which
                // UpdateParam has just set for the new data.
                this.checkedButton_Digital_AutoMixer.Value.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixerValue_PropertyChanged);

                for (int i = 0; i < this.dallMixerData.InDuckerMixerValues.Length; i++)
                {
                    this.dallMixerData.InDuckerMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                }

                for (int i = 0; i < this.dallMixerData.InAutoMixerValues.Length; i++)
                {
                    this.dallMixerData.InAutoMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);
                }
                for (int i = 0; i < this.dallMixerData.DInAutoMixerValues.Length; i++)
                {
                    this.dallMixerData.DInAutoMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DAutoMixer_PropertyChanged);
                }

                for (int i = 0; i < this.dallMixerData.InANCMixerValues.Length; i++)
                {
                    this.dallMixerData.InANCMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DuckerSPLAutoMixer_PropertyChanged);

                }
                for (int i = 0; i < this.dallMixerData.InputChanName.Length; i++)
                {
                    this.dallMixerData.InputChanName[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AllMixerView_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Binds every button to its value in the new data, sets tooltips, then runs the handlers
        /// once so enabled states and mutual exclusions match the loaded data.
        /// </summary>
        private void UpdateParam()
        {
            if (this.dallMixerData != null)
            {
                for (int i = 0; i < this.checkButtonAPList.Count; i++)
                {
                    // Only channels that exist on the module are clickable. For example, with
                    // InChnnNum 8, slots 0–7 are enabled and 8–15 disabled;
                    // IscheckedButtonAPEnable only touches slots below InChnnNum, so 8–15 stay
                    // disabled.
                    this.checkButtonAPList[i].Enabled = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < this.dallMixerData.MixerValues.Length)
                    {
                        // Buttons beyond the data's length keep their previous Value, so they are
                        // not bound to the new data.
                        this.checkButtonAPList[i].Value = this.dallMixerData.MixerValues[i];
                        // Reads InputChanName[i] for every bound slot, so InputChanName must be at
                        // least as long as the bound part of MixerValues.
                        this.toolTip.SetToolTip(this.checkButtonAPList[i], Resources.InputChanAlias + this.dallMixerData.InputChanName[i].Value);
                    }
                }

                for (int i = 0; i < this.checkButtonDAPList.Count; i++)
                {
                    if (i < this.dallMixerData.DMixerValues.Length)
                    {
                        this.checkButtonDAPList[i].Value = this.dallMixerData.DMixerValues[i];
                        // Digital tooltips show the 1-based input number, so slot 0 reads as input
                        // 1.
                        this.toolTip.SetToolTip(this.checkButtonDAPList[i], Resources.InputChanNo + (i + 1));
                    }
                }
                // The digital auto-mixer toggle shares the Length-2 entry that ContentMenu_Click
                // and IsDigitalAutoMixer treat as the auto-mixer route.
                this.checkedButton_Digital_AutoMixer.Value = this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2];
                this.checkedButton_AFC.Value = this.dallMixerData.AFCValue;
                this.checkedButton_ANS.Value = this.dallMixerData.ANSValue;
                this.checkedButton_AEC.Value = this.dallMixerData.AECValue;
                this.checkedButton_AutoMixer.Value = this.dallMixerData.DuckerValue;


                // Handlers are called with null sender and args because none of them read their
                // parameters. Each one rechecks the data and recalculates state from scratch.
                this.checkedButton_AFCValue_PropertyChanged(null, null);
                this.checkedButton_ANSValue_PropertyChanged(null, null);
                this.checkedButton_AECValue_PropertyChanged(null, null);
                InAFCMixerValue_PropertyChanged(null, null);
                this.InANSMixerValue_PropertyChanged(null, null);
                this.InAECMixerValue_PropertyChanged(null, null);
                // Both digital handlers only call IscheckedButtonDAutoMixerEnable, so these calls
                // recompute the digital auto-mixer state and button availability.
                this.DAutoMixerValue_PropertyChanged(null, null);
                this.DAutoMixer_PropertyChanged(null, null);
                this.DAutoMixerValue_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Sets all tooltips again. Both loops run to InputChanName.Length and index the 16-entry
        /// button lists, so that length must not exceed 16; there is no null check on the data.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Analog tooltips use the alias prefix followed by the channel's current name.
            for (int i = 0; i < this.dallMixerData.InputChanName.Length; i++)
            {
                this.toolTip.SetToolTip(this.checkButtonAPList[i], Resources.InputChanAlias + this.dallMixerData.InputChanName[i].Value);
            }
            // Digital tooltips use the number prefix and ignore the name text.
            for (int i = 0; i < this.dallMixerData.InputChanName.Length; i++)
            {
                this.toolTip.SetToolTip(this.checkButtonDAPList[i], Resources.InputChanNo + (i + 1));
            }
        }

        /// <summary>
        /// Runs when AFC changes. While AFC is on, it removes mixer routes of channels that feed
        /// AFC, directly or through the ducker or ANC paths, switches ANS and AEC off, and always
        /// recalculates the AFC bypass and the enabled state of the buttons.
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                // Nothing is cleared when AFC is turned off; only the bypass and enabled-state
                // steps below run.
                if (this.dallMixerData.AFCValue.Value)
                {
                    // Relies on InChnnNum not exceeding the length of InAFCMixerValues and
                    // MixerValues.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (this.dallMixerData.InAFCMixerValues[i].Value)
                        {
                            this.dallMixerData.MixerValues[i].Value = false;
                        }
                    }

                    // Entry 16 of the AFC routing array is the ducker or auto-mixer path. If that
                    // path feeds AFC, channels routed into it are also taken off the mixer.
                    if (this.dallMixerData.InAFCMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (this.dallMixerData.InAutoMixerValues[i].Value)
                                {
                                    this.dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                            // Not-all-false means at least one is true. For example, with only
                            // InAutoMixerValues[3] true the auto-mixer toggle is cleared; with
                            // none true it is left alone.
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            // The ducker path only counts when its router value is below 255;
                            // otherwise the ducker channels keep their routes.
                            if (this.dallMixerData.InDuckerrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InDuckerMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }

                            }
                        }
                    }
                    // Entry 17 is the ANC path. Channels routed into ANC lose their mixer routes,
                    // and the SPL value is cleared when any channel uses ANC.
                    if (this.dallMixerData.InAFCMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            if (this.dallMixerData.InANCrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InANCMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InANCMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.SPLValue.Value = false;
                                }
                            }
                        }
                    }
                    // AFC, ANS and AEC exclude each other: turning one on turns the other two off,
                    // which fires their own handlers.
                    dallMixerData.ANSValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }
                // Bypass is true only when every decide value is false. It is also true for an
                // empty decide array, because All over nothing returns true.
                dallMixerData.AfcParam.ByPass.Value = dallMixerData.AfcBypassDecideValues.All(v => !v.Value);
            }
            // Runs even without data; IscheckedButtonAPEnable checks for null itself and then does
            // nothing.
            this.IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Runs when ANS changes, with the same steps as the AFC handler using the ANS routing
        /// array: clear direct, ducker-path and ANC-path routes, switch AFC and AEC off, then set
        /// the ANS bypass.
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData.ANSValue.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (this.dallMixerData.InANSMixerValues[i].Value)
                        {
                            this.dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // Entry 16 of the ANS routing array is the ducker or auto-mixer path, handled
                    // as in the AFC handler.
                    if (this.dallMixerData.InANSMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (this.dallMixerData.InAutoMixerValues[i].Value)
                                {
                                    this.dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }

                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            if (this.dallMixerData.InDuckerrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InDuckerMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }
                            }
                        }
                    }
                    // Entry 17 of the ANS routing array is the ANC path, handled as in the AFC
                    // handler.
                    if (this.dallMixerData.InANSMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            if (this.dallMixerData.InANCrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InANCMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InANCMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.SPLValue.Value = false;
                                }
                            }
                        }
                    }
                    // Turning ANS on turns AFC and AEC off.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }
                // Sets the ANS bypass from its own decide values, independent of whether ANS is
                // on.
                dallMixerData.AnsParam.ByPass.Value = dallMixerData.AnsBypassDecideValues.All(v => !v.Value);
            }
            this.IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Runs when AEC changes. It works like the AFC handler, except that a channel counts as
        /// feeding AEC when either its remote or its local AEC route is set.
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData.AECValue.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        // Example: if channel 2 has only its local AEC route set, MixerValues[2]
                        // is still cleared, because either route is enough.
                        if (this.dallMixerData.InRemoteAECMixerValues[i].Value || this.dallMixerData.InLocalAECMixerValues[i].Value)
                        {
                            this.dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // Entry 16 in either AEC array stands for the ducker or auto-mixer path.
                    if (this.dallMixerData.InRemoteAECMixerValues[16].Value || this.dallMixerData.InLocalAECMixerValues[16].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (this.dallMixerData.InAutoMixerValues[i].Value)
                                {
                                    this.dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                dallMixerData.DuckerValue.Value = false;
                            }
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            if (this.dallMixerData.InDuckerrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InDuckerMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InDuckerMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.DuckerValue.Value = false;
                                }
                            }
                        }
                    }

                    // Entry 17 in either AEC array stands for the ANC path.
                    if (this.dallMixerData.InRemoteAECMixerValues[17].Value || this.dallMixerData.InLocalAECMixerValues[17].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                        {
                            if (this.dallMixerData.InANCrouter.Value < 255)
                            {
                                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                                {
                                    if (this.dallMixerData.InANCMixerValues[i].Value)
                                    {
                                        this.dallMixerData.MixerValues[i].Value = false;
                                    }
                                }
                                if (!dallMixerData.InANCMixerValues.All(v => !v.Value))
                                {
                                    dallMixerData.SPLValue.Value = false;
                                }
                            }
                        }
                    }

                    // Turning AEC on turns AFC and ANS off.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.ANSValue.Value = false;
                }
                // Sets the AEC bypass from its own decide values.
                dallMixerData.AecParam.ByPass.Value = dallMixerData.AecBypassDecideValues.All(v => !v.Value);
            }
            this.IscheckedButtonAPEnable();
        }

        /// <summary>
        /// Fires when the digital auto-mixer route bound to the toggle changes; it recomputes the
        /// digital buttons' availability.
        /// </summary>
        private void DAutoMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IscheckedButtonDAutoMixerEnable();
        }

        /// <summary>
        /// Runs when the ducker (auto-mixer) toggle changes. While it is on, channels feeding that
        /// path lose their mixer routes and SPL is switched off; the enabled state of the analog
        /// buttons is always recomputed when data exists.
        /// </summary>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData.DuckerValue.Value)
                {
                    // On modules with an auto mixer, its routing is used and the ducker routing is
                    // not checked.
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (this.dallMixerData.InAutoMixerValues[i].Value)
                            {
                                this.dallMixerData.MixerValues[i].Value = false;
                            }
                        }
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                    {
                        // The ducker routing is used only when its router value is below 255.
                        if (this.dallMixerData.InDuckerrouter.Value < 255)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (this.dallMixerData.InDuckerMixerValues[i].Value)
                                {
                                    this.dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                        }
                    }

                    // Ducker and SPL exclude each other; the SPL handler clears DuckerValue in the
                    // same way.
                    dallMixerData.SPLValue.Value = false;
                    SetMixerByDuckerSPL();
                }
                // Inside the null check, so without data the enabled state of the analog buttons
                // is left unchanged.
                this.IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// Runs when SPL changes. While it is on, channels routed to ANC lose their mixer routes
        /// and the ducker is switched off; then the enabled state of the analog buttons is
        /// recomputed.
        /// </summary>
        private void checkedButton_SPLValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData.SPLValue.Value)
                {
                    // ANC routes are cleared only on modules with ducker/SPL support and only
                    // while the ANC router value is below 255.
                    if (BasicConfig.ModuleInfo.IsHaveDuckSPL)
                    {
                        if (this.dallMixerData.InANCrouter.Value < 255)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (this.dallMixerData.InANCMixerValues[i].Value)
                                {
                                    this.dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                        }
                    }
                    // SPL on forces the ducker off, the mirror of the rule in the ducker handler.
                    dallMixerData.DuckerValue.Value = false;
                    SetMixerByDuckerSPL();
                }
                this.IscheckedButtonAPEnable();
            }
        }

        /// <summary>
        /// Runs when any channel's AFC routing changes. AFC is available when at least one channel
        /// routes to it; the AFC handler then runs again to apply the new routing.
        /// </summary>
        private void InAFCMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                // Example: if every entry of InAFCMixerValues is false, IsAFCEnable becomes false,
                // which disables the AFC button and clears AFCValue.
                IsAFCEnable = !this.dallMixerData.InAFCMixerValues.All(v => !v.Value);
                this.checkedButton_AFCValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Same as the AFC routing handler, for ANS.
        /// </summary>
        private void InANSMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData != null)
                {

                    // ANS is available when any channel routes to it.
                    IsANSEnable = !this.dallMixerData.InANSMixerValues.All(v => !v.Value);
                    this.checkedButton_ANSValue_PropertyChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Same as the AFC routing handler, for AEC, checking both the local and the remote routing
        /// arrays.
        /// </summary>
        private void InAECMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dallMixerData != null)
            {
                if (this.dallMixerData != null)
                {
                    // AEC is available when any channel has a local or a remote AEC route.
                    IsAECEnable = !this.dallMixerData.InLocalAECMixerValues.All(v => !v.Value) || !this.dallMixerData.InRemoteAECMixerValues.All(v => !v.Value);
                    this.checkedButton_AECValue_PropertyChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Fires on bypass or digital auto-mixer routing changes; it recomputes the digital
        /// buttons' availability.
        /// </summary>
        private void DAutoMixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IscheckedButtonDAutoMixerEnable();
        }

        /// <summary>
        /// Ducker, ANC and auto-mixer routing affect every processor's exclusion rules, so a change
        /// there runs all availability and processor handlers in turn.
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The availability handlers run first so the AFC, ANS and AEC values are already up to
            // date when the ducker and SPL handlers run.
            this.InAFCMixerValue_PropertyChanged(sender, e);
            this.InANSMixerValue_PropertyChanged(sender, e);
            this.InAECMixerValue_PropertyChanged(sender, e);
            this.checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            this.checkedButton_SPLValue_PropertyChanged(sender, e);
            // Called last, after every value and enabled state has been recomputed.
            this.SetMixerByDuckerSPL();
        }

        /// <summary>
        /// Handles the digital auto-mixer: while its route is on, digital channels feeding the auto
        /// mixer lose their direct routes and their buttons are disabled unless the mixer is
        /// bypassed.
        /// </summary>
        private void IscheckedButtonDAutoMixerEnable()
        {
            // Nothing happens on modules without an auto mixer, so the digital buttons keep their
            // current enabled state.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                if (this.dallMixerData != null)
                {
                    // Entry Length-2 is the digital auto-mixer route.
                    if (this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value)
                    {
                        int index = 0;
                        // Loops over MaxChannelCount, so that count must not exceed the 16 digital
                        // buttons or the lengths of the digital data arrays.
                        for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                        {
                            // GetInputChan converts the loop position into the array index used
                            // for both DInAutoMixerValues and DMixerValues.
                            index = ViewDataService.GetInputChan(i);
                            if (this.dallMixerData.DInAutoMixerValues[index].Value)
                            {
                                this.dallMixerData.DMixerValues[index].Value = false;
                            }
                        }
                    }
                    // The digital auto-mixer toggle is clickable only when at least one input
                    // feeds it and it is not bypassed; when it is not, the IsDigitalAutoMixer
                    // setter clears its route.
                    this.IsDigitalAutoMixer = this.dallMixerData.DInAutoMixerValues.Any(v => v.Value) &&
                                              !this.dallMixerData.ByPass.Value;
                    // Reads the route again, since the setter above may just have cleared it.
                    if (this.dallMixerData.DMixerValues[this.dallMixerData.DMixerValues.Length - 2].Value)
                    {
                        for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                        {
                            // Example: with the route on, ByPass false and DInAutoMixerValues[4]
                            // true, button 4 is disabled; with ByPass true every button is
                            // enabled.
                            this.checkButtonDAPList[i].Enabled = !this.dallMixerData.DInAutoMixerValues[i].Value || this.dallMixerData.ByPass.Value;
                        }
                    }
                    else
                    {
                        // With the auto-mixer route off, every digital route button can be
                        // clicked.
                        for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                        {
                            this.checkButtonDAPList[i].Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides, for each existing analog channel, whether its route button can be clicked, then
        /// sets IsDuckerEnable and IsSPLEnable. For each channel the rules are checked in a fixed
        /// order and the first one that matches decides, so changing the order changes the result.
        /// </summary>
        private void IscheckedButtonAPEnable()
        {
            if (this.dallMixerData != null)
            {
                // Processor-specific rules apply only when at least one of ANS, AFC, AEC, SPL or
                // ducker is on; otherwise the last branch enables everything.
                if (this.dallMixerData.ANSValue.Value || this.dallMixerData.AFCValue.Value || this.dallMixerData.AECValue.Value || this.dallMixerData.SPLValue.Value || this.dallMixerData.DuckerValue.Value)
                {
                    // Relies on InChnnNum not exceeding the 16 buttons and the lengths of the
                    // routing arrays.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        // A channel that feeds an active processor directly is disabled first,
                        // since its mixer route was already cleared by that processor's handler.
                        if (this.dallMixerData.AFCValue.Value && this.dallMixerData.InAFCMixerValues[i].Value)
                        {
                            this.checkButtonAPList[i].Enabled = false;
                            continue;
                        }
                        if (this.dallMixerData.ANSValue.Value && this.dallMixerData.InANSMixerValues[i].Value)
                        {
                            this.checkButtonAPList[i].Enabled = false;
                            continue;
                        }
                        if (this.dallMixerData.AECValue.Value && (this.dallMixerData.InLocalAECMixerValues[i].Value || this.dallMixerData.InRemoteAECMixerValues[i].Value))
                        {
                            this.checkButtonAPList[i].Enabled = false;
                            continue;
                        }
                        // When AFC is on and fed from the ducker path, this branch always ends
                        // with continue, so a channel that passes here is enabled even if the ANS,
                        // AEC or SPL rules further down would disable it.
                        if (this.dallMixerData.AFCValue.Value && this.dallMixerData.InAFCMixerValues[16].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.dallMixerData.InAutoMixerValues[i].Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerMixerValues[i].Value && this.dallMixerData.InDuckerrouter.Value < 255 && this.dallMixerData.DuckerValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            // A channel neither in the auto-mixer nor on an active ducker path is
                            // clickable.
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        // The same shortcut for AFC fed from the ANC path: only active SPL routing
                        // on this channel disables it.
                        if (this.dallMixerData.AFCValue.Value && this.dallMixerData.InAFCMixerValues[17].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCMixerValues[i].Value && this.dallMixerData.InANCrouter.Value < 255 && this.dallMixerData.SPLValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        // The same pattern for ANS with entries 16 and 17, reached only when no
                        // AFC rule above matched.
                        if (this.dallMixerData.ANSValue.Value && this.dallMixerData.InANSMixerValues[16].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.dallMixerData.InAutoMixerValues[i].Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerMixerValues[i].Value && this.dallMixerData.InDuckerrouter.Value < 255 && this.dallMixerData.DuckerValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        if (this.dallMixerData.ANSValue.Value && this.dallMixerData.InANSMixerValues[17].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCMixerValues[i].Value && this.dallMixerData.InANCrouter.Value < 255 && this.dallMixerData.SPLValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        // AEC fed from the ducker path also checks the ANC/SPL condition, unlike
                        // the AFC and ANS branches.
                        if (this.dallMixerData.AECValue.Value && (this.dallMixerData.InLocalAECMixerValues[16].Value || this.dallMixerData.InRemoteAECMixerValues[16].Value))
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.dallMixerData.InAutoMixerValues[i].Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerMixerValues[i].Value && this.dallMixerData.InDuckerrouter.Value < 255 && this.dallMixerData.DuckerValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCMixerValues[i].Value && this.dallMixerData.InANCrouter.Value < 255 && this.dallMixerData.SPLValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        // AEC fed from the ANC path checks both the ducker and ANC conditions
                        // before enabling.
                        if (this.dallMixerData.AECValue.Value && (this.dallMixerData.InLocalAECMixerValues[17].Value || this.dallMixerData.InRemoteAECMixerValues[17].Value))
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerMixerValues[i].Value && this.dallMixerData.InDuckerrouter.Value < 255 && this.dallMixerData.DuckerValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCMixerValues[i].Value && this.dallMixerData.InANCrouter.Value < 255 && this.dallMixerData.SPLValue.Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                                continue;
                            }
                            this.checkButtonAPList[i].Enabled = true;
                            continue;
                        }
                        // Reached when no processor shortcut applies. Active SPL with a valid ANC
                        // router disables only the channels routed to ANC.
                        if (this.dallMixerData.SPLValue.Value && this.dallMixerData.InANCrouter.Value < 255)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCMixerValues[i].Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                this.checkButtonAPList[i].Enabled = true;
                            }
                            continue;
                        }
                        // Active ducker: ducker-routed channels are disabled on modules with
                        // ducker/SPL support and auto-mixer channels on modules with an auto
                        // mixer; other channels stay enabled.
                        if (this.dallMixerData.DuckerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerMixerValues[i].Value && this.dallMixerData.InDuckerrouter.Value < 255)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                            }
                            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.dallMixerData.InAutoMixerValues[i].Value)
                            {
                                this.checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                this.checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else
                        {
                            // Nothing on this channel is active, so its button can be clicked.
                            this.checkButtonAPList[i].Enabled = true;
                        }
                    }
                    // The ducker toggle is unavailable while an active processor takes the ducker
                    // path; otherwise it is available when its routing has at least one channel.
                    if (this.dallMixerData.AFCValue.Value && this.dallMixerData.InAFCMixerValues[16].Value)
                    {
                        this.IsDuckerEnable = false;
                    }
                    else if (this.dallMixerData.ANSValue.Value && this.dallMixerData.InANSMixerValues[16].Value)
                    {
                        this.IsDuckerEnable = false;
                    }
                    else if (this.dallMixerData.AECValue.Value && (this.dallMixerData.InLocalAECMixerValues[16].Value || this.dallMixerData.InRemoteAECMixerValues[16].Value))
                    {
                        this.IsDuckerEnable = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerrouter.Value < 255)
                    {
                        this.IsDuckerEnable = !this.dallMixerData.InDuckerMixerValues.All(v => !v.Value);
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        this.IsDuckerEnable = !this.dallMixerData.InAutoMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        this.IsDuckerEnable = false;
                    }
                    // SPL availability follows the same pattern using entry 17 and the ANC
                    // routing.
                    if (this.dallMixerData.AFCValue.Value && this.dallMixerData.InAFCMixerValues[17].Value)
                    {
                        this.IsSPLEnable = false;
                    }
                    else if (this.dallMixerData.ANSValue.Value && this.dallMixerData.InANSMixerValues[17].Value)
                    {
                        this.IsSPLEnable = false;
                    }
                    else if (this.dallMixerData.AECValue.Value && (this.dallMixerData.InLocalAECMixerValues[17].Value || this.dallMixerData.InRemoteAECMixerValues[17].Value))
                    {
                        this.IsSPLEnable = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCrouter.Value < 255)
                    {
                        this.IsSPLEnable = !this.dallMixerData.InANCMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        this.IsSPLEnable = false;
                    }
                }
                else
                {
                    // With every processor off, all existing channel buttons become clickable.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        this.checkButtonAPList[i].Enabled = true;
                    }
                    // Ducker routing takes precedence here when its router is valid, unlike the
                    // ducker handler, which checks the auto mixer first.
                    if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InDuckerrouter.Value < 255)
                    {
                        this.IsDuckerEnable = !this.dallMixerData.InDuckerMixerValues.All(v => !v.Value);
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        this.IsDuckerEnable = !this.dallMixerData.InAutoMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        // With neither routing applicable the flag becomes true, but the
                        // IsDuckerEnable setter still requires an auto mixer, so on such a module
                        // the button stays disabled.
                        this.IsDuckerEnable = true;
                    }

                    // SPL is available when any channel routes to ANC through a valid router;
                    // otherwise it defaults to true.
                    if (BasicConfig.ModuleInfo.IsHaveDuckSPL && this.dallMixerData.InANCrouter.Value < 255)
                    {
                        this.IsSPLEnable = !this.dallMixerData.InANCMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        this.IsSPLEnable = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current name into the label; it also runs directly from the ChanName setter
        /// with null arguments.
        /// </summary>
        private void Name_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.checkedButton_ChanName.MyText = this.channame.Value;
        }

        private void SetMixerByDuckerSPL()
        {
        }
        /// <summary>
        /// Tears down in order: base view cleanup, detaching from the data so its events stop
        /// reaching this view, then control disposal.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            // Calls the control's Dispose, which goes through Dispose(bool) below and releases the
            // tooltip container.
            base.Dispose();
        }

        /// <summary>
        /// Standard WinForms disposal. The component container is released only when disposing
        /// explicitly, and base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style construction: creates every control, applies sizes and positions from the
        /// resource file, and sets the images and colours. The channel name is drawn as vertical
        /// text. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DChanAllMixerView));
            this.toolTip = new ToolTip(this.components);
            this.checkedButton_ChanName = new CheckedButton();
            this.uPanel_Analog = new UPanel();
            this.checkedButton_OutMixer_1 = new CheckedButton();
            this.checkedButton_OutMixer_6 = new CheckedButton();
            this.checkedButton_OutMixer_8 = new CheckedButton();
            this.checkedButton_ANS = new CheckedButton();
            this.checkedButton_OutMixer_9 = new CheckedButton();
            this.checkedButton_OutMixer_10 = new CheckedButton();
            this.checkedButton_OutMixer_11 = new CheckedButton();
            this.checkedButton_AutoMixer = new CheckedButton();
            this.checkedButton_OutMixer_12 = new CheckedButton();
            this.checkedButton_OutMixer_2 = new CheckedButton();
            this.checkedButton_OutMixer_13 = new CheckedButton();
            this.checkedButton_OutMixer_3 = new CheckedButton();
            this.checkedButton_OutMixer_14 = new CheckedButton();
            this.checkedButton_OutMixer_4 = new CheckedButton();
            this.checkedButton_OutMixer_15 = new CheckedButton();
            this.checkedButton_AEC = new CheckedButton();
            this.checkedButton_OutMixer_16 = new CheckedButton();
            this.checkedButton_OutMixer_5 = new CheckedButton();
            this.checkedButton_OutMixer_7 = new CheckedButton();
            this.checkedButton_AFC = new CheckedButton();
            this.uPanel_Digital = new UPanel();
            this.checkedButton_DOutMixer_1 = new CheckedButton();
            this.checkedButton_DOutMixer_6 = new CheckedButton();
            this.checkedButton_DOutMixer_7 = new CheckedButton();
            this.checkedButton_DOutMixer_8 = new CheckedButton();
            this.checkedButton_DOutMixer_5 = new CheckedButton();
            this.checkedButton_DOutMixer_4 = new CheckedButton();
            this.checkedButton_DOutMixer_3 = new CheckedButton();
            this.checkedButton_DOutMixer_2 = new CheckedButton();
            this.checkedButton_DOutMixer_10 = new CheckedButton();
            this.checkedButton_DOutMixer_12 = new CheckedButton();
            this.checkedButton_DOutMixer_13 = new CheckedButton();
            this.checkedButton_DOutMixer_11 = new CheckedButton();
            this.checkedButton_DOutMixer_14 = new CheckedButton();
            this.checkedButton_DOutMixer_9 = new CheckedButton();
            this.checkedButton_DOutMixer_15 = new CheckedButton();
            this.checkedButton_DOutMixer_16 = new CheckedButton();
            this.checkedButton_Digital_AutoMixer = new CheckedButton();
            this.uPanel_Analog.SuspendLayout();
            this.uPanel_Digital.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // checkedButton_ChanName
            // 
            resources.ApplyResources(this.checkedButton_ChanName, "checkedButton_ChanName");
            this.checkedButton_ChanName.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_ChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_ChanName.Checked = false;
            this.checkedButton_ChanName.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_ChanName.CheckText = null;
            this.checkedButton_ChanName.ControlID = 0;
            this.checkedButton_ChanName.FocusBorderColor = Color.Black;
            this.checkedButton_ChanName.ForeColor = Color.White;
            this.checkedButton_ChanName.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_ChanName.IsAutoSpiltStretchGB = true;
            this.checkedButton_ChanName.IsExternalPaint = false;
            this.checkedButton_ChanName.IsSetp = false;
            this.checkedButton_ChanName.LinkControlID = 0;
            this.checkedButton_ChanName.Name = "checkedButton_ChanName";
            this.checkedButton_ChanName.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ChanName.TextFormat = StringFormatFlags.DirectionVertical;
            this.checkedButton_ChanName.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_ChanName.UnCheckText = null;
            this.checkedButton_ChanName.UnEnablePic = null;
            // 
            // uPanel_Analog
            // 
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_1);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_6);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_8);
            this.uPanel_Analog.Controls.Add(this.checkedButton_ANS);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_9);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_10);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_11);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AutoMixer);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_12);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_2);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_13);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_3);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_14);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_4);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_15);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AEC);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_16);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_5);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_7);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AFC);
            resources.ApplyResources(this.uPanel_Analog, "uPanel_Analog");
            this.uPanel_Analog.Name = "uPanel_Analog";
            this.uPanel_Analog.PenBottomColor = Color.FromArgb(48, 54, 62);
            this.uPanel_Analog.PenTopColor = Color.FromArgb(48, 54, 62);
            this.uPanel_Analog.PenWidth = 2f;
            // 
            // checkedButton_OutMixer_1
            // 
            this.checkedButton_OutMixer_1.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_1.Checked = false;
            this.checkedButton_OutMixer_1.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_1.CheckedBackPic");
            this.checkedButton_OutMixer_1.CheckText = null;
            this.checkedButton_OutMixer_1.ControlID = 0;
            this.checkedButton_OutMixer_1.Cursor = Cursors.Default;
            resources.ApplyResources(this.checkedButton_OutMixer_1, "checkedButton_OutMixer_1");
            this.checkedButton_OutMixer_1.FocusBorderColor = Color.Black;
            this.checkedButton_OutMixer_1.ForeColor = Color.White;
            this.checkedButton_OutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_1.IsExternalPaint = false;
            this.checkedButton_OutMixer_1.IsSetp = false;
            this.checkedButton_OutMixer_1.LinkControlID = 0;
            this.checkedButton_OutMixer_1.Name = "checkedButton_OutMixer_1";
            this.checkedButton_OutMixer_1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_1.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_1.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_1.UnCheckedBackPic");
            this.checkedButton_OutMixer_1.UnCheckText = null;
            this.checkedButton_OutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_6
            // 
            this.checkedButton_OutMixer_6.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_6.Checked = false;
            this.checkedButton_OutMixer_6.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_6.CheckedBackPic");
            this.checkedButton_OutMixer_6.CheckText = null;
            this.checkedButton_OutMixer_6.ControlID = 0;
            this.checkedButton_OutMixer_6.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_6.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_6, "checkedButton_OutMixer_6");
            this.checkedButton_OutMixer_6.ForeColor = Color.White;
            this.checkedButton_OutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_6.IsExternalPaint = false;
            this.checkedButton_OutMixer_6.IsSetp = false;
            this.checkedButton_OutMixer_6.LinkControlID = 0;
            this.checkedButton_OutMixer_6.Name = "checkedButton_OutMixer_6";
            this.checkedButton_OutMixer_6.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_6.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_6.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_6.UnCheckedBackPic");
            this.checkedButton_OutMixer_6.UnCheckText = null;
            this.checkedButton_OutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_8
            // 
            this.checkedButton_OutMixer_8.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_8.Checked = false;
            this.checkedButton_OutMixer_8.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_8.CheckedBackPic");
            this.checkedButton_OutMixer_8.CheckText = null;
            this.checkedButton_OutMixer_8.ControlID = 0;
            this.checkedButton_OutMixer_8.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_8.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_8, "checkedButton_OutMixer_8");
            this.checkedButton_OutMixer_8.ForeColor = Color.White;
            this.checkedButton_OutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_8.IsExternalPaint = false;
            this.checkedButton_OutMixer_8.IsSetp = false;
            this.checkedButton_OutMixer_8.LinkControlID = 0;
            this.checkedButton_OutMixer_8.Name = "checkedButton_OutMixer_8";
            this.checkedButton_OutMixer_8.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_8.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_8.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_8.UnCheckedBackPic");
            this.checkedButton_OutMixer_8.UnCheckText = null;
            this.checkedButton_OutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.BackColor = Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = (Image)resources.GetObject("checkedButton_ANS.CheckedBackPic");
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = 0;
            this.checkedButton_ANS.Cursor = Cursors.Default;
            this.checkedButton_ANS.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_ANS, "checkedButton_ANS");
            this.checkedButton_ANS.ForeColor = Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = 0;
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_ANS.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_ANS.UnCheckedBackPic");
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_9
            // 
            this.checkedButton_OutMixer_9.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_9.Checked = false;
            this.checkedButton_OutMixer_9.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_9.CheckedBackPic");
            this.checkedButton_OutMixer_9.CheckText = null;
            this.checkedButton_OutMixer_9.ControlID = 0;
            this.checkedButton_OutMixer_9.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_9.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_9, "checkedButton_OutMixer_9");
            this.checkedButton_OutMixer_9.ForeColor = Color.White;
            this.checkedButton_OutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_9.IsExternalPaint = false;
            this.checkedButton_OutMixer_9.IsSetp = false;
            this.checkedButton_OutMixer_9.LinkControlID = 0;
            this.checkedButton_OutMixer_9.Name = "checkedButton_OutMixer_9";
            this.checkedButton_OutMixer_9.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_9.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_9.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_9.UnCheckedBackPic");
            this.checkedButton_OutMixer_9.UnCheckText = null;
            this.checkedButton_OutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_10
            // 
            this.checkedButton_OutMixer_10.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_10.Checked = false;
            this.checkedButton_OutMixer_10.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_10.CheckedBackPic");
            this.checkedButton_OutMixer_10.CheckText = null;
            this.checkedButton_OutMixer_10.ControlID = 0;
            this.checkedButton_OutMixer_10.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_10.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_10, "checkedButton_OutMixer_10");
            this.checkedButton_OutMixer_10.ForeColor = Color.White;
            this.checkedButton_OutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_10.IsExternalPaint = false;
            this.checkedButton_OutMixer_10.IsSetp = false;
            this.checkedButton_OutMixer_10.LinkControlID = 0;
            this.checkedButton_OutMixer_10.Name = "checkedButton_OutMixer_10";
            this.checkedButton_OutMixer_10.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_10.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_10.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_10.UnCheckedBackPic");
            this.checkedButton_OutMixer_10.UnCheckText = null;
            this.checkedButton_OutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_11
            // 
            this.checkedButton_OutMixer_11.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_11.Checked = false;
            this.checkedButton_OutMixer_11.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_11.CheckedBackPic");
            this.checkedButton_OutMixer_11.CheckText = null;
            this.checkedButton_OutMixer_11.ControlID = 0;
            this.checkedButton_OutMixer_11.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_11.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_11, "checkedButton_OutMixer_11");
            this.checkedButton_OutMixer_11.ForeColor = Color.White;
            this.checkedButton_OutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_11.IsExternalPaint = false;
            this.checkedButton_OutMixer_11.IsSetp = false;
            this.checkedButton_OutMixer_11.LinkControlID = 0;
            this.checkedButton_OutMixer_11.Name = "checkedButton_OutMixer_11";
            this.checkedButton_OutMixer_11.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_11.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_11.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_11.UnCheckedBackPic");
            this.checkedButton_OutMixer_11.UnCheckText = null;
            this.checkedButton_OutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.BackColor = Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = (Image)resources.GetObject("checkedButton_AutoMixer.CheckedBackPic");
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = 0;
            this.checkedButton_AutoMixer.Cursor = Cursors.Default;
            this.checkedButton_AutoMixer.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_AutoMixer, "checkedButton_AutoMixer");
            this.checkedButton_AutoMixer.ForeColor = Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = 0;
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AutoMixer.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic");
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_12
            // 
            this.checkedButton_OutMixer_12.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_12.Checked = false;
            this.checkedButton_OutMixer_12.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_12.CheckedBackPic");
            this.checkedButton_OutMixer_12.CheckText = null;
            this.checkedButton_OutMixer_12.ControlID = 0;
            this.checkedButton_OutMixer_12.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_12.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_12, "checkedButton_OutMixer_12");
            this.checkedButton_OutMixer_12.ForeColor = Color.White;
            this.checkedButton_OutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_12.IsExternalPaint = false;
            this.checkedButton_OutMixer_12.IsSetp = false;
            this.checkedButton_OutMixer_12.LinkControlID = 0;
            this.checkedButton_OutMixer_12.Name = "checkedButton_OutMixer_12";
            this.checkedButton_OutMixer_12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_12.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_12.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_12.UnCheckedBackPic");
            this.checkedButton_OutMixer_12.UnCheckText = null;
            this.checkedButton_OutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_2
            // 
            this.checkedButton_OutMixer_2.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_2.Checked = false;
            this.checkedButton_OutMixer_2.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_2.CheckedBackPic");
            this.checkedButton_OutMixer_2.CheckText = null;
            this.checkedButton_OutMixer_2.ControlID = 0;
            this.checkedButton_OutMixer_2.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_2.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_2, "checkedButton_OutMixer_2");
            this.checkedButton_OutMixer_2.ForeColor = Color.White;
            this.checkedButton_OutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_2.IsExternalPaint = false;
            this.checkedButton_OutMixer_2.IsSetp = false;
            this.checkedButton_OutMixer_2.LinkControlID = 0;
            this.checkedButton_OutMixer_2.Name = "checkedButton_OutMixer_2";
            this.checkedButton_OutMixer_2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_2.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_2.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_2.UnCheckedBackPic");
            this.checkedButton_OutMixer_2.UnCheckText = null;
            this.checkedButton_OutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_13
            // 
            this.checkedButton_OutMixer_13.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_13.Checked = false;
            this.checkedButton_OutMixer_13.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_13.CheckedBackPic");
            this.checkedButton_OutMixer_13.CheckText = null;
            this.checkedButton_OutMixer_13.ControlID = 0;
            this.checkedButton_OutMixer_13.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_13.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_13, "checkedButton_OutMixer_13");
            this.checkedButton_OutMixer_13.ForeColor = Color.White;
            this.checkedButton_OutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_13.IsExternalPaint = false;
            this.checkedButton_OutMixer_13.IsSetp = false;
            this.checkedButton_OutMixer_13.LinkControlID = 0;
            this.checkedButton_OutMixer_13.Name = "checkedButton_OutMixer_13";
            this.checkedButton_OutMixer_13.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_13.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_13.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_13.UnCheckedBackPic");
            this.checkedButton_OutMixer_13.UnCheckText = null;
            this.checkedButton_OutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_3
            // 
            this.checkedButton_OutMixer_3.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_3.Checked = false;
            this.checkedButton_OutMixer_3.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_3.CheckedBackPic");
            this.checkedButton_OutMixer_3.CheckText = null;
            this.checkedButton_OutMixer_3.ControlID = 0;
            this.checkedButton_OutMixer_3.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_3.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_3, "checkedButton_OutMixer_3");
            this.checkedButton_OutMixer_3.ForeColor = Color.White;
            this.checkedButton_OutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_3.IsExternalPaint = false;
            this.checkedButton_OutMixer_3.IsSetp = false;
            this.checkedButton_OutMixer_3.LinkControlID = 0;
            this.checkedButton_OutMixer_3.Name = "checkedButton_OutMixer_3";
            this.checkedButton_OutMixer_3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_3.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_3.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_3.UnCheckedBackPic");
            this.checkedButton_OutMixer_3.UnCheckText = null;
            this.checkedButton_OutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_14
            // 
            resources.ApplyResources(this.checkedButton_OutMixer_14, "checkedButton_OutMixer_14");
            this.checkedButton_OutMixer_14.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_14.Checked = false;
            this.checkedButton_OutMixer_14.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_14.CheckedBackPic");
            this.checkedButton_OutMixer_14.CheckText = null;
            this.checkedButton_OutMixer_14.ControlID = 0;
            this.checkedButton_OutMixer_14.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_14.FocusBorderColor = Color.Black;
            this.checkedButton_OutMixer_14.ForeColor = Color.White;
            this.checkedButton_OutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_14.IsExternalPaint = false;
            this.checkedButton_OutMixer_14.IsSetp = false;
            this.checkedButton_OutMixer_14.LinkControlID = 0;
            this.checkedButton_OutMixer_14.Name = "checkedButton_OutMixer_14";
            this.checkedButton_OutMixer_14.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_14.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_14.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_14.UnCheckedBackPic");
            this.checkedButton_OutMixer_14.UnCheckText = null;
            this.checkedButton_OutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_4
            // 
            this.checkedButton_OutMixer_4.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_4.Checked = false;
            this.checkedButton_OutMixer_4.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_4.CheckedBackPic");
            this.checkedButton_OutMixer_4.CheckText = null;
            this.checkedButton_OutMixer_4.ControlID = 0;
            this.checkedButton_OutMixer_4.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_4.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_4, "checkedButton_OutMixer_4");
            this.checkedButton_OutMixer_4.ForeColor = Color.White;
            this.checkedButton_OutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_4.IsExternalPaint = false;
            this.checkedButton_OutMixer_4.IsSetp = false;
            this.checkedButton_OutMixer_4.LinkControlID = 0;
            this.checkedButton_OutMixer_4.Name = "checkedButton_OutMixer_4";
            this.checkedButton_OutMixer_4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_4.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_4.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_4.UnCheckedBackPic");
            this.checkedButton_OutMixer_4.UnCheckText = null;
            this.checkedButton_OutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_15
            // 
            this.checkedButton_OutMixer_15.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_15.Checked = false;
            this.checkedButton_OutMixer_15.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_15.CheckedBackPic");
            this.checkedButton_OutMixer_15.CheckText = null;
            this.checkedButton_OutMixer_15.ControlID = 0;
            this.checkedButton_OutMixer_15.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_15.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_15, "checkedButton_OutMixer_15");
            this.checkedButton_OutMixer_15.ForeColor = Color.White;
            this.checkedButton_OutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_15.IsExternalPaint = false;
            this.checkedButton_OutMixer_15.IsSetp = false;
            this.checkedButton_OutMixer_15.LinkControlID = 0;
            this.checkedButton_OutMixer_15.Name = "checkedButton_OutMixer_15";
            this.checkedButton_OutMixer_15.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_15.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_15.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_15.UnCheckedBackPic");
            this.checkedButton_OutMixer_15.UnCheckText = null;
            this.checkedButton_OutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_AEC
            // 
            this.checkedButton_AEC.BackColor = Color.Transparent;
            this.checkedButton_AEC.Checked = false;
            this.checkedButton_AEC.CheckedBackPic = (Image)resources.GetObject("checkedButton_AEC.CheckedBackPic");
            this.checkedButton_AEC.CheckText = null;
            this.checkedButton_AEC.ControlID = 0;
            this.checkedButton_AEC.Cursor = Cursors.Default;
            this.checkedButton_AEC.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_AEC, "checkedButton_AEC");
            this.checkedButton_AEC.ForeColor = Color.White;
            this.checkedButton_AEC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AEC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AEC.IsExternalPaint = false;
            this.checkedButton_AEC.IsSetp = false;
            this.checkedButton_AEC.LinkControlID = 0;
            this.checkedButton_AEC.Name = "checkedButton_AEC";
            this.checkedButton_AEC.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AEC.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AEC.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_AEC.UnCheckedBackPic");
            this.checkedButton_AEC.UnCheckText = null;
            this.checkedButton_AEC.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_16
            // 
            this.checkedButton_OutMixer_16.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_16.Checked = false;
            this.checkedButton_OutMixer_16.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_16.CheckedBackPic");
            this.checkedButton_OutMixer_16.CheckText = null;
            this.checkedButton_OutMixer_16.ControlID = 0;
            this.checkedButton_OutMixer_16.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_16.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_16, "checkedButton_OutMixer_16");
            this.checkedButton_OutMixer_16.ForeColor = Color.White;
            this.checkedButton_OutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_16.IsExternalPaint = false;
            this.checkedButton_OutMixer_16.IsSetp = false;
            this.checkedButton_OutMixer_16.LinkControlID = 0;
            this.checkedButton_OutMixer_16.Name = "checkedButton_OutMixer_16";
            this.checkedButton_OutMixer_16.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_16.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_16.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_16.UnCheckedBackPic");
            this.checkedButton_OutMixer_16.UnCheckText = null;
            this.checkedButton_OutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_5
            // 
            this.checkedButton_OutMixer_5.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_5.Checked = false;
            this.checkedButton_OutMixer_5.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_5.CheckedBackPic");
            this.checkedButton_OutMixer_5.CheckText = null;
            this.checkedButton_OutMixer_5.ControlID = 0;
            this.checkedButton_OutMixer_5.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_5.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_5, "checkedButton_OutMixer_5");
            this.checkedButton_OutMixer_5.ForeColor = Color.White;
            this.checkedButton_OutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_5.IsExternalPaint = false;
            this.checkedButton_OutMixer_5.IsSetp = false;
            this.checkedButton_OutMixer_5.LinkControlID = 0;
            this.checkedButton_OutMixer_5.Name = "checkedButton_OutMixer_5";
            this.checkedButton_OutMixer_5.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_5.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_5.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_5.UnCheckedBackPic");
            this.checkedButton_OutMixer_5.UnCheckText = null;
            this.checkedButton_OutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_7
            // 
            this.checkedButton_OutMixer_7.BackColor = Color.Transparent;
            this.checkedButton_OutMixer_7.Checked = false;
            this.checkedButton_OutMixer_7.CheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_7.CheckedBackPic");
            this.checkedButton_OutMixer_7.CheckText = null;
            this.checkedButton_OutMixer_7.ControlID = 0;
            this.checkedButton_OutMixer_7.Cursor = Cursors.Default;
            this.checkedButton_OutMixer_7.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_7, "checkedButton_OutMixer_7");
            this.checkedButton_OutMixer_7.ForeColor = Color.White;
            this.checkedButton_OutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_7.IsExternalPaint = false;
            this.checkedButton_OutMixer_7.IsSetp = false;
            this.checkedButton_OutMixer_7.LinkControlID = 0;
            this.checkedButton_OutMixer_7.Name = "checkedButton_OutMixer_7";
            this.checkedButton_OutMixer_7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_7.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_7.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_OutMixer_7.UnCheckedBackPic");
            this.checkedButton_OutMixer_7.UnCheckText = null;
            this.checkedButton_OutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.BackColor = Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = (Image)resources.GetObject("checkedButton_AFC.CheckedBackPic");
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = 0;
            this.checkedButton_AFC.Cursor = Cursors.Default;
            this.checkedButton_AFC.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_AFC, "checkedButton_AFC");
            this.checkedButton_AFC.ForeColor = Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = 0;
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AFC.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_AFC.UnCheckedBackPic");
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            // 
            // uPanel_Digital
            // 
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel_Digital.Controls.Add(this.checkedButton_Digital_AutoMixer);
            resources.ApplyResources(this.uPanel_Digital, "uPanel_Digital");
            this.uPanel_Digital.Name = "uPanel_Digital";
            this.uPanel_Digital.PenBottomColor = Color.FromArgb(48, 54, 62);
            this.uPanel_Digital.PenTopColor = Color.FromArgb(48, 54, 62);
            this.uPanel_Digital.PenWidth = 2f;
            // 
            // checkedButton_DOutMixer_1
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_1, "checkedButton_DOutMixer_1");
            this.checkedButton_DOutMixer_1.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_1.Checked = false;
            this.checkedButton_DOutMixer_1.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_1.CheckedBackPic");
            this.checkedButton_DOutMixer_1.CheckText = null;
            this.checkedButton_DOutMixer_1.ControlID = 0;
            this.checkedButton_DOutMixer_1.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_1.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_1.ForeColor = Color.White;
            this.checkedButton_DOutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_1.IsExternalPaint = false;
            this.checkedButton_DOutMixer_1.IsSetp = false;
            this.checkedButton_DOutMixer_1.LinkControlID = 0;
            this.checkedButton_DOutMixer_1.Name = "checkedButton_DOutMixer_1";
            this.checkedButton_DOutMixer_1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_1.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_1.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_1.UnCheckedBackPic");
            this.checkedButton_DOutMixer_1.UnCheckText = null;
            this.checkedButton_DOutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_6
            // 
            this.checkedButton_DOutMixer_6.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_6.Checked = false;
            this.checkedButton_DOutMixer_6.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_6.CheckedBackPic");
            this.checkedButton_DOutMixer_6.CheckText = null;
            this.checkedButton_DOutMixer_6.ControlID = 0;
            this.checkedButton_DOutMixer_6.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_6.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_6, "checkedButton_DOutMixer_6");
            this.checkedButton_DOutMixer_6.ForeColor = Color.White;
            this.checkedButton_DOutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_6.IsExternalPaint = false;
            this.checkedButton_DOutMixer_6.IsSetp = false;
            this.checkedButton_DOutMixer_6.LinkControlID = 0;
            this.checkedButton_DOutMixer_6.Name = "checkedButton_DOutMixer_6";
            this.checkedButton_DOutMixer_6.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_6.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_6.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_6.UnCheckedBackPic");
            this.checkedButton_DOutMixer_6.UnCheckText = null;
            this.checkedButton_DOutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_7
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_7, "checkedButton_DOutMixer_7");
            this.checkedButton_DOutMixer_7.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_7.Checked = false;
            this.checkedButton_DOutMixer_7.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_7.CheckedBackPic");
            this.checkedButton_DOutMixer_7.CheckText = null;
            this.checkedButton_DOutMixer_7.ControlID = 0;
            this.checkedButton_DOutMixer_7.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_7.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_7.ForeColor = Color.White;
            this.checkedButton_DOutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_7.IsExternalPaint = false;
            this.checkedButton_DOutMixer_7.IsSetp = false;
            this.checkedButton_DOutMixer_7.LinkControlID = 0;
            this.checkedButton_DOutMixer_7.Name = "checkedButton_DOutMixer_7";
            this.checkedButton_DOutMixer_7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_7.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_7.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_7.UnCheckedBackPic");
            this.checkedButton_DOutMixer_7.UnCheckText = null;
            this.checkedButton_DOutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_8
            // 
            this.checkedButton_DOutMixer_8.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_8.Checked = false;
            this.checkedButton_DOutMixer_8.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_8.CheckedBackPic");
            this.checkedButton_DOutMixer_8.CheckText = null;
            this.checkedButton_DOutMixer_8.ControlID = 0;
            this.checkedButton_DOutMixer_8.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_8.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_8, "checkedButton_DOutMixer_8");
            this.checkedButton_DOutMixer_8.ForeColor = Color.White;
            this.checkedButton_DOutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_8.IsExternalPaint = false;
            this.checkedButton_DOutMixer_8.IsSetp = false;
            this.checkedButton_DOutMixer_8.LinkControlID = 0;
            this.checkedButton_DOutMixer_8.Name = "checkedButton_DOutMixer_8";
            this.checkedButton_DOutMixer_8.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_8.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_8.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_8.UnCheckedBackPic");
            this.checkedButton_DOutMixer_8.UnCheckText = null;
            this.checkedButton_DOutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_5
            // 
            this.checkedButton_DOutMixer_5.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_5.Checked = false;
            this.checkedButton_DOutMixer_5.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_5.CheckedBackPic");
            this.checkedButton_DOutMixer_5.CheckText = null;
            this.checkedButton_DOutMixer_5.ControlID = 0;
            this.checkedButton_DOutMixer_5.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_5.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_5, "checkedButton_DOutMixer_5");
            this.checkedButton_DOutMixer_5.ForeColor = Color.White;
            this.checkedButton_DOutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_5.IsExternalPaint = false;
            this.checkedButton_DOutMixer_5.IsSetp = false;
            this.checkedButton_DOutMixer_5.LinkControlID = 0;
            this.checkedButton_DOutMixer_5.Name = "checkedButton_DOutMixer_5";
            this.checkedButton_DOutMixer_5.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_5.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_5.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_5.UnCheckedBackPic");
            this.checkedButton_DOutMixer_5.UnCheckText = null;
            this.checkedButton_DOutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_4
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_4, "checkedButton_DOutMixer_4");
            this.checkedButton_DOutMixer_4.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_4.Checked = false;
            this.checkedButton_DOutMixer_4.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_4.CheckedBackPic");
            this.checkedButton_DOutMixer_4.CheckText = null;
            this.checkedButton_DOutMixer_4.ControlID = 0;
            this.checkedButton_DOutMixer_4.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_4.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_4.ForeColor = Color.White;
            this.checkedButton_DOutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_4.IsExternalPaint = false;
            this.checkedButton_DOutMixer_4.IsSetp = false;
            this.checkedButton_DOutMixer_4.LinkControlID = 0;
            this.checkedButton_DOutMixer_4.Name = "checkedButton_DOutMixer_4";
            this.checkedButton_DOutMixer_4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_4.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_4.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_4.UnCheckedBackPic");
            this.checkedButton_DOutMixer_4.UnCheckText = null;
            this.checkedButton_DOutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_3
            // 
            this.checkedButton_DOutMixer_3.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_3.Checked = false;
            this.checkedButton_DOutMixer_3.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_3.CheckedBackPic");
            this.checkedButton_DOutMixer_3.CheckText = null;
            this.checkedButton_DOutMixer_3.ControlID = 0;
            this.checkedButton_DOutMixer_3.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_3.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_3, "checkedButton_DOutMixer_3");
            this.checkedButton_DOutMixer_3.ForeColor = Color.White;
            this.checkedButton_DOutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_3.IsExternalPaint = false;
            this.checkedButton_DOutMixer_3.IsSetp = false;
            this.checkedButton_DOutMixer_3.LinkControlID = 0;
            this.checkedButton_DOutMixer_3.Name = "checkedButton_DOutMixer_3";
            this.checkedButton_DOutMixer_3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_3.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_3.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_3.UnCheckedBackPic");
            this.checkedButton_DOutMixer_3.UnCheckText = null;
            this.checkedButton_DOutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_2
            // 
            this.checkedButton_DOutMixer_2.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_2.Checked = false;
            this.checkedButton_DOutMixer_2.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_2.CheckedBackPic");
            this.checkedButton_DOutMixer_2.CheckText = null;
            this.checkedButton_DOutMixer_2.ControlID = 0;
            this.checkedButton_DOutMixer_2.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_2.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_2, "checkedButton_DOutMixer_2");
            this.checkedButton_DOutMixer_2.ForeColor = Color.White;
            this.checkedButton_DOutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_2.IsExternalPaint = false;
            this.checkedButton_DOutMixer_2.IsSetp = false;
            this.checkedButton_DOutMixer_2.LinkControlID = 0;
            this.checkedButton_DOutMixer_2.Name = "checkedButton_DOutMixer_2";
            this.checkedButton_DOutMixer_2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_2.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_2.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_2.UnCheckedBackPic");
            this.checkedButton_DOutMixer_2.UnCheckText = null;
            this.checkedButton_DOutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_10
            // 
            this.checkedButton_DOutMixer_10.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_10.Checked = false;
            this.checkedButton_DOutMixer_10.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_10.CheckedBackPic");
            this.checkedButton_DOutMixer_10.CheckText = null;
            this.checkedButton_DOutMixer_10.ControlID = 0;
            this.checkedButton_DOutMixer_10.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_10.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_10, "checkedButton_DOutMixer_10");
            this.checkedButton_DOutMixer_10.ForeColor = Color.White;
            this.checkedButton_DOutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_10.IsExternalPaint = false;
            this.checkedButton_DOutMixer_10.IsSetp = false;
            this.checkedButton_DOutMixer_10.LinkControlID = 0;
            this.checkedButton_DOutMixer_10.Name = "checkedButton_DOutMixer_10";
            this.checkedButton_DOutMixer_10.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_10.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_10.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_10.UnCheckedBackPic");
            this.checkedButton_DOutMixer_10.UnCheckText = null;
            this.checkedButton_DOutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_12
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_12, "checkedButton_DOutMixer_12");
            this.checkedButton_DOutMixer_12.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_12.Checked = false;
            this.checkedButton_DOutMixer_12.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_12.CheckedBackPic");
            this.checkedButton_DOutMixer_12.CheckText = null;
            this.checkedButton_DOutMixer_12.ControlID = 0;
            this.checkedButton_DOutMixer_12.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_12.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_12.ForeColor = Color.White;
            this.checkedButton_DOutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_12.IsExternalPaint = false;
            this.checkedButton_DOutMixer_12.IsSetp = false;
            this.checkedButton_DOutMixer_12.LinkControlID = 0;
            this.checkedButton_DOutMixer_12.Name = "checkedButton_DOutMixer_12";
            this.checkedButton_DOutMixer_12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_12.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_12.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_12.UnCheckedBackPic");
            this.checkedButton_DOutMixer_12.UnCheckText = null;
            this.checkedButton_DOutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_13
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_13, "checkedButton_DOutMixer_13");
            this.checkedButton_DOutMixer_13.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_13.Checked = false;
            this.checkedButton_DOutMixer_13.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_13.CheckedBackPic");
            this.checkedButton_DOutMixer_13.CheckText = null;
            this.checkedButton_DOutMixer_13.ControlID = 0;
            this.checkedButton_DOutMixer_13.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_13.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_13.ForeColor = Color.White;
            this.checkedButton_DOutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_13.IsExternalPaint = false;
            this.checkedButton_DOutMixer_13.IsSetp = false;
            this.checkedButton_DOutMixer_13.LinkControlID = 0;
            this.checkedButton_DOutMixer_13.Name = "checkedButton_DOutMixer_13";
            this.checkedButton_DOutMixer_13.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_13.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_13.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_13.UnCheckedBackPic");
            this.checkedButton_DOutMixer_13.UnCheckText = null;
            this.checkedButton_DOutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_11
            // 
            this.checkedButton_DOutMixer_11.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_11.Checked = false;
            this.checkedButton_DOutMixer_11.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_11.CheckedBackPic");
            this.checkedButton_DOutMixer_11.CheckText = null;
            this.checkedButton_DOutMixer_11.ControlID = 0;
            this.checkedButton_DOutMixer_11.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_11.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_11, "checkedButton_DOutMixer_11");
            this.checkedButton_DOutMixer_11.ForeColor = Color.White;
            this.checkedButton_DOutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_11.IsExternalPaint = false;
            this.checkedButton_DOutMixer_11.IsSetp = false;
            this.checkedButton_DOutMixer_11.LinkControlID = 0;
            this.checkedButton_DOutMixer_11.Name = "checkedButton_DOutMixer_11";
            this.checkedButton_DOutMixer_11.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_11.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_11.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_11.UnCheckedBackPic");
            this.checkedButton_DOutMixer_11.UnCheckText = null;
            this.checkedButton_DOutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_14
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_14, "checkedButton_DOutMixer_14");
            this.checkedButton_DOutMixer_14.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_14.Checked = false;
            this.checkedButton_DOutMixer_14.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_14.CheckedBackPic");
            this.checkedButton_DOutMixer_14.CheckText = null;
            this.checkedButton_DOutMixer_14.ControlID = 0;
            this.checkedButton_DOutMixer_14.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_14.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_14.ForeColor = Color.White;
            this.checkedButton_DOutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_14.IsExternalPaint = false;
            this.checkedButton_DOutMixer_14.IsSetp = false;
            this.checkedButton_DOutMixer_14.LinkControlID = 0;
            this.checkedButton_DOutMixer_14.Name = "checkedButton_DOutMixer_14";
            this.checkedButton_DOutMixer_14.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_14.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_14.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_14.UnCheckedBackPic");
            this.checkedButton_DOutMixer_14.UnCheckText = null;
            this.checkedButton_DOutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_9
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_9, "checkedButton_DOutMixer_9");
            this.checkedButton_DOutMixer_9.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_9.Checked = false;
            this.checkedButton_DOutMixer_9.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_9.CheckedBackPic");
            this.checkedButton_DOutMixer_9.CheckText = null;
            this.checkedButton_DOutMixer_9.ControlID = 0;
            this.checkedButton_DOutMixer_9.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_9.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_9.ForeColor = Color.White;
            this.checkedButton_DOutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_9.IsExternalPaint = false;
            this.checkedButton_DOutMixer_9.IsSetp = false;
            this.checkedButton_DOutMixer_9.LinkControlID = 0;
            this.checkedButton_DOutMixer_9.Name = "checkedButton_DOutMixer_9";
            this.checkedButton_DOutMixer_9.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_9.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_9.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_9.UnCheckedBackPic");
            this.checkedButton_DOutMixer_9.UnCheckText = null;
            this.checkedButton_DOutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_15
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_15, "checkedButton_DOutMixer_15");
            this.checkedButton_DOutMixer_15.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_15.Checked = false;
            this.checkedButton_DOutMixer_15.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_15.CheckedBackPic");
            this.checkedButton_DOutMixer_15.CheckText = null;
            this.checkedButton_DOutMixer_15.ControlID = 0;
            this.checkedButton_DOutMixer_15.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_15.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_15.ForeColor = Color.White;
            this.checkedButton_DOutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_15.IsExternalPaint = false;
            this.checkedButton_DOutMixer_15.IsSetp = false;
            this.checkedButton_DOutMixer_15.LinkControlID = 0;
            this.checkedButton_DOutMixer_15.Name = "checkedButton_DOutMixer_15";
            this.checkedButton_DOutMixer_15.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_15.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_15.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_15.UnCheckedBackPic");
            this.checkedButton_DOutMixer_15.UnCheckText = null;
            this.checkedButton_DOutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_16
            // 
            this.checkedButton_DOutMixer_16.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_16.Checked = false;
            this.checkedButton_DOutMixer_16.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_16.CheckedBackPic");
            this.checkedButton_DOutMixer_16.CheckText = null;
            this.checkedButton_DOutMixer_16.ControlID = 0;
            this.checkedButton_DOutMixer_16.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_16.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_DOutMixer_16, "checkedButton_DOutMixer_16");
            this.checkedButton_DOutMixer_16.ForeColor = Color.White;
            this.checkedButton_DOutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_16.IsExternalPaint = false;
            this.checkedButton_DOutMixer_16.IsSetp = false;
            this.checkedButton_DOutMixer_16.LinkControlID = 0;
            this.checkedButton_DOutMixer_16.Name = "checkedButton_DOutMixer_16";
            this.checkedButton_DOutMixer_16.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_16.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_16.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_16.UnCheckedBackPic");
            this.checkedButton_DOutMixer_16.UnCheckText = null;
            this.checkedButton_DOutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_Digital_AutoMixer
            // 
            this.checkedButton_Digital_AutoMixer.BackColor = Color.Transparent;
            this.checkedButton_Digital_AutoMixer.Checked = false;
            this.checkedButton_Digital_AutoMixer.CheckedBackPic = (Image)resources.GetObject("checkedButton_Digital_AutoMixer.CheckedBackPic");
            this.checkedButton_Digital_AutoMixer.CheckText = null;
            this.checkedButton_Digital_AutoMixer.ControlID = 0;
            this.checkedButton_Digital_AutoMixer.Cursor = Cursors.Default;
            this.checkedButton_Digital_AutoMixer.FocusBorderColor = Color.Black;
            resources.ApplyResources(this.checkedButton_Digital_AutoMixer, "checkedButton_Digital_AutoMixer");
            this.checkedButton_Digital_AutoMixer.ForeColor = Color.White;
            this.checkedButton_Digital_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Digital_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_Digital_AutoMixer.IsExternalPaint = false;
            this.checkedButton_Digital_AutoMixer.IsSetp = false;
            this.checkedButton_Digital_AutoMixer.LinkControlID = 0;
            this.checkedButton_Digital_AutoMixer.Name = "checkedButton_Digital_AutoMixer";
            this.checkedButton_Digital_AutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Digital_AutoMixer.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_Digital_AutoMixer.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_Digital_AutoMixer.UnCheckedBackPic");
            this.checkedButton_Digital_AutoMixer.UnCheckText = null;
            this.checkedButton_Digital_AutoMixer.UnEnablePic = null;
            // 
            // DChanAllMixerView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(48, 54, 62);
            this.BorderColor = Color.FromArgb(48, 54, 62);
            this.Controls.Add(this.checkedButton_ChanName);
            this.Controls.Add(this.uPanel_Analog);
            this.Controls.Add(this.uPanel_Digital);
            this.Name = "DChanAllMixerView";
            resources.ApplyResources(this, "$this");
            this.uPanel_Analog.ResumeLayout(false);
            this.uPanel_Digital.ResumeLayout(false);
            this.uPanel_Digital.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
