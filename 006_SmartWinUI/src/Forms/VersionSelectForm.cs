/*
 * Lets the user choose a device version by pairing a channel layout with a module profile, then
 * stores the chosen version in the module configuration. The constructor builds two parallel
 * tables, channel layouts and module profiles, and binds each table's radio buttons to an integer
 * index. On load, the form checks the buttons that match the saved module and limits the choices
 * to those the company configuration allows. Each later change to either index goes through
 * VersionInfoValue_PropertyChanged. That handler searches BasicConfig.ModuleConfig.VersionCfgs for
 * a version with the same channel counts and feature flags, then writes its name into
 * label_SelectVersion. On submit, the version whose name matches that label is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.Forms
{
    public partial class VersionSelectForm : Form
    {
        #region Private Fields

        /// <summary>
        /// Holds the selected channel layout as an index into NumInfoList; NumRadioButtonList[i]
        /// has DesiredValue i, so the two lists must stay in the same order.
        /// </summary>
        private NotifyValue<int> NumInfoValue = new NotifyValue<int>();
        /// <summary>
        /// Holds the selected module as an index into ModuleInfoList. The EX button fills two slots
        /// of ModuleRadioButtonList, so the value the handler sees for it is 4, not 3.
        /// </summary>
        private NotifyValue<int> ModuleInfoValue = new NotifyValue<int>();
        List<NumInfo> NumInfoList = new List<NumInfo>();
        List<ModuleInfo> ModuleInfoList = new List<ModuleInfo>();
        /// <summary>
        /// Parallel to NumInfoList: entry i is the button for layout i. Filled in InitInfo.
        /// </summary>
        List<RadioCheckButton> NumRadioButtonList;
        /// <summary>
        /// Parallel to ModuleInfoList: entry i is the button for profile i. radioCheckButton_EX is
        /// listed at both 3 and 4 because one EX button covers both the EX and NEWEX profiles.
        /// </summary>
        List<RadioCheckButton> ModuleRadioButtonList;
        #endregion

        #region 构造函数
        public VersionSelectForm()//软件公用版本转换界面
        {
            // Must run before InitInfo, which puts the designer-created radio buttons into lists
            // and binds them.
            InitializeComponent();
            
            InitInfo();

            // An icon is read from the company configuration folder only when Logo.ico exists
            // there; otherwise the form keeps its default icon.
            string logoPath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
            if (File.Exists(logoPath))
            {
                this.Icon = new Icon(logoPath);
            }
        }
        #endregion

        #region 界面事件处理
        /// <summary>
        /// 界面初始化
        /// </summary>
        void InitInfo()
        {
            // Five layouts get indices 0 to 4, in the same order as the buttons: 4x4, 8x8, 12x8,
            // 12x12, 16x16. InitModuleInfo and SelectedCurrentVersionRadioButton compare the
            // in/out channel counts, not the Name.
            NumInfo info = new NumInfo();
            info.Name = "4x4";
            info.InChnnNum = 4;
            info.OutChnnNum = 4;
            NumInfoList.Add(info);

            info = new NumInfo();
            info.Name = "8x8";
            info.InChnnNum = 8;
            info.OutChnnNum = 8;
            NumInfoList.Add(info);

            info = new NumInfo();
            info.Name = "12x8";
            info.InChnnNum = 12;
            info.OutChnnNum = 8;
            NumInfoList.Add(info);

            info = new NumInfo();
            info.Name = "12x12";
            info.InChnnNum = 12;
            info.OutChnnNum = 12;
            NumInfoList.Add(info); 
            
            info = new NumInfo();
            info.Name = "16x16";
            info.InChnnNum = 16;
            info.OutChnnNum = 16;
            NumInfoList.Add(info);

            // Eight module profiles get indices 0 to 7: S, A, C, EX, NEWEX, TC, Cobranet, Dante.
            // Each profile is a set of feature flags that a VersionCfgs entry must match exactly.
            // For example, C has AEC, AFC and AutoMixer and no other flags.
            ModuleInfo module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = false;     
            module.IsHaveAEC = false;
            module.IsHaveAFC = false;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = false;
            module.IsHaveDuckSPL = true;
            module.IsHaveTel = false;
            module.Name = "S";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = false;            
            module.IsHaveAEC = false;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.IsHaveTel = false;
            module.Name = "A";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = false;            
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.IsHaveTel = false;
            module.Name = "C";
            ModuleInfoList.Add(module);

            // EX and the next profile, NEWEX, share every flag except IsEX versus IsNewEX. Both
            // are reached through the one EX button.
            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = true;
            module.IsNewEX = false;            
            module.IsHaveTel = false;
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.Name = "EX";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = true;
            module.IsHaveTel = false;
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.Name = "NEWEX";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = false;            
            module.IsHaveTel = true;
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;            
            module.Name = "TC";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = true;
            module.IsDante = false;
            module.IsEX = false;
            module.IsNewEX = false;            
            module.IsHaveTel = false;
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.Name = "Cobranet";
            ModuleInfoList.Add(module);

            module = new ModuleInfo();
            module.IsCobranet = false;
            module.IsEX = false;
            module.IsNewEX = false;            
            module.IsHaveTel = false;
            module.IsHaveAEC = true;
            module.IsHaveAFC = true;
            module.IsHaveANS = false;
            module.IsHaveAutoMixer = true;
            module.IsHaveDuckSPL = false;
            module.IsDante = true;
            module.Name = "Dante";
            ModuleInfoList.Add(module);

            #region Init RadioButton

            NumRadioButtonList = new List<RadioCheckButton>()
            {
                radioCheckButton_4x4,
                radioCheckButton_8x8,
                radioCheckButton_12x8,
                radioCheckButton_12x12,
                radioCheckButton_16x16
            };
            for (int i = 0; i < NumRadioButtonList.Count; i++)
            {
                // Index i becomes the value the binding links to this button, so the 4x4 button
                // stands for NumInfoList[0].
                NumRadioButtonList[i].DesiredValue = i;
            }

            ModuleRadioButtonList = new List<RadioCheckButton>()
            {
                radioCheckButton_S,
                radioCheckButton_A,
                radioCheckButton_C,
                radioCheckButton_EX,
                radioCheckButton_EX,
                radioCheckButton_TC,
                radioCheckButton_Cobranet,
                radioCheckButton_Dante
            };

            // The EX button appears twice, so this loop sets its DesiredValue to 3 and then to 4.
            // It ends as 4, and that is why the handler treats value 4 as the EX case. Index 3 is
            // never left on any button.
            for (int i = 0; i < ModuleRadioButtonList.Count; i++)
            {
                ModuleRadioButtonList[i].DesiredValue = i;
            }

            NotifyValueBinding.BindingRadio(NumInfoValue, NumRadioButtonList.ToArray());
            NotifyValueBinding.BindingRadio(ModuleInfoValue, ModuleRadioButtonList.ToArray());

            // Both indices share one handler, so a change to either the layout or the module
            // triggers a fresh version lookup.
            NumInfoValue.PropertyChanged += VersionInfoValue_PropertyChanged;
            ModuleInfoValue.PropertyChanged += VersionInfoValue_PropertyChanged;

            #endregion
        }

        /// <summary>
        /// Gate for VersionInfoValue_PropertyChanged: while false, index changes are ignored. It
        /// starts false and is set true partway through SelectedCurrentVersionRadioButton. Setting
        /// the saved layout therefore never triggers a lookup, but setting the saved module can.
        /// </summary>
        bool isUpdateVersion = false;


        /// <summary>
        /// 通道数或模块选择变化
        /// </summary>
        private void VersionInfoValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skips lookups during the first setup of the radio buttons, so the saved selection is
            // shown without being re-resolved.
            if(!isUpdateVersion)
            {
                return;
            }
            // The indices are used directly as list positions. Layout value 2 gives the 12x8
            // entry, with 12 inputs and 8 outputs.
            NumInfo numInfo = NumInfoList[NumInfoValue.Value];
            ModuleInfo moduleInfo = ModuleInfoList[ModuleInfoValue.Value];
            // Starts from the saved module. If no VersionCfgs entry matches, this is the module
            // whose functions are displayed, and the version label keeps its previous text.
            VersionModuleInfo module = BasicConfig.ModuleConfig.ModuleInfo;

            // Value 4 is the EX button. Both EX (ModuleInfoList[3]) and NEWEX (ModuleInfoList[4])
            // are tried in that order, and each match overwrites module and the label. When
            // versions exist for both, NEWEX wins. When only EX exists, the EX match stays.
            if (ModuleInfoValue.Value == 4)
            {
                for (int i = 0; i < 2; i++)
                {                    
                    moduleInfo = ModuleInfoList[i + 3];//EX按钮同时对应EX和NewEX两个模块
                    InitModuleInfo(numInfo,moduleInfo,ref module);
                }
            }
            else
            {
                InitModuleInfo(numInfo, moduleInfo, ref module);
            }
            // Updates the function checkboxes before the special enable rules run, so they reflect
            // the version just resolved.
            showVersionFunction(module);
            // Applies the per-software limits after every change, which can also move the layout
            // selection to a size that is still enabled.
            SpecialShowVersionAndModuleRadioButton();
        }

        /// <summary>
        /// 初始化模块信息。
        /// </summary>
        /// <param name="info_Num"></param>
        /// <param name="info_Module"></param>
        /// <param name="module"></param>
        void InitModuleInfo(NumInfo info_Num,ModuleInfo info_Module,ref VersionModuleInfo module)
        {
            // For 4x4 the search leaves out the AutoMixer comparison, so a 4x4 version matches
            // whatever its AutoMixer flag is. All other sizes compare AutoMixer as well.
            if (info_Num.InChnnNum == 4 && info_Num.OutChnnNum == 4)
            {
                // Takes the first entry in VersionCfgs order that passes every check, so the order
                // of the configuration list decides ties.
                foreach (VersionModuleInfo item in BasicConfig.ModuleConfig.VersionCfgs)
                {
                    //判断输入输出
                    if (item.InChnnNum != info_Num.InChnnNum || item.OutChnnNum != info_Num.OutChnnNum)
                        continue;

                    //判断Cobranet是否支持
                    if (item.IsCobranet != info_Module.IsCobranet)
                        continue;

                    //判断EX支持
                    if (info_Module.IsEX != item.IsEX || info_Module.IsNewEX != item.IsNewEX)
                        continue;

                    //判断AEC
                    if (item.IsHaveAEC != info_Module.IsHaveAEC)
                        continue;

                    //判断AFC
                    if (item.IsHaveAFC != info_Module.IsHaveAFC)
                        continue;

                    //判断ANS
                    if (item.IsHaveANS != info_Module.IsHaveANS)
                        continue;


                    //判断Dante支持
                    if (item.IsDante != info_Module.IsDante)
                        continue;

                    //判断SPL
                    if (item.IsHaveDuckSPL != info_Module.IsHaveDuckSPL)
                        continue;

                    //判断TEL
                    if (item.IsHaveTel != info_Module.IsHaveTel)
                        continue;

                    // module is a ref to the handler's local only. The saved configuration changes
                    // only on submit, and it is keyed by the label text set next.
                    module = item;
                    label_SelectVersion.Text = item.VersionName;
                    break;
                }
            }
            else
            {
                // Same first-match search as above, with AutoMixer also compared.
                foreach (VersionModuleInfo item in BasicConfig.ModuleConfig.VersionCfgs)
                {
                    //判断输入输出
                    if (item.InChnnNum != info_Num.InChnnNum || item.OutChnnNum != info_Num.OutChnnNum)
                        continue;
                    //判断Cobranet是否支持
                    if (item.IsCobranet != info_Module.IsCobranet)
                        continue;

                    //判断EX支持
                    if (info_Module.IsEX != item.IsEX || info_Module.IsNewEX != item.IsNewEX)
                        continue;

                    //判断AEC
                    if (item.IsHaveAEC != info_Module.IsHaveAEC)
                        continue;

                    //判断AFC
                    if (item.IsHaveAFC != info_Module.IsHaveAFC)
                        continue;

                    //判断ANS
                    if (item.IsHaveANS != info_Module.IsHaveANS)
                        continue;

                    //判断AutoMixer
                    if (item.IsHaveAutoMixer != info_Module.IsHaveAutoMixer)
                        continue;

                    //判断SPL
                    if (item.IsHaveDuckSPL != info_Module.IsHaveDuckSPL)
                        continue;

                    //判断Dante支持
                    if (item.IsDante != info_Module.IsDante)
                        continue;

                    //判断TEL
                    if (item.IsHaveTel != info_Module.IsHaveTel)
                        continue;

                    // When nothing matches, neither module nor the label is touched, and the label
                    // still shows the last version found.
                    module = item;
                    label_SelectVersion.Text = item.VersionName;
                    break;
                }
            }
            
        }
        private void VersionSelectForm_Load(object sender, EventArgs e)
        {
            // This order matters. The buttons are checked first, which can fire a lookup and set
            // the label. The label is then reset to SoftVersion, and only afterwards are buttons
            // enabled or disabled by the company config.
            CompanyConfig config = SmartConfig.CurrentCompanyConfig;
            // The designer leaves this box unchecked. Setting it to true here raises
            // CheckedChanged, which writes the same value back and saves the system config.
            checkBox_showAgain.Checked = SmartConfig.SysConfig.IsShowInitCfgForm;

            // Checks the buttons for the saved module. Because the gate opens before the module is
            // chosen, this can run a lookup and rewrite label_SelectVersion.
            SelectedCurrentVersionRadioButton();

            // Overrides any label text left by the lookup above with the saved SoftVersion, so the
            // form opens on the stored version name.
            label_SelectVersion.Text = BasicConfig.ModuleConfig.SoftVersion;
            ShowVersionAndModuleRadioButton(config);
            // Shows the saved module's functions. If SoftVersion is empty, all function boxes are
            // cleared instead.
            showVersionFunction(BasicConfig.ModuleConfig.ModuleInfo);

            Multilanguage.ChangeLanguage(this);
        }

        /// <summary>
        /// 为了需求特殊定制，调用这个方法。
        /// </summary>
        void SpecialShowVersionAndModuleRadioButton()
        {
            // Matching uses the first company entry's trimmed software name and is case-sensitive.
            // Names not listed here leave all enable states as they are. Each branch fixes which
            // modules are allowed, then which layouts are allowed for the module now checked.
            if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim().Equals("IXLERIX"))
            {
                radioCheckButton_S.Enabled = false;
                radioCheckButton_A.Enabled = false;
                radioCheckButton_EX.Enabled = false;
                radioCheckButton_C.Enabled = true;
                radioCheckButton_TC.Enabled = true;
                radioCheckButton_Cobranet.Enabled = false;
                radioCheckButton_Dante.Enabled = false;                

                // For this software, TC allows 4x4, 12x8 and 12x12, while C allows 8x8 and 12x12.
                if (radioCheckButton_TC.Checked)
                {
                    radioCheckButton_4x4.Enabled = true;
                    radioCheckButton_8x8.Enabled = false;
                    radioCheckButton_12x8.Enabled = true;
                    radioCheckButton_12x12.Enabled = true;
                    radioCheckButton_16x16.Enabled = false;
                }
                else if (radioCheckButton_C.Checked)
                {
                    radioCheckButton_4x4.Enabled = false;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = true;
                    radioCheckButton_16x16.Enabled = false;
                }
                else
                {
                    // No allowed module is checked, so every layout is disabled. The block below
                    // then just unchecks the current layout and finds nothing to switch to.
                    radioCheckButton_4x4.Enabled = false;
                    radioCheckButton_8x8.Enabled = false;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = false;
                }
            }
            else if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim().Equals("SYRIVEX"))
            {
                radioCheckButton_S.Enabled = true;
                radioCheckButton_A.Enabled = false;
                radioCheckButton_C.Enabled = false;
                radioCheckButton_EX.Enabled = false;
                radioCheckButton_TC.Enabled = false;
                radioCheckButton_Cobranet.Enabled = true;
                radioCheckButton_Dante.Enabled = true;
                

                // For this software, S allows every size except 12x12, and Cobranet allows 4x4,
                // 8x8 and 16x16. A Dante selection falls into the else branch, which disables
                // every layout.
                if (radioCheckButton_S.Checked)
                {
                    radioCheckButton_4x4.Enabled = true;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = true;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = true;
                }
                else if (radioCheckButton_Cobranet.Checked)
                {
                    radioCheckButton_4x4.Enabled = true;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = true;
                }
                else
                {
                    radioCheckButton_4x4.Enabled = false;
                    radioCheckButton_8x8.Enabled = false;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = false;
                }
            }
            else if (SmartConfig.CurrentCompanyConfig.CompanyInfos[0].SoftwareName.Trim().Equals("OBBEVIA"))
            {
                radioCheckButton_A.Enabled = true;
                radioCheckButton_Cobranet.Enabled = true;
                radioCheckButton_EX.Enabled = true;
                radioCheckButton_S.Enabled = false;
                radioCheckButton_Dante.Enabled = true;
                
                radioCheckButton_C.Enabled = false;
                radioCheckButton_TC.Enabled = false;

                // For this software, A allows all five sizes, Cobranet allows all but 12x12, and
                // EX allows 8x8 and 16x16.
                if (radioCheckButton_A.Checked)
                {
                    radioCheckButton_4x4.Enabled = true;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = true;
                    radioCheckButton_12x12.Enabled = true;
                    radioCheckButton_16x16.Enabled = true;
                }
                else if (radioCheckButton_Cobranet.Checked)
                {
                    radioCheckButton_4x4.Enabled = true;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = true;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = true;
                }
                else if (radioCheckButton_EX.Checked)
                {
                    radioCheckButton_4x4.Enabled = false;
                    radioCheckButton_8x8.Enabled = true;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = true;
                }
                else
                {
                    radioCheckButton_4x4.Enabled = false;
                    radioCheckButton_8x8.Enabled = false;
                    radioCheckButton_12x8.Enabled = false;
                    radioCheckButton_12x12.Enabled = false;
                    radioCheckButton_16x16.Enabled = false;
                }
            }
            // When the checked layout has just been disabled, it is unchecked and the first
            // enabled size is checked instead, in the order 4x4, 8x8, 12x8, 12x12, 16x16, skipping
            // itself. For example, with Cobranet under the second software and 12x12 checked,
            // 12x12 is disabled, 4x4 is enabled, and 4x4 becomes checked. Only one layout can be
            // checked, so at most one of these branches runs.
            if (!radioCheckButton_4x4.Enabled && radioCheckButton_4x4.Checked)
            {
                radioCheckButton_4x4.Checked = false;
                if (radioCheckButton_8x8.Enabled)
                {
                    radioCheckButton_8x8.Checked = true;
                }
                else if (radioCheckButton_12x8.Enabled)
                {
                    radioCheckButton_12x8.Checked = true;
                }
                else if (radioCheckButton_12x12.Enabled)
                {
                    radioCheckButton_12x12.Checked = true;
                }
                else if (radioCheckButton_16x16.Enabled)
                {
                    radioCheckButton_16x16.Checked = true;
                }
            }
            else if(!radioCheckButton_8x8.Enabled && radioCheckButton_8x8.Checked)
            {
                radioCheckButton_8x8.Checked = false;
                if (radioCheckButton_4x4.Enabled)
                {
                    radioCheckButton_4x4.Checked = true;
                }
                else if (radioCheckButton_12x8.Enabled)
                {
                    radioCheckButton_12x8.Checked = true;
                }
                else if (radioCheckButton_12x12.Enabled)
                {
                    radioCheckButton_12x12.Checked = true;
                }
                else if (radioCheckButton_16x16.Enabled)
                {
                    radioCheckButton_16x16.Checked = true;
                }
            }
            else if (!radioCheckButton_12x8.Enabled && radioCheckButton_12x8.Checked)
            {
                radioCheckButton_12x8.Checked = false;
                if (radioCheckButton_4x4.Enabled)
                {
                    radioCheckButton_4x4.Checked = true;
                }
                else if (radioCheckButton_8x8.Enabled)
                {
                    radioCheckButton_8x8.Checked = true;
                }
                else if (radioCheckButton_12x12.Enabled)
                {
                    radioCheckButton_12x12.Checked = true;
                }
                else if (radioCheckButton_16x16.Enabled)
                {
                    radioCheckButton_16x16.Checked = true;
                }
            }
            else if (!radioCheckButton_12x12.Enabled && radioCheckButton_12x12.Checked)
            {
                radioCheckButton_12x12.Checked = false;
                if (radioCheckButton_4x4.Enabled)
                {
                    radioCheckButton_4x4.Checked = true;
                }
                else if (radioCheckButton_8x8.Enabled)
                {
                    radioCheckButton_8x8.Checked = true;
                }
                else if (radioCheckButton_12x8.Enabled)
                {
                    radioCheckButton_12x8.Checked = true;
                }
                else if (radioCheckButton_16x16.Enabled)
                {
                    radioCheckButton_16x16.Checked = true;
                }
            }
            else if (!radioCheckButton_16x16.Enabled && radioCheckButton_16x16.Checked)
            {
                radioCheckButton_16x16.Checked = false;
                if (radioCheckButton_4x4.Enabled)
                {
                    radioCheckButton_4x4.Checked = true;
                }
                else if (radioCheckButton_8x8.Enabled)
                {
                    radioCheckButton_8x8.Checked = true;
                }
                else if (radioCheckButton_12x8.Enabled)
                {
                    radioCheckButton_12x8.Checked = true;
                }
                else if (radioCheckButton_12x12.Enabled)
                {
                    radioCheckButton_12x12.Checked = true;
                }
            }
        }

        /// <summary>
        /// 显示版本信息
        /// </summary>
        /// <param name="config"></param>
        void ShowVersionAndModuleRadioButton(CompanyConfig config)
        {
            // Each button's Enabled comes from the company model flags. The TC button reads
            // IsHaveM_CT. NEWEX has no button of its own, so the EX flag covers both.
            radioCheckButton_A.Enabled = config.ModelInfo.IsHaveM_A;
            radioCheckButton_C.Enabled = config.ModelInfo.IsHaveM_C;
            radioCheckButton_Cobranet.Enabled = config.ModelInfo.IsHaveM_Cobranet;
            radioCheckButton_TC.Enabled = config.ModelInfo.IsHaveM_CT;
            radioCheckButton_EX.Enabled = config.ModelInfo.IsHaveM_EX;
            radioCheckButton_S.Enabled = config.ModelInfo.IsHaveM_S;
            radioCheckButton_Dante.Enabled = config.ModelInfo.IsHaveM_Dante;

            // Layout buttons are enabled the same way. The per-software rules run only after a
            // selection changes, so on load these config flags decide what is enabled.
            radioCheckButton_4x4.Enabled = config.ModelInfo.IsHaveV_4x4;
            radioCheckButton_8x8.Enabled = config.ModelInfo.IsHaveV_8x8;
            radioCheckButton_12x8.Enabled = config.ModelInfo.IsHaveV_12x8;
            radioCheckButton_12x12.Enabled = config.ModelInfo.IsHaveV_12x12;
            radioCheckButton_16x16.Enabled = config.ModelInfo.IsHaveV_16x16;
        }

        /// <summary>
        /// 把数值化内容转换成RadioButton选择状态
        /// </summary>
        void SelectedCurrentVersionRadioButton()
        {
            // Reverse of the lookup: it finds the list indices whose counts and flags match the
            // saved module, then checks those buttons.
            VersionModuleInfo module = BasicConfig.ModuleConfig.ModuleInfo;
            label_SelectVersion.Text = module.VersionName;

            // Closed while the layout is set, so checking it does not start a lookup based on the
            // previous module index.
            isUpdateVersion = false;
            // First layout with equal in and out counts wins. If the saved counts match none of
            // the five, no layout button is checked.
            for (int i = 0; i < NumInfoList.Count; i++)
            {
                if (NumInfoList[i].InChnnNum == module.InChnnNum && NumInfoList[i].OutChnnNum == module.OutChnnNum)
                {
                    NumRadioButtonList[i].Checked = true;
                    break;
                }
            }
            isUpdateVersion = true;
            //特殊处理只是4X4内容物显示一行
            if (module.InChnnNum == module.OutChnnNum && module.OutChnnNum == 4)
            {
                // For 4x4 the AutoMixer flag is not compared, in line with the 4x4 search in
                // InitModuleInfo. A saved EX or NEWEX module matches index 3 or 4, and both of
                // those slots are the EX button.
                for (int i = 0; i < ModuleInfoList.Count; i++)
                {
                    if (ModuleInfoList[i].IsCobranet == module.IsCobranet &&
                        ModuleInfoList[i].IsEX == module.IsEX &&
                        ModuleInfoList[i].IsNewEX == module.IsNewEX &&
                        ModuleInfoList[i].IsHaveAEC == module.IsHaveAEC &&
                        ModuleInfoList[i].IsHaveAFC == module.IsHaveAFC &&
                        ModuleInfoList[i].IsHaveANS == module.IsHaveANS &&
                        ModuleInfoList[i].IsDante == module.IsDante &&
                        ModuleInfoList[i].IsHaveDuckSPL == module.IsHaveDuckSPL &&
                        ModuleInfoList[i].IsHaveTel == module.IsHaveTel &&
                        ModuleInfoList[i].IsDante == module.IsDante)
                    {
                        ModuleRadioButtonList[i].Checked = true;
                        break;
                    }
                }
            }
            else
            {
                // For every other size all flags, AutoMixer included, must match. The first
                // matching profile in list order is checked.
                for (int i = 0; i < ModuleInfoList.Count; i++)
                {
                    if (ModuleInfoList[i].IsCobranet == module.IsCobranet &&
                        ModuleInfoList[i].IsEX == module.IsEX &&
                        ModuleInfoList[i].IsNewEX == module.IsNewEX &&
                        ModuleInfoList[i].IsDante == module.IsDante &&                        
                        ModuleInfoList[i].IsHaveAEC == module.IsHaveAEC &&
                        ModuleInfoList[i].IsHaveAFC == module.IsHaveAFC &&
                        ModuleInfoList[i].IsHaveANS == module.IsHaveANS &&
                        ModuleInfoList[i].IsHaveAutoMixer == module.IsHaveAutoMixer &&
                        ModuleInfoList[i].IsHaveDuckSPL == module.IsHaveDuckSPL &&
                        ModuleInfoList[i].IsHaveTel == module.IsHaveTel)
                    {
                        ModuleRadioButtonList[i].Checked = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 确认按钮
        /// </summary>
        private void button_Submit_Click(object sender, EventArgs e)
        {
            // Starts as Cancel, so any early exit without a selection does not report OK.
            this.DialogResult = DialogResult.Cancel;
            if (String.IsNullOrEmpty(label_SelectVersion.Text))
            {
                // None keeps the modal dialog open after the click, so the user can pick again
                // after the error message.
                this.DialogResult = DialogResult.None;
                MsgBoxEx.Error(Properties.Resources.InitForm_SelectError);
                return;
            }
            // The saved version is the first VersionCfgs entry whose VersionName equals the label
            // text exactly. The label is therefore the single link between the lookup and what
            // gets stored.
            VersionModuleInfo info = BasicConfig.ModuleConfig.VersionCfgs.FirstOrDefault(info1 => info1.VersionName == label_SelectVersion.Text);
            BasicConfig.ModuleInfo = info;
            // The module choice is written to disk here, before the dialog closes with OK.
            BasicConfig.SaveModuleConfig();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 显示版本功能
        /// </summary>
        /// <param name="module"></param>
        void showVersionFunction(VersionModuleInfo module)
        {
            // With no saved SoftVersion, every function box except ANS is cleared, and the
            // description label is left unchanged.
            if (String.IsNullOrEmpty(BasicConfig.ModuleConfig.SoftVersion))
            {
                this.checkBox_AEC.Checked = false;
                this.checkBox_AFC.Checked = false;
                this.checkBox_AutoMixer.Checked = false;
                this.checkBox_DuckerSPL.Checked = false;
                this.checkBox_TEL.Checked = false;
                this.checkBox_cobranet.Checked = false;
                this.checkBox_vEX.Checked = false;
                this.checkBox_Dante.Checked = false; 
                return;
            }
            // Runs before the description is rebuilt, so the text below is made from the checkbox
            // captions as they stand after the language change.
            Multilanguage.ChangeLanguage(this);
            // The description lists the name of each enabled feature followed by "、", in a fixed
            // order: AFC, AutoMixer, AEC, ANS, Ducker & SPL, TEL, EX, Cobranet, Dante. For C this
            // gives "AFC、AutoMixer、AEC、" before trimming.
            label_Discript.Text = "";
            this.checkBox_AFC.Checked = module.IsHaveAFC;
            if (checkBox_AFC.Checked)
            {
                label_Discript.Text += checkBox_AFC.Text + "、";
            }
            this.checkBox_AutoMixer.Checked = module.IsHaveAutoMixer;
            if (checkBox_AutoMixer.Checked)
            {
                label_Discript.Text += checkBox_AutoMixer.Text + "、";
            }

            this.checkBox_AEC.Checked = module.IsHaveAEC;
            if (checkBox_AEC.Checked)
            {
                label_Discript.Text += checkBox_AEC.Text + "、";
            }

            this.checkBox_ANS.Checked = module.IsHaveANS;
            if (checkBox_ANS.Checked)
            {
                label_Discript.Text += checkBox_ANS.Text + "、";
            }

            this.checkBox_DuckerSPL.Checked = module.IsHaveDuckSPL;
            if (checkBox_DuckerSPL.Checked)
            {
                label_Discript.Text += checkBox_DuckerSPL.Text + "、";
            }

            this.checkBox_TEL.Checked = module.IsHaveTel;
            if (checkBox_TEL.Checked)
            {
                label_Discript.Text += checkBox_TEL.Text + "、";
            }

            // One EX box shows both the EX and NEWEX flags.
            this.checkBox_vEX.Checked = module.IsEX || module.IsNewEX;
            if (checkBox_vEX.Checked)
            {
                label_Discript.Text += checkBox_vEX.Text + "、";
            }

            this.checkBox_cobranet.Checked = module.IsCobranet;
            if (checkBox_cobranet.Checked)
            {
                label_Discript.Text += checkBox_cobranet.Text + "、";
            }
            this.checkBox_Dante.Checked = module.IsDante;
            if (checkBox_Dante.Checked)
            {
                label_Discript.Text += checkBox_Dante.Text + "、";
            }
            //去除最后一个顿号
            if (label_Discript.Text.Length > 0)
            {
                // Drops the trailing separator, turning "AFC、AutoMixer、AEC、" into
                // "AFC、AutoMixer、AEC". An empty description is left as it is.
                label_Discript.Text = label_Discript.Text.Substring(0, label_Discript.Text.Length - 1);
            }
                
        }

        private void ChangeLanguage()
        {
            // Sets the form title, the version prompt, the button, the show-again box and the
            // three group captions from resource strings.
            this.Text = Resources.InitForm_Text;
            label_selectedVersion.Text = Resources.InitForm_selectedVersion;
            button_Submit.Text = Resources.InitForm_Submit;
            checkBox_showAgain.Text = Resources.InitForm_showAgain;
            groupBox_Module.Text = Resources.InitForm_Version;
            groupBox_Version.Text = Resources.InitForm_Module;
            groupBox_Function.Text = Resources.InitForm_Function;
        }

        /// <summary>
        /// 下次启动时显示
        /// </summary>
        private void checkBox_showAgain_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once on every toggle, whether or not the dialog is later confirmed. The
            // Checked assignment in the Load handler can also lead here.
            SmartConfig.SysConfig.IsShowInitCfgForm = checkBox_showAgain.Checked;
            SmartConfig.SaveSysConfig();
        }

        #endregion
    }

    
}
