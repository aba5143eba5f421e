/*
 * Edits the company configuration profiles held in CompanyManager.CompanySettingList, which the
 * left list box shows by Name. Selecting a profile triggers LoadSetting, which fills the form: the
 * name, the model and version check boxes, three images read from the profile's directory or taken
 * from built-in resources, and a cloned list of per-language company details. Save builds a new
 * CompanyConfig from the controls, stores it through CompanyManager and adds it to the shared
 * list. It then writes the images into the profile directory and rebinds the list box. Copy makes
 * a "_bak" profile, delete removes a profile's directory and list entry, and "set as default"
 * copies a profile's files into SmartConfig.CompanyConfigDicFullPath. The form state that ties
 * these steps together is oldCompanyName plus the three picked image paths, and LoadSetting resets
 * all of them.
 */
using System.Windows.Forms;

using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Resources;

using Smart.Basic;
using Smart.Basic.Configuration;

using Smart.Common.Lib;
using Smart.WinUI.Configuration;

namespace Smart.WinUI
{
    public class ConfigManagerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Name of the profile last shown by LoadSetting. Save uses it to let a profile keep its
        /// own name, and Save and copy both pass it to CompanyManager.SaveSetting.
        /// </summary>
        string oldCompanyName;
        /// <summary>
        /// Full path of a file picked through the browse button in this session, or null when none
        /// was picked; LoadImage resets it and SaveLogoImage copies from it.
        /// </summary>
        string LogoPath;
        string MainLogoPath;
        string AboutLogoPath;
        private System.ComponentModel.IContainer components;
        private ListBox listBox_CofnigList;
        private Label label1;
        private CheckBox checkBox_Version_4x4;
        private CheckBox checkBox_Version_8x8;
        private CheckBox checkBox_Version_12x12;
        private CheckBox checkBox_Version_16x16;
        private CheckBox checkBox_Version_12x8;
        private ListBox listBox_Language;
        private Label label5;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox textBox_CompanyName;
        private Label label9;
        private TextBox textBox_SoftwareName;
        private Label label8;
        private TextBox textBox_CompanyAddr;
        private Label label10;
        private Button button_DelLanguage;
        private Button button_AddLanguage;
        private TextBox textBox_CompanyFax;
        private Label label12;
        private TextBox textBox_CompanyTel;
        private Label label11;
        private ComboBox comboBox_Language;
        private GroupBox groupBox2;
        private GroupBox groupBox_ValidVersion;
        private Button button_Save;
        private Label label4;
        private TextBox textBox_SettingName;
        private GroupBox groupBox3;
        private PictureBox pictureBox_About;
        private PictureBox pictureBox_Main;
        private PictureBox pictureBox_Logo;
        private Button button_AboutImage;
        private Button button_MainImage;
        private Button button_LogoImage;
        private Label label7;
        private Label label3;
        private Label label2;
        private CheckBox checkBox_Model_Cobranet;
        private CheckBox checkBox_Model_EX;
        private CheckBox checkBox_Model_A;
        private CheckBox checkBox_Model_CT;
        private CheckBox checkBox_Model_C;
        private CheckBox checkBox_Model_S;
        private GroupBox groupBox_handle;
        private Button button_delete;
        private Button button_copy;
        private Button button_default;
        public ConfigManagerForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Binds the profile list and fills the language combo box, whose items show the Key text
        /// and yield the Value code as SelectedValue.
        /// </summary>
        private void ConfigManagerForm_Load(object sender, System.EventArgs e)
        {
            // Mono drops the selection when DisplayMember is set after DataSource, so it is set first too.
            listBox_CofnigList.DisplayMember = "Name";
            listBox_CofnigList.DataSource = CompanyManager.CompanySettingList;
            listBox_CofnigList.DisplayMember = "Name";

            // LoadLanguage selects an entry by LanguageCode, so only the codes in this list can
            // appear as the combo box's selection.
            List<KeyValuePair<string, string>> keyValues = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("中文", "zh-CN"), 
                new KeyValuePair<string, string>("English", "en-US")
            };

