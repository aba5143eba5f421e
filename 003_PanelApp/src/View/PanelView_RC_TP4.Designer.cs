using Smart.Common;
using Smart.Common.Lib;
using System.Windows.Forms;

namespace PanelApp.View
{
    partial class PanelView_RC_TP4
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelView_RC_TP4));
            this.selectedContainer2 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_KeyA = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer1 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_LedA = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer3 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_LedB = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer4 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_KeyB = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer5 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_LedC = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer6 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_KeyC = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer7 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_LedD = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer8 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_KeyD = new Smart.WinUI.UserControls.NormalButton();
            this.PicBox_Logo = new System.Windows.Forms.PictureBox();
            this.selectedContainer2.SuspendLayout();
            this.selectedContainer1.SuspendLayout();
            this.selectedContainer3.SuspendLayout();
            this.selectedContainer4.SuspendLayout();
            this.selectedContainer5.SuspendLayout();
            this.selectedContainer6.SuspendLayout();
            this.selectedContainer7.SuspendLayout();
            this.selectedContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // selectedContainer2
            // 
            this.selectedContainer2.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer2.Controls.Add(this.normalButton_KeyA);
            this.selectedContainer2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer2.IsConfigMode = false;
            this.selectedContainer2.IsRoundRegion = false;
            this.selectedContainer2.IsSelected = false;
            this.selectedContainer2.Location = new System.Drawing.Point(102, 65);
            this.selectedContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Name = "selectedContainer2";
            this.selectedContainer2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer2.TabIndex = 0;
            // 
            // normalButton_KeyA
            // 
            this.normalButton_KeyA.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_KeyA.Checked = false;
            this.normalButton_KeyA.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyA.CheckedBackPic")));
            this.normalButton_KeyA.CheckText = null;
            this.normalButton_KeyA.ControlID = ((ushort)(4416));
            this.normalButton_KeyA.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_KeyA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_KeyA.ForeColor = System.Drawing.Color.White;
            this.normalButton_KeyA.ImageLeftRightSpiltWidth = 5;
            this.normalButton_KeyA.IsAutoSpiltStretchGB = true;
            this.normalButton_KeyA.IsExternalPaint = false;
            this.normalButton_KeyA.IsSetp = false;
            this.normalButton_KeyA.LinkControlID = ((ushort)(5793));
            this.normalButton_KeyA.Location = new System.Drawing.Point(3, 3);
            this.normalButton_KeyA.MyText = "KEY-A";
            this.normalButton_KeyA.Name = "normalButton_KeyA";
            this.normalButton_KeyA.Size = new System.Drawing.Size(42, 16);
            this.normalButton_KeyA.TabIndex = 0;
            this.normalButton_KeyA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_KeyA.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_KeyA.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyA.UnCheckedBackPic")));
            this.normalButton_KeyA.UnCheckText = null;
            this.normalButton_KeyA.UnEnablePic = null;
            // 
            // selectedContainer1
            // 
            this.selectedContainer1.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer1.Controls.Add(this.instructLamp_LedA);
            this.selectedContainer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer1.IsConfigMode = false;
            this.selectedContainer1.IsRoundRegion = false;
            this.selectedContainer1.IsSelected = false;
            this.selectedContainer1.Location = new System.Drawing.Point(62, 64);
            this.selectedContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Name = "selectedContainer1";
            this.selectedContainer1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer1.TabIndex = 4;
            // 
            // instructLamp_LedA
            // 
            this.instructLamp_LedA.Checked = false;
            this.instructLamp_LedA.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedA.CheckedBackPic")));
            this.instructLamp_LedA.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_LedA.ControlID = ((ushort)(5793));
            this.instructLamp_LedA.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_LedA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_LedA.ForeColor = System.Drawing.Color.White;
            this.instructLamp_LedA.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedA.IndeterminatePic")));
            this.instructLamp_LedA.IsExternalPaint = false;
            this.instructLamp_LedA.IsRGLed = true;
            this.instructLamp_LedA.IsSetp = false;
            this.instructLamp_LedA.LinkControlID = ((ushort)(0));
            this.instructLamp_LedA.Location = new System.Drawing.Point(4, 4);
            this.instructLamp_LedA.MyText = "LED-A";
            this.instructLamp_LedA.Name = "instructLamp_LedA";
            this.instructLamp_LedA.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_LedA.TabIndex = 0;
            this.instructLamp_LedA.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedA.UnCheckedBackPic")));
            this.instructLamp_LedA.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedA.UnEnablePic")));
            // 
            // selectedContainer3
            // 
            this.selectedContainer3.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer3.Controls.Add(this.instructLamp_LedB);
            this.selectedContainer3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer3.IsConfigMode = false;
            this.selectedContainer3.IsRoundRegion = false;
            this.selectedContainer3.IsSelected = false;
            this.selectedContainer3.Location = new System.Drawing.Point(62, 93);
            this.selectedContainer3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer3.Name = "selectedContainer3";
            this.selectedContainer3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer3.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer3.TabIndex = 5;
            // 
            // instructLamp_LedB
            // 
            this.instructLamp_LedB.Checked = false;
            this.instructLamp_LedB.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedB.CheckedBackPic")));
            this.instructLamp_LedB.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_LedB.ControlID = ((ushort)(5794));
            this.instructLamp_LedB.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_LedB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_LedB.ForeColor = System.Drawing.Color.White;
            this.instructLamp_LedB.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedB.IndeterminatePic")));
            this.instructLamp_LedB.IsExternalPaint = false;
            this.instructLamp_LedB.IsRGLed = true;
            this.instructLamp_LedB.IsSetp = false;
            this.instructLamp_LedB.LinkControlID = ((ushort)(0));
            this.instructLamp_LedB.Location = new System.Drawing.Point(4, 4);
            this.instructLamp_LedB.MyText = "LED-B";
            this.instructLamp_LedB.Name = "instructLamp_LedB";
            this.instructLamp_LedB.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_LedB.TabIndex = 0;
            this.instructLamp_LedB.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedB.UnCheckedBackPic")));
            this.instructLamp_LedB.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedB.UnEnablePic")));
            // 
            // selectedContainer4
            // 
            this.selectedContainer4.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer4.Controls.Add(this.normalButton_KeyB);
            this.selectedContainer4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer4.IsConfigMode = false;
            this.selectedContainer4.IsRoundRegion = false;
            this.selectedContainer4.IsSelected = false;
            this.selectedContainer4.Location = new System.Drawing.Point(102, 94);
            this.selectedContainer4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer4.Name = "selectedContainer4";
            this.selectedContainer4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer4.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer4.TabIndex = 1;
            // 
            // normalButton_KeyB
            // 
            this.normalButton_KeyB.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_KeyB.Checked = false;
            this.normalButton_KeyB.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyB.CheckedBackPic")));
            this.normalButton_KeyB.CheckText = null;
            this.normalButton_KeyB.ControlID = ((ushort)(4417));
            this.normalButton_KeyB.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_KeyB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_KeyB.ForeColor = System.Drawing.Color.White;
            this.normalButton_KeyB.ImageLeftRightSpiltWidth = 5;
            this.normalButton_KeyB.IsAutoSpiltStretchGB = true;
            this.normalButton_KeyB.IsExternalPaint = false;
            this.normalButton_KeyB.IsSetp = false;
            this.normalButton_KeyB.LinkControlID = ((ushort)(5794));
            this.normalButton_KeyB.Location = new System.Drawing.Point(3, 3);
            this.normalButton_KeyB.MyText = "KEY-B";
            this.normalButton_KeyB.Name = "normalButton_KeyB";
            this.normalButton_KeyB.Size = new System.Drawing.Size(42, 16);
            this.normalButton_KeyB.TabIndex = 0;
            this.normalButton_KeyB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_KeyB.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_KeyB.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyB.UnCheckedBackPic")));
            this.normalButton_KeyB.UnCheckText = null;
            this.normalButton_KeyB.UnEnablePic = null;
            // 
            // selectedContainer5
            // 
            this.selectedContainer5.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer5.Controls.Add(this.instructLamp_LedC);
            this.selectedContainer5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer5.IsConfigMode = false;
            this.selectedContainer5.IsRoundRegion = false;
            this.selectedContainer5.IsSelected = false;
            this.selectedContainer5.Location = new System.Drawing.Point(62, 123);
            this.selectedContainer5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer5.Name = "selectedContainer5";
            this.selectedContainer5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer5.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer5.TabIndex = 6;
            // 
            // instructLamp_LedC
            // 
            this.instructLamp_LedC.Checked = false;
            this.instructLamp_LedC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedC.CheckedBackPic")));
            this.instructLamp_LedC.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_LedC.ControlID = ((ushort)(5795));
            this.instructLamp_LedC.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_LedC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_LedC.ForeColor = System.Drawing.Color.White;
            this.instructLamp_LedC.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedC.IndeterminatePic")));
            this.instructLamp_LedC.IsExternalPaint = false;
            this.instructLamp_LedC.IsRGLed = true;
            this.instructLamp_LedC.IsSetp = false;
            this.instructLamp_LedC.LinkControlID = ((ushort)(0));
            this.instructLamp_LedC.Location = new System.Drawing.Point(4, 4);
            this.instructLamp_LedC.MyText = "LED-C";
            this.instructLamp_LedC.Name = "instructLamp_LedC";
            this.instructLamp_LedC.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_LedC.TabIndex = 0;
            this.instructLamp_LedC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedC.UnCheckedBackPic")));
            this.instructLamp_LedC.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedC.UnEnablePic")));
            // 
            // selectedContainer6
            // 
            this.selectedContainer6.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer6.Controls.Add(this.normalButton_KeyC);
            this.selectedContainer6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer6.IsConfigMode = false;
            this.selectedContainer6.IsRoundRegion = false;
            this.selectedContainer6.IsSelected = false;
            this.selectedContainer6.Location = new System.Drawing.Point(102, 124);
            this.selectedContainer6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer6.Name = "selectedContainer6";
            this.selectedContainer6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer6.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer6.TabIndex = 2;
            // 
            // normalButton_KeyC
            // 
            this.normalButton_KeyC.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_KeyC.Checked = false;
            this.normalButton_KeyC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyC.CheckedBackPic")));
            this.normalButton_KeyC.CheckText = null;
            this.normalButton_KeyC.ControlID = ((ushort)(4418));
            this.normalButton_KeyC.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_KeyC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_KeyC.ForeColor = System.Drawing.Color.White;
            this.normalButton_KeyC.ImageLeftRightSpiltWidth = 5;
            this.normalButton_KeyC.IsAutoSpiltStretchGB = true;
            this.normalButton_KeyC.IsExternalPaint = false;
            this.normalButton_KeyC.IsSetp = false;
            this.normalButton_KeyC.LinkControlID = ((ushort)(5795));
            this.normalButton_KeyC.Location = new System.Drawing.Point(3, 3);
            this.normalButton_KeyC.MyText = "KEY-C";
            this.normalButton_KeyC.Name = "normalButton_KeyC";
            this.normalButton_KeyC.Size = new System.Drawing.Size(42, 16);
            this.normalButton_KeyC.TabIndex = 0;
            this.normalButton_KeyC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_KeyC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_KeyC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyC.UnCheckedBackPic")));
            this.normalButton_KeyC.UnCheckText = null;
            this.normalButton_KeyC.UnEnablePic = null;
            // 
            // selectedContainer7
            // 
            this.selectedContainer7.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer7.Controls.Add(this.instructLamp_LedD);
            this.selectedContainer7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer7.IsConfigMode = false;
            this.selectedContainer7.IsRoundRegion = false;
            this.selectedContainer7.IsSelected = false;
            this.selectedContainer7.Location = new System.Drawing.Point(62, 152);
            this.selectedContainer7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer7.Name = "selectedContainer7";
            this.selectedContainer7.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer7.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer7.TabIndex = 7;
            // 
            // instructLamp_LedD
            // 
            this.instructLamp_LedD.Checked = false;
            this.instructLamp_LedD.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedD.CheckedBackPic")));
            this.instructLamp_LedD.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_LedD.ControlID = ((ushort)(5796));
            this.instructLamp_LedD.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_LedD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_LedD.ForeColor = System.Drawing.Color.White;
            this.instructLamp_LedD.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedD.IndeterminatePic")));
            this.instructLamp_LedD.IsExternalPaint = false;
            this.instructLamp_LedD.IsRGLed = true;
            this.instructLamp_LedD.IsSetp = false;
            this.instructLamp_LedD.LinkControlID = ((ushort)(0));
            this.instructLamp_LedD.Location = new System.Drawing.Point(4, 4);
            this.instructLamp_LedD.MyText = "LED-D";
            this.instructLamp_LedD.Name = "instructLamp_LedD";
            this.instructLamp_LedD.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_LedD.TabIndex = 0;
            this.instructLamp_LedD.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedD.UnCheckedBackPic")));
            this.instructLamp_LedD.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_LedD.UnEnablePic")));
            // 
            // selectedContainer8
            // 
            this.selectedContainer8.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer8.Controls.Add(this.normalButton_KeyD);
            this.selectedContainer8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer8.IsConfigMode = false;
            this.selectedContainer8.IsRoundRegion = false;
            this.selectedContainer8.IsSelected = false;
            this.selectedContainer8.Location = new System.Drawing.Point(102, 153);
            this.selectedContainer8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer8.Name = "selectedContainer8";
            this.selectedContainer8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer8.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer8.TabIndex = 3;
            // 
            // normalButton_KeyD
            // 
            this.normalButton_KeyD.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_KeyD.Checked = false;
            this.normalButton_KeyD.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyD.CheckedBackPic")));
            this.normalButton_KeyD.CheckText = null;
            this.normalButton_KeyD.ControlID = ((ushort)(4419));
            this.normalButton_KeyD.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_KeyD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_KeyD.ForeColor = System.Drawing.Color.White;
            this.normalButton_KeyD.ImageLeftRightSpiltWidth = 5;
            this.normalButton_KeyD.IsAutoSpiltStretchGB = true;
            this.normalButton_KeyD.IsExternalPaint = false;
            this.normalButton_KeyD.IsSetp = false;
            this.normalButton_KeyD.LinkControlID = ((ushort)(5796));
            this.normalButton_KeyD.Location = new System.Drawing.Point(3, 3);
            this.normalButton_KeyD.MyText = "KEY-D";
            this.normalButton_KeyD.Name = "normalButton_KeyD";
            this.normalButton_KeyD.Size = new System.Drawing.Size(42, 16);
            this.normalButton_KeyD.TabIndex = 0;
            this.normalButton_KeyD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_KeyD.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_KeyD.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_KeyD.UnCheckedBackPic")));
            this.normalButton_KeyD.UnCheckText = null;
            this.normalButton_KeyD.UnEnablePic = null;
            // 
            // PicBox_Logo
            // 
            this.PicBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBox_Logo.Location = new System.Drawing.Point(22, 23);
            this.PicBox_Logo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PicBox_Logo.Name = "PicBox_Logo";
            this.PicBox_Logo.Size = new System.Drawing.Size(32, 32);
            this.PicBox_Logo.TabIndex = 11;
            this.PicBox_Logo.TabStop = false;
            // 
            // PanelView_RC_TP4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DimGray;
            this.BackgroundImage = global::PanelApp.Properties.Resources.Panel_RC_TP4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PicBox_Logo);
            this.Controls.Add(this.selectedContainer1);
            this.Controls.Add(this.selectedContainer2);
            this.Controls.Add(this.selectedContainer3);
            this.Controls.Add(this.selectedContainer4);
            this.Controls.Add(this.selectedContainer5);
            this.Controls.Add(this.selectedContainer6);
            this.Controls.Add(this.selectedContainer7);
            this.Controls.Add(this.selectedContainer8);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PanelView_RC_TP4";
            this.Size = new System.Drawing.Size(212, 240);
            this.selectedContainer2.ResumeLayout(false);
            this.selectedContainer1.ResumeLayout(false);
            this.selectedContainer3.ResumeLayout(false);
            this.selectedContainer4.ResumeLayout(false);
            this.selectedContainer5.ResumeLayout(false);
            this.selectedContainer6.ResumeLayout(false);
            this.selectedContainer7.ResumeLayout(false);
            this.selectedContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PanelApp.UserControls.SelectedContainer selectedContainer2;
        private Smart.WinUI.UserControls.NormalButton normalButton_KeyA;
        private PanelApp.UserControls.SelectedContainer selectedContainer1;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_LedA;
        private PanelApp.UserControls.SelectedContainer selectedContainer3;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_LedB;
        private PanelApp.UserControls.SelectedContainer selectedContainer4;
        private Smart.WinUI.UserControls.NormalButton normalButton_KeyB;
        private PanelApp.UserControls.SelectedContainer selectedContainer5;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_LedC;
        private PanelApp.UserControls.SelectedContainer selectedContainer6;
        private Smart.WinUI.UserControls.NormalButton normalButton_KeyC;
        private PanelApp.UserControls.SelectedContainer selectedContainer7;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_LedD;
        private PanelApp.UserControls.SelectedContainer selectedContainer8;
        private Smart.WinUI.UserControls.NormalButton normalButton_KeyD;
        private PictureBox PicBox_Logo;
    }
}
