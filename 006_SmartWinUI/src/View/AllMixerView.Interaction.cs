/*
 * Handles the interaction side of the all-mixer view: enabling or disabling per-input checked
 * buttons, popping up the shared MixerGain editor, mouse selection with a right-click gain menu,
 * rights-based enabling of panels, and teardown. IscheckedButtonAPEnable reads the module switches
 * (ANS, AFC, AEC, SPL, Ducker) and routing arrays in allMixerData. From them it sets each input
 * button's Enabled state and the IsDuckerEnable and IsSPLEnable flags. The click handlers and the
 * static Gain_Click turn a button's name into a slot of a MixerGain array and hand that slot to
 * the one MixerGain editor. Gain_Click is static and acts on the button stored in TempButton, so a
 * right-click on a CheckedButton must happen before it can do anything.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.Basic;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls.Component;
using Smart.Basic.Configuration;
using System.ComponentModel;


namespace Smart.WinUI.View
{
    public partial class AllMixerView : BaseView
    {

        #region 内部实现逻辑
        /// <summary>
        /// Recomputes the enabled state of every input's checked button and the IsDuckerEnable and
        /// IsSPLEnable flags from allMixerData. Per-channel routes are read at the mapped channel
        /// index. Indices 16 and 17 of each module's mixer-value array are tested as separate
        /// routes: 16 goes with the Ducker and auto-mixer flag, 17 with the SPL flag.
        /// </summary>
        private void IscheckedButtonAPEnable()
        {
            int inindex=0;
            // The rule chain runs only when at least one module switch is on. With every switch
            // off, the else branch enables all buttons.
            if (allMixerData != null && (allMixerData.ANSValue.Value || allMixerData.AFCValue.Value || allMixerData.AECValue.Value || allMixerData.SPLValue.Value || allMixerData.DuckerValue.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // The loop counter is a logical channel and inindex is the mapped one, so
                    // checkButtonAPList and the mixer-value arrays are indexed by inindex, not by
                    // i.
                    inindex = ViewDataService.GetInputChan(i);
                    // The else-if order is a priority list: the first matching rule decides the
                    // button and the rest are skipped. A channel routed into an active AFC is
                    // locked first, then one routed into an active ANS.
                    if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[inindex].Value)
                    {
                        checkButtonAPList[inindex].Enabled= false;
                        continue;
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[inindex].Value)
                    {
                        checkButtonAPList[inindex].Enabled = false;
                        continue;
                    }
                    else if (allMixerData.AECValue.Value && ((allMixerData.InLocalAECMixerValues[inindex].Value) || (allMixerData.InRemoteAECMixerValues[inindex].Value)))
                    {
                        // A channel routed into local or remote AEC stays enabled only under
                        // topology types 6, 18 or 19. Under any other topology it is disabled. For
                        // example, TopoType 18 gives Enabled = true and TopoType 5 gives false.
                        if ((BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6)
                            || (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18) || (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19))
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        continue;
                    }
                    else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[16].Value)
                    {
                        // Applies when AFC is on and its index 16 route is set. The channel is
                        // locked if it feeds the auto mixer, or if it feeds the ducker while the
                        // ducker is on and the ducker router is below 255. Otherwise it is
                        // enabled.
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[inindex].Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerMixerValues[inindex].Value
                            && allMixerData.InDuckerrouter.Value < 255 && allMixerData.DuckerValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                        
                    }
                    else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[17].Value)
                    {
                        // AFC uses slot 17 here. The channel is locked only if it feeds the ANC
                        // mixer while SPL is on and the ANC router is below 255.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCMixerValues[inindex].Value
                            && allMixerData.InANCrouter.Value < 255 && allMixerData.SPLValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[16].Value)
                    {
                        // Same test as the AFC index 16 case, applied when ANS is on and its index
                        // 16 route is set.
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[inindex].Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerMixerValues[inindex].Value
                            && allMixerData.InDuckerrouter.Value < 255 && allMixerData.DuckerValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[17].Value)
                    {
                        // Same test as the AFC index 17 case, applied when ANS is on and its index
                        // 17 route is set.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCMixerValues[inindex].Value
                            && allMixerData.InANCrouter.Value < 255 && allMixerData.SPLValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if (allMixerData.AECValue.Value && ((allMixerData.InLocalAECMixerValues[16].Value) || (allMixerData.InRemoteAECMixerValues[16].Value)))
                    {
                        // For AEC on index 16, topology 6, 18 or 19 is checked first, so those
                        // topologies enable the channel even if it feeds the auto mixer, ducker or
                        // ANC mixer. Other topologies run the auto-mixer, ducker and ANC tests in
                        // that order.
                        if ((BasicConfig.ModuleInfo.TopoType == 6)
                            || (BasicConfig.ModuleInfo.TopoType == 18) || (BasicConfig.ModuleInfo.TopoType == 19))
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[inindex].Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerMixerValues[inindex].Value
                            && allMixerData.InDuckerrouter.Value < 255 && allMixerData.DuckerValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCMixerValues[inindex].Value
                            && allMixerData.InANCrouter.Value < 255 && allMixerData.SPLValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if (allMixerData.AECValue.Value && ((allMixerData.InLocalAECMixerValues[17].Value) || (allMixerData.InRemoteAECMixerValues[17].Value)))
                    {
                        // AEC on index 17 has no topology exception. Only the ducker and ANC
                        // routes can lock the channel here.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerMixerValues[inindex].Value
                            && allMixerData.InDuckerrouter.Value < 255 && allMixerData.DuckerValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCMixerValues[inindex].Value
                            && allMixerData.InANCrouter.Value < 255 && allMixerData.SPLValue.Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if ((allMixerData.SPLValue.Value) && (allMixerData.InANCrouter.Value < 255))
                    {
                        // Reached only when no module route above matched. SPL is on with the ANC
                        // router below 255, and the channel is locked if it feeds the ANC mixer.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCMixerValues[inindex].Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else if ((allMixerData.DuckerValue.Value))
                    {
                        // Ducker alone on: a ducker route locks the channel only while the ducker
                        // router is below 255. Membership in the auto mixer locks it whatever the
                        // router says.
                        if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerMixerValues[inindex].Value
                            && allMixerData.InDuckerrouter.Value < 255)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[inindex].Value)
                        {
                            checkButtonAPList[inindex].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[inindex].Enabled = true;
                        }
                    }
                    else
                    {
                        // No rule matched, so the channel stays usable.
                        checkButtonAPList[inindex].Enabled = true;
                    }
                }
                // The ducker flag is forced off when an active AFC, ANS or AEC takes index 16.
                // Otherwise it is on only if at least one input is routed to the ducker, or to the
                // auto mixer when there is no ducker route.
                if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[16].Value)
                {
                    IsDuckerEnable = false;
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[16].Value)
                {
                    IsDuckerEnable = false;
                }
                else if (allMixerData.AECValue.Value && ((allMixerData.InLocalAECMixerValues[16].Value) || (allMixerData.InRemoteAECMixerValues[16].Value)))
                {
                    IsDuckerEnable = false;
                }
                else
                {
                    if(BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < 255)
                    {
                        // All(v => v.Value == false) is true only when no input is routed. For
                        // example, one true entry makes All false, so IsDuckerEnable becomes true.
                        // An all-false array gives false.
                        IsDuckerEnable = !allMixerData.InDuckerMixerValues.All(v => v.Value == false);
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        // Used when ducker/SPL is absent or its router is 255 or more, and the
                        // module has an auto mixer.
                        IsDuckerEnable = !allMixerData.InAutoMixerValues.All(v => v.Value == false);
                    }
                    else
                    {
                        IsDuckerEnable = false;
                    }

                }

                // The SPL flag follows the same pattern with index 17. It is forced off when an
                // active AFC, ANS or AEC takes that index, and otherwise depends on the ANC
                // routes.
                if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[17].Value)
                {
                    IsSPLEnable = false;
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[17].Value)
                {
                    IsSPLEnable = false;
                }
                else if (allMixerData.AECValue.Value && ((allMixerData.InLocalAECMixerValues[17].Value) || (allMixerData.InRemoteAECMixerValues[17].Value)))
                {
                    IsSPLEnable = false;
                }
                else
                {
                    if(BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < 255)
                    {
                        // True only when at least one input is routed to the ANC mixer while the
                        // ANC router is below 255.
                        IsSPLEnable = !allMixerData.InANCMixerValues.All(v => v.Value == false);
                    }
                    else
                    {
                        IsSPLEnable = false;
                    }
                }
            }
            else
            {
                // No module switch is on, so every input button is enabled. The two flags are then
                // derived from the ducker, auto-mixer and ANC routes exactly as in the fallback
                // branches above.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    inindex = ViewDataService.GetInputChan(i);
                    checkButtonAPList[inindex].Enabled = true;

                }
                if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InDuckerrouter.Value < 255)
                {
                    IsDuckerEnable = !allMixerData.InDuckerMixerValues.All(v => v.Value == false);
                }
                else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    IsDuckerEnable = !allMixerData.InAutoMixerValues.All(v => v.Value == false);
                }
                else
                {
                    IsDuckerEnable = false;
                }

                if (BasicConfig.ModuleInfo.IsHaveDuckSPL && allMixerData.InANCrouter.Value < 255)
                {
                    IsSPLEnable = !allMixerData.InANCMixerValues.All(v => v.Value == false);
                }
                else
                {
                    IsSPLEnable = false;
                }
            }
        }
        #endregion
        #region override
        /// <summary>
        /// Order matters: the base view is torn down first, then the value bindings are removed,
        /// and only then is the control itself disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();

            UnBindValue();

            Dispose();
        }
        
        #endregion

        #region AllMixView_OnClick
        /// <summary>
        /// Opens the gain editor for an output-mixer column. The trailing number of the button name
        /// after the last underscore is used unchanged as both the checked-button index and the
        /// MixerGain slot.
        /// </summary>
        private void checkedButton_OutMixer_Dropdown_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {           
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    string[] namestr = normalButton.Name.Split('_');
                    int index = Convert.ToInt32(namestr[namestr.Length - 1]);
                    // X lines up with the checked button of the same index, offset by the parent's
                    // X. Y sits just under the clicked button in the parent's coordinates.
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + checkButtonAPList[index].Location.X, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[index];
                    // The label is one-based. For example, a name ending in "_0" edits slot 0 and
                    // shows "1".
                    MixerGain.SetChanIndex((index + 1).ToString());
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }

        private void chkButtonValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// AFC edits slot 16. The editor is shifted left by its own width so its right edge meets
        /// the button's left edge, just below the button.
        /// </summary>
        private void normalButton_Dropdown_AFC_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[16];
                    MixerGain.BringToFront();
                    MixerGain.SetChanIndex("AFC");
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        private void normalButton_Dropdown_AEC_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                // The pop-up is placed by the clicked button and shows slot 18.
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[18];
                    MixerGain.SetChanIndex("AEC");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }

        /// <summary>
        /// SPL edits slot 20, placed the same way as the AFC editor.
        /// </summary>
        private void normalButton_Dropdown_SPL_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[20];
                    MixerGain.SetChanIndex("SPL");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// Ducker edits slot 19.
        /// </summary>
        private void normalButton_Dropdown_Ducker_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[19];
                    MixerGain.SetChanIndex("Ducker");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// The auto mixer also edits slot 19, the same slot as the Ducker button.
        /// </summary>
        private void normalButton_Dropdown_AM_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[19];
                    MixerGain.SetChanIndex("AutoMixer");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// ANS edits slot 17.
        /// </summary>
        private void normalButton_Dropdown_ANS_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton normalButton = sender as NormalButton;
                if (normalButton != null)
                {
                    MixerGain.Location = new System.Drawing.Point(normalButton.Parent.Location.X + normalButton.Location.X - MixerGain.Width, normalButton.Parent.Location.Y + normalButton.Location.Y + normalButton.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[17];
                    MixerGain.SetChanIndex("ANS");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        #endregion

        //添加控件右键
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection applies only when the view allows it. A right-click still selects the view
            // before the menu logic runs.
            if (CanSelected)
            {
                // Ctrl plus a left click on an already selected view deselects it. Ctrl with any
                // other button leaves the selection unchanged.
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left)
                        IsSelected = false;
                }
                else
                {
                    // A left click on a selected view sets IsSelected to false and then back to
                    // true. Any other click without Ctrl just selects.
                    if (e.Button == MouseButtons.Left && IsSelected)
                        IsSelected = false;
                    IsSelected = true;
                }

                //右键设置gain菜单显示
                if (e.Button == MouseButtons.Right)
                {
                    // The right-clicked CheckedButton is stored in the static TempButton, which
                    // Gain_Click later reads. The menu is requested for this view. Any other
                    // sender gets the menu for null.
                    if (sender is CheckedButton)
                    {
                        TempButton = sender as CheckedButton;
                        ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                    }
                    else
                    {
                        ContextMenuStrip = ContextMenuService.GetContextMenu(null);
                    }

                    
                }
            }

            // Marking the view current is independent of the selection logic and also happens on
            // right-clicks.
            if (CanCurrent)
            {
                IsCurrent = true;
            }
        }
        /// <summary>
        /// Static gain-menu action on TempButton using GainMixerData. It does nothing unless both
        /// are set. The button name is split on underscores: segment [1] chooses the bank and the
        /// last segment chooses the channel or module slot. Names therefore need at least two
        /// segments.
        /// </summary>
        public static void Gain_Click()
        {
            if (GainMixerData != null)
            {
                int index = 0;
                if (TempButton != null)
                {
                    string[] namestr = TempButton.Name.Split('_');
                    if (namestr[namestr.Length - 1] == "AFC")
                    {
                        index = 16;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_AFC);
                    }
                    else if (namestr[namestr.Length - 1] == "ANS")
                    {
                        index = 17;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_ANS);
                    }
                    else if (namestr[namestr.Length - 1] == "AEC")
                    {
                        index = 18;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_AEC);
                    }
                    else if (namestr[namestr.Length - 1] == "AutoMixer")
                    {
                        index = 19;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_AutoMixer);
                    }
                    else if (namestr[namestr.Length - 1] == "Ducker")
                    {
                        index = 19;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_Ducker);
                    }
                    else if (namestr[namestr.Length - 1] == "SPL")
                    {
                        index = 20;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_SPL);
                    }
                    else if (namestr[namestr.Length - 1] == "DAutoMixer")
                    {
                        index = 16;
                        MixerGain.SetChanIndex(Properties.Resources.AllMixerView_AutoMixer);
                    } 
                    else
                    {
                        // A numeric suffix is one-based and converted to a zero-based slot. For
                        // example, "_5" gives slot 4 and the label "5". A suffix that is neither a
                        // listed module name nor a number makes Convert.ToInt32 throw.
                        index = Convert.ToInt32(namestr[namestr.Length - 1]) - 1;
                        MixerGain.SetChanIndex((index + 1).ToString());
                    }
                    // First bank: slots 0 to 20 are used as computed, so "x_AFC_AFC" edits slot
                    // 16.
                    if ((namestr[1] == "OutMixer")||(namestr[1] =="SPL")||(namestr[1] == "Ducker")||(namestr[1] == "AutoMixer")
                       ||(namestr[1] == "AEC")||(namestr[1] == "ANS") || (namestr[1] == "AFC"))
                    {
                        MixerGain.MixerGain = GainMixerData.MixerGain[index];
                    }
                    // Second bank, offset by 21. For example, "x_DOutMixer_3" gives index 2 and
                    // slot 23, and "x_DAutoMixer_DAutoMixer" gives 16 + 21 = 37. When segment [1]
                    // matches neither bank, the editor keeps whatever MixerGain it held before.
                    if ((namestr[1] == "DOutMixer")||(namestr[1] == "DAutoMixer"))
                    {
                        MixerGain.MixerGain = GainMixerData.MixerGain[index+21];
                    }

                    //防止控件显示不全

                    if (MixerGain.Location.Y + MixerGain.Height > TempButton.Parent.Parent.Height)
                    {
                        // Shifts the editor up so its bottom ends 2 pixels above the grandparent's
                        // bottom. For example, Y=300, Height=200 and grandparent height 450 give
                        // 300 - (200 - 148) = 248, so the bottom is at 448.
                        MixerGain.Location = new Point(MixerGain.Location.X,
                            MixerGain.Location.Y - (MixerGain.Height - (TempButton.Parent.Parent.Height - MixerGain.Location.Y - 2)));
                    }

                    // Reparenting to the top-level control lets the editor draw over any container
                    // instead of being clipped by it.
                    MixerGain.Parent = MixerGain.TopLevelControl;
                    Point location = new Point();
                    // Adds the Location of the button and every ancestor except the top-level one.
                    // The sum is the button's position in the top-level control's client
                    // coordinates, which matches the new parent.
                    for (Control current = TempButton; current.Parent != null; current = current.Parent)
                    {
                        location.X += current.Location.X;
                        location.Y += current.Location.Y;
                    }
                    // The editor's top-left is placed directly under the button's bottom edge.
                    MixerGain.Location = new Point(location.X, location.Y + TempButton.Height);

                    MixerGain.Show();
                    MixerGain.Focus();
                    MixerGain.BringToFront();
                }
            }
        }

        private void AllMixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down on the view itself closes any open gain editor.
            MixerGain.Hide();
        }
        public override void OperateByRight()
        {
            // While connected, both panels are editable only if the user type is PowerUser or
            // lower in the enum order. While disconnected they are always editable.
            if (DevManager.ConnState)
            {
                panel_AMixer.Enabled = (UserInfoManager.CurrentUser.UserType <= UserType.PowerUser) ? true : false;                
                uPanel1.Enabled = (UserInfoManager.CurrentUser.UserType <= UserType.PowerUser) ? true : false;
            }
            else
            {
                panel_AMixer.Enabled = true;
                uPanel1.Enabled = true;
            }

            // isAdmin is true when disconnected, or when connected with a user type of PowerUser
            // or lower, the same rule that enables the panels.
            isAdmin = (DevManager.ConnState == false) || ( ( DevManager.ConnState == true ) && ( UserInfoManager.CurrentUser.UserType <= UserType.PowerUser ) );
        }

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, not from a
        /// finalizer, before the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