            comboBox_Language.DataSource = keyValues;
            comboBox_Language.DisplayMember = "Key";
            comboBox_Language.ValueMember = "Value";
        }

        /// <summary>
        /// Rebinding sets DataSource to null first, which can raise this event with no selection,
        /// hence the null check.
        /// </summary>
        private void listBox_CofnigList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listBox_CofnigList.SelectedItem != null)
            {
                LoadSetting(listBox_CofnigList.SelectedItem as CompanyConfig);
            }
        }

        /// <summary>
        /// Rejects a name that another profile already uses while still allowing the loaded profile
        /// to keep its name. With A loaded and A and B listed, typing B fails, while A or C passes.
        /// </summary>
        private void button_Save_Click(object sender, System.EventArgs e)
        {
            foreach (object obj in listBox_CofnigList.Items)
            {
                if (textBox_SettingName.Text == (obj as CompanyConfig).Name && oldCompanyName != textBox_SettingName.Text)
                {
                    MsgBoxEx.Error("公司名称不能相同,请重新输入!");
                    return;
                }
            }

            // A fresh object is built from the controls; the selected CompanyConfig is not edited
            // in place.
            CompanyConfig setting = SaveSetting();
            // The flag is false here and true in the copy handler; oldCompanyName is the name the
            // profile had when it was loaded.
            CompanyManager.SaveSetting(setting, false, oldCompanyName);
            CompanyManager.CompanySettingList.Add(setting);

            // Images go into the directory CompanyManager derives from the newly saved setting.
            SaveLogoImage(CompanyManager.GetCompanySettingDicPath(setting));

            // Clearing DataSource first makes the list re-read CompanySettingList, because
            // assigning the same reference again is ignored. Rebinding also selects the first
            // profile and reloads the form through LoadSetting.
            // Mono keeps the old list position (past the end once the last entry is deleted), hence a fresh BindingContext.
            listBox_CofnigList.DataSource = null;
            listBox_CofnigList.BindingContext = new BindingContext();
            listBox_CofnigList.DisplayMember = "Name";
            listBox_CofnigList.DataSource = CompanyManager.CompanySettingList;
            listBox_CofnigList.DisplayMember = "Name";

        }

        /// <summary>
        /// For each image there are three cases: a newly picked file overwrites the target, a
        /// picture box showing the built-in resource (no ImageLocation) writes that resource, and
        /// an image loaded from an existing file writes nothing.
        /// </summary>
        private void SaveLogoImage(string dicPath)
        {
            SaveBimap(MainLogoPath, this.pictureBox_Main.ImageLocation, Path.Combine(dicPath, "Logo_Main.png"), Properties.Resources.Logo_Main);
            SaveBimap(AboutLogoPath, this.pictureBox_About.ImageLocation, Path.Combine(dicPath, "Logo_About.png"), Properties.Resources.Logo_About);

            // The logo resource is an Icon rather than an Image, so it is written through
            // Icon.Save to a stream; FileMode.Create replaces any existing file.
            string iconStrFullPath = Path.Combine(dicPath, "Logo.ico");//存公司logo的地址
            if (string.IsNullOrEmpty(LogoPath))
            {
                if (string.IsNullOrEmpty(pictureBox_Logo.ImageLocation))
                {
                    using (FileStream stream = new FileStream(iconStrFullPath, FileMode.Create, FileAccess.Write))
                    {
                        Properties.Resources.Logo.Save(stream); 
                    }
                }
            }
            else
            {
                File.Copy(LogoPath, iconStrFullPath, true);
            }
        }

        /// <summary>
        /// Applies the same three-case rule to an Image resource; File.Copy is called with
        /// overwrite set to true.
        /// </summary>
        private void SaveBimap(string newFilePath, string pictureBoxImgLocat, string saveFilePath, Image resourceImg)
        {
            if (string.IsNullOrEmpty(newFilePath))
            {
                if (string.IsNullOrEmpty(pictureBoxImgLocat))
                {
                    resourceImg.Save(saveFilePath);
                }
            }
            else
            {
                File.Copy(newFilePath, saveFilePath, true);
            }

        }

        /// <summary>
        /// The picked image paths are cleared by LoadImage, so an image picked for one profile is
        /// not saved into the next one selected.
        /// </summary>
        private void LoadSetting(CompanyConfig setting)
        {
            textBox_SettingName.Text = setting.Name;
            setting.Name = textBox_SettingName.Text;
            oldCompanyName = textBox_SettingName.Text;
            this.checkBox_Model_A.Checked = setting.ModelInfo.IsHaveM_A;
            this.checkBox_Model_C.Checked = setting.ModelInfo.IsHaveM_C;
            this.checkBox_Model_Cobranet.Checked = setting.ModelInfo.IsHaveM_Cobranet;
            this.checkBox_Model_CT.Checked = setting.ModelInfo.IsHaveM_CT;
            this.checkBox_Model_EX.Checked = setting.ModelInfo.IsHaveM_EX;
            this.checkBox_Model_S.Checked = setting.ModelInfo.IsHaveM_S;
            this.checkBox_Version_4x4.Checked = setting.ModelInfo.IsHaveV_4x4;
            this.checkBox_Version_8x8.Checked = setting.ModelInfo.IsHaveV_8x8;
            this.checkBox_Version_12x8.Checked = setting.ModelInfo.IsHaveV_12x8;
            this.checkBox_Version_12x12.Checked = setting.ModelInfo.IsHaveV_12x12;
            this.checkBox_Version_16x16.Checked = setting.ModelInfo.IsHaveV_16x16;

            LoadImage(CompanyManager.GetCompanySettingDicPath(setting));
            UpdateLanguageListDataSource();
        }

        /// <summary>
        /// Each of the three images falls back to its built-in resource when the profile directory
        /// has no matching file.
        /// </summary>
        private void LoadImage(string dicPath)
        {
            string iconStrFullPath = dicPath + "//Logo.ico";
            string mainLogoPath = dicPath + "//Logo_Main.png";
            string aboutLogoPath = dicPath + "//Logo_About.png";

            // The Icon resource is converted to a Bitmap because PictureBox.Image takes an Image.
            LoadImage(pictureBox_Logo, iconStrFullPath, Properties.Resources.Logo.ToBitmap());
            LoadImage(pictureBox_Main, mainLogoPath, Properties.Resources.Logo_Main);
            LoadImage(pictureBox_About, aboutLogoPath, Properties.Resources.Logo_About);
            LogoPath = null; //清空
            MainLogoPath = null;
            AboutLogoPath = null;
        }

        /// <summary>
        /// PictureBox.Load sets ImageLocation, while the fallback clears it. SaveBimap and
        /// SaveLogoImage read an empty ImageLocation as "showing the resource".
        /// </summary>
        private void LoadImage(PictureBox picBox, string imgFilePath, Image resourceImg)
        {
            if (File.Exists(imgFilePath))
            {
                picBox.Load(imgFilePath);

            }
            else
            {
                picBox.ImageLocation = null;
                picBox.Image = resourceImg;
            }
        }

        /// <summary>
        /// Reads every model and version check box into a new CompanyConfig. Each language entry is
        /// cloned so the saved profile shares no objects with the list box's binding list.
        /// </summary>
        private CompanyConfig SaveSetting()
        {
            CompanyConfig setting = new CompanyConfig();
            setting.Name = textBox_SettingName.Text;
            setting.ModelInfo.IsHaveM_A = checkBox_Model_A.Checked;
            setting.ModelInfo.IsHaveM_C = checkBox_Model_C.Checked;
            setting.ModelInfo.IsHaveM_Cobranet = checkBox_Model_Cobranet.Checked;
            setting.ModelInfo.IsHaveM_CT = checkBox_Model_CT.Checked;
            setting.ModelInfo.IsHaveM_EX = checkBox_Model_EX.Checked;
            setting.ModelInfo.IsHaveM_S = checkBox_Model_S.Checked;
            setting.ModelInfo.IsHaveV_4x4 = checkBox_Version_4x4.Checked;
            setting.ModelInfo.IsHaveV_8x8 = checkBox_Version_8x8.Checked;
            setting.ModelInfo.IsHaveV_12x8 = checkBox_Version_12x8.Checked;
            setting.ModelInfo.IsHaveV_12x12 = checkBox_Version_12x12.Checked;
            setting.ModelInfo.IsHaveV_16x16 = checkBox_Version_16x16.Checked;

            foreach (object item in listBox_Language.Items)
            {
                setting.CompanyInfos.Add((CompanyInfo)(item as CompanyInfo).Clone());
            }

            return setting;
        }

        private void listBox_Language_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listBox_Language.SelectedItem != null)
            {
                CompanyInfo info = listBox_Language.SelectedItem as CompanyInfo;
                LoadLanguage(info);
            }
        }

        /// <summary>
        /// Fills the text boxes from one entry. Editing them afterwards does not change that entry;
        /// only the add button turns them into a new one.
        /// </summary>
        private void LoadLanguage(CompanyInfo info)
        {
            textBox_SoftwareName.Text = info.SoftwareName;
            textBox_CompanyName.Text = info.CompanyName;
            textBox_CompanyAddr.Text = info.CompanyAddr;
            textBox_CompanyFax.Text = info.CompanyFax;
            textBox_CompanyTel.Text = info.CompanyTel;
            comboBox_Language.SelectedValue = info.LanguageCode;
        }

        /// <summary>
        /// A language must be selected in the combo box, because SelectedValue is dereferenced.
        /// </summary>
        private CompanyInfo SaveLanguage()
        {
            return new CompanyInfo
            {
                SoftwareName = textBox_SoftwareName.Text,
                CompanyName = textBox_CompanyName.Text,
                CompanyAddr = textBox_CompanyAddr.Text,
                CompanyFax = textBox_CompanyFax.Text,
                CompanyTel = textBox_CompanyTel.Text,
                LanguageCode = comboBox_Language.SelectedValue.ToString()
            };
        }

        /// <summary>
        /// Reuses the bound BindingList when there is one and creates and binds a new one
        /// otherwise. Each click appends a new entry without comparing language codes.
        /// </summary>
        private void button_AddLanguage_Click(object sender, System.EventArgs e)
        {
            BindingList<CompanyInfo> bindingList = listBox_Language.DataSource as BindingList<CompanyInfo>;
            if (bindingList == null)
            {
                bindingList = new BindingList<CompanyInfo>();
                listBox_Language.DataSource = bindingList;
                listBox_Language.DisplayMember = "LanguageCode";
            }

            bindingList.Add(SaveLanguage());
        }

        /// <summary>
        /// Removes the entry only from the form's list; the stored profile changes on the next
        /// Save.
        /// </summary>
        private void button_DelLanguage_Click(object sender, System.EventArgs e)
        {
            CompanyInfo info = listBox_Language.SelectedItem as CompanyInfo;
            BindingList<CompanyInfo> bindingList = listBox_Language.DataSource as BindingList<CompanyInfo>;
            if (bindingList != null && info != null)
            {
                bindingList.Remove(info);
            }
        }

        /// <summary>
        /// Clones the selected profile's language entries into a new BindingList, so adding or
        /// removing here leaves the profile in CompanySettingList untouched. Setting DataSource to
        /// null first makes the list box drop its old binding.
        /// </summary>
        private void UpdateLanguageListDataSource()
        {
            CompanyConfig setting = listBox_CofnigList.SelectedItem as CompanyConfig;
            if (setting != null)
            {
                BindingList<CompanyInfo> bindingList = new BindingList<CompanyInfo>();
                foreach (CompanyInfo info in setting.CompanyInfos)
                {
                    bindingList.Add(info.Clone() as CompanyInfo);
                }
                listBox_Language.DataSource = null;
                listBox_Language.DataSource = bindingList;
                listBox_Language.DisplayMember = "LanguageCode";
            }
        }

        /// <summary>
        /// Only records and shows the chosen file; it is copied into the profile directory on Save.
        /// </summary>
        private void button_LogoImage_Click(object sender, System.EventArgs e)
        {
            string imgFile = SetPictureBoxImage("ico");
            if (!string.IsNullOrEmpty(imgFile))
            {
                pictureBox_Logo.Load(imgFile);
                this.LogoPath = imgFile;
            }
        }

        private void button_MainImage_Click(object sender, System.EventArgs e)
        {
            string imgFile = SetPictureBoxImage("png");
            if (!string.IsNullOrEmpty(imgFile))
            {
                pictureBox_Main.Load(imgFile);
                MainLogoPath = imgFile;
            }
        }

        private void button_AboutImage_Click(object sender, System.EventArgs e)
        {
            string imgFile = SetPictureBoxImage("png");
            if (!string.IsNullOrEmpty(imgFile))
            {
                pictureBox_About.Load(imgFile);
                AboutLogoPath = imgFile;
            }
        }

        /// <summary>
        /// For ext "png" the filter becomes "*.png|*.png", a single entry used as both label and
        /// pattern. Null on cancel tells callers to keep the current image.
        /// </summary>
        private string SetPictureBoxImage(string ext)
        {
            OpenFileDialog dig = new OpenFileDialog();
            dig.Filter = "*." + ext + "|*." + ext;
            if (dig.ShowDialog() == DialogResult.OK)
            {
                return dig.FileName;
            }
            return null;
        }

        /// <summary>
        /// Deletes the top-level files before calling the non-recursive Directory.Delete, which
        /// needs an empty directory. The list box is then rebound like Save does.
        /// </summary>
        private void button_delete_Click(object sender, System.EventArgs e)
        {
            if (listBox_CofnigList.SelectedItem != null)
            {
                CompanyConfig setting = listBox_CofnigList.SelectedItem as CompanyConfig;
                string dicPath = CompanyManager.GetCompanySettingDicPath(setting);
                if (Directory.Exists(dicPath))
                {
                    string[] filesPath = Directory.GetFiles(dicPath);
                    foreach (var filePath in filesPath)
                    {
                        File.Delete(filePath);
                    }

                    Directory.Delete(dicPath);
                }

                CompanyManager.CompanySettingList.Remove(setting);

                listBox_CofnigList.DataSource = null;
                listBox_CofnigList.BindingContext = new BindingContext();
                listBox_CofnigList.DisplayMember = "Name";
                listBox_CofnigList.DataSource = CompanyManager.CompanySettingList;
                listBox_CofnigList.DisplayMember = "Name";
            }
        }

        /// <summary>
        /// Copies every file of the selected profile's directory into
        /// SmartConfig.CompanyConfigDicFullPath, overwriting files with the same names.
        /// </summary>
        private void button_default_Click(object sender, System.EventArgs e)
        {
            CompanyConfig setting = listBox_CofnigList.SelectedItem as CompanyConfig;
            string dicPath = CompanyManager.GetCompanySettingDicPath(setting);
            string outPutPath = SmartConfig.CompanyConfigDicFullPath;

            string[] filesPath = Directory.GetFiles(dicPath);
            string ext;
            foreach (var filePath in filesPath)
            {
                // The substring keeps the leading separator: "...\Acme\Logo.ico" gives
                // "\Logo.ico", so appending it to outPutPath forms the target path.
                ext = filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar));//取文件名

                File.Copy(filePath, outPutPath + ext, true);
            }
        }

        /// <summary>
        /// Refuses to copy when the "_bak" name is taken: copying Acme fails if Acme_bak is listed.
        /// </summary>
        private void button_copy_Click(object sender, System.EventArgs e)
        {
            CompanyConfig setting = listBox_CofnigList.SelectedItem as CompanyConfig;
            if (setting == null)
            {
                return;
            }

            foreach (object item in listBox_CofnigList.Items)
            {
                if (setting.Name + "_bak" == (item as CompanyConfig).Name)
                {
                    MsgBoxEx.Error("公司名称" + setting.Name + "_bak相同,不能复制!");
                    return;
                }
            }

            CompanyConfig cloneSetting = CopySetting(setting);
            CompanyManager.SaveSetting(cloneSetting,true,oldCompanyName);
            // Pending picks or resources are written first, and CopyImage then overwrites them
            // with any .ico or .png files the source directory holds.
            SaveLogoImage(CompanyManager.GetCompanySettingDicPath(cloneSetting));
            CopyImage(setting, cloneSetting);
            listBox_CofnigList.DataSource = null;
            listBox_CofnigList.BindingContext = new BindingContext();
            listBox_CofnigList.DisplayMember = "Name";
            listBox_CofnigList.DataSource = CompanyManager.CompanySettingList;
            listBox_CofnigList.DisplayMember = "Name";
        }

        /// <summary>
        /// Takes the language entries from the form's list box, including unsaved adds and
        /// removals, rather than from sourceCompany.CompanyInfos.
        /// </summary>
        private CompanyConfig CopySetting(CompanyConfig sourceCompany)
        {
            CompanyConfig setting = new CompanyConfig();
            setting.Name = sourceCompany.Name + "_bak";
            setting.ModelInfo = sourceCompany.ModelInfo;

            foreach (object item in listBox_Language.Items)
            {
                setting.CompanyInfos.Add((CompanyInfo)(item as CompanyInfo).Clone());
            }

            return setting;
        }

        /// <summary>
        /// Each name keeps its leading separator at index 0, so a match at index above 0 means
        /// "ico" or "png" appears anywhere in the file name. For example "\Logo_Main.png" matches
        /// at 11 and is copied.
        /// </summary>
        private void CopyImage(CompanyConfig srcCompany, CompanyConfig dstCompany)
        {
            string srcCompanyDicPath = CompanyManager.GetCompanySettingDicPath(srcCompany);
            string dstCompanyDicPath = CompanyManager.GetCompanySettingDicPath(dstCompany);

            string[] filesPath = Directory.GetFiles(srcCompanyDicPath);
            string ext;
            foreach (var filePath in filesPath)
            {
                ext = filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar));//取文件名
                if (ext.IndexOf("ico") > 0 || ext.IndexOf("png") > 0)
                {
                    File.Copy(filePath, dstCompanyDicPath + ext, true);
                }

            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls, and wires the Load, list selection and button
        /// handlers used above; pictureBox_Logo starts without an image until LoadImage sets one.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_CofnigList = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_Version_4x4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Version_8x8 = new System.Windows.Forms.CheckBox();
            this.checkBox_Version_12x12 = new System.Windows.Forms.CheckBox();
            this.checkBox_Version_16x16 = new System.Windows.Forms.CheckBox();
            this.checkBox_Version_12x8 = new System.Windows.Forms.CheckBox();
            this.listBox_Language = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.button_DelLanguage = new System.Windows.Forms.Button();
            this.button_AddLanguage = new System.Windows.Forms.Button();
            this.textBox_CompanyFax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_CompanyTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_CompanyAddr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_CompanyName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_SoftwareName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_Model_Cobranet = new System.Windows.Forms.CheckBox();
            this.checkBox_Model_EX = new System.Windows.Forms.CheckBox();
            this.checkBox_Model_A = new System.Windows.Forms.CheckBox();
            this.checkBox_Model_CT = new System.Windows.Forms.CheckBox();
            this.checkBox_Model_C = new System.Windows.Forms.CheckBox();
            this.checkBox_Model_S = new System.Windows.Forms.CheckBox();
            this.groupBox_ValidVersion = new System.Windows.Forms.GroupBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_SettingName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox_About = new System.Windows.Forms.PictureBox();
            this.pictureBox_Main = new System.Windows.Forms.PictureBox();
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.button_AboutImage = new System.Windows.Forms.Button();
            this.button_MainImage = new System.Windows.Forms.Button();
            this.button_LogoImage = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_handle = new System.Windows.Forms.GroupBox();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_copy = new System.Windows.Forms.Button();
            this.button_default = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_ValidVersion.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.groupBox_handle.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_CofnigList
            // 
            this.listBox_CofnigList.FormattingEnabled = true;
            this.listBox_CofnigList.ItemHeight = 12;
            this.listBox_CofnigList.Location = new System.Drawing.Point(26, 37);
            this.listBox_CofnigList.Name = "listBox_CofnigList";
            this.listBox_CofnigList.Size = new System.Drawing.Size(156, 220);
            this.listBox_CofnigList.TabIndex = 0;
            this.listBox_CofnigList.SelectedIndexChanged += new System.EventHandler(this.listBox_CofnigList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "配置列表";
            // 
            // checkBox_Version_4x4
            // 
            this.checkBox_Version_4x4.AutoSize = true;
            this.checkBox_Version_4x4.Location = new System.Drawing.Point(31, 20);
            this.checkBox_Version_4x4.Name = "checkBox_Version_4x4";
            this.checkBox_Version_4x4.Size = new System.Drawing.Size(42, 16);
            this.checkBox_Version_4x4.TabIndex = 2;
            this.checkBox_Version_4x4.Tag = "1";
            this.checkBox_Version_4x4.Text = "4x4";
            this.checkBox_Version_4x4.UseVisualStyleBackColor = true;
            // 
            // checkBox_Version_8x8
            // 
            this.checkBox_Version_8x8.AutoSize = true;
            this.checkBox_Version_8x8.Location = new System.Drawing.Point(92, 20);
            this.checkBox_Version_8x8.Name = "checkBox_Version_8x8";
            this.checkBox_Version_8x8.Size = new System.Drawing.Size(42, 16);
            this.checkBox_Version_8x8.TabIndex = 2;
            this.checkBox_Version_8x8.Tag = "2";
            this.checkBox_Version_8x8.Text = "8x8";
            this.checkBox_Version_8x8.UseVisualStyleBackColor = true;
            // 
            // checkBox_Version_12x12
            // 
            this.checkBox_Version_12x12.AutoSize = true;
            this.checkBox_Version_12x12.Location = new System.Drawing.Point(220, 20);
            this.checkBox_Version_12x12.Name = "checkBox_Version_12x12";
            this.checkBox_Version_12x12.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Version_12x12.TabIndex = 2;
            this.checkBox_Version_12x12.Tag = "8";
            this.checkBox_Version_12x12.Text = "12x12";
            this.checkBox_Version_12x12.UseVisualStyleBackColor = true;
            // 
            // checkBox_Version_16x16
            // 
            this.checkBox_Version_16x16.AutoSize = true;
            this.checkBox_Version_16x16.Location = new System.Drawing.Point(293, 21);
            this.checkBox_Version_16x16.Name = "checkBox_Version_16x16";
            this.checkBox_Version_16x16.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Version_16x16.TabIndex = 2;
            this.checkBox_Version_16x16.Tag = "16";
            this.checkBox_Version_16x16.Text = "16x16";
            this.checkBox_Version_16x16.UseVisualStyleBackColor = true;
            // 
            // checkBox_Version_12x8
            // 
            this.checkBox_Version_12x8.AutoSize = true;
            this.checkBox_Version_12x8.Location = new System.Drawing.Point(153, 20);
            this.checkBox_Version_12x8.Name = "checkBox_Version_12x8";
            this.checkBox_Version_12x8.Size = new System.Drawing.Size(48, 16);
            this.checkBox_Version_12x8.TabIndex = 2;
            this.checkBox_Version_12x8.Tag = "4";
            this.checkBox_Version_12x8.Text = "12x8";
            this.checkBox_Version_12x8.UseVisualStyleBackColor = true;
            // 
            // listBox_Language
            // 
            this.listBox_Language.FormattingEnabled = true;
            this.listBox_Language.ItemHeight = 12;
            this.listBox_Language.Location = new System.Drawing.Point(18, 43);
            this.listBox_Language.Name = "listBox_Language";
            this.listBox_Language.Size = new System.Drawing.Size(120, 112);
            this.listBox_Language.TabIndex = 5;
            this.listBox_Language.SelectedIndexChanged += new System.EventHandler(this.listBox_Language_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "语言";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_Language);
            this.groupBox1.Controls.Add(this.button_DelLanguage);
            this.groupBox1.Controls.Add(this.button_AddLanguage);
            this.groupBox1.Controls.Add(this.listBox_Language);
            this.groupBox1.Controls.Add(this.textBox_CompanyFax);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox_CompanyTel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBox_CompanyAddr);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBox_CompanyName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_SoftwareName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(210, 267);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 168);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言配置";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Location = new System.Drawing.Point(226, 25);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(108, 20);
            this.comboBox_Language.TabIndex = 7;
            // 
            // button_DelLanguage
            // 
            this.button_DelLanguage.Location = new System.Drawing.Point(102, 17);
            this.button_DelLanguage.Name = "button_DelLanguage";
            this.button_DelLanguage.Size = new System.Drawing.Size(36, 23);
            this.button_DelLanguage.TabIndex = 6;
            this.button_DelLanguage.Text = "del";
            this.button_DelLanguage.UseVisualStyleBackColor = true;
            this.button_DelLanguage.Click += new System.EventHandler(this.button_DelLanguage_Click);
            // 
            // button_AddLanguage
            // 
            this.button_AddLanguage.Location = new System.Drawing.Point(60, 17);
            this.button_AddLanguage.Name = "button_AddLanguage";
            this.button_AddLanguage.Size = new System.Drawing.Size(36, 23);
            this.button_AddLanguage.TabIndex = 6;
            this.button_AddLanguage.Text = "add";
            this.button_AddLanguage.UseVisualStyleBackColor = true;
            this.button_AddLanguage.Click += new System.EventHandler(this.button_AddLanguage_Click);
            // 
            // textBox_CompanyFax
            // 
            this.textBox_CompanyFax.Location = new System.Drawing.Point(403, 133);
            this.textBox_CompanyFax.Name = "textBox_CompanyFax";
            this.textBox_CompanyFax.Size = new System.Drawing.Size(108, 21);
            this.textBox_CompanyFax.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(369, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "传真";
            // 
            // textBox_CompanyTel
            // 
            this.textBox_CompanyTel.Location = new System.Drawing.Point(226, 133);
            this.textBox_CompanyTel.Name = "textBox_CompanyTel";
            this.textBox_CompanyTel.Size = new System.Drawing.Size(108, 21);
            this.textBox_CompanyTel.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(191, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "电话";
            // 
            // textBox_CompanyAddr
            // 
            this.textBox_CompanyAddr.Location = new System.Drawing.Point(226, 106);
            this.textBox_CompanyAddr.Name = "textBox_CompanyAddr";
            this.textBox_CompanyAddr.Size = new System.Drawing.Size(285, 21);
            this.textBox_CompanyAddr.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(170, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "公司地址";
            // 
            // textBox_CompanyName
            // 
            this.textBox_CompanyName.Location = new System.Drawing.Point(226, 79);
            this.textBox_CompanyName.Name = "textBox_CompanyName";
            this.textBox_CompanyName.Size = new System.Drawing.Size(285, 21);
            this.textBox_CompanyName.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(170, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "公司名称";
            // 
            // textBox_SoftwareName
            // 
            this.textBox_SoftwareName.Location = new System.Drawing.Point(226, 52);
            this.textBox_SoftwareName.Name = "textBox_SoftwareName";
            this.textBox_SoftwareName.Size = new System.Drawing.Size(285, 21);
            this.textBox_SoftwareName.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "软件名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(167, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "语言名称";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_Model_Cobranet);
            this.groupBox2.Controls.Add(this.checkBox_Model_EX);
            this.groupBox2.Controls.Add(this.checkBox_Model_A);
            this.groupBox2.Controls.Add(this.checkBox_Model_CT);
            this.groupBox2.Controls.Add(this.checkBox_Model_C);
            this.groupBox2.Controls.Add(this.checkBox_Model_S);
            this.groupBox2.Location = new System.Drawing.Point(210, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(530, 46);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "可选型号";
            // 
            // checkBox_Model_Cobranet
            // 
            this.checkBox_Model_Cobranet.AutoSize = true;
            this.checkBox_Model_Cobranet.Location = new System.Drawing.Point(367, 20);
            this.checkBox_Model_Cobranet.Name = "checkBox_Model_Cobranet";
            this.checkBox_Model_Cobranet.Size = new System.Drawing.Size(72, 16);
            this.checkBox_Model_Cobranet.TabIndex = 0;
            this.checkBox_Model_Cobranet.Text = "Cobranet";
            this.checkBox_Model_Cobranet.UseVisualStyleBackColor = true;
            // 
            // checkBox_Model_EX
            // 
            this.checkBox_Model_EX.AutoSize = true;
            this.checkBox_Model_EX.Location = new System.Drawing.Point(293, 20);
            this.checkBox_Model_EX.Name = "checkBox_Model_EX";
            this.checkBox_Model_EX.Size = new System.Drawing.Size(36, 16);
            this.checkBox_Model_EX.TabIndex = 0;
            this.checkBox_Model_EX.Text = "EX";
            this.checkBox_Model_EX.UseVisualStyleBackColor = true;
            // 
            // checkBox_Model_A
            // 
            this.checkBox_Model_A.AutoSize = true;
            this.checkBox_Model_A.Location = new System.Drawing.Point(92, 20);
            this.checkBox_Model_A.Name = "checkBox_Model_A";
            this.checkBox_Model_A.Size = new System.Drawing.Size(30, 16);
            this.checkBox_Model_A.TabIndex = 0;
            this.checkBox_Model_A.Text = "A";
            this.checkBox_Model_A.UseVisualStyleBackColor = true;
            // 
            // checkBox_Model_CT
            // 
            this.checkBox_Model_CT.AutoSize = true;
            this.checkBox_Model_CT.Location = new System.Drawing.Point(220, 20);
            this.checkBox_Model_CT.Name = "checkBox_Model_CT";
            this.checkBox_Model_CT.Size = new System.Drawing.Size(36, 16);
            this.checkBox_Model_CT.TabIndex = 0;
            this.checkBox_Model_CT.Text = "CT";
            this.checkBox_Model_CT.UseVisualStyleBackColor = true;
            // 
            // checkBox_Model_C
            // 
            this.checkBox_Model_C.AutoSize = true;
            this.checkBox_Model_C.Location = new System.Drawing.Point(153, 20);
            this.checkBox_Model_C.Name = "checkBox_Model_C";
            this.checkBox_Model_C.Size = new System.Drawing.Size(30, 16);
            this.checkBox_Model_C.TabIndex = 0;
            this.checkBox_Model_C.Text = "C";
            this.checkBox_Model_C.UseVisualStyleBackColor = true;
            // 
            // checkBox_Model_S
            // 
            this.checkBox_Model_S.AutoSize = true;
            this.checkBox_Model_S.Location = new System.Drawing.Point(31, 20);
            this.checkBox_Model_S.Name = "checkBox_Model_S";
            this.checkBox_Model_S.Size = new System.Drawing.Size(30, 16);
            this.checkBox_Model_S.TabIndex = 0;
            this.checkBox_Model_S.Text = "S";
            this.checkBox_Model_S.UseVisualStyleBackColor = true;
            // 
            // groupBox_ValidVersion
            // 
            this.groupBox_ValidVersion.Controls.Add(this.checkBox_Version_4x4);
            this.groupBox_ValidVersion.Controls.Add(this.checkBox_Version_8x8);
            this.groupBox_ValidVersion.Controls.Add(this.checkBox_Version_12x8);
            this.groupBox_ValidVersion.Controls.Add(this.checkBox_Version_12x12);
            this.groupBox_ValidVersion.Controls.Add(this.checkBox_Version_16x16);
            this.groupBox_ValidVersion.Location = new System.Drawing.Point(210, 49);
            this.groupBox_ValidVersion.Name = "groupBox_ValidVersion";
            this.groupBox_ValidVersion.Size = new System.Drawing.Size(530, 46);
            this.groupBox_ValidVersion.TabIndex = 8;
            this.groupBox_ValidVersion.TabStop = false;
            this.groupBox_ValidVersion.Text = "可选版本";
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(554, 15);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(74, 23);
            this.button_Save.TabIndex = 6;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "配置名称";
            // 
            // textBox_SettingName
            // 
            this.textBox_SettingName.Location = new System.Drawing.Point(288, 17);
            this.textBox_SettingName.Name = "textBox_SettingName";
            this.textBox_SettingName.Size = new System.Drawing.Size(145, 21);
            this.textBox_SettingName.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox_About);
            this.groupBox3.Controls.Add(this.pictureBox_Main);
            this.groupBox3.Controls.Add(this.pictureBox_Logo);
            this.groupBox3.Controls.Add(this.button_AboutImage);
            this.groupBox3.Controls.Add(this.button_MainImage);
            this.groupBox3.Controls.Add(this.button_LogoImage);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(210, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(530, 108);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "图片配置";
            // 
            // pictureBox_About
            // 
            this.pictureBox_About.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_About.Image = global::Smart.WinUI.Properties.Resources.Logo_About;
            this.pictureBox_About.Location = new System.Drawing.Point(367, 20);
            this.pictureBox_About.Name = "pictureBox_About";
            this.pictureBox_About.Size = new System.Drawing.Size(144, 82);
            this.pictureBox_About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_About.TabIndex = 1;
            this.pictureBox_About.TabStop = false;
            // 
            // pictureBox_Main
            // 
            this.pictureBox_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Main.Image = global::Smart.WinUI.Properties.Resources.Logo_Main;
            this.pictureBox_Main.Location = new System.Drawing.Point(151, 19);
            this.pictureBox_Main.Name = "pictureBox_Main";
            this.pictureBox_Main.Size = new System.Drawing.Size(144, 82);
            this.pictureBox_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Main.TabIndex = 1;
            this.pictureBox_Main.TabStop = false;
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Logo.Location = new System.Drawing.Point(54, 20);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.TabIndex = 1;
            this.pictureBox_Logo.TabStop = false;
            // 
            // button_AboutImage
            // 
            this.button_AboutImage.Location = new System.Drawing.Point(330, 29);
            this.button_AboutImage.Name = "button_AboutImage";
            this.button_AboutImage.Size = new System.Drawing.Size(31, 23);
            this.button_AboutImage.TabIndex = 0;
            this.button_AboutImage.Text = "...";
            this.button_AboutImage.UseVisualStyleBackColor = true;
            this.button_AboutImage.Click += new System.EventHandler(this.button_AboutImage_Click);
            // 
            // button_MainImage
            // 
            this.button_MainImage.Location = new System.Drawing.Point(111, 32);
            this.button_MainImage.Name = "button_MainImage";
            this.button_MainImage.Size = new System.Drawing.Size(31, 23);
            this.button_MainImage.TabIndex = 0;
            this.button_MainImage.Text = "...";
            this.button_MainImage.UseVisualStyleBackColor = true;
            this.button_MainImage.Click += new System.EventHandler(this.button_MainImage_Click);
            // 
            // button_LogoImage
            // 
            this.button_LogoImage.Location = new System.Drawing.Point(20, 32);
            this.button_LogoImage.Name = "button_LogoImage";
            this.button_LogoImage.Size = new System.Drawing.Size(31, 23);
            this.button_LogoImage.TabIndex = 0;
            this.button_LogoImage.Text = "...";
            this.button_LogoImage.UseVisualStyleBackColor = true;
            this.button_LogoImage.Click += new System.EventHandler(this.button_LogoImage_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "关于窗口";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "主界面";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Logo";
            // 
            // groupBox_handle
            // 
            this.groupBox_handle.Controls.Add(this.button_default);
            this.groupBox_handle.Controls.Add(this.button_delete);
            this.groupBox_handle.Controls.Add(this.button_copy);
            this.groupBox_handle.Location = new System.Drawing.Point(26, 267);
            this.groupBox_handle.Name = "groupBox_handle";
            this.groupBox_handle.Size = new System.Drawing.Size(156, 168);
            this.groupBox_handle.TabIndex = 10;
            this.groupBox_handle.TabStop = false;
            this.groupBox_handle.Text = "操作";
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(29, 77);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(75, 23);
            this.button_delete.TabIndex = 1;
            this.button_delete.Text = "删除";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_copy
            // 
            this.button_copy.Location = new System.Drawing.Point(29, 28);
            this.button_copy.Name = "button_copy";
            this.button_copy.Size = new System.Drawing.Size(75, 23);
            this.button_copy.TabIndex = 0;
            this.button_copy.Text = "复制";
            this.button_copy.UseVisualStyleBackColor = true;
            this.button_copy.Click += new System.EventHandler(this.button_copy_Click);
            // 
            // button_default
            // 
            this.button_default.Location = new System.Drawing.Point(29, 125);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 23);
            this.button_default.TabIndex = 7;
            this.button_default.Text = "设为默认";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // ConfigManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(764, 452);
            this.Controls.Add(this.groupBox_handle);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_ValidVersion);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_SettingName);
            this.Controls.Add(this.listBox_CofnigList);
            this.Controls.Add(this.label4);
            this.Name = "ConfigManagerForm";
            this.Text = "ConfigManagerForm";
            this.Load += new System.EventHandler(this.ConfigManagerForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_ValidVersion.ResumeLayout(false);
            this.groupBox_ValidVersion.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.groupBox_handle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
