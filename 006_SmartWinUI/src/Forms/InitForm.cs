/*
 * Shows a dialog where the user picks a channel layout and a module variant, and shows the version
 * and feature set that pair maps to. On load, the control names are matched against the current
 * configuration to check the right radio buttons. Each radio button handler takes the suffix after
 * the last underscore of its Name into SBVersion or SBMoudle, then looks up "layout/module" in
 * VersionDic to set the version label and feature checkboxes.
 * SpecialShowVersionAndModuleRadioButton then narrows which radio buttons are enabled. Submit
 * saves the matching VersionModuleInfo as BasicConfig.ModuleInfo.
 */
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.Forms
{
	public class InitForm : Form
	{
		/// <summary>
		/// Current layout suffix in "InxOut" form, for example "12x8", matched against the text
		/// after the last '_' in a version radio button's Name.
		/// </summary>
		private string sbVersion;

		/// <summary>
		/// Current module suffix, matched against the text after the last '_' in a module radio
		/// button's Name, for example "TC" for radioButton_TC.
		/// </summary>
		private string sbMoudle;

		/// <summary>
		/// Maps "layout/module" keys such as "12x8/TC" to the full VersionName, filled by
		/// GetVersionDic.
		/// </summary>
		private Dictionary<string, string> VersionDic = new Dictionary<string, string>();

		/// <summary>
		/// Captured once when the form is constructed; GetVersionDic and showVersionFunction both
		/// read this list.
		/// </summary>
		private List<VersionModuleInfo> lstVersion = BasicConfig.ModuleConfig.VersionCfgs;

		private IContainer components;

		private CheckBox checkBox_AutoMixer;

		private CheckBox checkBox_DuckerSPL;

		private CheckBox checkBox_AFC;

		private CheckBox checkBox_AEC;

		private CheckBox checkBox_TEL;

		private Button button_Submit;

		private RadioButton radioButton_Version_4x4;

		private RadioButton radioButton_Version_8x8;

		private RadioButton radioButton_Version_12x8;

		private RadioButton radioButton_Version_12x12;

		private RadioButton radioButton_Version_16x16;

		private RadioButton radioButton_S;

		private RadioButton radioButton_A;

		private RadioButton radioButton_C;

		private RadioButton radioButton_TC;

		private RadioButton radioButton_EX;

		private RadioButton radioButton_Cobranet;

		private Label label_selectedVersion;

		private Label label_SelectVersion;

		private CheckBox checkBox_cobranet;

		private GroupBox groupBox_Module;

		private GroupBox groupBox_Version;

		private GroupBox groupBox_Function;

		private CheckBox checkBox_showAgain;

		private CheckBox checkBox_vEX;

		private Label label_Discript;

		private RadioButton radioButton_Dante;

		private CheckBox checkBox_ANS;

		public string SBVersion
		{
			get
			{
				return this.sbVersion;
			}
			set
			{
				this.sbVersion = value;
			}
		}

		public string SBMoudle
		{
			get
			{
				return this.sbMoudle;
			}
			set
			{
				this.sbMoudle = value;
			}
		}

		public InitForm()
		{
			this.InitializeComponent();
			// The icon is replaced only if Logo.ico exists in the company config folder; otherwise
			// the default form icon stays.
			string text = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
			if (File.Exists(text))
			{
				base.Icon = new Icon(text);
			}
		}

		private void InitForm_Load(object sender, EventArgs e)
		{
			CompanyConfig currentCompanyConfig = SmartConfig.CurrentCompanyConfig;
			// Setting Checked raises checkBox_showAgain_CheckedChanged whenever the value differs
			// from the designer default, which writes the same value back to the config.
			this.checkBox_showAgain.Checked = SmartConfig.SysConfig.IsShowInitCfgForm;
			// This runs before GetVersionDic, so the CheckedChanged handlers it triggers find an
			// empty dictionary and clear the label; the next two lines then set the label from the
			// saved SoftVersion.
			this.SelectedCurrentVersionRadioButton();
			this.GetVersionDic();
			this.label_SelectVersion.Text = BasicConfig.ModuleConfig.SoftVersion;
			// Model flags set enablement first; the call after showVersionFunction can override it
			// for specific software names.
			this.ShowVersionAndModuleRadioButton(currentCompanyConfig);
			this.showVersionFunction(this.label_SelectVersion.Text);
			this.SpecialShowVersionAndModuleRadioButton();
			Multilanguage.ChangeLanguage(this);
		}

		/// <summary>
		/// For the three software names it checks, enables only some module radios and unchecks the
		/// rest. It then enables layout radios according to the checked module. Any other name
		/// leaves enablement as it is. If the checked layout ends up disabled, it is unchecked and
		/// the first enabled one in the order 4x4, 8x8, 12x8, 12x12, 16x16 is checked instead.
		/// Example: with C checked and 4x4 selected, only 8x8 and 12x12 are enabled, so 8x8 gets
		/// checked. That check raises radioButton_Version_CheckedChanged, which calls this method
		/// again. Requires CompanyInfos to have at least one entry.
		/// </summary>
		private void SpecialShowVersionAndModuleRadioButton()
		{
			if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim() == "TYCHO")
			{
				this.radioButton_S.Enabled = false;
				this.radioButton_S.Checked = false;
				this.radioButton_A.Enabled = false;
				this.radioButton_A.Checked = false;
				this.radioButton_EX.Enabled = false;
				this.radioButton_EX.Checked = false;
				this.radioButton_C.Enabled = true;
				this.radioButton_TC.Enabled = true;
				this.radioButton_Cobranet.Enabled = false;
				this.radioButton_Cobranet.Checked = false;
				if (this.radioButton_TC.Checked)
				{
					this.radioButton_Version_4x4.Enabled = true;
					this.radioButton_Version_8x8.Enabled = false;
					this.radioButton_Version_12x8.Enabled = true;
					this.radioButton_Version_12x12.Enabled = true;
					this.radioButton_Version_16x16.Enabled = false;
				}
				else if (this.radioButton_C.Checked)
				{
					this.radioButton_Version_4x4.Enabled = false;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = true;
					this.radioButton_Version_16x16.Enabled = false;
				}
				else
				{
					this.radioButton_Version_4x4.Enabled = false;
					this.radioButton_Version_8x8.Enabled = false;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = false;
				}
			}
			else if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim() == "TIMON")
			{
				this.radioButton_S.Enabled = true;
				this.radioButton_Cobranet.Enabled = true;
				this.radioButton_A.Enabled = false;
				this.radioButton_A.Checked = false;
				this.radioButton_C.Enabled = false;
				this.radioButton_C.Checked = false;
				this.radioButton_EX.Enabled = false;
				this.radioButton_EX.Checked = false;
				this.radioButton_TC.Enabled = false;
				this.radioButton_TC.Checked = false;
				if (this.radioButton_S.Checked)
				{
					this.radioButton_Version_4x4.Enabled = true;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = true;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = true;
				}
				else if (this.radioButton_Cobranet.Checked)
				{
					this.radioButton_Version_4x4.Enabled = true;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = true;
				}
				else
				{
					this.radioButton_Version_4x4.Enabled = false;
					this.radioButton_Version_8x8.Enabled = false;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = false;
				}
			}
			else if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim() == "SOLON")
			{
				this.radioButton_A.Enabled = true;
				this.radioButton_Cobranet.Enabled = true;
				this.radioButton_EX.Enabled = true;
				this.radioButton_S.Enabled = false;
				this.radioButton_S.Checked = false;
				this.radioButton_C.Enabled = false;
				this.radioButton_C.Checked = false;
				this.radioButton_TC.Enabled = false;
				this.radioButton_TC.Checked = false;
				if (this.radioButton_A.Checked)
				{
					this.radioButton_Version_4x4.Enabled = true;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = true;
					this.radioButton_Version_12x12.Enabled = true;
					this.radioButton_Version_16x16.Enabled = true;
				}
				else if (this.radioButton_Cobranet.Checked)
				{
					this.radioButton_Version_4x4.Enabled = true;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = true;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = true;
				}
				else if (this.radioButton_EX.Checked)
				{
					this.radioButton_Version_4x4.Enabled = false;
					this.radioButton_Version_8x8.Enabled = true;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = true;
				}
				else
				{
					this.radioButton_Version_4x4.Enabled = false;
					this.radioButton_Version_8x8.Enabled = false;
					this.radioButton_Version_12x8.Enabled = false;
					this.radioButton_Version_12x12.Enabled = false;
					this.radioButton_Version_16x16.Enabled = false;
				}
			}
			// Only one of these chains runs per call. If no other layout is enabled, all layout
			// radios are left unchecked.
			if (!this.radioButton_Version_4x4.Enabled && this.radioButton_Version_4x4.Checked)
			{
				this.radioButton_Version_4x4.Checked = false;
				if (this.radioButton_Version_8x8.Enabled)
				{
					this.radioButton_Version_8x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x8.Enabled)
				{
					this.radioButton_Version_12x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x12.Enabled)
				{
					this.radioButton_Version_12x12.Checked = true;
					return;
				}
				if (this.radioButton_Version_16x16.Enabled)
				{
					this.radioButton_Version_16x16.Checked = true;
					return;
				}
			}
			else if (!this.radioButton_Version_8x8.Enabled && this.radioButton_Version_8x8.Checked)
			{
				this.radioButton_Version_8x8.Checked = false;
				if (this.radioButton_Version_4x4.Enabled)
				{
					this.radioButton_Version_4x4.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x8.Enabled)
				{
					this.radioButton_Version_12x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x12.Enabled)
				{
					this.radioButton_Version_12x12.Checked = true;
					return;
				}
				if (this.radioButton_Version_16x16.Enabled)
				{
					this.radioButton_Version_16x16.Checked = true;
					return;
				}
			}
			else if (!this.radioButton_Version_12x8.Enabled && this.radioButton_Version_12x8.Checked)
			{
				this.radioButton_Version_12x8.Checked = false;
				if (this.radioButton_Version_4x4.Enabled)
				{
					this.radioButton_Version_4x4.Checked = true;
					return;
				}
				if (this.radioButton_Version_8x8.Enabled)
				{
					this.radioButton_Version_8x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x12.Enabled)
				{
					this.radioButton_Version_12x12.Checked = true;
					return;
				}
				if (this.radioButton_Version_16x16.Enabled)
				{
					this.radioButton_Version_16x16.Checked = true;
					return;
				}
			}
			else if (!this.radioButton_Version_12x12.Enabled && this.radioButton_Version_12x12.Checked)
			{
				this.radioButton_Version_12x12.Checked = false;
				if (this.radioButton_Version_4x4.Enabled)
				{
					this.radioButton_Version_4x4.Checked = true;
					return;
				}
				if (this.radioButton_Version_8x8.Enabled)
				{
					this.radioButton_Version_8x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x8.Enabled)
				{
					this.radioButton_Version_12x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_16x16.Enabled)
				{
					this.radioButton_Version_16x16.Checked = true;
					return;
				}
			}
			else if (!this.radioButton_Version_16x16.Enabled && this.radioButton_Version_16x16.Checked)
			{
				this.radioButton_Version_16x16.Checked = false;
				if (this.radioButton_Version_4x4.Enabled)
				{
					this.radioButton_Version_4x4.Checked = true;
					return;
				}
				if (this.radioButton_Version_8x8.Enabled)
				{
					this.radioButton_Version_8x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x8.Enabled)
				{
					this.radioButton_Version_12x8.Checked = true;
					return;
				}
				if (this.radioButton_Version_12x12.Enabled)
				{
					this.radioButton_Version_12x12.Checked = true;
				}
			}
		}

		private void ShowVersionAndModuleRadioButton(CompanyConfig config)
		{
			// Dante is enabled from the model flags and uses the same module CheckedChanged
			// handler, so selecting it updates SBMoudle.
			this.radioButton_A.Enabled = config.ModelInfo.IsHaveM_A;
			// Any of these radios can be re-disabled right after by
			// SpecialShowVersionAndModuleRadioButton, which Load calls later.
			this.radioButton_C.Enabled = config.ModelInfo.IsHaveM_C;
			this.radioButton_Cobranet.Enabled = config.ModelInfo.IsHaveM_Cobranet;
			this.radioButton_TC.Enabled = config.ModelInfo.IsHaveM_CT;
			this.radioButton_EX.Enabled = config.ModelInfo.IsHaveM_EX;
			this.radioButton_S.Enabled = config.ModelInfo.IsHaveM_S;
			this.radioButton_Dante.Enabled = config.ModelInfo.IsHaveM_Dante;
			this.radioButton_Version_4x4.Enabled = config.ModelInfo.IsHaveV_4x4;
			this.radioButton_Version_8x8.Enabled = config.ModelInfo.IsHaveV_8x8;
			this.radioButton_Version_12x8.Enabled = config.ModelInfo.IsHaveV_12x8;
			this.radioButton_Version_12x12.Enabled = config.ModelInfo.IsHaveV_12x12;
			this.radioButton_Version_16x16.Enabled = config.ModelInfo.IsHaveV_16x16;
		}

		private void SelectedCurrentVersionRadioButton()
		{
			string softVersion = BasicConfig.ModuleConfig.SoftVersion;
			// If SoftVersion has no '/', IndexOf gives -1 and Substring(0) keeps the whole string
			// as the module suffix.
			int num = softVersion.IndexOf('/');
			// Builds the layout suffix from the saved channel counts, for example 12 inputs and 8
			// outputs give "12x8".
			this.SBVersion = string.Concat(new object[]
			{
				BasicConfig.ModuleInfo.InChnnNum,
				"x",
				BasicConfig.ModuleInfo.OutChnnNum
			});
			this.SBMoudle = softVersion.Substring(num + 1);
			// Checking a radio here raises its CheckedChanged handler, which rewrites SBVersion or
			// SBMoudle with the same suffix.
			this.GetLoopRadio(base.Controls);
		}

		/// <summary>
		/// Walks a control collection and hands each non-null control to GetRadioControl, which
		/// recurses back here for non-radio containers such as the group boxes.
		/// </summary>
		private void GetLoopRadio(Control.ControlCollection control)
		{
			foreach (Control control2 in control)
			{
				if (control2 != null)
				{
					this.GetRadioControl(control2);
				}
			}
		}

		private void GetRadioControl(Control control)
		{
			RadioButton radioButton = control as RadioButton;
			// Non-radio controls are searched through their children, so radios nested in group
			// boxes are reached.
			if (radioButton == null && control != null)
			{
				this.GetLoopRadio(control.Controls);
			}
			if (radioButton == null)
			{
				return;
			}
			// Example: "radioButton_Version_12x8" yields "12x8" and "radioButton_TC" yields "TC";
			// a radio is checked when its suffix equals either current value.
			if (radioButton.Name.Substring(radioButton.Name.LastIndexOf('_') + 1) == this.SBVersion || radioButton.Name.Substring(radioButton.Name.LastIndexOf('_') + 1) == this.SBMoudle)
			{
				radioButton.Checked = true;
			}
		}

		/// <summary>
		/// Builds "In x Out / suffix" keys from each entry, for example "12x8/TC". The suffix is
		/// the VersionName text after its first '/', or the whole name if there is none. When two
		/// entries give the same key, the first one is kept.
		/// </summary>
		private void GetVersionDic()
		{
			foreach (VersionModuleInfo current in this.lstVersion)
			{
				string versionName = current.VersionName;
				int num = versionName.IndexOf('/');
				string str = versionName.Substring(num + 1);
				string key = current.InChnnNum.ToString() + "x" + current.OutChnnNum.ToString() + "/" + str;
				if (!this.VersionDic.ContainsKey(key))
				{
					this.VersionDic.Add(key, versionName);
				}
			}
		}

		private void button_Submit_Click(object sender, EventArgs e)
		{
			// Assigning a non-None DialogResult closes the modal form; on the empty-label error it
			// is reset to None so the dialog stays open.
			base.DialogResult = DialogResult.Cancel;
			if (string.IsNullOrEmpty(this.label_SelectVersion.Text))
			{
				base.DialogResult = DialogResult.None;
				MsgBoxEx.Error(Resources.InitForm_SelectError);
				return;
			}
			// Looks the entry up by exact VersionName match against the label text, which came
			// from VersionDic or from the saved SoftVersion.
			VersionModuleInfo versionModuleInfo = BasicConfig.ModuleConfig.VersionCfgs.FirstOrDefault((VersionModuleInfo info) => info.VersionName == this.label_SelectVersion.Text);
			BasicConfig.ModuleInfo = versionModuleInfo;
			// Saved before DialogResult becomes OK, so the caller sees the new ModuleInfo already
			// stored.
			BasicConfig.SaveModuleConfig();
			base.DialogResult = DialogResult.OK;
		}

		private void radioButton_Version_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = sender as RadioButton;
			// Both the radio being unchecked and the one being checked raise this event; only the
			// newly checked one is handled.
			if (!radioButton.Checked)
			{
				return;
			}
			this.SBVersion = radioButton.Name.Substring(radioButton.Name.LastIndexOf('_') + 1);
			// The lookup must come before the enablement pass, because that pass may move the
			// check to another layout and run this handler again.
			this.radioButton_Version_Moudle_Changed(sender, e);
			this.SpecialShowVersionAndModuleRadioButton();
		}

		private void radioButton_Module_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = sender as RadioButton;
			if (!radioButton.Checked)
			{
				return;
			}
			this.SBMoudle = radioButton.Name.Substring(radioButton.Name.LastIndexOf('_') + 1);
			this.radioButton_Version_Moudle_Changed(sender, e);
			this.SpecialShowVersionAndModuleRadioButton();
		}

		/// <summary>
		/// Combines the two suffixes with a '/' char, giving keys such as "8x8/C". An unknown pair
		/// clears the label, and showVersionFunction then clears the feature checkboxes.
		/// </summary>
		private void radioButton_Version_Moudle_Changed(object sender, EventArgs e)
		{
			if (this.VersionDic.ContainsKey(this.SBVersion + '/' + this.SBMoudle))
			{
				this.label_SelectVersion.Text = this.VersionDic[this.SBVersion + '/' + this.SBMoudle];
			}
			else
			{
				this.label_SelectVersion.Text = string.Empty;
			}
			this.showVersionFunction(this.label_SelectVersion.Text);
		}

		/// <summary>
		/// Sets each feature checkbox from the matching VersionModuleInfo and lists the captions of
		/// the checked ones in label_Discript, separated by "、". Example: AFC and AEC set gives
		/// "AFC、AEC" after the trailing separator is cut. Only the first entry with that name is
		/// used. An empty name clears the checkboxes but leaves label_Discript unchanged. A name
		/// with no match changes nothing.
		/// </summary>
		private void showVersionFunction(string versionName)
		{
			if (string.IsNullOrEmpty(versionName))
			{
				this.checkBox_AEC.Checked = false;
				this.checkBox_AFC.Checked = false;
				this.checkBox_AutoMixer.Checked = false;
				this.checkBox_DuckerSPL.Checked = false;
				this.checkBox_TEL.Checked = false;
				this.checkBox_cobranet.Checked = false;
				this.checkBox_vEX.Checked = false;
				return;
			}
			Multilanguage.ChangeLanguage(this);
			foreach (VersionModuleInfo current in this.lstVersion)
			{
				if (current.VersionName == versionName)
				{
					this.label_Discript.Text = "";
					this.checkBox_AFC.Checked = current.IsHaveAFC;
					if (this.checkBox_AFC.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_AFC.Text + "、";
					}
					this.checkBox_AutoMixer.Checked = current.IsHaveAutoMixer;
					if (this.checkBox_AutoMixer.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_AutoMixer.Text + "、";
					}
					this.checkBox_AEC.Checked = current.IsHaveAEC;
					if (this.checkBox_AEC.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_AEC.Text + "、";
					}
					this.checkBox_DuckerSPL.Checked = current.IsHaveDuckSPL;
					if (this.checkBox_DuckerSPL.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_DuckerSPL.Text + "、";
					}
					this.checkBox_TEL.Checked = current.IsHaveTel;
					if (this.checkBox_TEL.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_TEL.Text + "、";
					}
					this.checkBox_vEX.Checked = current.IsEX;
					if (this.checkBox_vEX.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_vEX.Text + "、";
					}
					this.checkBox_cobranet.Checked = current.IsCobranet;
					if (this.checkBox_cobranet.Checked)
					{
						Label label = this.label_Discript;
						label.Text = label.Text + this.checkBox_cobranet.Text + "、";
					}
					if (this.label_Discript.Text.Length <= 0)
					{
						return;
					}
					// Removes the single trailing "、" left after the last appended caption.
					this.label_Discript.Text = this.label_Discript.Text.Substring(0, this.label_Discript.Text.Length - 1);
					return;
				}
			}
		}

		/// <summary>
		/// Assigns captions from the resource strings to the form, the selected-version label, the
		/// submit button, the show-again checkbox and the three group boxes.
		/// </summary>
		private void ChangeLanguage()
		{
			this.Text = Resources.InitForm_Text;
			this.label_selectedVersion.Text = Resources.InitForm_selectedVersion;
			this.button_Submit.Text = Resources.InitForm_Submit;
			this.checkBox_showAgain.Text = Resources.InitForm_showAgain;
			this.groupBox_Module.Text = Resources.InitForm_Version;
			this.groupBox_Version.Text = Resources.InitForm_Module;
			this.groupBox_Function.Text = Resources.InitForm_Function;
		}

		/// <summary>
		/// Saves the system config on every toggle, not at submit, so the choice is kept even if
		/// the dialog is closed without submitting.
		/// </summary>
		private void checkBox_showAgain_CheckedChanged(object sender, EventArgs e)
		{
			SmartConfig.SysConfig.IsShowInitCfgForm = this.checkBox_showAgain.Checked;
			SmartConfig.SaveSysConfig();
		}

		/// <summary>
		/// Disposes the designer component container, if one was created, along with the form.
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
		/// Builds the controls and sets their layout and captions, and wires the CheckedChanged,
		/// Click and Load handlers. The five layout radios sit in groupBox_Module and the module
		/// radios in groupBox_Version. Each group box forms its own radio group, so one layout and
		/// one module can be checked at the same time. The feature checkboxes are hidden;
		/// label_Discript shows their summary instead.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBox_AutoMixer = new CheckBox();
			this.checkBox_DuckerSPL = new CheckBox();
			this.checkBox_AFC = new CheckBox();
			this.checkBox_AEC = new CheckBox();
			this.checkBox_TEL = new CheckBox();
			this.button_Submit = new Button();
			this.radioButton_Version_4x4 = new RadioButton();
			this.radioButton_Version_8x8 = new RadioButton();
			this.radioButton_Version_12x8 = new RadioButton();
			this.radioButton_Version_12x12 = new RadioButton();
			this.radioButton_Version_16x16 = new RadioButton();
			this.radioButton_S = new RadioButton();
			this.radioButton_A = new RadioButton();
			this.radioButton_C = new RadioButton();
			this.radioButton_TC = new RadioButton();
			this.radioButton_EX = new RadioButton();
			this.radioButton_Cobranet = new RadioButton();
			this.label_selectedVersion = new Label();
			this.label_SelectVersion = new Label();
			this.checkBox_cobranet = new CheckBox();
			this.groupBox_Module = new GroupBox();
			this.groupBox_Version = new GroupBox();
			this.radioButton_Dante = new RadioButton();
			this.groupBox_Function = new GroupBox();
			this.label_Discript = new Label();
			this.checkBox_vEX = new CheckBox();
			this.checkBox_showAgain = new CheckBox();
			this.checkBox_ANS = new CheckBox();
			this.groupBox_Module.SuspendLayout();
			this.groupBox_Version.SuspendLayout();
			this.groupBox_Function.SuspendLayout();
			base.SuspendLayout();
			this.checkBox_AutoMixer.Checked = true;
			this.checkBox_AutoMixer.CheckState = CheckState.Checked;
			this.checkBox_AutoMixer.Location = new System.Drawing.Point(172, 53);
			this.checkBox_AutoMixer.Name = "checkBox_AutoMixer";
			this.checkBox_AutoMixer.Size = new System.Drawing.Size(78, 16);
			this.checkBox_AutoMixer.TabIndex = 5;
			this.checkBox_AutoMixer.Text = "AutoMixer";
			this.checkBox_AutoMixer.UseVisualStyleBackColor = true;
			this.checkBox_AutoMixer.Visible = false;
			this.checkBox_DuckerSPL.AutoSize = true;
			this.checkBox_DuckerSPL.Checked = true;
			this.checkBox_DuckerSPL.CheckState = CheckState.Checked;
			this.checkBox_DuckerSPL.Location = new System.Drawing.Point(22, 42);
			this.checkBox_DuckerSPL.Name = "checkBox_DuckerSPL";
			this.checkBox_DuckerSPL.Size = new System.Drawing.Size(106, 21);
			this.checkBox_DuckerSPL.TabIndex = 6;
			this.checkBox_DuckerSPL.Text = "Ducker && SPL";
			this.checkBox_DuckerSPL.UseVisualStyleBackColor = true;
			this.checkBox_DuckerSPL.Visible = false;
			this.checkBox_AFC.AutoSize = true;
			this.checkBox_AFC.Checked = true;
			this.checkBox_AFC.CheckState = CheckState.Checked;
			this.checkBox_AFC.Location = new System.Drawing.Point(97, 42);
			this.checkBox_AFC.Name = "checkBox_AFC";
			this.checkBox_AFC.Size = new System.Drawing.Size(49, 21);
			this.checkBox_AFC.TabIndex = 8;
			this.checkBox_AFC.Text = "AFC";
			this.checkBox_AFC.UseVisualStyleBackColor = true;
			this.checkBox_AFC.Visible = false;
			this.checkBox_AEC.AutoSize = true;
			this.checkBox_AEC.Checked = true;
			this.checkBox_AEC.CheckState = CheckState.Checked;
			this.checkBox_AEC.Location = new System.Drawing.Point(96, 19);
			this.checkBox_AEC.Name = "checkBox_AEC";
			this.checkBox_AEC.Size = new System.Drawing.Size(50, 21);
			this.checkBox_AEC.TabIndex = 9;
			this.checkBox_AEC.Text = "AEC";
			this.checkBox_AEC.UseVisualStyleBackColor = true;
			this.checkBox_AEC.Visible = false;
			this.checkBox_TEL.AutoSize = true;
			this.checkBox_TEL.Location = new System.Drawing.Point(22, 64);
			this.checkBox_TEL.Name = "checkBox_TEL";
			this.checkBox_TEL.Size = new System.Drawing.Size(47, 21);
			this.checkBox_TEL.TabIndex = 7;
			this.checkBox_TEL.Text = "TEL";
			this.checkBox_TEL.UseVisualStyleBackColor = true;
			this.checkBox_TEL.Visible = false;
			this.button_Submit.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.button_Submit.Location = new System.Drawing.Point(132, 141);
			this.button_Submit.Name = "button_Submit";
			this.button_Submit.Size = new System.Drawing.Size(75, 23);
			this.button_Submit.TabIndex = 11;
			this.button_Submit.Text = "确定";
			this.button_Submit.UseVisualStyleBackColor = true;
			this.button_Submit.Click += new EventHandler(this.button_Submit_Click);
			this.radioButton_Version_4x4.AutoSize = true;
			this.radioButton_Version_4x4.Location = new System.Drawing.Point(6, 20);
			this.radioButton_Version_4x4.Name = "radioButton_Version_4x4";
			this.radioButton_Version_4x4.Size = new System.Drawing.Size(46, 21);
			this.radioButton_Version_4x4.TabIndex = 0;
			this.radioButton_Version_4x4.TabStop = true;
			this.radioButton_Version_4x4.Text = "4x4";
			this.radioButton_Version_4x4.UseVisualStyleBackColor = true;
			this.radioButton_Version_4x4.CheckedChanged += new EventHandler(this.radioButton_Version_CheckedChanged);
			this.radioButton_Version_8x8.AutoSize = true;
			this.radioButton_Version_8x8.Location = new System.Drawing.Point(65, 20);
			this.radioButton_Version_8x8.Name = "radioButton_Version_8x8";
			this.radioButton_Version_8x8.Size = new System.Drawing.Size(46, 21);
			this.radioButton_Version_8x8.TabIndex = 1;
			this.radioButton_Version_8x8.TabStop = true;
			this.radioButton_Version_8x8.Text = "8x8";
			this.radioButton_Version_8x8.UseVisualStyleBackColor = true;
			this.radioButton_Version_8x8.CheckedChanged += new EventHandler(this.radioButton_Version_CheckedChanged);
			this.radioButton_Version_12x8.AutoSize = true;
			this.radioButton_Version_12x8.Location = new System.Drawing.Point(129, 20);
			this.radioButton_Version_12x8.Name = "radioButton_Version_12x8";
			this.radioButton_Version_12x8.Size = new System.Drawing.Size(53, 21);
			this.radioButton_Version_12x8.TabIndex = 2;
			this.radioButton_Version_12x8.TabStop = true;
			this.radioButton_Version_12x8.Text = "12x8";
			this.radioButton_Version_12x8.UseVisualStyleBackColor = true;
			this.radioButton_Version_12x8.CheckedChanged += new EventHandler(this.radioButton_Version_CheckedChanged);
			this.radioButton_Version_12x12.AutoSize = true;
			this.radioButton_Version_12x12.Location = new System.Drawing.Point(198, 20);
			this.radioButton_Version_12x12.Name = "radioButton_Version_12x12";
			this.radioButton_Version_12x12.Size = new System.Drawing.Size(60, 21);
			this.radioButton_Version_12x12.TabIndex = 3;
			this.radioButton_Version_12x12.TabStop = true;
			this.radioButton_Version_12x12.Text = "12x12";
			this.radioButton_Version_12x12.UseVisualStyleBackColor = true;
			this.radioButton_Version_12x12.CheckedChanged += new EventHandler(this.radioButton_Version_CheckedChanged);
			this.radioButton_Version_16x16.AutoSize = true;
			this.radioButton_Version_16x16.Location = new System.Drawing.Point(275, 20);
			this.radioButton_Version_16x16.Name = "radioButton_Version_16x16";
			this.radioButton_Version_16x16.Size = new System.Drawing.Size(60, 21);
			this.radioButton_Version_16x16.TabIndex = 4;
			this.radioButton_Version_16x16.TabStop = true;
			this.radioButton_Version_16x16.Text = "16x16";
			this.radioButton_Version_16x16.UseVisualStyleBackColor = true;
			this.radioButton_Version_16x16.CheckedChanged += new EventHandler(this.radioButton_Version_CheckedChanged);
			this.radioButton_S.AutoSize = true;
			this.radioButton_S.Location = new System.Drawing.Point(6, 20);
			this.radioButton_S.Name = "radioButton_S";
			this.radioButton_S.Size = new System.Drawing.Size(33, 21);
			this.radioButton_S.TabIndex = 12;
			this.radioButton_S.TabStop = true;
			this.radioButton_S.Text = "S";
			this.radioButton_S.UseVisualStyleBackColor = true;
			this.radioButton_S.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.radioButton_A.AutoSize = true;
			this.radioButton_A.Location = new System.Drawing.Point(42, 20);
			this.radioButton_A.Name = "radioButton_A";
			this.radioButton_A.Size = new System.Drawing.Size(34, 21);
			this.radioButton_A.TabIndex = 12;
			this.radioButton_A.TabStop = true;
			this.radioButton_A.Text = "A";
			this.radioButton_A.UseVisualStyleBackColor = true;
			this.radioButton_A.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.radioButton_C.AutoSize = true;
			this.radioButton_C.Location = new System.Drawing.Point(78, 20);
			this.radioButton_C.Name = "radioButton_C";
			this.radioButton_C.Size = new System.Drawing.Size(34, 21);
			this.radioButton_C.TabIndex = 12;
			this.radioButton_C.TabStop = true;
			this.radioButton_C.Text = "C";
			this.radioButton_C.UseVisualStyleBackColor = true;
			this.radioButton_C.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.radioButton_TC.AutoSize = true;
			this.radioButton_TC.Location = new System.Drawing.Point(114, 20);
			this.radioButton_TC.Name = "radioButton_TC";
			this.radioButton_TC.Size = new System.Drawing.Size(41, 21);
			this.radioButton_TC.TabIndex = 12;
			this.radioButton_TC.TabStop = true;
			this.radioButton_TC.Text = "TC";
			this.radioButton_TC.UseVisualStyleBackColor = true;
			this.radioButton_TC.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.radioButton_EX.AutoSize = true;
			this.radioButton_EX.Location = new System.Drawing.Point(156, 20);
			this.radioButton_EX.Name = "radioButton_EX";
			this.radioButton_EX.Size = new System.Drawing.Size(41, 21);
			this.radioButton_EX.TabIndex = 12;
			this.radioButton_EX.TabStop = true;
			this.radioButton_EX.Text = "EX";
			this.radioButton_EX.UseVisualStyleBackColor = true;
			this.radioButton_EX.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.radioButton_Cobranet.AutoSize = true;
			this.radioButton_Cobranet.Location = new System.Drawing.Point(198, 20);
			this.radioButton_Cobranet.Name = "radioButton_Cobranet";
			this.radioButton_Cobranet.Size = new System.Drawing.Size(80, 21);
			this.radioButton_Cobranet.TabIndex = 12;
			this.radioButton_Cobranet.TabStop = true;
			this.radioButton_Cobranet.Text = "Cobranet";
			this.radioButton_Cobranet.UseVisualStyleBackColor = true;
			this.radioButton_Cobranet.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.label_selectedVersion.AutoSize = true;
			this.label_selectedVersion.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label_selectedVersion.Location = new System.Drawing.Point(16, 9);
			this.label_selectedVersion.Name = "label_selectedVersion";
			this.label_selectedVersion.Size = new System.Drawing.Size(63, 17);
			this.label_selectedVersion.TabIndex = 13;
			this.label_selectedVersion.Text = "选择版本: ";
			this.label_selectedVersion.TextAlign = ContentAlignment.MiddleLeft;
			this.label_SelectVersion.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label_SelectVersion.AutoSize = true;
			this.label_SelectVersion.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label_SelectVersion.Location = new System.Drawing.Point(151, 9);
			this.label_SelectVersion.Name = "label_SelectVersion";
			this.label_SelectVersion.Size = new System.Drawing.Size(101, 17);
			this.label_SelectVersion.TabIndex = 13;
			this.label_SelectVersion.Text = "Smart S1212-TC";
			this.checkBox_cobranet.AutoSize = true;
			this.checkBox_cobranet.Location = new System.Drawing.Point(171, 64);
			this.checkBox_cobranet.Name = "checkBox_cobranet";
			this.checkBox_cobranet.Size = new System.Drawing.Size(81, 21);
			this.checkBox_cobranet.TabIndex = 10;
			this.checkBox_cobranet.Text = "Cobranet";
			this.checkBox_cobranet.UseVisualStyleBackColor = true;
			this.checkBox_cobranet.Visible = false;
			this.groupBox_Module.Controls.Add(this.radioButton_Version_4x4);
			this.groupBox_Module.Controls.Add(this.radioButton_Version_8x8);
			this.groupBox_Module.Controls.Add(this.radioButton_Version_12x8);
			this.groupBox_Module.Controls.Add(this.radioButton_Version_12x12);
			this.groupBox_Module.Controls.Add(this.radioButton_Version_16x16);
			this.groupBox_Module.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.groupBox_Module.Location = new System.Drawing.Point(10, 29);
			this.groupBox_Module.Name = "groupBox_Module";
			this.groupBox_Module.Size = new System.Drawing.Size(359, 50);
			this.groupBox_Module.TabIndex = 14;
			this.groupBox_Module.TabStop = false;
			this.groupBox_Module.Text = "模块";
			this.groupBox_Version.Controls.Add(this.radioButton_Dante);
			this.groupBox_Version.Controls.Add(this.radioButton_S);
			this.groupBox_Version.Controls.Add(this.radioButton_A);
			this.groupBox_Version.Controls.Add(this.radioButton_C);
			this.groupBox_Version.Controls.Add(this.radioButton_TC);
			this.groupBox_Version.Controls.Add(this.radioButton_Cobranet);
			this.groupBox_Version.Controls.Add(this.radioButton_EX);
			this.groupBox_Version.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.groupBox_Version.Location = new System.Drawing.Point(10, 85);
			this.groupBox_Version.Name = "groupBox_Version";
			this.groupBox_Version.Size = new System.Drawing.Size(359, 50);
			this.groupBox_Version.TabIndex = 15;
			this.groupBox_Version.TabStop = false;
			this.groupBox_Version.Text = "版本";
			this.radioButton_Dante.AutoSize = true;
			this.radioButton_Dante.Location = new System.Drawing.Point(282, 20);
			this.radioButton_Dante.Name = "radioButton_Dante";
			this.radioButton_Dante.Size = new System.Drawing.Size(60, 21);
			this.radioButton_Dante.TabIndex = 13;
			this.radioButton_Dante.TabStop = true;
			this.radioButton_Dante.Text = "Dante";
			this.radioButton_Dante.UseVisualStyleBackColor = true;
			this.radioButton_Dante.CheckedChanged += new EventHandler(this.radioButton_Module_CheckedChanged);
			this.groupBox_Function.Controls.Add(this.checkBox_ANS);
			this.groupBox_Function.Controls.Add(this.label_Discript);
			this.groupBox_Function.Controls.Add(this.checkBox_vEX);
			this.groupBox_Function.Controls.Add(this.checkBox_AutoMixer);
			this.groupBox_Function.Controls.Add(this.checkBox_DuckerSPL);
			this.groupBox_Function.Controls.Add(this.checkBox_TEL);
			this.groupBox_Function.Controls.Add(this.checkBox_cobranet);
			this.groupBox_Function.Controls.Add(this.checkBox_AFC);
			this.groupBox_Function.Controls.Add(this.checkBox_AEC);
			this.groupBox_Function.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.groupBox_Function.Location = new System.Drawing.Point(10, 161);
			this.groupBox_Function.Name = "groupBox_Function";
			this.groupBox_Function.Size = new System.Drawing.Size(359, 50);
			this.groupBox_Function.TabIndex = 16;
			this.groupBox_Function.TabStop = false;
			this.groupBox_Function.Text = "功能";
			this.label_Discript.AutoSize = true;
			this.label_Discript.Location = new System.Drawing.Point(6, 23);
			this.label_Discript.Name = "label_Discript";
			this.label_Discript.Size = new System.Drawing.Size(43, 17);
			this.label_Discript.TabIndex = 12;
			this.label_Discript.Text = "label1";
			this.checkBox_vEX.AutoSize = true;
			this.checkBox_vEX.Location = new System.Drawing.Point(171, 42);
			this.checkBox_vEX.Name = "checkBox_vEX";
			this.checkBox_vEX.Size = new System.Drawing.Size(42, 21);
			this.checkBox_vEX.TabIndex = 11;
			this.checkBox_vEX.Text = "EX";
			this.checkBox_vEX.UseVisualStyleBackColor = true;
			this.checkBox_vEX.Visible = false;
			this.checkBox_showAgain.AutoSize = true;
			this.checkBox_showAgain.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.checkBox_showAgain.Location = new System.Drawing.Point(16, 219);
			this.checkBox_showAgain.Name = "checkBox_showAgain";
			this.checkBox_showAgain.Size = new System.Drawing.Size(111, 21);
			this.checkBox_showAgain.TabIndex = 17;
			this.checkBox_showAgain.Text = "下次启动时显示";
			this.checkBox_showAgain.UseVisualStyleBackColor = true;
			this.checkBox_showAgain.CheckedChanged += new EventHandler(this.checkBox_showAgain_CheckedChanged);
			this.checkBox_ANS.AutoSize = true;
			this.checkBox_ANS.Checked = true;
			this.checkBox_ANS.CheckState = CheckState.Checked;
			this.checkBox_ANS.Location = new System.Drawing.Point(154, 15);
			this.checkBox_ANS.Name = "checkBox_ANS";
			this.checkBox_ANS.Size = new System.Drawing.Size(50, 21);
			this.checkBox_ANS.TabIndex = 13;
			this.checkBox_ANS.Text = "AEC";
			this.checkBox_ANS.UseVisualStyleBackColor = true;
			this.checkBox_ANS.Visible = false;
			base.AcceptButton = this.button_Submit;
			base.AutoScaleMode = AutoScaleMode.None;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			base.ClientSize = new System.Drawing.Size(374, 241);
			base.Controls.Add(this.button_Submit);
			base.Controls.Add(this.groupBox_Function);
			base.Controls.Add(this.checkBox_showAgain);
			base.Controls.Add(this.groupBox_Version);
			base.Controls.Add(this.groupBox_Module);
			base.Controls.Add(this.label_SelectVersion);
			base.Controls.Add(this.label_selectedVersion);
			this.Font = new System.Drawing.Font("微软雅黑", 9f);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "InitForm";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "版本选择";
			base.Load += new EventHandler(this.InitForm_Load);
			this.groupBox_Module.ResumeLayout(false);
			this.groupBox_Module.PerformLayout();
			this.groupBox_Version.ResumeLayout(false);
			this.groupBox_Version.PerformLayout();
			this.groupBox_Function.ResumeLayout(false);
			this.groupBox_Function.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
