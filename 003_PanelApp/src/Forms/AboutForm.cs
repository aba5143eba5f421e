using PanelApp.Configuration;
using Smart.Common.Lib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PanelApp.Forms
{
    /// <summary>
    /// 关于窗口: 显示当前语言的公司信息 (AppConfig.CompanyInfo)、软件版本、版权和 Config 目录下的 AboutLogo.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            // Config values are set after translation, so they overwrite whatever ChangeLanguage
            // put in those labels, and the software name is appended to the translated title.
            Multilanguage.ChangeLanguage(this);
            MultiDpi.ChangeDpi(this);

            AppConfig cfg = PanelAppConfig.AppConfig;
            // The logo is looked up under HelpFullPath. An empty name skips the lookup, and a
            // missing file leaves the picture box blank.
            string logo = string.IsNullOrEmpty(cfg.AboutLogo) ? null : Path.Combine(PanelAppConfig.HelpFullPath, cfg.AboutLogo);
            if (logo != null && File.Exists(logo))
            {
                this.pictureBox_Logo.Image = Image.FromFile(logo);
            }

            CompanyInfo info = cfg.CompanyInfo;
            // With no CompanyInfo, these labels keep their empty design-time text and the title is
            // unchanged.
            if (info != null)
            {
                this.Text = this.Text + " " + info.SoftwareName;
                this.label_SoftwareName.Text = info.SoftwareName;
                this.label_CompanyName.Text = info.CompanyName;
                this.linkLabel_WebSites.Text = info.WebSites;
                this.label_CompanyAddr.Text = info.CompanyAddr;
                this.label_Tel.Text = info.CompanyTel;
                this.label_Fax.Text = info.CompanyFax;
                this.label_AfterSale.Text = info.AfterSaleServiceTelephone;
            }
            this.label_SoftVersion.Text = cfg.SoftVersion;
            this.label_CopyRight.Text = cfg.CopyRight;
        }

        private void linkLabel_WebSites_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.linkLabel_WebSites.Text))
            {
                // The link text is started as a process through the shell, so whatever text the
                // config supplied is opened as given.
                System.Diagnostics.Process.Start(this.linkLabel_WebSites.Text);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Captions are right-aligned from x 130 to 230, and NewValue's values start at 236, so
        /// each row reads caption then value. Rows sit 26 pixels apart, from y 44 to y 200.
        /// </summary>
        private Label NewCaption(string name, string text, int top)
        {
            return new Label { Name = name, Text = text, Location = new Point(130, top), Size = new Size(100, 22), TextAlign = ContentAlignment.MiddleRight };
        }

        private Label NewValue(string name, int top)
        {
            return new Label { Name = name, Location = new Point(236, top), Size = new Size(300, 22), TextAlign = ContentAlignment.MiddleLeft };
        }

        private void InitializeComponent()
        {
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_SoftwareName = new System.Windows.Forms.Label();
            this.label_SoftVersion_cln = NewCaption("label_SoftVersion_cln", "软件版本:", 44);
            this.label_SoftVersion = NewValue("label_SoftVersion", 44);
            this.label_CompanyName_cln = NewCaption("label_CompanyName_cln", "公司名称:", 70);
            this.label_CompanyName = NewValue("label_CompanyName", 70);
            this.label_WebSites_cln = NewCaption("label_WebSites_cln", "网站:", 96);
            this.linkLabel_WebSites = new System.Windows.Forms.LinkLabel();
            this.label_CompanyAddr_cln = NewCaption("label_CompanyAddr_cln", "公司地址:", 122);
            this.label_CompanyAddr = NewValue("label_CompanyAddr", 122);
            this.label_Tel_cln = NewCaption("label_Tel_cln", "电话:", 148);
            this.label_Tel = NewValue("label_Tel", 148);
            this.label_Fax_cln = NewCaption("label_Fax_cln", "传真:", 174);
            this.label_Fax = NewValue("label_Fax", 174);
            this.label_AfterSale_cln = NewCaption("label_AfterSale_cln", "售后服务:", 200);
            this.label_AfterSale = NewValue("label_AfterSale", 200);
            this.label_CopyRight = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(110, 110);
            this.pictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.TabStop = false;
            // 
            // label_SoftwareName
            // 
            this.label_SoftwareName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_SoftwareName.Location = new System.Drawing.Point(130, 12);
            this.label_SoftwareName.Name = "label_SoftwareName";
            this.label_SoftwareName.Size = new System.Drawing.Size(406, 28);
            // 
            // linkLabel_WebSites
            // 
            this.linkLabel_WebSites.Location = new System.Drawing.Point(236, 96);
            this.linkLabel_WebSites.Name = "linkLabel_WebSites";
            this.linkLabel_WebSites.Size = new System.Drawing.Size(300, 22);
            this.linkLabel_WebSites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel_WebSites.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_WebSites_LinkClicked);
            // 
            // label_CopyRight
            // 
            this.label_CopyRight.Location = new System.Drawing.Point(12, 236);
            this.label_CopyRight.Name = "label_CopyRight";
            this.label_CopyRight.Size = new System.Drawing.Size(420, 22);
            this.label_CopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(446, 232);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 274);
            this.Controls.AddRange(new Control[] {
                this.pictureBox_Logo, this.label_SoftwareName,
                this.label_SoftVersion_cln, this.label_SoftVersion,
                this.label_CompanyName_cln, this.label_CompanyName,
                this.label_WebSites_cln, this.linkLabel_WebSites,
                this.label_CompanyAddr_cln, this.label_CompanyAddr,
                this.label_Tel_cln, this.label_Tel,
                this.label_Fax_cln, this.label_Fax,
                this.label_AfterSale_cln, this.label_AfterSale,
                this.label_CopyRight, this.button_OK });
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned in the code shown, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private PictureBox pictureBox_Logo;
        private Label label_SoftwareName;
        private Label label_SoftVersion_cln;
        private Label label_SoftVersion;
        private Label label_CompanyName_cln;
        private Label label_CompanyName;
        private Label label_WebSites_cln;
        private LinkLabel linkLabel_WebSites;
        private Label label_CompanyAddr_cln;
        private Label label_CompanyAddr;
        private Label label_Tel_cln;
        private Label label_Tel;
        private Label label_Fax_cln;
        private Label label_Fax;
        private Label label_AfterSale_cln;
        private Label label_AfterSale;
        private Label label_CopyRight;
        private Button button_OK;

        #endregion
    }
}
