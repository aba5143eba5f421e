/*
 * Builds and runs the auto-mixer page, which shows one strip per input channel plus a shared bar
 * of gain, response, slope and bypass controls, for a local (A) mixer and, on Dante modules, a
 * remote (D) mixer. Init creates the channel strips. Assigning AutoMixViewData then detaches
 * handlers from the old data, binds the controls to the new data and subscribes to its change
 * events. InputSourceValue picks which mixer's strips and parameters the shared controls show, and
 * the two strip panels sit in the same spot so only one is visible at a time. Tooltips, titles and
 * edit rights are recomputed by ChangeLanguage, the name-change handlers and OperateByRight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;
using Smart.Common.Lib;
using Smart.Basic.Command;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// ToolboxItem(false) keeps the view out of the WinForms designer toolbox. It is only placed
    /// from code.
    /// </summary>
    [ToolboxItem(false)]
    public class AutoMixerView : BaseView
    {
        /// <summary>
        /// Local (A) channel strips, MaxChannelCount of them, created by Init. Every strip is
        /// indexed by channel number, not by display position.
        /// </summary>
        List<ChanAutoMixerControl> listChanAutoMixerControl = new List<ChanAutoMixerControl>();
        /// <summary>
        /// Remote (D) channel strips, parallel to the local list and indexed the same way. They are
        /// only shown when the module is Dante.
        /// </summary>
        List<ChanAutoMixerControl> listDigitalChanAutoMixerControl = new List<ChanAutoMixerControl>();
        /// <summary>
        /// The local and remote radio buttons, in that order. Init gives them DesiredValue 0 and 1,
        /// which is how a click maps to InputSourceValue.
        /// </summary>
        private List<RadioCheckButton> InputSourceList;
        /// <summary>
        /// Backing field for AutoMixViewData. Only the property setter writes it, so unbinding and
        /// rebinding always happen together.
        /// </summary>
        private AutoMixerViewData autoMixViewData;
        /// <summary>
        /// Which mixer the shared controls edit: 0 selects local (A) and 1 selects remote (D). It
        /// starts at 0 in Init.
        /// </summary>
        private NotifyValue<int> InputSourceValue = new NotifyValue<int>();

        private UPanel panel_Local;
        private System.Windows.Forms.Label label_Slope;
        private System.Windows.Forms.Label label_Response;
        private System.Windows.Forms.Label label_GainOut;
        private LevelTrackBar levelTrackBar_Slope;
        private LevelTrackBar levelTrackBar_Response;
        private LevelTrackBar levelTrackBar_GainOut;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_AllMixer_7;
        private CheckedButton checkedButton_AllMixer_5;
        private CheckedButton checkedButton_AllMixer_3;
        private CheckedButton checkedButton_AllMixer_1;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_AllMixer_8;
        private CheckedButton checkedButton_AllMixer_6;
        private CheckedButton checkedButton_AllMixer_4;
        private CheckedButton checkedButton_AllMixer_2;
        private System.Windows.Forms.Label label_Mixer;
        private CheckedButton checkedButton_AllMixer_15;
        private CheckedButton checkedButton_AllMixer_13;
        private CheckedButton checkedButton_AllMixer_11;
        private CheckedButton checkedButton_AllMixer_9;
        private CheckedButton checkedButton_AllMixer_16;
        private CheckedButton checkedButton_AllMixer_14;
        private CheckedButton checkedButton_AllMixer_12;
        private CheckedButton checkedButton_AllMixer_10;
        private NormalButton normalButton_ResetAll;
        private UPanel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private UFlowLayoutPanel myFlowLayoutPanel;
        private UPanel panel3;
        private NormalButton normalButton_PageUp;
        private NormalButton normalButton_PageDown;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private RadioCheckButton radioCheckButton_RemoteRaido;
        private RadioCheckButton radioCheckButton_LocalRaido;
        private System.Windows.Forms.Label label_Local;
        private System.Windows.Forms.Label label_Remote;
        private UPanel uPanel_Remote;
        private UFlowLayoutPanel uFlowLayoutPanel_Remote;
        private MyTextBox myTextBox_Slope;
        private MyTextBox myTextBox_Response;
        private MyTextBox myTextBox_GainOut;
        private NormalButton normalButtonD_PageUp;
        private NormalButton normalButtonD_PageDown;

        /// <summary>
        /// Builds only the static layout. Init must run before any data is assigned, because
        /// UpdateParam indexes the strip lists and InputSourceList that Init creates.
        /// </summary>
        public AutoMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-applies localized strip titles and tooltips. Digital strips are numbered 1-based by
        /// list index. Analog strips are too, except on the topologies tested below.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Each title is formatted with i + 1, so strip 0 is labelled 1.
            for (int i = 0; i < listDigitalChanAutoMixerControl.Count; i++)
            {
                listDigitalChanAutoMixerControl[i].TitleStr = string.Format(Smart.WinUI.Properties.Resources.AutoMixerView_TitleStr, i + 1);
                listDigitalChanAutoMixerControl[i].ChangeLanguage();
            }
            for (int i = 0; i < listChanAutoMixerControl.Count; i++)
            {
                listChanAutoMixerControl[i].TitleStr = string.Format(Smart.WinUI.Properties.Resources.AutoMixerView_TitleStr, i + 1);
                // && binds tighter than ||, so this is true for WithDSP or WithDSP_VNC only when
                // IsHaveCA is set, or for any of the four Only_* topologies without that check.
                if ((BasicConfig.ModuleInfo.TopoType == (int)TopoType.WithDSP ||
                     BasicConfig.ModuleInfo.TopoType == (int)TopoType.WithDSP_VNC) && BasicConfig.ModuleInfo.IsHaveCA ||
                      BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_VNC || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_CEN ||
                      BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_VNC_Stand || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_CEN_Stand)
                {
                    // Example: on Only_VNC, strip 12 gets the title formatted with "A" instead of
                    // 13. The continue also skips that strip's own ChangeLanguage call.
                    if (i == 12)
                    {
                        listChanAutoMixerControl[i].TitleStr =string.Format(Smart.WinUI.Properties.Resources.AutoMixerView_TitleStr, "A");
                        continue;
                    }
                }
                if ((BasicConfig.ModuleInfo.TopoType == (int)TopoType.WithDSP ||
                BasicConfig.ModuleInfo.TopoType == (int)TopoType.WithDSP_VNC) && BasicConfig.ModuleInfo.IsHaveCA ||
                             BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_VNC || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_CEN ||
                             BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_VNC_Stand || BasicConfig.ModuleInfo.TopoType == (int)TopoType.Only_CEN_Stand)
                {
                    // Strip 13 gets "B" under the same topology test. Unlike 12, it still falls
                    // through to ChangeLanguage.
                    if (i == 13)
                        listChanAutoMixerControl[i].TitleStr =string.Format(Smart.WinUI.Properties.Resources.AutoMixerView_TitleStr, "B");
                }
                listChanAutoMixerControl[i].ChangeLanguage();
            }
            // The tooltip text comes from localized resources, so both tooltip sets are rebuilt.
            // This requires data to be assigned already.
            AutoMixerView_PropertyChanged(null, null);
            AutoMixerView_DigitalPropertyChanged(null, null);
        }

        /// <summary>
        /// Creates one local and one remote strip per channel with identical styling, differing
        /// only in Name. They are not added to any panel here; UpdateParam does that.
        /// </summary>
        public override void Init()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AutoMixerView));
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ChanAutoMixerControl chanAutoMixerControl = new Smart.WinUI.UserControls.ChanAutoMixerControl();
                chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
                chanAutoMixerControl.CamParam = null;
                chanAutoMixerControl.ControlID = 0;
                chanAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanAutoMixerControl.Host = null;
                chanAutoMixerControl.IsSetp = false;
                // Names are unique per list by index: the local strips use chanAutoMixerControl0…,
                // and the digital list below uses chanDigitalAutoMixerControl0….
                chanAutoMixerControl.Name = "chanAutoMixerControl" + i;
                chanAutoMixerControl.Size = new System.Drawing.Size(93, 260);
                chanAutoMixerControl.TabIndex = i;
                chanAutoMixerControl.Value = null;
                listChanAutoMixerControl.Add(chanAutoMixerControl);
            }
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                ChanAutoMixerControl chanAutoMixerControl = new Smart.WinUI.UserControls.ChanAutoMixerControl();
                chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
                chanAutoMixerControl.CamParam = null;
                chanAutoMixerControl.ControlID = 0;
                chanAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanAutoMixerControl.Host = null;
                chanAutoMixerControl.IsSetp = false;
                chanAutoMixerControl.Name = "chanDigitalAutoMixerControl" + i;
                chanAutoMixerControl.Size = new System.Drawing.Size(93, 260);
                chanAutoMixerControl.TabIndex = i;
                chanAutoMixerControl.Value = null;
                listDigitalChanAutoMixerControl.Add(chanAutoMixerControl);
            }
            // Replaces the two-point scale {-72, 12} set by InitLevelTrackBar with nine points for
            // the gain bar only.
            levelTrackBar_GainOut.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            InputSourceValue.Value = 0;
            InputSourceList = new List<RadioCheckButton>() { radioCheckButton_LocalRaido, radioCheckButton_RemoteRaido };
            // DesiredValue equals the list position, so selecting the local button yields 0 and
            // the remote button 1 through the radio binding.
            for (int i = 0; i < InputSourceList.Count; i++)
            {
                InputSourceList[i].DesiredValue = i;
            }
            // base.Init runs after the strips exist, so anything it triggers can already use them.
            base.Init();
        }

        public AutoMixerViewData AutoMixViewData
        {
            get { return this.autoMixViewData; }
            // The order matters: UnBindValue reads the old data through the property, so it must
            // run before the field is overwritten. UpdateParam then binds the new value, and does
            // nothing if it is null.
            set
            {
                UnBindValue();
                this.autoMixViewData = value;
                this.UpdateParam();
            }
        }

        /// <summary>
        /// Generic IViewData access for the base view. The cast in the setter throws if another
        /// IViewData type is passed.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return AutoMixViewData;
            }
            set
            {
                AutoMixViewData = (AutoMixerViewData)value;
            }
        }

        /// <summary>
        /// Detaches this view's handlers from the current data so an old data object no longer
        /// drives these controls. If no data is assigned, it does nothing.
        /// </summary>
        private void UnBindValue()
        {
            if (AutoMixViewData != null)
            {
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged -= new PropertyChangedEventHandler(ByPass_PropertyChanged);
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                {
                    // Analog name handlers are only removed for channels below InChnnNum. The
                    // digital ones are removed for every channel up to MaxChannelCount.
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        autoMixViewData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                    }
                    autoMixViewData.DigitalInputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(AutoMixerView_DigitalPropertyChanged);
                }
                // This needs InputSourceList, so Init must have run before any data is replaced.
                NotifyValueBinding.UnBindingRadio(InputSourceValue, InputSourceList.ToArray());
                for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged -= new PropertyChangedEventHandler(AAutoMixerViewMixerValue_PropertyChanged);
                }
                for (int i = 0; i < AutoMixViewData.D_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.D_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged -= new PropertyChangedEventHandler(DAutoMixerViewMixerValue_PropertyChanged);
                }
            }
        }
        /// <summary>
        /// Runs whenever any local channel's AutoMix flag changes. If bypass is on, or no mixer
        /// group flag is set, it forces every A mixer flag false and also clears AFC and ANS.
        /// </summary>
        private void AAutoMixerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: with bypass off and A_MixerValues all false, All(...) is true, so the flags
            // are written false again along with AFC and ANS.
            if (AutoMixViewData.A_AutoMixerParam.ByPass.Value || AutoMixViewData.A_MixerValues.All(info => !info.Value))
            {
                for (int i = 0; i < AutoMixViewData.A_MixerValues.Length; i++)
                {
                    AutoMixViewData.A_MixerValues[i].Value = false;
                    AutoMixViewData.AfcValue.Value = false;
                    AutoMixViewData.AnsValue.Value = false;
                }
            }
        }
        /// <summary>
        /// The remote counterpart: it clears the D mixer flags under the same bypass-or-none-set
        /// test, but leaves AFC and ANS alone.
        /// </summary>
        private void DAutoMixerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AutoMixViewData.D_AutoMixerParam.ByPass.Value || AutoMixViewData.D_MixerValues.All(info => !info.Value))
            {
                for (int i = 0; i < AutoMixViewData.D_MixerValues.Length; i++)
                {
                    AutoMixViewData.D_MixerValues[i].Value = false;
                }
            }
        }

        /// <summary>
        /// Subscribed on the A bypass flag, and on the D one for Dante modules, but it only tests
        /// the A value. When A bypass is off, it writes the router outputs 0–3 as 0, 1, 0, 1.
        /// </summary>
        void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AutoMixViewData != null&&!AutoMixViewData.A_AutoMixerParam.ByPass.Value)
            {
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 0;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value= 1;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 0;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 1;
            }
            
        }

        /// <summary>
        /// Pushes the current data into every control and subscribes to change events. It then
        /// replays the handlers once so titles, tooltips, visibility and edit rights match the data
        /// immediately rather than after the next change.
        /// </summary>
        public void UpdateParam()
        {
            if (AutoMixViewData != null)
            {
                // The shared bar is filled from the A parameters first.
                // InputSourceValue_PropertyChanged below may switch it to D.
                levelTrackBar_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                myTextBox_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                checkedButton_ByPass.Value = AutoMixViewData.A_AutoMixerParam.ByPass;
                checkedButton_AFC.Value = AutoMixViewData.AfcValue;
                checkedButton_ANS.Value = AutoMixViewData.AnsValue;
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(ByPass_PropertyChanged);
                // Removes the previous data's strips so that assigning data again does not add the
                // local strips twice.
                myFlowLayoutPanel.Controls.Clear();
                int topChan = 0;
                // Only the first InChnnNum display positions get a strip. On a module with fewer
                // inputs than MaxChannelCount, the remaining strips are never shown.
                for (int i = 0; i < Smart.Basic.Configuration.BasicConfig.MaxChannelCount; i++)
                {
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        // GetInputChan maps a display position to a channel index. The same index
                        // picks both the strip and its parameters, so if position 0 maps to
                        // channel 3, strip 3 bound to ChanList[3] appears first.
                        topChan = ViewDataService.GetInputChan(i);
                        ChanAutoMixerControl chanAutoMixerControl = listChanAutoMixerControl[topChan];
                        listChanAutoMixerControl[topChan].Margin = new Padding(8, 3, 8, 3);
                        myFlowLayoutPanel.AddControl(chanAutoMixerControl);
                        chanAutoMixerControl.CamParam = AutoMixViewData.A_AutoMixerParam.ChanList[topChan];
                        chanAutoMixerControl.ChanToolTip = Smart.WinUI.Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[topChan].Value;
                        // The handler rebuilds every tooltip, so a rename of any bound channel
                        // refreshes them all.
                        autoMixViewData.InputChanName[topChan].PropertyChanged += new PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                    }
                }
                for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged += new PropertyChangedEventHandler(AAutoMixerViewMixerValue_PropertyChanged);
                }
                for (int i = 0; i < AutoMixViewData.D_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.D_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged += new PropertyChangedEventHandler(DAutoMixerViewMixerValue_PropertyChanged);
                }
                // Remote strips and the D bypass subscription exist only on Dante modules.
                // Otherwise the remote panel stays empty.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    AutoMixViewData.D_AutoMixerParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(ByPass_PropertyChanged);
                    for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    {
                        topChan = ViewDataService.GetInputChan(i);
                        ChanAutoMixerControl chanAutoMixerControl = listDigitalChanAutoMixerControl[topChan];
                        listDigitalChanAutoMixerControl[topChan].Margin = new Padding(8, 3, 8, 3);
                        uFlowLayoutPanel_Remote.AddControl(chanAutoMixerControl);
                        chanAutoMixerControl.CamParam = AutoMixViewData.D_AutoMixerParam.ChanList[topChan];
                        // The title uses the display position i + 1, not the channel index
                        // topChan, so remote strips are numbered in display order.
                        chanAutoMixerControl.TitleStr = string.Format(Smart.WinUI.Properties.Resources.AutoMixerView_TitleStr, i + 1);
                        chanAutoMixerControl.ChanToolTip = Smart.WinUI.Properties.Resources.DigitalInputChanAlias + autoMixViewData.DigitalInputChanName[topChan].Value;
                        autoMixViewData.DigitalInputChanName[topChan].PropertyChanged += new PropertyChangedEventHandler(AutoMixerView_DigitalPropertyChanged);
                    }
                }
                // The radio binding connects the two buttons to InputSourceValue, and its change
                // handler then swaps which panel and parameter set is shown.
                NotifyValueBinding.BindingRadio(InputSourceValue, this.InputSourceList.ToArray());
                InputSourceValue.PropertyChanged += new PropertyChangedEventHandler(InputSourceValue_PropertyChanged);
                // The local panel starts showing from index 0 and the remote panel from index 1.
                // UpdatePanelStatus re-lays both out after their strips changed.
                myFlowLayoutPanel.BeginShowIndex = 0;
                myFlowLayoutPanel.UpdatePanelStatus();
                uFlowLayoutPanel_Remote.BeginShowIndex = 1;
                uFlowLayoutPanel_Remote.UpdatePanelStatus();

                // These are called directly with null arguments, because the subscriptions above
                // only react to later changes.
                AutoMixerView_PropertyChanged(null, null);
                AutoMixerView_DigitalPropertyChanged(null, null);
                InputSourceValue_PropertyChanged(null, null);
                AAutoMixerViewMixerValue_PropertyChanged(null, null);
                // The digital flags exist only on topologies with a digital mixer column.
                if (AutoMixViewData.D_MixerValues.All(info => info != null))
                {
                    DAutoMixerViewMixerValue_PropertyChanged(null, null);
                }
                // Non-Dante modules have no remote mixer, so the source is forced back to local.
                // The radio buttons and labels below are hidden for the same condition.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    InputSourceValue.Value = 0;
                }
                radioCheckButton_LocalRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                radioCheckButton_RemoteRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Local.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Remote.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                // Edit rights are applied last, after all strips exist, because EnableCtrl walks
                // the panels' current children.
                this.OperateByRight();
            }
        }

        /// <summary>
        /// Swaps the view between the local and remote mixers. Each strip panel and its pair of
        /// page buttons is visible only for its own value. The shared gain, response and slope
        /// bars, text boxes and bypass button are re-pointed at the matching A or D parameters.
        /// </summary>
        void InputSourceValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            uPanel_Remote.Visible = InputSourceValue.Value == 1;
            panel3.Visible = InputSourceValue.Value == 0;
            normalButton_PageDown.Visible = InputSourceValue.Value == 0;
            normalButton_PageUp.Visible = InputSourceValue.Value == 0;
            
            normalButtonD_PageDown.Visible = InputSourceValue.Value == 1;
            normalButtonD_PageUp.Visible = InputSourceValue.Value == 1;
            
            // panel_Local holds the shared bar for both sources, so it ends up visible for 0 and
            // 1. For any other value, both strip panels and all page buttons are hidden and the
            // shared controls keep their previous binding.
            if (InputSourceValue.Value == 1)
            {
                panel_Local.Visible = InputSourceValue.Value == 1;

                levelTrackBar_GainOut.Value = AutoMixViewData.D_AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.D_AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.D_AutoMixerParam.Slope;
                myTextBox_GainOut.Value = AutoMixViewData.D_AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.D_AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.D_AutoMixerParam.Slope;
                checkedButton_ByPass.Value = AutoMixViewData.D_AutoMixerParam.ByPass;

                // The remote page buttons only follow the panel's enable events while shown, so
                // their state is synced now.
                uFlowLayoutPanel_Remote_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_Remote_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }
            if (InputSourceValue.Value == 0)
            {
                panel_Local.Visible = true;
                levelTrackBar_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                myTextBox_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                checkedButton_ByPass.Value = AutoMixViewData.A_AutoMixerParam.ByPass;

                // Syncs the local page buttons for the same reason. The Invalidate call then
                // repaints the bar with the newly bound values.
                myFlowLayoutPanel_IsPageDownEnabledChange(null, null);
                myFlowLayoutPanel_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }
        }

        /// <summary>
        /// Rebuilds every local strip's tooltip from the channel names, whichever name changed. It
        /// requires data assigned and InputChanName to hold at least MaxChannelCount entries. The
        /// text goes both to the WinForms ToolTip and to the strip's own ChanToolTip.
        /// </summary>
        private void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                toolTip.SetToolTip(listChanAutoMixerControl[i], Smart.WinUI.Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value);
                listChanAutoMixerControl[i].ChanToolTip = Smart.WinUI.Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
            }
        }
        /// <summary>
        /// The digital counterpart, using DigitalInputChanName and the digital alias prefix. It has
        /// the same MaxChannelCount-length requirement.
        /// </summary>
        private void AutoMixerView_DigitalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                toolTip.SetToolTip(listDigitalChanAutoMixerControl[i], Smart.WinUI.Properties.Resources.DigitalInputChanAlias + autoMixViewData.DigitalInputChanName[i].Value);
                listDigitalChanAutoMixerControl[i].ChanToolTip = Smart.WinUI.Properties.Resources.DigitalInputChanAlias + autoMixViewData.DigitalInputChanName[i].Value;
            }
        }

        /// <summary>
        /// Paging is delegated to the panel, which raises IsPageUpEnabledChange and
        /// IsPageDownEnabledChange. Those are wired to the handlers below that enable or disable
        /// the buttons.
        /// </summary>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageDown();
        }

        /// <summary>
        /// Resets the view data through the base view, then turns bypass on for A, and for D on
        /// Dante modules. Setting bypass true makes ByPass_PropertyChanged leave the router
        /// untouched.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            ResetViewData();
            AutoMixViewData.A_AutoMixerParam.ByPass.Value = true;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                AutoMixViewData.D_AutoMixerParam.ByPass.Value = true;
        }

        /// <summary>
        /// Sizes the hidden mixer-button flow panel to one or two rows and centres it vertically in
        /// its parent.
        /// </summary>
        private void AutoMixerView_Resize(object sender, EventArgs e)
        {
            // One row is the button height plus its top and bottom margins: 22 + 4 + 4 = 30.
            int singleMixerHeight = checkedButton_AllMixer_1.Height + checkedButton_AllMixer_1.Margin.Top + checkedButton_AllMixer_1.Margin.Bottom;
            flowLayoutPanel1.Height = flowLayoutPanel1.Padding.Top + flowLayoutPanel1.Padding.Bottom + singleMixerHeight;
            // Buttons 1 and 16 on different Tops means the flow wrapped, so a second row is added:
            // 60 plus the flow panel's padding.
            if (checkedButton_AllMixer_1.Top != checkedButton_AllMixer_16.Top)
            {
                flowLayoutPanel1.Height += singleMixerHeight;
            }
            // Example with zero padding, two rows and a parent 68 high: Top = 0 + (68 - 60) / 2 =
            // 4.
            flowLayoutPanel1.Top = flowLayoutPanel1.Parent.Padding.Top + (flowLayoutPanel1.Parent.Height - flowLayoutPanel1.Height) / 2;
        }

        /// <summary>
        /// Mirrors the local panel's page-down availability onto its button. The panel raises this
        /// event, and InputSourceValue_PropertyChanged also calls it directly.
        /// </summary>
        private void myFlowLayoutPanel_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageDown.Enabled = myFlowLayoutPanel.IsPageDownEnabled;
        }

        private void myFlowLayoutPanel_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageUp.Enabled = myFlowLayoutPanel.IsPageUpEnabled;
        }

        /// <summary>
        /// Same as above for the remote panel's page buttons.
        /// </summary>
        private void uFlowLayoutPanel_Remote_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButtonD_PageDown.Enabled = uFlowLayoutPanel_Remote.IsPageDownEnabled;
        }

        private void uFlowLayoutPanel_Remote_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButtonD_PageUp.Enabled = uFlowLayoutPanel_Remote.IsPageUpEnabled;
        }

        /// <summary>
        /// Detaches from the data before disposing, so the data object no longer calls into
        /// disposed controls.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        private void label_Slope_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When connected, a UserType above 2 makes the text boxes read-only and disables the
        /// shared bar and the strip contents. For example, UserType 3 is locked and 2 is editable.
        /// When disconnected, everything is editable regardless of user.
        /// </summary>
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                myTextBox_Slope.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;
                myTextBox_GainOut.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;
                myTextBox_Response.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;
                panel_Local.Enabled = (int)UserInfoManager.CurrentUser.UserType <= 2;
                EnableCtrl(uFlowLayoutPanel_Remote, (int)UserInfoManager.CurrentUser.UserType <= 2);
                EnableCtrl(myFlowLayoutPanel, (int)UserInfoManager.CurrentUser.UserType <= 2);
            }
            else
            {
                myTextBox_Slope.ReadOnly = false;
                myTextBox_GainOut.ReadOnly = false;
                myTextBox_Response.ReadOnly = false;
                EnableCtrl(uFlowLayoutPanel_Remote, true);
                EnableCtrl(myFlowLayoutPanel, true);
                panel_Local.Enabled = true;
            }
        }
        /// <summary>
        /// Applies the enable state recursively. Only leaf controls get Enabled set, so containers
        /// themselves are never disabled. A MyTextBox with child controls gets ReadOnly instead,
        /// and a childless UFlowLayoutPanel is always left enabled.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            
                if (ctrl.Controls.Count > 0)
                {
                    if (ctrl is MyTextBox)
                    {
                        (ctrl as MyTextBox).ReadOnly = !enable;
                    }
                    foreach (Control childCtrl in ctrl.Controls)
                    {
                        EnableCtrl(childCtrl, enable);
                    }
                }
                else
                {
                    if (ctrl is UFlowLayoutPanel)
                    {
                        ctrl.Enabled = true;
                    }
                    else
                    {
                        ctrl.Enabled = enable;
                    }
                }
            
        }
        /// <summary>
        /// Pages the remote strip panel. Its enable events update these D buttons in the same way
        /// as the local pair.
        /// </summary>
        private void normalButtonD_PageUp_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageUp();
        }

        private void normalButtonD_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageDown();
        }

        /// <summary>
        /// Applies the shared look to every button. The images are for the checked state, the
        /// unchecked state and, optionally, the disabled state. MyText is only assigned when text
        /// is non-null, so page and radio buttons keep their default text.
        /// </summary>
        private static void InitButton(Smart.WinUI.UserControls.ButtonBase button, string name, string text, System.Drawing.Image checkedPic, System.Drawing.Image unCheckedPic, System.Drawing.Image unEnablePic, System.Drawing.Point location, System.Drawing.Size size, int tabIndex)
        {
            button.BackColor = System.Drawing.Color.Transparent;
            button.Checked = false;
            button.CheckedBackPic = checkedPic;
            button.CheckText = null;
            button.ControlID = 0;
            button.FocusBorderColor = System.Drawing.Color.Black;
            button.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button.ForeColor = System.Drawing.Color.White;
            button.ImageLeftRightSpiltWidth = 5;
            button.IsAutoSpiltStretchGB = true;
            button.IsExternalPaint = false;
            button.IsSetp = false;
            button.LinkControlID = 0;
            button.Location = location;
            if (text != null)
            {
                button.MyText = text;
            }
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            button.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            button.UnCheckedBackPic = unCheckedPic;
            button.UnCheckText = null;
            button.UnEnablePic = unEnablePic;
        }

        /// <summary>
        /// The mixer buttons load their images from the view's resources under the keys name +
        /// ".CheckedBackPic" and name + ".UnCheckedBackPic", so name must match those resource
        /// entries. They have no disabled image.
        /// </summary>
        private static void InitMixerButton(CheckedButton button, ComponentResourceManager resources, string name, string text, System.Drawing.Point location, System.Drawing.Size size, Padding margin, int tabIndex)
        {
            InitButton(button, name, text,
                (System.Drawing.Image)resources.GetObject(name + ".CheckedBackPic"),
                (System.Drawing.Image)resources.GetObject(name + ".UnCheckedBackPic"),
                null, location, size, tabIndex);
            button.Cursor = Cursors.Default;
            button.Margin = margin;
        }

        /// <summary>
        /// Every level bar starts with the range -72 to 12, two divided points and zeroed values.
        /// The images come from resources keyed by name. Init later replaces the gain bar's divided
        /// points.
        /// </summary>
        private static void InitLevelTrackBar(LevelTrackBar trackBar, ComponentResourceManager resources, string name, System.Drawing.Point location, int tabIndex, int valueDecimalOffset)
        {
            trackBar.BackColor = System.Drawing.Color.Transparent;
            trackBar.BackgroundImageLayout = ImageLayout.None;
            trackBar.BackImage = (System.Drawing.Image)resources.GetObject(name + ".BackImage");
            trackBar.ButtonImage = (System.Drawing.Image)resources.GetObject(name + ".ButtonImage");
            trackBar.CausesValidation = false;
            trackBar.ControlID = 0;
            trackBar.CurrentValidValue = 0;
            trackBar.CurrentValue = 0;
            trackBar.DividedPoints = new int[] { -72, 12 };
            trackBar.FocusBorderColor = System.Drawing.Color.Black;
            trackBar.Font = new System.Drawing.Font("微软雅黑", 8F);
            trackBar.ForeColor = System.Drawing.Color.White;
            trackBar.IsButtonRec = false;
            trackBar.IsExternalPaint = false;
            trackBar.IsOnButtonLocation = false;
            trackBar.IsSetp = false;
            trackBar.IsShowGroupPoint = false;
            trackBar.LinkControlID = 0;
            trackBar.Location = location;
            trackBar.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            trackBar.MarkWidth = 30;
            trackBar.MaxValue = 12;
            trackBar.MinValue = -72;
            trackBar.Name = name;
            trackBar.Orientation = Orientation.Horizontal;
            trackBar.Size = new System.Drawing.Size(100, 10);
            trackBar.TabIndex = tabIndex;
            trackBar.TabStop = false;
            // Slope and gain are created with offset 2 and response with 0, matching the
            // DecimalOffset given to their text boxes.
            trackBar.ValueDecimalOffset = valueDecimalOffset;
        }

        /// <summary>
        /// Numeric text box with background images loaded from resources by name. The decimal
        /// offset passed in matches its paired level bar: 2 for slope and gain, 0 for response.
        /// </summary>
        private static void InitTextBox(MyTextBox textBox, ComponentResourceManager resources, string name, System.Drawing.Point location, int tabIndex, int decimalOffset)
        {
            textBox.BackColor = System.Drawing.Color.Transparent;
            textBox.BackgroundImage = (System.Drawing.Image)resources.GetObject(name + ".BackgroundImage");
            textBox.BackImage = (System.Drawing.Image)resources.GetObject(name + ".BackImage");
            textBox.ControlID = 0;
            textBox.CurrentValue = null;
            textBox.DecimalOffset = decimalOffset;
            textBox.FocusBorderColor = System.Drawing.Color.Black;
            textBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            textBox.ForeColor = System.Drawing.Color.White;
            textBox.IsExternalPaint = false;
            textBox.IsNumberText = true;
            textBox.IsSetp = false;
            textBox.LinkControlID = 0;
            textBox.Location = location;
            textBox.MaxLength = 0;
            textBox.MyText = "";
            textBox.Name = name;
            textBox.ReadOnly = false;
            textBox.SelectionLength = 0;
            textBox.SelectionStart = 0;
            textBox.Size = new System.Drawing.Size(42, 17);
            textBox.TabIndex = tabIndex;
            textBox.TextAlign = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Shared settings for the local and remote strip panels. Both page flags start false, so
        /// the page buttons stay disabled until a panel raises its change events.
        /// </summary>
        private static void InitFlowLayoutPanel(UFlowLayoutPanel panel, string name)
        {
            panel.AllowDrop = true;
            panel.AutoScroll = true;
            panel.BeginShowIndex = 0;
            panel.Dock = DockStyle.Fill;
            panel.hSmartScroll = null;
            panel.IsAllowScale = false;
            panel.IsAllowUpdate = true;
            panel.IsAutoMargin = false;
            panel.IsCompelScale = false;
            panel.IsHideOutOfRect = false;
            panel.IsPageDownEnabled = false;
            panel.IsPageUpEnabled = false;
            panel.IsSetCenter = true;
            panel.IsShiftSelected = false;
            panel.IsVerticalSlide = false;
            panel.Location = new System.Drawing.Point(0, 0);
            panel.MinMargin = 5;
            panel.Name = name;
            panel.OrientationHV = Orientation.Horizontal;
            panel.OtherUFlowLayoutPanel = null;
            panel.RightToLeft = RightToLeft.No;
            panel.Size = new System.Drawing.Size(868, 266);
            panel.TabIndex = 0;
        }

        /// <summary>
        /// Gives a panel its two-tone border: the top pen is dark, the bottom pen is light, and
        /// both are 2 wide.
        /// </summary>
        private static void InitPanelPens(UPanel panel)
        {
            panel.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            panel.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            panel.PenWidth = 2F;
        }

        /// <summary>
        /// Creates and lays out the fixed controls and wires their events. panel3 and uPanel_Remote
        /// share the same location and size, and each pair of page buttons shares a position, so
        /// InputSourceValue decides which one shows. The mixer-button panel and the AFC and ANS
        /// buttons start hidden. The channel strips are added later by Init and UpdateParam.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoMixerView));
            this.panel_Local = new UPanel();
            this.levelTrackBar_Slope = new LevelTrackBar();
            this.levelTrackBar_Response = new LevelTrackBar();
            this.levelTrackBar_GainOut = new LevelTrackBar();
            this.normalButton_ResetAll = new NormalButton();
            this.checkedButton_ByPass = new CheckedButton();
            this.label_Slope = new System.Windows.Forms.Label();
            this.label_Response = new System.Windows.Forms.Label();
            this.label_GainOut = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new CheckedButton();
            this.checkedButton_AllMixer_15 = new CheckedButton();
            this.checkedButton_AllMixer_7 = new CheckedButton();
            this.checkedButton_AllMixer_13 = new CheckedButton();
            this.checkedButton_AllMixer_5 = new CheckedButton();
            this.checkedButton_AllMixer_11 = new CheckedButton();
            this.checkedButton_AllMixer_3 = new CheckedButton();
            this.checkedButton_AllMixer_9 = new CheckedButton();
            this.checkedButton_AllMixer_1 = new CheckedButton();
            this.checkedButton_AllMixer_16 = new CheckedButton();
            this.checkedButton_ANS = new CheckedButton();
            this.checkedButton_AllMixer_14 = new CheckedButton();
            this.checkedButton_AllMixer_8 = new CheckedButton();
            this.checkedButton_AllMixer_12 = new CheckedButton();
            this.checkedButton_AllMixer_6 = new CheckedButton();
            this.checkedButton_AllMixer_10 = new CheckedButton();
            this.checkedButton_AllMixer_4 = new CheckedButton();
            this.checkedButton_AllMixer_2 = new CheckedButton();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.panel2 = new UPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.myFlowLayoutPanel = new UFlowLayoutPanel();
            this.panel3 = new UPanel();
            this.normalButton_PageUp = new NormalButton();
            this.normalButton_PageDown = new NormalButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.radioCheckButton_RemoteRaido = new RadioCheckButton();
            this.radioCheckButton_LocalRaido = new RadioCheckButton();
            this.label_Local = new System.Windows.Forms.Label();
            this.label_Remote = new System.Windows.Forms.Label();
            this.uPanel_Remote = new UPanel();
            this.uFlowLayoutPanel_Remote = new UFlowLayoutPanel();
            this.myTextBox_Slope = new MyTextBox();
            this.myTextBox_Response = new MyTextBox();
            this.myTextBox_GainOut = new MyTextBox();
            this.normalButtonD_PageUp = new NormalButton();
            this.normalButtonD_PageDown = new NormalButton();
            this.panel_Local.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uPanel_Remote.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Local
            // 
            this.panel_Local.Controls.Add(this.levelTrackBar_Slope);
            this.panel_Local.Controls.Add(this.levelTrackBar_Response);
            this.panel_Local.Controls.Add(this.levelTrackBar_GainOut);
            this.panel_Local.Controls.Add(this.normalButton_ResetAll);
            this.panel_Local.Controls.Add(this.checkedButton_ByPass);
            this.panel_Local.Controls.Add(this.label_Slope);
            this.panel_Local.Controls.Add(this.label_Response);
            this.panel_Local.Controls.Add(this.label_GainOut);
            this.panel_Local.Location = new System.Drawing.Point(40, 315);
            this.panel_Local.Name = "panel_Local";
            InitPanelPens(this.panel_Local);
            this.panel_Local.Size = new System.Drawing.Size(870, 43);
            this.panel_Local.TabIndex = 1;
            // 
            // level track bars
            // 
            InitLevelTrackBar(this.levelTrackBar_Slope, resources, "levelTrackBar_Slope", new System.Drawing.Point(313, 15), 25, 2);
            InitLevelTrackBar(this.levelTrackBar_Response, resources, "levelTrackBar_Response", new System.Drawing.Point(563, 15), 26, 0);
            InitLevelTrackBar(this.levelTrackBar_GainOut, resources, "levelTrackBar_GainOut", new System.Drawing.Point(95, 15), 0, 2);
            // 
            // normalButton_ResetAll
            // 
            InitButton(this.normalButton_ResetAll, "normalButton_ResetAll", "全部复位",
                global::Smart.WinUI.Properties.Resources.Button_Reset_On,
                global::Smart.WinUI.Properties.Resources.Button_ByPass_Off,
                null, new System.Drawing.Point(790, 9), new System.Drawing.Size(69, 22), 5);
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_ByPass
            // 
            InitButton(this.checkedButton_ByPass, "checkedButton_ByPass", "直通",
                global::Smart.WinUI.Properties.Resources.Button_ByPass_On,
                global::Smart.WinUI.Properties.Resources.Button_ByPass_Off,
                null, new System.Drawing.Point(715, 9), new System.Drawing.Size(70, 22), 4);
            this.checkedButton_ByPass.TabStop = false;
            // 
            // label_Slope
            // 
            this.label_Slope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Slope.Location = new System.Drawing.Point(241, 12);
            this.label_Slope.Name = "label_Slope";
            this.label_Slope.Size = new System.Drawing.Size(71, 17);
            this.label_Slope.TabIndex = 2;
            this.label_Slope.Text = "斜率:";
            this.label_Slope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Slope.Click += new System.EventHandler(this.label_Slope_Click);
            // 
            // label_Response
            // 
            this.label_Response.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Response.Location = new System.Drawing.Point(462, 12);
            this.label_Response.Name = "label_Response";
            this.label_Response.Size = new System.Drawing.Size(93, 17);
            this.label_Response.TabIndex = 2;
            this.label_Response.Text = "响应时间(ms):";
            this.label_Response.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainOut
            // 
            this.label_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GainOut.Location = new System.Drawing.Point(5, 12);
            this.label_GainOut.Name = "label_GainOut";
            this.label_GainOut.Size = new System.Drawing.Size(89, 17);
            this.label_GainOut.TabIndex = 2;
            this.label_GainOut.Text = "增益(dB):";
            this.label_GainOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            InitMixerButton(this.checkedButton_AFC, resources, "checkedButton_AFC", "反馈消除", new System.Drawing.Point(323, 8), new System.Drawing.Size(64, 22), new Padding(4), 19);
            this.checkedButton_AFC.Visible = false;
            // 
            // mixer buttons
            // 
            System.Drawing.Size mixerSize = new System.Drawing.Size(30, 22);
            Padding mixerMargin = new Padding(5, 4, 5, 4);
            InitMixerButton(this.checkedButton_AllMixer_15, resources, "checkedButton_AllMixer_15", "O", new System.Drawing.Point(245, 34), mixerSize, mixerMargin, 17);
            InitMixerButton(this.checkedButton_AllMixer_7, resources, "checkedButton_AllMixer_7", "G", new System.Drawing.Point(245, 4), mixerSize, mixerMargin, 9);
            InitMixerButton(this.checkedButton_AllMixer_13, resources, "checkedButton_AllMixer_13", "M", new System.Drawing.Point(165, 34), mixerSize, mixerMargin, 15);
            InitMixerButton(this.checkedButton_AllMixer_5, resources, "checkedButton_AllMixer_5", "E", new System.Drawing.Point(165, 4), mixerSize, mixerMargin, 7);
            InitMixerButton(this.checkedButton_AllMixer_11, resources, "checkedButton_AllMixer_11", "K", new System.Drawing.Point(85, 34), mixerSize, mixerMargin, 13);
            InitMixerButton(this.checkedButton_AllMixer_3, resources, "checkedButton_AllMixer_3", "C", new System.Drawing.Point(85, 4), mixerSize, mixerMargin, 5);
            InitMixerButton(this.checkedButton_AllMixer_9, resources, "checkedButton_AllMixer_9", "I", new System.Drawing.Point(5, 34), mixerSize, mixerMargin, 11);
            InitMixerButton(this.checkedButton_AllMixer_1, resources, "checkedButton_AllMixer_1", "A", new System.Drawing.Point(5, 4), mixerSize, mixerMargin, 3);
            InitMixerButton(this.checkedButton_AllMixer_16, resources, "checkedButton_AllMixer_16", "P", new System.Drawing.Point(285, 34), mixerSize, mixerMargin, 18);
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            InitMixerButton(this.checkedButton_ANS, resources, "checkedButton_ANS", "噪声抑制", new System.Drawing.Point(323, 38), new System.Drawing.Size(64, 22), new Padding(4), 20);
            this.checkedButton_ANS.Visible = false;
            InitMixerButton(this.checkedButton_AllMixer_14, resources, "checkedButton_AllMixer_14", "N", new System.Drawing.Point(205, 34), mixerSize, mixerMargin, 16);
            InitMixerButton(this.checkedButton_AllMixer_8, resources, "checkedButton_AllMixer_8", "H", new System.Drawing.Point(285, 4), mixerSize, mixerMargin, 10);
            InitMixerButton(this.checkedButton_AllMixer_12, resources, "checkedButton_AllMixer_12", "L", new System.Drawing.Point(125, 34), mixerSize, mixerMargin, 14);
            InitMixerButton(this.checkedButton_AllMixer_6, resources, "checkedButton_AllMixer_6", "F", new System.Drawing.Point(205, 4), mixerSize, mixerMargin, 8);
            this.checkedButton_AllMixer_10.AllowDrop = true;
            InitMixerButton(this.checkedButton_AllMixer_10, resources, "checkedButton_AllMixer_10", "J", new System.Drawing.Point(45, 34), mixerSize, mixerMargin, 12);
            InitMixerButton(this.checkedButton_AllMixer_4, resources, "checkedButton_AllMixer_4", "D", new System.Drawing.Point(125, 4), mixerSize, mixerMargin, 6);
            this.checkedButton_AllMixer_2.AllowDrop = true;
            InitMixerButton(this.checkedButton_AllMixer_2, resources, "checkedButton_AllMixer_2", "B", new System.Drawing.Point(45, 4), mixerSize, mixerMargin, 4);
            // 
            // label_Mixer
            // 
            this.label_Mixer.AutoSize = true;
            this.label_Mixer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(5, 23);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(56, 17);
            this.label_Mixer.TabIndex = 21;
            this.label_Mixer.Text = "矩阵混音";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.label_Mixer);
            this.panel2.Controls.Add(this.checkedButton_ANS);
            this.panel2.Controls.Add(this.checkedButton_AFC);
            this.panel2.Location = new System.Drawing.Point(43, 395);
            this.panel2.Name = "panel2";
            InitPanelPens(this.panel2);
            this.panel2.Size = new System.Drawing.Size(405, 68);
            this.panel2.TabIndex = 29;
            this.panel2.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_1);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_2);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_3);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_4);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_5);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_6);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_7);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_8);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_9);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_10);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_11);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_12);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_13);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_14);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_15);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_16);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(76, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(323, 62);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // myFlowLayoutPanel
            // 
            InitFlowLayoutPanel(this.myFlowLayoutPanel, "myFlowLayoutPanel");
            this.myFlowLayoutPanel.IsPageUpEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageUpEnabledChange);
            this.myFlowLayoutPanel.IsPageDownEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageDownEnabledChange);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.myFlowLayoutPanel);
            this.panel3.Location = new System.Drawing.Point(39, 41);
            this.panel3.Name = "panel3";
            InitPanelPens(this.panel3);
            this.panel3.Size = new System.Drawing.Size(870, 268);
            this.panel3.TabIndex = 4;
            // 
            // normalButton_PageUp
            // 
            InitButton(this.normalButton_PageUp, "normalButton_PageUp", null,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck,
                new System.Drawing.Point(15, 42), new System.Drawing.Size(20, 20), 2);
            this.normalButton_PageUp.Enabled = false;
            this.normalButton_PageUp.Visible = false;
            this.normalButton_PageUp.Click += new System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // normalButton_PageDown
            // 
            InitButton(this.normalButton_PageDown, "normalButton_PageDown", null,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_Off,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck,
                new System.Drawing.Point(15, 68), new System.Drawing.Size(20, 20), 3);
            this.normalButton_PageDown.Enabled = false;
            this.normalButton_PageDown.Visible = false;
            this.normalButton_PageDown.Click += new System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // radioCheckButton_RemoteRaido
            // 
            InitButton(this.radioCheckButton_RemoteRaido, "radioCheckButton_RemoteRaido", null,
                global::Smart.WinUI.Properties.Resources.RadioChecked,
                global::Smart.WinUI.Properties.Resources.RadioUnChecked,
                global::Smart.WinUI.Properties.Resources.RadioUnChecked,
                new System.Drawing.Point(865, 22), new System.Drawing.Size(15, 15), 33);
            this.radioCheckButton_RemoteRaido.DesiredValue = null;
            // 
            // radioCheckButton_LocalRaido
            // 
            InitButton(this.radioCheckButton_LocalRaido, "radioCheckButton_LocalRaido", null,
                global::Smart.WinUI.Properties.Resources.RadioChecked,
                global::Smart.WinUI.Properties.Resources.RadioUnChecked,
                global::Smart.WinUI.Properties.Resources.RadioUnChecked,
                new System.Drawing.Point(778, 22), new System.Drawing.Size(15, 15), 32);
            this.radioCheckButton_LocalRaido.DesiredValue = null;
            // 
            // label_Local
            // 
            this.label_Local.AutoSize = true;
            this.label_Local.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Local.Location = new System.Drawing.Point(738, 22);
            this.label_Local.Name = "label_Local";
            this.label_Local.Size = new System.Drawing.Size(30, 16);
            this.label_Local.TabIndex = 34;
            this.label_Local.Text = "本地";
            // 
            // label_Remote
            // 
            this.label_Remote.AutoSize = true;
            this.label_Remote.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Remote.Location = new System.Drawing.Point(823, 22);
            this.label_Remote.Name = "label_Remote";
            this.label_Remote.Size = new System.Drawing.Size(39, 16);
            this.label_Remote.TabIndex = 35;
            this.label_Remote.Text = "Dante";
            // 
            // uPanel_Remote
            // 
            this.uPanel_Remote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel_Remote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel_Remote.Controls.Add(this.uFlowLayoutPanel_Remote);
            this.uPanel_Remote.Location = new System.Drawing.Point(39, 41);
            this.uPanel_Remote.Name = "uPanel_Remote";
            InitPanelPens(this.uPanel_Remote);
            this.uPanel_Remote.Size = new System.Drawing.Size(870, 268);
            this.uPanel_Remote.TabIndex = 36;
            // 
            // uFlowLayoutPanel_Remote
            // 
            InitFlowLayoutPanel(this.uFlowLayoutPanel_Remote, "uFlowLayoutPanel_Remote");
            this.uFlowLayoutPanel_Remote.IsPageUpEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageUpEnabledChange);
            this.uFlowLayoutPanel_Remote.IsPageDownEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageDownEnabledChange);
            // 
            // text boxes
            // 
            InitTextBox(this.myTextBox_Slope, resources, "myTextBox_Slope", new System.Drawing.Point(460, 326), 28, 2);
            InitTextBox(this.myTextBox_Response, resources, "myTextBox_Response", new System.Drawing.Point(707, 326), 29, 0);
            InitTextBox(this.myTextBox_GainOut, resources, "myTextBox_GainOut", new System.Drawing.Point(239, 326), 27, 2);
            // 
            // normalButtonD_PageUp
            // 
            InitButton(this.normalButtonD_PageUp, "normalButtonD_PageUp", null,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off,
                global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck,
                new System.Drawing.Point(15, 42), new System.Drawing.Size(20, 20), 2);
            this.normalButtonD_PageUp.Enabled = false;
            this.normalButtonD_PageUp.Visible = false;
            this.normalButtonD_PageUp.Click += new System.EventHandler(this.normalButtonD_PageUp_Click);
            // 
            // normalButtonD_PageDown
            // 
            InitButton(this.normalButtonD_PageDown, "normalButtonD_PageDown", null,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_Off,
                global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck,
                new System.Drawing.Point(15, 68), new System.Drawing.Size(20, 20), 3);
            this.normalButtonD_PageDown.Enabled = false;
            this.normalButtonD_PageDown.Visible = false;
            this.normalButtonD_PageDown.Click += new System.EventHandler(this.normalButtonD_PageDown_Click);
            // 
            // AutoMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
            this.Controls.Add(this.myTextBox_Response);
            this.Controls.Add(this.myTextBox_GainOut);
            this.Controls.Add(this.myTextBox_Slope);
            this.Controls.Add(this.uPanel_Remote);
            this.Controls.Add(this.label_Remote);
            this.Controls.Add(this.label_Local);
            this.Controls.Add(this.radioCheckButton_RemoteRaido);
            this.Controls.Add(this.radioCheckButton_LocalRaido);
            this.Controls.Add(this.normalButtonD_PageUp);
            this.Controls.Add(this.normalButton_PageUp);
            this.Controls.Add(this.normalButtonD_PageDown);
            this.Controls.Add(this.normalButton_PageDown);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_Local);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AutoMixerView";
            this.Size = new System.Drawing.Size(928, 365);
            this.Title = "自动混音";
            this.Resize += new System.EventHandler(this.AutoMixerView_Resize);
            this.panel_Local.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.uPanel_Remote.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
