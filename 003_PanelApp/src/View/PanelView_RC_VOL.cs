/*
 * Builds the RC_VOL panel: a knob and a level display, each wrapped in a SelectedContainer so that
 * PanelBase registers them, over stretched background images. After the designer layout runs, the
 * constructor loads an optional logo file named by the application configuration into the logo
 * picture box.
 */
using System.ComponentModel;
using Smart.Common.UserControls;
using PanelApp.Configuration;
using System.IO;
using Smart.Common.Lib;

namespace PanelApp.View
{
    public class PanelView_RC_VOL : PanelBase
    {
        #region 自动生成的代码

        private System.ComponentModel.IContainer components;
        private UserControls.SelectedContainer selectedContainer1;
        private UserControls.SelectedContainer selectedContainer2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox PicBox_Logo;
        private Smart.Common.UserControls.LoopKnob loopKnob_Knob;
        private Smart.WinUI.UserControls.LevelDisplay levelDisplay_LED;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelView_RC_VOL));
            this.selectedContainer1 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob_Knob = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer2 = new PanelApp.UserControls.SelectedContainer();
            this.levelDisplay_LED = new Smart.WinUI.UserControls.LevelDisplay();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PicBox_Logo = new System.Windows.Forms.PictureBox();
            this.selectedContainer1.SuspendLayout();
            this.selectedContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // selectedContainer1
            // 
            this.selectedContainer1.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer1.Controls.Add(this.loopKnob_Knob);
            this.selectedContainer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer1.IsConfigMode = false;
            this.selectedContainer1.IsRoundRegion = false;
            this.selectedContainer1.IsSelected = false;
            this.selectedContainer1.Location = new System.Drawing.Point(81, 168);
            this.selectedContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Name = "selectedContainer1";
            this.selectedContainer1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Size = new System.Drawing.Size(47, 47);
            this.selectedContainer1.TabIndex = 0;
            // 
            // loopKnob_Knob
            // 
            this.loopKnob_Knob.CommonHost = null;
            this.loopKnob_Knob.ControlID = ((ushort)(8865));
            this.loopKnob_Knob.CurrentAngle = 0;
            this.loopKnob_Knob.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob_Knob.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob_Knob.ForeColor = System.Drawing.Color.White;
            this.loopKnob_Knob.IsExternalPaint = false;
            this.loopKnob_Knob.IsSetp = false;
            this.loopKnob_Knob.LinkControlID = ((ushort)(0));
            this.loopKnob_Knob.Location = new System.Drawing.Point(4, 4);
            this.loopKnob_Knob.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob_Knob.LoopKnobImage")));
            this.loopKnob_Knob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob_Knob.MarkCount = 15;
            this.loopKnob_Knob.MinStepAngle = 10;
            this.loopKnob_Knob.MyText = "Knob";
            this.loopKnob_Knob.Name = "loopKnob_Knob";
            this.loopKnob_Knob.Size = new System.Drawing.Size(39, 39);
            this.loopKnob_Knob.TabIndex = 3;
            // 
            // selectedContainer2
            // 
            this.selectedContainer2.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer2.Controls.Add(this.levelDisplay_LED);
            this.selectedContainer2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer2.IsConfigMode = false;
            this.selectedContainer2.IsRoundRegion = false;
            this.selectedContainer2.IsSelected = false;
            this.selectedContainer2.Location = new System.Drawing.Point(81, 23);
            this.selectedContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Name = "selectedContainer2";
            this.selectedContainer2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Size = new System.Drawing.Size(47, 147);
            this.selectedContainer2.TabIndex = 1;
            // 
            // levelDisplay_LED
            // 
            this.levelDisplay_LED.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_LED.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_LED.ControlID = ((ushort)(9378));
            this.levelDisplay_LED.CurrentValue = 0F;
            this.levelDisplay_LED.DividedPoints = new float[] {
        0F,
        100F};
            this.levelDisplay_LED.DownToUpImage = global::PanelApp.Properties.Resources.Level_Display;
            this.levelDisplay_LED.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_LED.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_LED.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_LED.IsExternalPaint = false;
            this.levelDisplay_LED.IsSetp = false;
            this.levelDisplay_LED.IsUpToDown = false;
            this.levelDisplay_LED.LinkControlID = ((ushort)(0));
            this.levelDisplay_LED.Location = new System.Drawing.Point(10, 7);
            this.levelDisplay_LED.MarkAlign = Smart.Common.Lib.MarkAlign.Down;
            this.levelDisplay_LED.MarkWidth = 30;
            this.levelDisplay_LED.MaxValue = 100F;
            this.levelDisplay_LED.MeterBackImage = global::PanelApp.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_LED.MinValue = 0F;
            this.levelDisplay_LED.MyText = "LED";
            this.levelDisplay_LED.Name = "levelDisplay_LED";
            this.levelDisplay_LED.Size = new System.Drawing.Size(24, 127);
            this.levelDisplay_LED.TabIndex = 0;
            this.levelDisplay_LED.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_LED.UpToDownImage")));
            this.levelDisplay_LED.ValueDecimalOffset = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::PanelApp.Properties.Resources.Panel_RC_VOL_Level_BG;
            this.pictureBox1.Location = new System.Drawing.Point(75, 14);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 204);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // PicBox_Logo
            // 
            this.PicBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBox_Logo.Location = new System.Drawing.Point(22, 23);
            this.PicBox_Logo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PicBox_Logo.Name = "PicBox_Logo";
            this.PicBox_Logo.Size = new System.Drawing.Size(32, 32);
            this.PicBox_Logo.TabIndex = 12;
            this.PicBox_Logo.TabStop = false;
            // 
            // PanelView_RC_VOL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::PanelApp.Properties.Resources.Panel_RC_VOL;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PicBox_Logo);
            this.Controls.Add(this.selectedContainer1);
            this.Controls.Add(this.selectedContainer2);
            this.Controls.Add(this.pictureBox1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PanelView_RC_VOL";
            this.Size = new System.Drawing.Size(217, 240);
            this.selectedContainer1.ResumeLayout(false);
            this.selectedContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        public PanelView_RC_VOL()
        {
            InitializeComponent();
            // LoadLogo runs after InitializeComponent because it needs PicBox_Logo to exist.
            LoadLogo();
        }

        /// <summary>
        /// 加载Logo图标.
        /// </summary>
        private void LoadLogo()
        {
            // DPI scaling runs here in the constructor and again in PanelBase.OnLoad.
            MultiDpi.ChangeDpi(this);
            string iconFullName = Path.Combine(PanelAppConfig.HelpFullPath, PanelAppConfig.AppConfig.PanelViewIcon);
            // When the configured icon file is missing, the logo box stays empty and no error is
            // raised.
            if (File.Exists(iconFullName))
            {
                // Image.FromFile keeps the file open for as long as the image is alive.
                this.PicBox_Logo.BackgroundImage = System.Drawing.Image.FromFile(iconFullName);
            }
        }
    }
}
