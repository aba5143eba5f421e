/*
 * A WinForms panel that shows a logo, a scene picker with upload, save and load buttons, and
 * sixteen GPIO status lamps. The Load handler subscribes to device, preset and GPIO events. Login
 * and logoff switch controls on and off through UpdateSceneStatus. Preset-list events rebuild the
 * picker in UpdateData, and GPIO level events map each data byte to a lamp state. The buttons pass
 * the selected scene index to PresetManager.currentPresetInfo, and the selection is checked
 * against ScenManagerNumber and current_scene, which UpdateData sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZenriLor.Protocal;
using EnumUserType = ZenriLor.SubDevice.eUserType;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.UserControls.Component
{
    public class MainLogoSceneGpioControl : ControlBase
    {
        private IContainer components;
        private System.Windows.Forms.Label label_scenManager;
        private System.Windows.Forms.PictureBox pictureBox_MainLogo;
        private System.Windows.Forms.Label label_gpio;
        private System.Windows.Forms.Label label_RO1;
        private System.Windows.Forms.Label label_RO2;
        private System.Windows.Forms.Label label_RI1;
        private System.Windows.Forms.Label label_RI2;
        private InstructLamp GPIOST0;
        private InstructLamp GPIOST1;
        private InstructLamp GPIOST2;
        private InstructLamp GPIOST3;
        private InstructLamp GPIOST4;
        private InstructLamp GPIOST5;
        private InstructLamp GPIOST6;
        private InstructLamp GPIOST7;
        private InstructLamp GPIOST8;
        private InstructLamp GPIOST9;
        private InstructLamp GPIOST10;
        private InstructLamp GPIOST11;
        private InstructLamp GPIOST12;
        private InstructLamp GPIOST13;
        private InstructLamp GPIOST14;
        private InstructLamp GPIOST15;
        private NormalButton button_upload;
        private NormalButton button_load;
        private NormalButton button_save;
        private ComboFormBox comboBox_sceneName;
        private Panel panel_sceneManger;
        private Panel panel_gpio;
        private GroupPresetInfo_t group_info;
        /// <summary>
        /// Active scene index, starting at 0xFF. UpdateData sets it from the low byte of msg_tag,
        /// and button_load_Click sets it to the scene being loaded.
        /// </summary>
        private ushort current_scene = 0xFF;
        /// <summary>
        /// Fallback scene names, refilled from resources by ChangeScenLanguage. UpdateData reads
        /// them by preset index when a preset's stored name is empty.
        /// </summary>
        String[] sceneDefaultName = new String[9];
        private bool[] IsGPIOChanOn = new bool[16];
        /// <summary>
        /// Set to 16 in the constructor. Loops use it to look up lamps by the names "GPIOST0" to
        /// "GPIOST15", so those designer names must not change.
        /// </summary>
        private readonly int GpioChannelNumber;
        /// <summary>
        /// Static, so every instance shares it. It holds the preset count from the last UpdateData
        /// and is the exclusive upper bound in check_comobox_param.
        /// </summary>
        private static int ScenManagerNumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The lamp Name values are read back at runtime through Controls.Find, so
        /// renaming a lamp breaks UpdateGpioLevelData and UpdateSceneStatus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainLogoSceneGpioControl));
            this.label_scenManager = new System.Windows.Forms.Label( );
            this.pictureBox_MainLogo = new System.Windows.Forms.PictureBox( );
            this.label_gpio = new System.Windows.Forms.Label( );
            this.label_RO1 = new System.Windows.Forms.Label( );
            this.label_RO2 = new System.Windows.Forms.Label( );
            this.label_RI1 = new System.Windows.Forms.Label( );
            this.label_RI2 = new System.Windows.Forms.Label( );
            this.panel_sceneManger = new System.Windows.Forms.Panel( );
            this.button_load = new Smart.WinUI.UserControls.NormalButton( );
            this.comboBox_sceneName = new Smart.WinUI.UserControls.ComboFormBox( );
            this.button_save = new Smart.WinUI.UserControls.NormalButton( );
            this.button_upload = new Smart.WinUI.UserControls.NormalButton( );
            this.panel_gpio = new System.Windows.Forms.Panel( );
            this.GPIOST15 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST14 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST13 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST0 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST12 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST1 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST11 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST2 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST10 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST3 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST9 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST8 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST4 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST7 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST5 = new Smart.WinUI.UserControls.InstructLamp( );
            this.GPIOST6 = new Smart.WinUI.UserControls.InstructLamp( );
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MainLogo)).BeginInit( );
            this.panel_sceneManger.SuspendLayout( );
            this.panel_gpio.SuspendLayout( );
            this.SuspendLayout( );
            // 
            // label_scenManager
            // 
            this.label_scenManager.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(48)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))) ;
            this.label_scenManager.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_scenManager.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_scenManager.Location = new System.Drawing.Point( 0, 0 );
            this.label_scenManager.Name = "label_scenManager";
            this.label_scenManager.Size = new System.Drawing.Size( 176, 20 );
            this.label_scenManager.TabIndex = 4;
            this.label_scenManager.Text = "场景管理";
            this.label_scenManager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_MainLogo
            // 
            this.pictureBox_MainLogo.Location = new System.Drawing.Point( 4, 1 );
            this.pictureBox_MainLogo.Name = "pictureBox_MainLogo";
            this.pictureBox_MainLogo.Size = new System.Drawing.Size( 168, 133 );
            this.pictureBox_MainLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_MainLogo.TabIndex = 2;
            this.pictureBox_MainLogo.TabStop = false;
            // 
            // label_gpio
            // 
            this.label_gpio.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(48)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))) ;
            this.label_gpio.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_gpio.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_gpio.Location = new System.Drawing.Point( 0, 0 );
            this.label_gpio.Name = "label_gpio";
            this.label_gpio.Size = new System.Drawing.Size( 176, 16 );
            this.label_gpio.TabIndex = 0;
            this.label_gpio.Text = "GPIO";
            this.label_gpio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RO1
            // 
            this.label_RO1.AutoSize = true;
            this.label_RO1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_RO1.Location = new System.Drawing.Point( 23, 19 );
            this.label_RO1.Name = "label_RO1";
            this.label_RO1.Size = new System.Drawing.Size( 29, 17 );
            this.label_RO1.TabIndex = 1;
            this.label_RO1.Text = "R.O";
            // 
            // label_RO2
            // 
            this.label_RO2.AutoSize = true;
            this.label_RO2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_RO2.Location = new System.Drawing.Point( 57, 19 );
            this.label_RO2.Name = "label_RO2";
            this.label_RO2.Size = new System.Drawing.Size( 29, 17 );
            this.label_RO2.TabIndex = 2;
            this.label_RO2.Text = "R.O";
            // 
            // label_RI1
            // 
            this.label_RI1.AutoSize = true;
            this.label_RI1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_RI1.Location = new System.Drawing.Point( 91, 19 );
            this.label_RI1.Name = "label_RI1";
            this.label_RI1.Size = new System.Drawing.Size( 23, 17 );
            this.label_RI1.TabIndex = 3;
            this.label_RI1.Text = "R.I";
            // 
            // label_RI2
            // 
            this.label_RI2.AutoSize = true;
            this.label_RI2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_RI2.Location = new System.Drawing.Point( 125, 19 );
            this.label_RI2.Name = "label_RI2";
            this.label_RI2.Size = new System.Drawing.Size( 23, 17 );
            this.label_RI2.TabIndex = 4;
            this.label_RI2.Text = "R.I";
            // 
            // panel_sceneManger
            // 
            this.panel_sceneManger.Controls.Add( this.button_load );
            this.panel_sceneManger.Controls.Add( this.comboBox_sceneName );
            this.panel_sceneManger.Controls.Add( this.button_save );
            this.panel_sceneManger.Controls.Add( this.label_scenManager );
            this.panel_sceneManger.Controls.Add( this.button_upload );
            this.panel_sceneManger.Location = new System.Drawing.Point( 0, 135 );
            this.panel_sceneManger.Name = "panel_sceneManger";
            this.panel_sceneManger.Size = new System.Drawing.Size( 176, 83 );
            this.panel_sceneManger.TabIndex = 3;
            // 
            // button_load
            // 
            this.button_load.BackColor = System.Drawing.Color.Transparent;
            this.button_load.Checked = false;
            this.button_load.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_load.CheckedBackPic" )));
            this.button_load.CheckText = null;
            this.button_load.ControlID = ((ushort)(0));
            this.button_load.FocusBorderColor = System.Drawing.Color.Black;
            this.button_load.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.button_load.ForeColor = System.Drawing.Color.White;
            this.button_load.ImageLeftRightSpiltWidth = 5;
            this.button_load.IsAutoSpiltStretchGB = true;
            this.button_load.IsExternalPaint = false;
            this.button_load.IsSetp = false;
            this.button_load.LinkControlID = ((ushort)(0));
            this.button_load.Location = new System.Drawing.Point( 122, 53 );
            this.button_load.MyText = "加载";
            this.button_load.Name = "button_load";
            this.button_load.Size = new System.Drawing.Size( 49, 20 );
            this.button_load.TabIndex = 7;
            this.button_load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_load.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_load.UnCheckedBackPic" )));
            this.button_load.UnCheckText = null;
            this.button_load.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "button_load.UnEnablePic" )));
            this.button_load.Click += new System.EventHandler( this.button_load_Click );
            // 
            // comboBox_sceneName
            // 
            this.comboBox_sceneName.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "comboBox_sceneName.CheckedBackPic" )));
            this.comboBox_sceneName.ControlID = ((ushort)(0));
            this.comboBox_sceneName.DataSource = null;
            this.comboBox_sceneName.DorpDownSelectItem = null;
            this.comboBox_sceneName.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_sceneName.Font = new System.Drawing.Font( "微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.comboBox_sceneName.ForeColor = System.Drawing.Color.White;
            this.comboBox_sceneName.IsExternalPaint = false;
            this.comboBox_sceneName.IsSetp = false;
            this.comboBox_sceneName.LinkControlID = ((ushort)(0));
            this.comboBox_sceneName.ListBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(35)))), ((int)(((byte)(91)))), ((int)(((byte)(46))))) ;
            this.comboBox_sceneName.ListItemHeight = 26;
            this.comboBox_sceneName.Location = new System.Drawing.Point( 0, 27);
            this.comboBox_sceneName.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.comboBox_sceneName.Name = "comboBox_sceneName";
            this.comboBox_sceneName.Size = new System.Drawing.Size( 173, 24 );
            this.comboBox_sceneName.TabIndex = 8;
            this.comboBox_sceneName.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "comboBox_sceneName.UnCheckedBackPic" )));
            this.comboBox_sceneName.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "comboBox_sceneName.UnEnablePic" )));
            this.comboBox_sceneName.SelectItemChanged += new System.EventHandler(this.comboBox_sceneName_SelectItemChanged);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.Transparent;
            this.button_save.Checked = false;
            this.button_save.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_save.CheckedBackPic" )));
            this.button_save.CheckText = null;
            this.button_save.ControlID = ((ushort)(0));
            this.button_save.FocusBorderColor = System.Drawing.Color.Black;
            this.button_save.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.button_save.ForeColor = System.Drawing.Color.White;
            this.button_save.ImageLeftRightSpiltWidth = 5;
            this.button_save.IsAutoSpiltStretchGB = true;
            this.button_save.IsExternalPaint = false;
            this.button_save.IsSetp = false;
            this.button_save.LinkControlID = ((ushort)(0));
            this.button_save.Location = new System.Drawing.Point( 62, 53 );
            this.button_save.MyText = "保存";
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size( 51, 20 );
            this.button_save.TabIndex = 6;
            this.button_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_save.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_save.UnCheckedBackPic" )));
            this.button_save.UnCheckText = null;
            this.button_save.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "button_save.UnEnablePic" )));
            this.button_save.Click += new System.EventHandler( this.button_save_Click );
            // 
            // button_upload
            // 
            this.button_upload.BackColor = System.Drawing.Color.Transparent;
            this.button_upload.Checked = false;
            this.button_upload.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_upload.CheckedBackPic" )));
            this.button_upload.CheckText = null;
            this.button_upload.ControlID = ((ushort)(0));
            this.button_upload.FocusBorderColor = System.Drawing.Color.Black;
            this.button_upload.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.button_upload.ForeColor = System.Drawing.Color.White;
            this.button_upload.ImageLeftRightSpiltWidth = 5;
            this.button_upload.IsAutoSpiltStretchGB = true;
            this.button_upload.IsExternalPaint = false;
            this.button_upload.IsSetp = false;
            this.button_upload.LinkControlID = ((ushort)(0));
            this.button_upload.Location = new System.Drawing.Point( 5, 52);
            this.button_upload.MyText = "上传";
            this.button_upload.Name = "button_upload";
            this.button_upload.Size = new System.Drawing.Size( 47, 20 );
            this.button_upload.TabIndex = 5;
            this.button_upload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_upload.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "button_upload.UnCheckedBackPic" )));
            this.button_upload.UnCheckText = null;
            this.button_upload.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "button_upload.UnEnablePic" )));
            this.button_upload.Click += new System.EventHandler( this.button_upload_Click );
            // 
            // panel_gpio
            // 
            this.panel_gpio.Controls.Add( this.GPIOST15 );
            this.panel_gpio.Controls.Add( this.label_gpio );
            this.panel_gpio.Controls.Add( this.GPIOST14 );
            this.panel_gpio.Controls.Add( this.label_RO1 );
            this.panel_gpio.Controls.Add( this.GPIOST13 );
            this.panel_gpio.Controls.Add( this.GPIOST0 );
            this.panel_gpio.Controls.Add( this.GPIOST12 );
            this.panel_gpio.Controls.Add( this.GPIOST1 );
            this.panel_gpio.Controls.Add( this.label_RI2 );
            this.panel_gpio.Controls.Add( this.GPIOST11 );
            this.panel_gpio.Controls.Add( this.GPIOST2 );
            this.panel_gpio.Controls.Add( this.GPIOST10 );
            this.panel_gpio.Controls.Add( this.GPIOST3 );
            this.panel_gpio.Controls.Add( this.GPIOST9 );
            this.panel_gpio.Controls.Add( this.label_RO2 );
            this.panel_gpio.Controls.Add( this.GPIOST8 );
            this.panel_gpio.Controls.Add( this.GPIOST4 );
            this.panel_gpio.Controls.Add( this.GPIOST7 );
            this.panel_gpio.Controls.Add( this.label_RI1 );
            this.panel_gpio.Controls.Add( this.GPIOST5 );
            this.panel_gpio.Controls.Add( this.GPIOST6 );
            this.panel_gpio.Location = new System.Drawing.Point( 0, 213 );
            this.panel_gpio.Name = "panel_gpio";
            this.panel_gpio.Size = new System.Drawing.Size( 176, 125 );
            this.panel_gpio.TabIndex = 4;
            // 
            // GPIOST15
            // 
            this.GPIOST15.Checked = false;
            this.GPIOST15.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST15.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST15.ControlID = ((ushort)(0));
            this.GPIOST15.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST15.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST15.ForeColor = System.Drawing.Color.White;
            this.GPIOST15.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST15.IndeterminatePic" )));
            this.GPIOST15.IsExternalPaint = false;
            this.GPIOST15.IsRGLed = false;
            this.GPIOST15.IsSetp = false;
            this.GPIOST15.LinkControlID = ((ushort)(0));
            this.GPIOST15.Location = new System.Drawing.Point( 128, 101 );
            this.GPIOST15.Name = "GPIOST15";
            this.GPIOST15.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST15.TabIndex = 20;
            this.GPIOST15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST15.UnCheckedBackPic" )));
            this.GPIOST15.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST15.UnEnablePic" )));
            // 
            // GPIOST14
            // 
            this.GPIOST14.Checked = false;
            this.GPIOST14.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST14.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST14.ControlID = ((ushort)(0));
            this.GPIOST14.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST14.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST14.ForeColor = System.Drawing.Color.White;
            this.GPIOST14.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST14.IndeterminatePic" )));
            this.GPIOST14.IsExternalPaint = false;
            this.GPIOST14.IsRGLed = false;
            this.GPIOST14.IsSetp = false;
            this.GPIOST14.LinkControlID = ((ushort)(0));
            this.GPIOST14.Location = new System.Drawing.Point( 128, 80 );
            this.GPIOST14.Name = "GPIOST14";
            this.GPIOST14.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST14.TabIndex = 19;
            this.GPIOST14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST14.UnCheckedBackPic" )));
            this.GPIOST14.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST14.UnEnablePic" )));
            // 
            // GPIOST13
            // 
            this.GPIOST13.Checked = false;
            this.GPIOST13.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST13.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST13.ControlID = ((ushort)(0));
            this.GPIOST13.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST13.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST13.ForeColor = System.Drawing.Color.White;
            this.GPIOST13.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST13.IndeterminatePic" )));
            this.GPIOST13.IsExternalPaint = false;
            this.GPIOST13.IsRGLed = false;
            this.GPIOST13.IsSetp = false;
            this.GPIOST13.LinkControlID = ((ushort)(0));
            this.GPIOST13.Location = new System.Drawing.Point( 128, 59 );
            this.GPIOST13.Name = "GPIOST13";
            this.GPIOST13.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST13.TabIndex = 18;
            this.GPIOST13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST13.UnCheckedBackPic" )));
            this.GPIOST13.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST13.UnEnablePic" )));
            // 
            // GPIOST0
            // 
            this.GPIOST0.Checked = false;
            this.GPIOST0.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST0.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST0.ControlID = ((ushort)(0));
            this.GPIOST0.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST0.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST0.ForeColor = System.Drawing.Color.White;
            this.GPIOST0.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST0.IndeterminatePic" )));
            this.GPIOST0.IsExternalPaint = false;
            this.GPIOST0.IsRGLed = false;
            this.GPIOST0.IsSetp = false;
            this.GPIOST0.LinkControlID = ((ushort)(0));
            this.GPIOST0.Location = new System.Drawing.Point( 30, 39 );
            this.GPIOST0.Name = "GPIOST0";
            this.GPIOST0.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST0.TabIndex = 5;
            this.GPIOST0.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.GPIOST0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST0.UnEnablePic" )));
            // 
            // GPIOST12
            // 
            this.GPIOST12.Checked = false;
            this.GPIOST12.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST12.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST12.ControlID = ((ushort)(0));
            this.GPIOST12.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST12.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST12.ForeColor = System.Drawing.Color.White;
            this.GPIOST12.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST12.IndeterminatePic" )));
            this.GPIOST12.IsExternalPaint = false;
            this.GPIOST12.IsRGLed = false;
            this.GPIOST12.IsSetp = false;
            this.GPIOST12.LinkControlID = ((ushort)(0));
            this.GPIOST12.Location = new System.Drawing.Point( 128, 39 );
            this.GPIOST12.Name = "GPIOST12";
            this.GPIOST12.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST12.TabIndex = 17;
            this.GPIOST12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST12.UnCheckedBackPic" )));
            this.GPIOST12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST12.UnEnablePic" )));
            // 
            // GPIOST1
            // 
            this.GPIOST1.Checked = false;
            this.GPIOST1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST1.ControlID = ((ushort)(0));
            this.GPIOST1.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST1.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST1.ForeColor = System.Drawing.Color.White;
            this.GPIOST1.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST1.IndeterminatePic" )));
            this.GPIOST1.IsExternalPaint = false;
            this.GPIOST1.IsRGLed = false;
            this.GPIOST1.IsSetp = false;
            this.GPIOST1.LinkControlID = ((ushort)(0));
            this.GPIOST1.Location = new System.Drawing.Point( 30, 59 );
            this.GPIOST1.Name = "GPIOST1";
            this.GPIOST1.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST1.TabIndex = 6;
            this.GPIOST1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST1.UnCheckedBackPic" )));
            this.GPIOST1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST1.UnEnablePic" )));
            // 
            // GPIOST11
            // 
            this.GPIOST11.Checked = false;
            this.GPIOST11.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST11.ControlID = ((ushort)(0));
            this.GPIOST11.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST11.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST11.ForeColor = System.Drawing.Color.White;
            this.GPIOST11.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST11.IndeterminatePic" )));
            this.GPIOST11.IsExternalPaint = false;
            this.GPIOST11.IsRGLed = false;
            this.GPIOST11.IsSetp = false;
            this.GPIOST11.LinkControlID = ((ushort)(0));
            this.GPIOST11.Location = new System.Drawing.Point( 95, 101 );
            this.GPIOST11.Name = "GPIOST11";
            this.GPIOST11.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST11.TabIndex = 16;
            this.GPIOST11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST11.UnCheckedBackPic" )));
            this.GPIOST11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST11.UnEnablePic" )));
            // 
            // GPIOST2
            // 
            this.GPIOST2.Checked = false;
            this.GPIOST2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST2.ControlID = ((ushort)(0));
            this.GPIOST2.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST2.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST2.ForeColor = System.Drawing.Color.White;
            this.GPIOST2.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST2.IndeterminatePic" )));
            this.GPIOST2.IsExternalPaint = false;
            this.GPIOST2.IsRGLed = false;
            this.GPIOST2.IsSetp = false;
            this.GPIOST2.LinkControlID = ((ushort)(0));
            this.GPIOST2.Location = new System.Drawing.Point( 30, 80 );
            this.GPIOST2.Name = "GPIOST2";
            this.GPIOST2.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST2.TabIndex = 7;
            this.GPIOST2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST2.UnCheckedBackPic" )));
            this.GPIOST2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST2.UnEnablePic" )));
            // 
            // GPIOST10
            // 
            this.GPIOST10.Checked = false;
            this.GPIOST10.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST10.ControlID = ((ushort)(0));
            this.GPIOST10.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST10.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST10.ForeColor = System.Drawing.Color.White;
            this.GPIOST10.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST10.IndeterminatePic" )));
            this.GPIOST10.IsExternalPaint = false;
            this.GPIOST10.IsRGLed = false;
            this.GPIOST10.IsSetp = false;
            this.GPIOST10.LinkControlID = ((ushort)(0));
            this.GPIOST10.Location = new System.Drawing.Point( 95, 80 );
            this.GPIOST10.Name = "GPIOST10";
            this.GPIOST10.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST10.TabIndex = 15;
            this.GPIOST10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST10.UnCheckedBackPic" )));
            this.GPIOST10.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST10.UnEnablePic" )));
            // 
            // GPIOST3
            // 
            this.GPIOST3.Checked = false;
            this.GPIOST3.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST3.ControlID = ((ushort)(0));
            this.GPIOST3.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST3.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST3.ForeColor = System.Drawing.Color.White;
            this.GPIOST3.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST3.IndeterminatePic" )));
            this.GPIOST3.IsExternalPaint = false;
            this.GPIOST3.IsRGLed = false;
            this.GPIOST3.IsSetp = false;
            this.GPIOST3.LinkControlID = ((ushort)(0));
            this.GPIOST3.Location = new System.Drawing.Point( 30, 101 );
            this.GPIOST3.Name = "GPIOST3";
            this.GPIOST3.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST3.TabIndex = 8;
            this.GPIOST3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST3.UnCheckedBackPic" )));
            this.GPIOST3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST3.UnEnablePic" )));
            // 
            // GPIOST9
            // 
            this.GPIOST9.Checked = false;
            this.GPIOST9.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST9.ControlID = ((ushort)(0));
            this.GPIOST9.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST9.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST9.ForeColor = System.Drawing.Color.White;
            this.GPIOST9.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST9.IndeterminatePic" )));
            this.GPIOST9.IsExternalPaint = false;
            this.GPIOST9.IsRGLed = false;
            this.GPIOST9.IsSetp = false;
            this.GPIOST9.LinkControlID = ((ushort)(0));
            this.GPIOST9.Location = new System.Drawing.Point( 95, 59 );
            this.GPIOST9.Name = "GPIOST9";
            this.GPIOST9.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST9.TabIndex = 14;
            this.GPIOST9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST9.UnCheckedBackPic" )));
            this.GPIOST9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST9.UnEnablePic" )));
            // 
            // GPIOST8
            // 
            this.GPIOST8.Checked = false;
            this.GPIOST8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST8.ControlID = ((ushort)(0));
            this.GPIOST8.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST8.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST8.ForeColor = System.Drawing.Color.White;
            this.GPIOST8.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST8.IndeterminatePic" )));
            this.GPIOST8.IsExternalPaint = false;
            this.GPIOST8.IsRGLed = false;
            this.GPIOST8.IsSetp = false;
            this.GPIOST8.LinkControlID = ((ushort)(0));
            this.GPIOST8.Location = new System.Drawing.Point( 95, 39 );
            this.GPIOST8.Name = "GPIOST8";
            this.GPIOST8.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST8.TabIndex = 13;
            this.GPIOST8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST8.UnCheckedBackPic" )));
            this.GPIOST8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST8.UnEnablePic" )));
            // 
            // GPIOST4
            // 
            this.GPIOST4.Checked = false;
            this.GPIOST4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST4.ControlID = ((ushort)(0));
            this.GPIOST4.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST4.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST4.ForeColor = System.Drawing.Color.White;
            this.GPIOST4.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST4.IndeterminatePic" )));
            this.GPIOST4.IsExternalPaint = false;
            this.GPIOST4.IsRGLed = false;
            this.GPIOST4.IsSetp = false;
            this.GPIOST4.LinkControlID = ((ushort)(0));
            this.GPIOST4.Location = new System.Drawing.Point( 64, 39 );
            this.GPIOST4.Name = "GPIOST4";
            this.GPIOST4.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST4.TabIndex = 9;
            this.GPIOST4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST4.UnCheckedBackPic" )));
            this.GPIOST4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST4.UnEnablePic" )));
            // 
            // GPIOST7
            // 
            this.GPIOST7.Checked = false;
            this.GPIOST7.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST7.ControlID = ((ushort)(0));
            this.GPIOST7.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST7.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST7.ForeColor = System.Drawing.Color.White;
            this.GPIOST7.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST7.IndeterminatePic" )));
            this.GPIOST7.IsExternalPaint = false;
            this.GPIOST7.IsRGLed = false;
            this.GPIOST7.IsSetp = false;
            this.GPIOST7.LinkControlID = ((ushort)(0));
            this.GPIOST7.Location = new System.Drawing.Point( 64, 101 );
            this.GPIOST7.Name = "GPIOST7";
            this.GPIOST7.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST7.TabIndex = 12;
            this.GPIOST7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST7.UnCheckedBackPic" )));
            this.GPIOST7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST7.UnEnablePic" )));
            // 
            // GPIOST5
            // 
            this.GPIOST5.Checked = false;
            this.GPIOST5.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST5.ControlID = ((ushort)(0));
            this.GPIOST5.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST5.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST5.ForeColor = System.Drawing.Color.White;
            this.GPIOST5.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST5.IndeterminatePic" )));
            this.GPIOST5.IsExternalPaint = false;
            this.GPIOST5.IsRGLed = false;
            this.GPIOST5.IsSetp = false;
            this.GPIOST5.LinkControlID = ((ushort)(0));
            this.GPIOST5.Location = new System.Drawing.Point( 64, 59 );
            this.GPIOST5.Name = "GPIOST5";
            this.GPIOST5.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST5.TabIndex = 10;
            this.GPIOST5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST5.UnCheckedBackPic" )));
            this.GPIOST5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST5.UnEnablePic" )));
            // 
            // GPIOST6
            // 
            this.GPIOST6.Checked = false;
            this.GPIOST6.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.GPIOST6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GPIOST6.ControlID = ((ushort)(0));
            this.GPIOST6.FocusBorderColor = System.Drawing.Color.Black;
            this.GPIOST6.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.GPIOST6.ForeColor = System.Drawing.Color.White;
            this.GPIOST6.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST6.IndeterminatePic" )));
            this.GPIOST6.IsExternalPaint = false;
            this.GPIOST6.IsRGLed = false;
            this.GPIOST6.IsSetp = false;
            this.GPIOST6.LinkControlID = ((ushort)(0));
            this.GPIOST6.Location = new System.Drawing.Point( 64, 80 );
            this.GPIOST6.Name = "GPIOST6";
            this.GPIOST6.Size = new System.Drawing.Size( 14, 14 );
            this.GPIOST6.TabIndex = 11;
            this.GPIOST6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject( "GPIOST6.UnCheckedBackPic" )));
            this.GPIOST6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject( "GPIOST6.UnEnablePic" )));
            // 
            // MainLogoSceneGpioControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75))))) ;
            this.Controls.Add( this.panel_gpio );
            this.Controls.Add( this.panel_sceneManger );
            this.Controls.Add( this.pictureBox_MainLogo );
            this.ForeColor = System.Drawing.Color.Silver;
            this.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.Name = "MainLogoSceneGpioControl";
            this.Size = new System.Drawing.Size( 176, 340 );
            this.Load += new System.EventHandler( this.ConvenientForm_Load );
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MainLogo)).EndInit( );
            this.panel_sceneManger.ResumeLayout( false );
            this.panel_gpio.ResumeLayout( false );
            this.panel_gpio.PerformLayout( );
            this.ResumeLayout( false );

        }

        public MainLogoSceneGpioControl()
        {
            InitializeComponent();
            GpioChannelNumber = 16;
        }

        /// <summary>
        /// Adapts the layout to the module topology, subscribes to manager events, loads the logo
        /// and starts with scene controls disabled until a login event arrives.
        /// </summary>
        private void ConvenientForm_Load(object sender, EventArgs e)
        {
            // Returning early keeps the designer from reading BasicConfig or subscribing to
            // events.
            if (DesignMode)
                return;

            // On this 16-in/14-out module of topology 6, only lamps 6, 7, 14 and 15 stay visible.
            // They move to the top-row positions of lamps 0, 4, 8 and 12, so they form a single
            // row.
            if (BasicConfig.ModuleInfo.InChnnNum == 16 && BasicConfig.ModuleInfo.OutChnnNum == 14 && BasicConfig.ModuleInfo.TopoType == 6)
            {
                GPIOST0.Visible = false;
                GPIOST1.Visible = false;
                GPIOST2.Visible = false;
                GPIOST3.Visible = false;
                GPIOST4.Visible = false;
                GPIOST5.Visible = false;
                GPIOST8.Visible = false;
                GPIOST9.Visible = false;
                GPIOST10.Visible = false;
                GPIOST11.Visible = false;
                GPIOST12.Visible = false;
                GPIOST13.Visible = false;

                GPIOST6.Left = GPIOST0.Left;
                GPIOST6.Top = GPIOST0.Top;
                GPIOST7.Left = GPIOST4.Left;
                GPIOST7.Top = GPIOST4.Top;
                GPIOST14.Left = GPIOST8.Left;
                GPIOST14.Top = GPIOST8.Top;
                GPIOST15.Left = GPIOST12.Left;
                GPIOST15.Top = GPIOST12.Top;
            }
            // Handlers are attached here rather than in the constructor, so no event reaches this
            // control before it loads.
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogon);
            DevManager.GetTopoType += new EventHandler<NetEventArgs>(DevManager_GetTopoType);
            PresetManager.PresetGeted += new EventHandler<NetEventArgs>(UpdateSceneFormData);
            PresetManager.TopoUpLoading += new EventHandler<NetEventArgs>(PresetManager_TopoUpLoading);
            PresetManager.TopoUpLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            PresetManager.TopoDownLoading += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoading);
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            PresetManager.TopoDownLoadTimeOut += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoadTimeOut);
            GpioManager.GpioLevelUpdated += new EventHandler<NetEventArgs>(UpdateGpioLevelData);
            //logo
            string filePath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo_Main.png");
            // A company-specific Logo_Main.png in the configuration directory overrides the
            // embedded logo.
            if (File.Exists(filePath))
            {
                pictureBox_MainLogo.Load(filePath);
            }
            else
            {
                pictureBox_MainLogo.Image = Resources.Logo_Main;
            }
            // Topologies 6, 18 and 19 use the two right-hand columns as outputs, so their headers
            // read R.O. DevManager_GetTopoType applies the same rule later.
            if (BasicConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleInfo.TopoType == 19 || BasicConfig.ModuleInfo.TopoType == 18)
            {
                label_RI1.Text = "R.O";
                label_RI2.Text = "R.O";
            }
            UpdateSceneStatus(false);
            // The GPIO panel is hidden for topologies 14 and 15.
            panel_gpio.Visible = BasicConfig.ModuleInfo.TopoType != 14 && BasicConfig.ModuleInfo.TopoType != 15;
        }

        /// <summary>
        /// After a download timeout, loading can be retried, but save and upload stay off.
        /// </summary>
        private void PresetManager_TopoDownLoadTimeOut(object sender, NetEventArgs e)
        {
            button_load.Enabled = true;
            button_save.Enabled = false;
            button_upload.Enabled = false;
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            UpdateSceneStatus(false);
        }

        void DevManager_DeviceLogon(object sender, NetEventArgs e)
        {
            UpdateSceneStatus(true);
        }

        /// <summary>
        /// e.obj is unboxed to Int32, but the label choice reads the configured TopoType.
        /// </summary>
        void DevManager_GetTopoType(object sender, NetEventArgs e)
        {
            Int32 type = (Int32)e.obj;
            if (BasicConfig.ModuleInfo.TopoType == 6 || BasicConfig.ModuleInfo.TopoType == 18 || BasicConfig.ModuleInfo.TopoType == 19)
            {
                label_RI1.Text = "R.O";
                label_RI2.Text = "R.O";
            }
            else
            {
                label_RI1.Text = "R.I";
                label_RI2.Text = "R.I";
            }
        }

        /// <summary>
        /// Only Success and NOT_INIT results rebuild the list; any other result leaves the picker
        /// unchanged.
        /// </summary>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case strCode.Success:
                case strCode.NOT_INIT:
                    UpdateData(e);
                    break;
            }
        }

        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Load comes back only while connected and for user types at or below FixUser, the
            // same check UpdateSceneStatus uses.
            button_load.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= EnumUserType.FixUser;
        }

        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            button_load.Enabled = false;
        }

        /// <summary>
        /// Upload is re-enabled, then ReachSpc may turn it off again for protected scenes on
        /// topology 5.
        /// </summary>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            button_upload.Enabled = true;
            ReachSpc();
        }

        private void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
        {
            button_upload.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the picker from the GroupPresetInfo_t in e.obj and selects the current scene.
        /// </summary>
        public void UpdateData(NetEventArgs e)
        {
            if (e == null)
                return;
            // Default names are reloaded on every rebuild so they follow the current UI language.
            ChangeScenLanguage();
            group_info = (GroupPresetInfo_t)e.obj;
            if (comboBox_sceneName.DataSource != null)
            {
                ((List<DorpDownPair<String, Object>>)comboBox_sceneName.DataSource).Clear();
            }

            // Only the low byte carries the scene. For example, msg_tag 0x0103 gives current_scene
            // 3.
            current_scene = (ushort)(e.msg_tag & 0x0000FF);

            List<DorpDownPair<String, Object>> datasource = new List<DorpDownPair<String, Object>>();
            
            ScenManagerNumber = group_info.PresetInfo.Length;
            // Preset 0 is never listed, so preset i sits at list position i - 1. With nine
            // presets, the list holds presets 1 to 8 at positions 0 to 7.
            for (int i = 1; i < ScenManagerNumber; i++)
            {
                var Text = group_info.PresetInfo[i].PresetHeader.PresetStr;
                // Stored names may be NUL-padded. The text is cut at the first '\0', and an empty
                // result falls back to the default name for that index.
                int index = Text.IndexOf('\0');
                if (index >= 0)
                    Text = Text.Remove(index);
                if (string.IsNullOrEmpty(Text))
                    Text = sceneDefaultName[i];
                // The active scene gets a suffix so the user can see which one is running.
                if (current_scene == i)
                    Text += Resources.SceneForm_Current;
                DorpDownPair<String, Object> item = new DorpDownPair<String, Object>(Text, i);
                datasource.Add(item);
            }
            comboBox_sceneName.DataSource = datasource;
            if ((List<DorpDownPair<String, Object>>)comboBox_sceneName.DataSource != null)
            {
                // With current_scene 3, the item at position 2 is selected; with 0, nothing is
                // selected.
                if (current_scene > 0x0)
                {
                    comboBox_sceneName.DorpDownSelectItem = ((List<DorpDownPair<String, Object>>)comboBox_sceneName.DataSource)[current_scene - 0x1];
                }      
            }
        }

        /// <summary>
        /// Applies a GPIO level message only when msg_data has exactly 16 bytes; shorter or longer
        /// payloads are ignored.
        /// </summary>
        public void UpdateGpioLevelData(object obj, NetEventArgs e)
        {
            if (e != null && e.obj != null)
            {
                var msg = (ZenriLor.Protocal.tagNetMsg)e.obj;
                var gpioData = msg.msg_data;
                if (gpioData.Length == GpioChannelNumber)
                {
                    for (int i = 0; i < GpioChannelNumber; i++)
                    {
                        var quertcontorls = panel_gpio.Controls.Find("GPIOST" + i, true);
                        InstructLamp test = quertcontorls.First() as InstructLamp;
                        // For topologies 18, 19 and 6 the byte order is reversed: lamp 0 reads
                        // byte 15 and lamp 15 reads byte 0.
                        test.CheckState = GetGPIOStatus(gpioData[BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 ? 15 - i : i]);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a level byte to a lamp state: 0 is off, 1 is indeterminate, 2 is on, and any other
        /// value shows as off.
        /// </summary>
        private CheckState GetGPIOStatus(int Status)
        {
            switch (Status)
            {
                case 0:
                    return CheckState.Unchecked;
                case 1:
                    return CheckState.Indeterminate;
                case 2:
                    return CheckState.Checked;
                default:
                    return CheckState.Unchecked;
            }
        }

        /// <summary>
        /// First sets every scene control and lamp to flag. When flag is true, it narrows the scene
        /// controls to connected users of type FixUser or lower. ReachSpc runs last so the
        /// topology-5 restriction wins.
        /// </summary>
        public void UpdateSceneStatus(Boolean flag) 
        {
            comboBox_sceneName.Enabled = flag;
            button_load.Enabled = flag;
            button_save.Enabled = flag;
            button_upload.Enabled = flag;

            for (int i = 0; i < GpioChannelNumber; i++)
            {
                var quertcontorls = panel_gpio.Controls.Find("GPIOST" + i, true);
                InstructLamp lamp = quertcontorls.First() as InstructLamp;
                lamp.Enabled = flag;
            }

            if (!flag)
            {
                // Clears the shown scene text when disconnected.
                comboBox_sceneName.MyText = null;
            }

            if (flag == true)
            {
                Boolean IsAuth = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= EnumUserType.FixUser;
                button_upload.Enabled = IsAuth;
                button_save.Enabled = IsAuth;
                button_load.Enabled = IsAuth;
                comboBox_sceneName.Enabled = IsAuth;
            }

            ReachSpc();
        }

        /// <summary>
        /// Accepts a selection only if one exists, its value is not -1, and it lies in [0,
        /// ScenManagerNumber).
        /// </summary>
        private bool check_comobox_param()
        {
            if (comboBox_sceneName.DorpDownSelectItem == null || Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value) == -1)
                return false;

            int sel_index = Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value);
            if (sel_index < 0 || sel_index >= ScenManagerNumber)
                return false;
            return true;
        }

        /// <summary>
        /// Asks for a .dat file and passes the scene index, path and BasicConfig.TopoKey to UpLoad.
        /// </summary>
        private void button_upload_Click(object sender, EventArgs e)
        {
            if (!check_comobox_param())
                return;

            int sel_index = Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value);

            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "NGAN(*.dat)|*.dat";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.FileName.EndsWith(".dat"))
            {
                try
                {
                    PresetManager.currentPresetInfo.UpLoad(sel_index, dialog.FileName, BasicConfig.TopoKey);
                    // Upload stays disabled until PresetManager_TopoUpLoaded re-enables it.
                    button_upload.Enabled = false;
                }
                finally
                {
                    // Resets the button's checked look even if UpLoad throws.
                    button_upload.Checked = false;
                }
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (!check_comobox_param())
                return;

            int sel_index = Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value);

            PresetManager.currentPresetInfo.SaveAsTopo(sel_index);
        }

        private void button_load_Click(object sender, EventArgs e)
        {
            if (!check_comobox_param())
                return;

            int sel_index = Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value);

            // current_scene is updated before the request is sent. Load stays disabled until
            // TopoDownLoaded or TopoDownLoadTimeOut re-enables it.
            current_scene = (ushort)sel_index;
            PresetManager.currentPresetInfo.LoadTopo(sel_index);
            button_load.Enabled = false;
        }

        /// <summary>
        /// On topology 5, scenes with index below 3 cannot be uploaded or saved. Because the list
        /// starts at 1, this affects scenes 1 and 2.
        /// </summary>
        void ReachSpc()
        {
            
            if (comboBox_sceneName != null && comboBox_sceneName.DorpDownSelectItem != null)
            {
                int sel_index = Convert.ToInt32(((DorpDownPair<String, Object>)comboBox_sceneName.DorpDownSelectItem).Value);
                if (sel_index < 3)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
                    {
                        button_upload.Enabled = false;
                        button_save.Enabled = false;
                    }
                }
            }
        }

        private void comboBox_sceneName_SelectItemChanged(object sender, EventArgs e)
        {
            ComboFormBox dpb = sender as ComboFormBox;
            // The buttons end up set by the authorization check below, which runs whatever this
            // branch does, and then by ReachSpc.
            if ((int)((DorpDownPair<String, Object>)(dpb.DorpDownSelectItem)).Value == 0)
            {
                button_upload.Enabled = false;
                button_save.Enabled = false;
            }
            Boolean IsAuth = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= EnumUserType.FixUser;
            button_upload.Enabled = IsAuth;
            button_save.Enabled = IsAuth;
            button_load.Enabled = IsAuth;
            comboBox_sceneName.Enabled = IsAuth;
            ReachSpc();
        }

        /// <summary>
        /// Slot 0 is filled but UpdateData never reads it, since its loop starts at 1.
        /// </summary>
        private void ChangeScenLanguage()
        {
            sceneDefaultName[0] = Resources.MidForm_Scene0;
            sceneDefaultName[1] = Resources.MidForm_Scene1;
            sceneDefaultName[2] = Resources.MidForm_Scene2;
            sceneDefaultName[3] = Resources.MidForm_Scene3;
            sceneDefaultName[4] = Resources.MidForm_Scene4;
            sceneDefaultName[5] = Resources.MidForm_Scene5;
            sceneDefaultName[6] = Resources.MidForm_Scene6;
            sceneDefaultName[7] = Resources.MidForm_Scene7;
            sceneDefaultName[8] = Resources.MidForm_Scene8;
        }

        /// <summary>
        /// Requests the preset list again after a language change, provided a preset source exists.
        /// </summary>
        public void UpdateSceneByLanguageChange()
        {
            if (PresetManager.currentPresetInfo != null)
                PresetManager.currentPresetInfo.GetPresetList();
        }
    }
}
