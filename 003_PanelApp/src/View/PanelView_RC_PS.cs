/*
 * Builds a fixed 212x240 panel with a lamp and a button, each in its own selection container, over
 * a stretched background image, then tries to show a logo from a configured path. The constructor
 * runs the designer layout first and then LoadLogo, which applies a DPI change and sets the logo
 * image.
 */
using Smart.Common.Lib;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PanelApp.View
{
    public class PanelView_RC_PS : PanelBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PanelApp.UserControls.SelectedContainer selectedContainer1;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_Mic;
        private PanelApp.UserControls.SelectedContainer selectedContainer2;
        /// <summary>
        /// InitializeComponent gives this button a LinkControlID of 17672, the same value as
        /// instructLamp_Mic's ControlID.
        /// </summary>
        private Smart.WinUI.UserControls.NormalButton normalButton_Mic;
        private PictureBox PicBox_Logo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal of components is skipped while it is still null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelView_RC_PS));
            selectedContainer1 = new PanelApp.UserControls.SelectedContainer();
            instructLamp_Mic = new Smart.WinUI.UserControls.InstructLamp();
            selectedContainer2 = new PanelApp.UserControls.SelectedContainer();
            normalButton_Mic = new Smart.WinUI.UserControls.NormalButton();
            PicBox_Logo = new PictureBox();
            selectedContainer1.SuspendLayout();
            selectedContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PicBox_Logo).BeginInit();
            SuspendLayout();
            // 
            // selectedContainer1
            // 
            selectedContainer1.BackColor = Color.Transparent;
            selectedContainer1.Controls.Add(instructLamp_Mic);
            selectedContainer1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            selectedContainer1.IsConfigMode = false;
            selectedContainer1.IsRoundRegion = false;
            selectedContainer1.IsSelected = false;
            selectedContainer1.Location = new Point(94, 125);
            selectedContainer1.Margin = new Padding(3, 4, 3, 4);
            selectedContainer1.Name = "selectedContainer1";
            selectedContainer1.Padding = new Padding(3, 4, 3, 4);
            selectedContainer1.Size = new Size(25, 25);
            selectedContainer1.TabIndex = 1;
            // 
            // instructLamp_Mic
            // 
            instructLamp_Mic.Checked = false;
            instructLamp_Mic.CheckedBackPic = (Image)resources.GetObject("instructLamp_Mic.CheckedBackPic");
            instructLamp_Mic.CheckState = CheckState.Unchecked;
            instructLamp_Mic.ControlID = 17672;
            instructLamp_Mic.FocusBorderColor = Color.Black;
            instructLamp_Mic.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            instructLamp_Mic.ForeColor = Color.White;
            instructLamp_Mic.IndeterminatePic = (Image)resources.GetObject("instructLamp_Mic.IndeterminatePic");
            instructLamp_Mic.IsExternalPaint = false;
            instructLamp_Mic.IsRGLed = false;
            instructLamp_Mic.IsSetp = false;
            instructLamp_Mic.LinkControlID = 0;
            instructLamp_Mic.Location = new Point(4, 4);
            instructLamp_Mic.MyText = "LED";
            instructLamp_Mic.Name = "instructLamp_Mic";
            instructLamp_Mic.Size = new Size(16, 16);
            instructLamp_Mic.TabIndex = 0;
            instructLamp_Mic.UnCheckedBackPic = (Image)resources.GetObject("instructLamp_Mic.UnCheckedBackPic");
            instructLamp_Mic.UnEnablePic = (Image)resources.GetObject("instructLamp_Mic.UnEnablePic");
            // 
            // selectedContainer2
            // 
            selectedContainer2.BackColor = Color.Transparent;
            selectedContainer2.Controls.Add(normalButton_Mic);
            selectedContainer2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            selectedContainer2.IsConfigMode = false;
            selectedContainer2.IsRoundRegion = false;
            selectedContainer2.IsSelected = false;
            selectedContainer2.Location = new Point(82, 150);
            selectedContainer2.Margin = new Padding(3, 4, 3, 4);
            selectedContainer2.Name = "selectedContainer2";
            selectedContainer2.Padding = new Padding(3, 4, 3, 4);
            selectedContainer2.Size = new Size(49, 23);
            selectedContainer2.TabIndex = 0;
            // 
            // normalButton_Mic
            // 
            normalButton_Mic.BackColor = Color.Transparent;
            normalButton_Mic.Checked = false;
            normalButton_Mic.CheckedBackPic = (Image)resources.GetObject("normalButton_Mic.CheckedBackPic");
            normalButton_Mic.CheckText = null;
            normalButton_Mic.ControlID = 16704;
            normalButton_Mic.FocusBorderColor = Color.Black;
            normalButton_Mic.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            normalButton_Mic.ForeColor = Color.White;
            normalButton_Mic.ImageLeftRightSpiltWidth = 5;
            normalButton_Mic.IsAutoSpiltStretchGB = true;
            normalButton_Mic.IsExternalPaint = false;
            normalButton_Mic.IsSetp = false;
            normalButton_Mic.LinkControlID = 17672;
            normalButton_Mic.Location = new Point(3, 3);
            normalButton_Mic.MyText = "MIC";
            normalButton_Mic.Name = "normalButton_Mic";
            normalButton_Mic.Size = new Size(42, 16);
            normalButton_Mic.TabIndex = 0;
            normalButton_Mic.TextAlign = ContentAlignment.MiddleCenter;
            normalButton_Mic.TextFormat = StringFormatFlags.NoWrap;
            normalButton_Mic.UnCheckedBackPic = (Image)resources.GetObject("normalButton_Mic.UnCheckedBackPic");
            normalButton_Mic.UnCheckText = null;
            normalButton_Mic.UnEnablePic = null;
            // 
            // PicBox_Logo
            // 
            PicBox_Logo.BackColor = Color.Transparent;
            PicBox_Logo.BackgroundImageLayout = ImageLayout.Zoom;
            PicBox_Logo.Location = new Point(22, 23);
            PicBox_Logo.Margin = new Padding(3, 4, 3, 4);
            PicBox_Logo.Name = "PicBox_Logo";
            PicBox_Logo.Size = new Size(32, 32);
            PicBox_Logo.TabIndex = 11;
            PicBox_Logo.TabStop = false;
            // 
            // PanelView_RC_PS
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.DimGray;
            BackgroundImage = Properties.Resources.Panel_RC_PS;
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(PicBox_Logo);
            Controls.Add(selectedContainer1);
            Controls.Add(selectedContainer2);
            Margin = new Padding(3, 4, 3, 4);
            Name = "PanelView_RC_PS";
            Size = new Size(212, 240);
            selectedContainer1.ResumeLayout(false);
            selectedContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PicBox_Logo).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public PanelView_RC_PS()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because PicBox_Logo is only created there.
            LoadLogo();
        }

        private void LoadLogo()
        {
            Smart.Common.Lib.MultiDpi.ChangeDpi(this);

            string helpPicPath = Path.Combine(PanelApp.Configuration.PanelAppConfig.HelpFullPath, PanelApp.Configuration.PanelAppConfig.AppConfig.PanelViewIcon);
            // If the file is missing, the logo box keeps no image and no error is raised.
            if (File.Exists(helpPicPath))
            {
                PicBox_Logo.BackgroundImage = Image.FromFile(helpPicPath);
            }
        }
    }
}
