/*
 * Shows a titled main screen with a scene control in a left panel and a flow-diagram picture to
 * its right. The constructor builds the child controls, and Init must run after it to place the
 * scene control and subscribe to software version changes. Both that event and a language switch
 * reload the picture: a company-supplied file named through a resource lookup on the module's flow
 * name is preferred, otherwise a built-in image for the current language.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.Configuration;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 定义“主菜单”视图类。
    /// </summary>
    [ToolboxItem(false)]
    public class MainView : BaseView
    {
        /// <summary>
        /// Created with the view but only shown once Init adds it to panel_convForm.
        /// </summary>
        private  MainLogoSceneGpioControl _convControl=new MainLogoSceneGpioControl();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_convForm;
        private System.Windows.Forms.PictureBox pictureBox_flowMain;

        /// <summary>
        /// 自定义控件
        /// </summary>
        public MainLogoSceneGpioControl convControl
        {
            get
            {
                return _convControl;
            }
   
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_convForm = new System.Windows.Forms.Panel();
            this.pictureBox_flowMain = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flowMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_convForm
            // 
            this.panel_convForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            this.panel_convForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_convForm.Location = new System.Drawing.Point(0, 22);
            this.panel_convForm.Name = "panel_convForm";
            this.panel_convForm.Size = new System.Drawing.Size(180, 343);
            this.panel_convForm.TabIndex = 1;
            // 
            // pictureBox_flowMain
            // 
            this.pictureBox_flowMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pictureBox_flowMain.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_flowMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_flowMain.Location = new System.Drawing.Point(180, 22);
            this.pictureBox_flowMain.Name = "pictureBox_flowMain";
            this.pictureBox_flowMain.Size = new System.Drawing.Size(748, 342);
            this.pictureBox_flowMain.TabIndex = 2;
            this.pictureBox_flowMain.TabStop = false;
            // 
            // MainView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel_convForm);
            this.Controls.Add(this.pictureBox_flowMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(930, 365);
            this.Title = "主界面";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flowMain)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public MainView()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 初始上化MainView
        /// </summary>
        public override void Init()
        {
            // Each call to Init subscribes the handler again, so the picture would then reload
            // once per subscription.
            this.panel_convForm.Controls.Add(convControl);
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(ModuleConfig_SoftVersionChanged);
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        public override void ChangeLanguage()
        {
            // Layout is suspended so the base text update, scene update and picture swap are laid
            // out together when resumed.
            this.SuspendLayout();
            base.ChangeLanguage();
            convControl.UpdateSceneByLanguageChange();
            ChangeBackPic();
            this.ResumeLayout();
        }

        private void ChangeBackPic()
        {
            // The handler ignores both arguments, so passing nulls reuses it for language changes.
            ModuleConfig_SoftVersionChanged(null,null);
        }

        private void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            if (pictureBox_flowMain != null)
            {
                // While FlowName is null the path stays empty, File.Exists returns false and the
                // built-in image is used.
                string backPicName = "";
                if (BasicConfig.ModuleInfo.FlowName != null)
                {
                    backPicName = Path.Combine(SmartConfig.CompanyConfigDicFullPath, Resources.ResourceManager.GetString(BasicConfig.ModuleInfo.FlowName, Resources.Culture));
                }
                // 判断公司是否自定义了图片
                if (File.Exists(backPicName))
                {
                    pictureBox_flowMain.BackgroundImage = Image.FromFile(backPicName);
                }
                else
                {
                    // For example "zh-CN" gives the Chinese image, "ru-RU" the Russian one, and
                    // "en-US" or any other value the English one.
                    if (SmartConfig.SysConfig.Language == "zh-CN")
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_ChinaMain;
                    else if (SmartConfig.SysConfig.Language == "ru-RU")
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_RussianMain;
                    else
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_EnglishMain;//其他语言都使用英文
                }
            }
        }
        
    }
}
