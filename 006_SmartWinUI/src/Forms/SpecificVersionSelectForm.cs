/*
 * Builds a dialog for picking one module version from the configured list and for showing which
 * features that version has. The constructor fills up to twelve label and radio-button slots from
 * the filtered version list. Each radio button carries its list index, and the buttons are bound
 * to one shared integer. When that integer changes, the feature check boxes and the summary label
 * are rebuilt for that entry. On load, the button matching the current module configuration is
 * checked. Submit writes the chosen entry back to the configuration and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Smart.Basic;
using System.Linq;
using Smart.Basic.Configuration;
using System.IO;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
namespace Smart.WinUI.Forms
{
    public partial class SpecificVersionSelectForm : Form
    {
        /// <summary>
        /// Holds the twelve buttons in slot order, so position i lines up with ModuleInfoList[i];
        /// it is only built when DesignMode is false.
        /// </summary>
        private List<RadioCheckButton> ModuleRadioButtonList;
        /// <summary>
        /// Holds the index of the selected version. The radio buttons are bound to it, and its
        /// PropertyChanged event drives the feature display.
        /// </summary>
        NotifyValue<int> ModuleInfoValue = new NotifyValue<int>();
        /// <summary>
        /// Holds the versions whose TopoType is above 1, in configuration order; entry i is shown
        /// in label_{i+1}.
        /// </summary>
        List<VersionModuleInfo> ModuleInfoList = new List<VersionModuleInfo>();
        /// <summary>
        /// InitializeComponent has to run first, because InitInfo writes to the designer-created
        /// labels and buttons.
        /// </summary>
        public SpecificVersionSelectForm()
        {
            InitializeComponent();
            InitInfo();
        }
        /// <summary>
        /// Fills the slots, hides unused ones, wires the selection binding, rearranges the layout
        /// for short lists and loads an optional icon, all skipped in DesignMode.
        /// </summary>
        private void InitInfo()
        {
            if (!DesignMode)
            {
                // Only entries with TopoType greater than 1 are offered; their order sets which
                // slot each one gets.
                ModuleInfoList =
                       BasicConfig.ModuleConfig.VersionCfgs.Where(info => info.TopoType > 1).ToList();
                // Count drives every slot below: slot k (1-based) is shown only when Count > k-1.
                // For Count = 4, slots 1-4 get names and slots 5-12 are hidden. Entries past the
                // twelfth have no slot.
                int Count = ModuleInfoList.Count;
                if (Count > 0)
                {
                    label_1.Text = ModuleInfoList[0].VersionName;
                    // The first three slots alone get a decorated caption, and only when the
                    // current module's TopoType is G_Timon. An InChnnNum of 5, 13 or 16 picks the
                    // low, middle or high resource format around VersionName; any other count
                    // keeps the plain name.
                    if (BasicConfig.ModuleInfo.TopoType == (ushort)TopoType.G_Timon)
                    {
                        if (ModuleInfoList[0].InChnnNum == 5)
                        {
                            label_1.Text = string.Format(Resources.Config_Low, ModuleInfoList[0].VersionName);
                        }
                        else if (ModuleInfoList[0].InChnnNum == 13)
                        {
                            label_1.Text = string.Format(Resources.Config_Middle, ModuleInfoList[0].VersionName);
                        }
                        else if (ModuleInfoList[0].InChnnNum == 16)
                        {
                            label_1.Text = string.Format(Resources.Config_High, ModuleInfoList[0].VersionName);
                        }
                    }
                }
                else
                {
                    // Hiding both the button and its label keeps an empty slot from being shown or
                    // clicked.
                    radioCheckButton_1.Visible = false;
                    label_1.Visible = false;
                }
                if (Count > 1)
                {
                    label_2.Text = ModuleInfoList[1].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == (ushort)TopoType.G_Timon)
                    {
                        if (ModuleInfoList[1].InChnnNum == 5)
                        {
                            label_2.Text = string.Format(Resources.Config_Low, ModuleInfoList[1].VersionName);
                        }
                        else if (ModuleInfoList[1].InChnnNum == 13)
                        {
                            label_2.Text = string.Format(Resources.Config_Middle, ModuleInfoList[1].VersionName);
                        }
                        else if (ModuleInfoList[1].InChnnNum == 16)
                        {
                            label_2.Text = string.Format(Resources.Config_High, ModuleInfoList[1].VersionName);
                        }
                    }
                }
                else
                {
                    radioCheckButton_2.Visible = false;
                    label_2.Visible = false;
                }
                if (Count > 2)
                {
                    label_3.Text = ModuleInfoList[2].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == (ushort)TopoType.G_Timon)
                    {
                        if (ModuleInfoList[2].InChnnNum == 5)
                        {
                            label_3.Text = string.Format(Resources.Config_Low, ModuleInfoList[2].VersionName);
                        }
                        else if (ModuleInfoList[2].InChnnNum == 13)
                        {
                            label_3.Text = string.Format(Resources.Config_Middle, ModuleInfoList[2].VersionName);
                        }
                        else if (ModuleInfoList[2].InChnnNum == 16)
                        {
                            label_3.Text = string.Format(Resources.Config_High, ModuleInfoList[2].VersionName);
                        }
                    }
                }
                else
                {
                    radioCheckButton_3.Visible = false;
                    label_3.Visible = false;
                }
                // Slots 4 to 12 always show the plain VersionName, with no channel-count
                // decoration.
                if (Count > 3)
                {
                    label_4.Text = ModuleInfoList[3].VersionName;
                }
                else
                {
                    radioCheckButton_4.Visible = false;
                    label_4.Visible = false;
                }
                if (Count > 4)
                {
                    label_5.Text = ModuleInfoList[4].VersionName;
                }
                else
                {
                    radioCheckButton_5.Visible = false;
                    label_5.Visible = false;
                }
                if (Count > 5)
                {
                    label_6.Text = ModuleInfoList[5].VersionName;
                }
                else
                {
                    radioCheckButton_6.Visible = false;
                    label_6.Visible = false;
                }
                if (Count > 6)
                {
                    label_7.Text = ModuleInfoList[6].VersionName;
                }
                else
                {
                    radioCheckButton_7.Visible = false;
                    label_7.Visible = false;
                }
                if (Count > 7)
                {
                    label_8.Text = ModuleInfoList[7].VersionName;
                }
                else
                {
                    radioCheckButton_8.Visible = false;
                    label_8.Visible = false;
                }
                if (Count > 8)
                {
                    label_9.Text = ModuleInfoList[8].VersionName;
                }
                else
                {
                    radioCheckButton_9.Visible = false;
                    label_9.Visible = false;
                }
                if (Count > 9)
                {
                    label_10.Text = ModuleInfoList[9].VersionName;
                }
                else
                {
                    radioCheckButton_10.Visible = false;
                    label_10.Visible = false;
                }
                if (Count > 10)
                {
                    label_11.Text = ModuleInfoList[10].VersionName;
                }
                else
                {
                    radioCheckButton_11.Visible = false;
                    label_11.Visible = false;
                }
                if (Count > 11)
                {
                    label_12.Text = ModuleInfoList[11].VersionName;
                }
                else
                {
                    radioCheckButton_12.Visible = false;
                    label_12.Visible = false;
                }

                // The order of this list must match the label order above, because a button's
                // position is used as the index into ModuleInfoList.
                ModuleRadioButtonList = new List<RadioCheckButton>() 
                { 
                    radioCheckButton_1,
                    radioCheckButton_2,
                    radioCheckButton_3, 
                    radioCheckButton_4,
                    radioCheckButton_5,
                    radioCheckButton_6,
                    radioCheckButton_7, 
                    radioCheckButton_8, 
                    radioCheckButton_9,
                    radioCheckButton_10,
                    radioCheckButton_11, 
                    radioCheckButton_12,
                };
                // Each button's DesiredValue is set to its index before binding, so checking
                // button i corresponds to the value i; hidden buttons still get their indices
                // 0..11.
                for (int i = 0; i < ModuleRadioButtonList.Count; i++)
                { 
                    ModuleRadioButtonList[i].DesiredValue = i;
                }
                NotifyValueBinding.BindingRadio(ModuleInfoValue, ModuleRadioButtonList.ToArray());
                // Subscribed after the binding is set up, so each later change of the bound value
                // refreshes the feature display.
                ModuleInfoValue.PropertyChanged += new PropertyChangedEventHandler(VersionInfoValue_PropertyChanged);
                // Passes the total count, including entries past twelve, so a long list keeps the
                // two-column layout.
                ChangeRadioLocation(Count);

                // The icon is optional; when Logo.ico is missing from the company config folder,
                // the form keeps its default icon.
                string iconPath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
                if (File.Exists(iconPath))
                {
                    this.Icon = new System.Drawing.Icon(iconPath);
                }
            }
        }

        /// <summary>
        /// With six or fewer versions, only the left column is used. It is moved right, with
        /// buttons from x=8 to 89 and labels from x=27 to 108, so the single column sits nearer the
        /// middle of the 301-wide group box. With seven or more, the designer's two columns stay as
        /// they are.
        /// </summary>
        private void ChangeRadioLocation(int Count)
        {
            if (Count <= 6)
            {
                // All six left-column slots are moved even when some are hidden, so a hidden
                // slot's position has no effect.
                radioCheckButton_1.Left = 89;
                radioCheckButton_2.Left = 89;
                radioCheckButton_3.Left = 89;
                radioCheckButton_4.Left = 89;
                radioCheckButton_5.Left = 89;
                radioCheckButton_6.Left = 89;
                label_1.Left = 108;
                label_2.Left = 108;
                label_3.Left = 108;
                label_4.Left = 108;
                label_5.Left = 108;
                label_6.Left = 108;
            }
        }
        /// <summary>
        /// Uses the bound value as a direct index into ModuleInfoList; only buttons 0..Count-1 are
        /// visible, so a user click yields an index within the list.
        /// </summary>
        void VersionInfoValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            showVersionFunction(ModuleInfoList[ModuleInfoValue.Value]);
        }
        private void ChangeLanguage()
        {
           
            this.Text = global::Smart.WinUI.Properties.Resources.InitForm_Text;
            this.button_Submit.Text = global::Smart.WinUI.Properties.Resources.InitForm_Submit;
            this.checkBox_showAgain.Text = global::Smart.WinUI.Properties.Resources.InitForm_showAgain;
            this.groupBox_Function.Text = global::Smart.WinUI.Properties.Resources.InitForm_Function;
            
        }
        /// <summary>
        /// Saves the system config on every change. This also runs when the Load handler copies the
        /// stored value into the box and that value differs from the designer's unchecked state.
        /// </summary>
        private void checkBox_showAgain_CheckedChanged(object sender, EventArgs e)
        {
            SmartConfig.SysConfig.IsShowInitCfgForm = this.checkBox_showAgain.Checked;
            SmartConfig.SaveSysConfig();
        }
        /// <summary>
        /// Mirrors a version's feature flags onto the hidden check boxes and builds a readable
        /// summary in label_Discript from the texts of the checked boxes.
        /// </summary>
        private void showVersionFunction(VersionModuleInfo module)
        {
            // With no software version configured, every box is cleared and label_Discript keeps
            // its previous text.
            if (string.IsNullOrEmpty(BasicConfig.ModuleConfig.SoftVersion))
            {
                this.checkBox_AEC.Checked = false;
                this.checkBox_AFC.Checked = false;
                this.checkBox_ANS.Checked = false;
                this.checkBox_AutoMixer.Checked = false;
                this.checkBox_DuckerSPL.Checked = false;
                this.checkBox_TEL.Checked = false;
                this.checkBox_cobranet.Checked = false;
                this.checkBox_vEX.Checked = false;
                this.checkBox_I2S.Checked = false;
                this.checkBox_Dante.Checked = false;
                this.checkBox_Speech.Checked = false;
            }
            else
            {
                // Runs before any box text is read, so the summary uses the texts as they stand
                // after the language switch.
                Multilanguage.ChangeLanguage(this);
                // The summary is rebuilt from empty each time, so switching versions never carries
                // over earlier entries.
                this.label_Discript.Text = "";
                this.checkBox_AFC.Checked = module.IsHaveAFC;
                if (this.checkBox_AFC.Checked)
                {
                    this.label_Discript.Text += this.checkBox_AFC.Text + "、";
                }
                this.checkBox_ANS.Checked = module.IsHaveANS;
                if (this.checkBox_ANS.Checked)
                {
                    this.label_Discript.Text += this.checkBox_ANS.Text + "、";
                }
                this.checkBox_AutoMixer.Checked = module.IsHaveAutoMixer;
                if (this.checkBox_AutoMixer.Checked)
                {
                    this.label_Discript.Text += this.checkBox_AutoMixer.Text + "、";
                }
                this.checkBox_AEC.Checked = module.IsHaveAEC;
                if (this.checkBox_AEC.Checked)
                {
                    this.label_Discript.Text += this.checkBox_AEC.Text + "、";
                }
                this.checkBox_DuckerSPL.Checked = module.IsHaveDuckSPL;
                if (this.checkBox_DuckerSPL.Checked)
                {
                    this.label_Discript.Text += this.checkBox_DuckerSPL.Text + "、";
                }
                this.checkBox_TEL.Checked = module.IsHaveTel;
                if (this.checkBox_TEL.Checked)
                {
                    this.label_Discript.Text += this.checkBox_TEL.Text + "、";
                }
                this.checkBox_vEX.Checked = module.IsEX;
                if (this.checkBox_vEX.Checked)
                {
                    this.label_Discript.Text += this.checkBox_vEX.Text + "、";
                }
                this.checkBox_cobranet.Checked = module.IsCobranet;
                if (this.checkBox_cobranet.Checked)
                {
                    this.label_Discript.Text += this.checkBox_cobranet.Text + "、";
                }
                this.checkBox_Dante.Checked = module.IsDante;
                // A line break always goes after the first eight features and before the last
                // three, so the label is never empty in this branch.
                this.label_Discript.Text += "\n";
                if (this.checkBox_Dante.Checked)
                {
                    this.label_Discript.Text += this.checkBox_Dante.Text + "、";
                }
                this.checkBox_Speech.Checked = module.IsSpeech;
                if (this.checkBox_Speech.Checked)
                {
                    this.label_Discript.Text += this.checkBox_Speech.Text + "、";
                }
                this.checkBox_I2S.Checked = module.I2SEx;
                if (this.checkBox_I2S.Checked)
                {
                    this.label_Discript.Text += this.checkBox_I2S.Text + "、";
                }
                // Drops the final character. With AFC and Dante checked, "AFC、\nDante、" becomes
                // "AFC、\nDante". With only AFC checked, "AFC、\n" becomes "AFC、", because the
                // removed character is the line break.
                if (this.label_Discript.Text.Length > 0)
                {
                    this.label_Discript.Text = this.label_Discript.Text.Substring(0, this.label_Discript.Text.Length - 1);
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it after this handler, so
        /// even the early return closes the dialog with Cancel.
        /// </summary>
        private void button_Submit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            // The index is the DesiredValue of the checked button. Only buttons 0..Count-1 are
            // visible; with no listed versions there is nothing to save and the result stays Cancel.
            if (ModuleInfoValue.Value < 0 || ModuleInfoValue.Value >= ModuleInfoList.Count)
            {
                return;
            }
            VersionModuleInfo moduleInfo = ModuleInfoList[ModuleInfoValue.Value];

            // Stores the chosen entry as the module info and saves it; only after both steps does
            // the result become OK.
            BasicConfig.ModuleInfo = moduleInfo;
            BasicConfig.SaveModuleConfig();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The order matters. The saved flag is restored first. Next, the matching button is
        /// checked, which through the binding may already refresh the display from the list entry.
        /// Then the display is redrawn from the current configuration itself, so the features show
        /// even when no button matches. The language is applied last, after the box texts have been
        /// used.
        /// </summary>
        private void SpecificVersionSelectForm_Load(object sender, EventArgs e)
        {
            CompanyConfig company = SmartConfig.CurrentCompanyConfig;
            this.checkBox_showAgain.Checked = SmartConfig.SysConfig.IsShowInitCfgForm;
            SelectedCurrentVersionRadioButton();
            showVersionFunction(BasicConfig.ModuleConfig.ModuleInfo);
            Multilanguage.ChangeLanguage(this);
        }

        /// <summary>
        /// Checks the first listed version whose channel counts and all eleven feature flags equal
        /// those of the current configuration. VersionName and TopoType are not compared, so two
        /// entries that differ only in those count as the same and the earlier one wins.
        /// </summary>
        private void SelectedCurrentVersionRadioButton()
        {
            VersionModuleInfo curVersionInfo = BasicConfig.ModuleConfig.ModuleInfo;

            // Both bounds apply: entries past the twelfth have no button and can never be
            // preselected. When nothing matches, no button is checked.
            for (int i = 0; i < ModuleInfoList.Count && i < ModuleRadioButtonList.Count; i++)
            {
                if (ModuleInfoList[i].InChnnNum == curVersionInfo.InChnnNum
                    && ModuleInfoList[i].OutChnnNum == curVersionInfo.OutChnnNum
                    && ModuleInfoList[i].IsCobranet == curVersionInfo.IsCobranet
                    && ModuleInfoList[i].IsEX == curVersionInfo.IsEX
                    && ModuleInfoList[i].IsHaveAEC == curVersionInfo.IsHaveAEC
                    && ModuleInfoList[i].IsHaveAFC == curVersionInfo.IsHaveAFC
                    && ModuleInfoList[i].IsHaveANS == curVersionInfo.IsHaveANS
                    && ModuleInfoList[i].IsHaveAutoMixer == curVersionInfo.IsHaveAutoMixer
                    && ModuleInfoList[i].IsHaveDuckSPL == curVersionInfo.IsHaveDuckSPL
                    && ModuleInfoList[i].IsHaveTel == curVersionInfo.IsHaveTel
                    && ModuleInfoList[i].IsDante == curVersionInfo.IsDante
                    && ModuleInfoList[i].IsSpeech == curVersionInfo.IsSpeech
                    && ModuleInfoList[i].I2SEx == curVersionInfo.I2SEx
                    )
                {
                    ModuleRadioButtonList[i].Checked = true;
                    // Stops at the first match, so at most one button is checked here.
                    break;
                }
            }
        }
    }
}
