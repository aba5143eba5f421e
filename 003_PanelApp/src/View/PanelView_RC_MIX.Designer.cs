using Smart.WinUI.UserControls;
using Smart.Common.UserControls;
using Smart.Basic.Command;
using PanelApp.Configuration;
using PanelApp.UserControls;
namespace PanelApp.View
{
    public partial class PanelView_RC_MIX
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelView_RC_MIX));
            this.selectedContainer5 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key12 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer8 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led12 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer1 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led11 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer2 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key11 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer4 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led10 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer6 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key10 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer9 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led9 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer10 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led8 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer11 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led7 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer12 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key9 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer13 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key8 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer14 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key7 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer16 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led6 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer17 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led5 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer18 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led4 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer19 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key6 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer20 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key5 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer21 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key4 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer22 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob1 = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer23 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led3 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer24 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led2 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer25 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp_Led1 = new Smart.WinUI.UserControls.InstructLamp();
            this.selectedContainer26 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key3 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer27 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton1 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer28 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key1 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer31 = new PanelApp.UserControls.SelectedContainer();
            this.roundLevelDisplay_Ring2 = new Smart.Common.UserControls.RoundLevelDisplay();
            this.selectedContainer3 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob_Knob2 = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer15 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob4 = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer29 = new PanelApp.UserControls.SelectedContainer();
            this.roundLevelDisplay3 = new Smart.Common.UserControls.RoundLevelDisplay();
            this.selectedContainer32 = new PanelApp.UserControls.SelectedContainer();
            this.roundLevelDisplay_Ring4 = new Smart.Common.UserControls.RoundLevelDisplay();
            this.selectedContainer33 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob_Knob4 = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer34 = new PanelApp.UserControls.SelectedContainer();
            this.roundLevelDisplay_Ring3 = new Smart.Common.UserControls.RoundLevelDisplay();
            this.selectedContainer35 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob_Knob3 = new Smart.Common.UserControls.LoopKnob();
            this.selectedContainer36 = new PanelApp.UserControls.SelectedContainer();
            this.roundLevelDisplay_Ring1 = new Smart.Common.UserControls.RoundLevelDisplay();
            this.selectedContainer37 = new PanelApp.UserControls.SelectedContainer();
            this.loopKnob_Knob1 = new Smart.Common.UserControls.LoopKnob();
            this.normalButton_Key2 = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer30 = new PanelApp.UserControls.SelectedContainer();
            this.normalButton_Key_Mic = new Smart.WinUI.UserControls.NormalButton();
            this.selectedContainer7 = new PanelApp.UserControls.SelectedContainer();
            this.instructLamp1_Led_Mic = new Smart.WinUI.UserControls.InstructLamp();
            this.PicBox_Logo = new System.Windows.Forms.PictureBox();
            this.selectedContainer5.SuspendLayout();
            this.selectedContainer8.SuspendLayout();
            this.selectedContainer1.SuspendLayout();
            this.selectedContainer2.SuspendLayout();
            this.selectedContainer4.SuspendLayout();
            this.selectedContainer6.SuspendLayout();
            this.selectedContainer9.SuspendLayout();
            this.selectedContainer10.SuspendLayout();
            this.selectedContainer11.SuspendLayout();
            this.selectedContainer12.SuspendLayout();
            this.selectedContainer13.SuspendLayout();
            this.selectedContainer14.SuspendLayout();
            this.selectedContainer16.SuspendLayout();
            this.selectedContainer17.SuspendLayout();
            this.selectedContainer18.SuspendLayout();
            this.selectedContainer19.SuspendLayout();
            this.selectedContainer20.SuspendLayout();
            this.selectedContainer21.SuspendLayout();
            this.selectedContainer22.SuspendLayout();
            this.selectedContainer23.SuspendLayout();
            this.selectedContainer24.SuspendLayout();
            this.selectedContainer25.SuspendLayout();
            this.selectedContainer26.SuspendLayout();
            this.selectedContainer27.SuspendLayout();
            this.selectedContainer28.SuspendLayout();
            this.selectedContainer31.SuspendLayout();
            this.selectedContainer3.SuspendLayout();
            this.selectedContainer15.SuspendLayout();
            this.selectedContainer29.SuspendLayout();
            this.selectedContainer32.SuspendLayout();
            this.selectedContainer33.SuspendLayout();
            this.selectedContainer34.SuspendLayout();
            this.selectedContainer35.SuspendLayout();
            this.selectedContainer36.SuspendLayout();
            this.selectedContainer37.SuspendLayout();
            this.selectedContainer30.SuspendLayout();
            this.selectedContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // selectedContainer5
            // 
            this.selectedContainer5.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer5.Controls.Add(this.normalButton_Key12);
            this.selectedContainer5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer5.IsConfigMode = false;
            this.selectedContainer5.IsRoundRegion = false;
            this.selectedContainer5.IsSelected = false;
            this.selectedContainer5.Location = new System.Drawing.Point(235, 136);
            this.selectedContainer5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer5.Name = "selectedContainer5";
            this.selectedContainer5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer5.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer5.TabIndex = 3;
            // 
            // normalButton_Key12
            // 
            this.normalButton_Key12.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key12.Checked = false;
            this.normalButton_Key12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key12.CheckedBackPic")));
            this.normalButton_Key12.CheckText = null;
            this.normalButton_Key12.ControlID = ((ushort)(12605));
            this.normalButton_Key12.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key12.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key12.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key12.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key12.IsAutoSpiltStretchGB = true;
            this.normalButton_Key12.IsExternalPaint = false;
            this.normalButton_Key12.IsSetp = false;
            this.normalButton_Key12.LinkControlID = ((ushort)(13996));
            this.normalButton_Key12.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key12.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key12.MyText = "KEY-12";
            this.normalButton_Key12.Name = "normalButton_Key12";
            this.normalButton_Key12.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key12.TabIndex = 0;
            this.normalButton_Key12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key12.UnCheckedBackPic")));
            this.normalButton_Key12.UnCheckText = null;
            this.normalButton_Key12.UnEnablePic = null;
            // 
            // selectedContainer8
            // 
            this.selectedContainer8.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer8.Controls.Add(this.instructLamp_Led12);
            this.selectedContainer8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer8.IsConfigMode = false;
            this.selectedContainer8.IsRoundRegion = false;
            this.selectedContainer8.IsSelected = false;
            this.selectedContainer8.Location = new System.Drawing.Point(246, 113);
            this.selectedContainer8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer8.Name = "selectedContainer8";
            this.selectedContainer8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer8.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer8.TabIndex = 4;
            // 
            // instructLamp_Led12
            // 
            this.instructLamp_Led12.Checked = false;
            this.instructLamp_Led12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led12.CheckedBackPic")));
            this.instructLamp_Led12.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led12.ControlID = ((ushort)(13996));
            this.instructLamp_Led12.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led12.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led12.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led12.IndeterminatePic")));
            this.instructLamp_Led12.IsExternalPaint = false;
            this.instructLamp_Led12.IsRGLed = true;
            this.instructLamp_Led12.IsSetp = false;
            this.instructLamp_Led12.LinkControlID = ((ushort)(0));
            this.instructLamp_Led12.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led12.MyText = "LED-12";
            this.instructLamp_Led12.Name = "instructLamp_Led12";
            this.instructLamp_Led12.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led12.TabIndex = 0; 
            this.instructLamp_Led12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led12.UnCheckedBackPic")));
            this.instructLamp_Led12.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led12.UnEnablePic")));
            // 
            // selectedContainer1
            // 
            this.selectedContainer1.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer1.Controls.Add(this.instructLamp_Led11);
            this.selectedContainer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer1.IsConfigMode = false;
            this.selectedContainer1.IsRoundRegion = false;
            this.selectedContainer1.IsSelected = false;
            this.selectedContainer1.Location = new System.Drawing.Point(246, 66);
            this.selectedContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Name = "selectedContainer1";
            this.selectedContainer1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer1.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer1.TabIndex = 4;
            // 
            // instructLamp_Led11
            // 
            this.instructLamp_Led11.Checked = false;
            this.instructLamp_Led11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led11.CheckedBackPic")));
            this.instructLamp_Led11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led11.ControlID = ((ushort)(13995));
            this.instructLamp_Led11.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led11.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led11.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led11.IndeterminatePic")));
            this.instructLamp_Led11.IsExternalPaint = false;
            this.instructLamp_Led11.IsRGLed = true;
            this.instructLamp_Led11.IsSetp = false;
            this.instructLamp_Led11.LinkControlID = ((ushort)(0));
            this.instructLamp_Led11.Location = new System.Drawing.Point(3, 3);  
            this.instructLamp_Led11.MyText = "LED-11";
            this.instructLamp_Led11.Name = "instructLamp_Led11";
            this.instructLamp_Led11.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led11.TabIndex = 0;  
            this.instructLamp_Led11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led11.UnCheckedBackPic")));
            this.instructLamp_Led11.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led11.UnEnablePic")));
            // 
            // selectedContainer2
            // 
            this.selectedContainer2.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer2.Controls.Add(this.normalButton_Key11);
            this.selectedContainer2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer2.IsConfigMode = false;
            this.selectedContainer2.IsRoundRegion = false;
            this.selectedContainer2.IsSelected = false;
            this.selectedContainer2.Location = new System.Drawing.Point(238, 89);
            this.selectedContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Name = "selectedContainer2";
            this.selectedContainer2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer2.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer2.TabIndex = 3;
            // 
            // normalButton_Key11
            // 
            this.normalButton_Key11.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key11.Checked = false;
            this.normalButton_Key11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key11.CheckedBackPic")));
            this.normalButton_Key11.CheckText = null;
            this.normalButton_Key11.ControlID = ((ushort)(12604));
            this.normalButton_Key11.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key11.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key11.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key11.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key11.IsAutoSpiltStretchGB = true;
            this.normalButton_Key11.IsExternalPaint = false;
            this.normalButton_Key11.IsSetp = false;
            this.normalButton_Key11.LinkControlID = ((ushort)(13995));
            this.normalButton_Key11.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key11.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key11.MyText = "KEY-11";
            this.normalButton_Key11.Name = "normalButton_Key11";
            this.normalButton_Key11.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key11.TabIndex = 0;
            this.normalButton_Key11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key11.UnCheckedBackPic")));
            this.normalButton_Key11.UnCheckText = null;
            this.normalButton_Key11.UnEnablePic = null;
            // 
            // selectedContainer4
            // 
            this.selectedContainer4.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer4.Controls.Add(this.instructLamp_Led10);
            this.selectedContainer4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer4.IsConfigMode = false;
            this.selectedContainer4.IsRoundRegion = false;
            this.selectedContainer4.IsSelected = false;
            this.selectedContainer4.Location = new System.Drawing.Point(246, 20);
            this.selectedContainer4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer4.Name = "selectedContainer4";
            this.selectedContainer4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer4.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer4.TabIndex = 4;
            // 
            // instructLamp_Led10
            // 
            this.instructLamp_Led10.Checked = false;
            this.instructLamp_Led10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led10.CheckedBackPic")));
            this.instructLamp_Led10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led10.ControlID = ((ushort)(13994));
            this.instructLamp_Led10.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led10.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led10.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led10.IndeterminatePic")));
            this.instructLamp_Led10.IsExternalPaint = false;
            this.instructLamp_Led10.IsRGLed = true;
            this.instructLamp_Led10.IsSetp = false;
            this.instructLamp_Led10.LinkControlID = ((ushort)(0));
            this.instructLamp_Led10.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led10.MyText = "LED-10";
            this.instructLamp_Led10.Name = "instructLamp_Led10";
            this.instructLamp_Led10.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led10.TabIndex = 0; 
            this.instructLamp_Led10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led10.UnCheckedBackPic")));
            this.instructLamp_Led10.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led10.UnEnablePic")));
            // 
            // selectedContainer6
            // 
            this.selectedContainer6.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer6.Controls.Add(this.normalButton_Key10);
            this.selectedContainer6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer6.IsConfigMode = false;
            this.selectedContainer6.IsRoundRegion = false;
            this.selectedContainer6.IsSelected = false;
            this.selectedContainer6.Location = new System.Drawing.Point(235, 43);
            this.selectedContainer6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer6.Name = "selectedContainer6";
            this.selectedContainer6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer6.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer6.TabIndex = 3;
            // 
            // normalButton_Key10
            // 
            this.normalButton_Key10.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key10.Checked = false;
            this.normalButton_Key10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key10.CheckedBackPic")));
            this.normalButton_Key10.CheckText = null;
            this.normalButton_Key10.ControlID = ((ushort)(12603));
            this.normalButton_Key10.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key10.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key10.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key10.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key10.IsAutoSpiltStretchGB = true;
            this.normalButton_Key10.IsExternalPaint = false;
            this.normalButton_Key10.IsSetp = false;
            this.normalButton_Key10.LinkControlID = ((ushort)(13994));
            this.normalButton_Key10.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key10.MyText = "KEY-10";
            this.normalButton_Key10.Name = "normalButton_Key10";
            this.normalButton_Key10.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key10.TabIndex = 0;
            this.normalButton_Key10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key10.UnCheckedBackPic")));
            this.normalButton_Key10.UnCheckText = null;
            this.normalButton_Key10.UnEnablePic = null;
            // 
            // selectedContainer9
            // 
            this.selectedContainer9.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer9.Controls.Add(this.instructLamp_Led9);
            this.selectedContainer9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer9.IsConfigMode = false;
            this.selectedContainer9.IsRoundRegion = false;
            this.selectedContainer9.IsSelected = false;
            this.selectedContainer9.Location = new System.Drawing.Point(192, 113);
            this.selectedContainer9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer9.Name = "selectedContainer9";
            this.selectedContainer9.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer9.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer9.TabIndex = 4;
            // 
            // instructLamp_Led9
            // 
            this.instructLamp_Led9.Checked = false;
            this.instructLamp_Led9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led9.CheckedBackPic")));
            this.instructLamp_Led9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led9.ControlID = ((ushort)(13993));
            this.instructLamp_Led9.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led9.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led9.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led9.IndeterminatePic")));
            this.instructLamp_Led9.IsExternalPaint = false;
            this.instructLamp_Led9.IsRGLed = true;
            this.instructLamp_Led9.IsSetp = false;
            this.instructLamp_Led9.LinkControlID = ((ushort)(0));
            this.instructLamp_Led9.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led9.MyText = "LED-9";
            this.instructLamp_Led9.Name = "instructLamp_Led9";
            this.instructLamp_Led9.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led9.TabIndex = 0; 
            this.instructLamp_Led9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led9.UnCheckedBackPic")));
            this.instructLamp_Led9.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led9.UnEnablePic")));
            // 
            // selectedContainer10
            // 
            this.selectedContainer10.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer10.Controls.Add(this.instructLamp_Led8);
            this.selectedContainer10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer10.IsConfigMode = false;
            this.selectedContainer10.IsRoundRegion = false;
            this.selectedContainer10.IsSelected = false;
            this.selectedContainer10.Location = new System.Drawing.Point(192, 66);
            this.selectedContainer10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer10.Name = "selectedContainer10";
            this.selectedContainer10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer10.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer10.TabIndex = 4;
            // 
            // instructLamp_Led8
            // 
            this.instructLamp_Led8.Checked = false;
            this.instructLamp_Led8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led8.CheckedBackPic")));
            this.instructLamp_Led8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led8.ControlID = ((ushort)(13992));
            this.instructLamp_Led8.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led8.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led8.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led8.IndeterminatePic")));
            this.instructLamp_Led8.IsExternalPaint = false;
            this.instructLamp_Led8.IsRGLed = true;
            this.instructLamp_Led8.IsSetp = false;
            this.instructLamp_Led8.LinkControlID = ((ushort)(0));
            this.instructLamp_Led8.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led8.MyText = "LED-8";
            this.instructLamp_Led8.Name = "instructLamp_Led8";
            this.instructLamp_Led8.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led8.TabIndex = 0; 
            this.instructLamp_Led8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led8.UnCheckedBackPic")));
            this.instructLamp_Led8.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led8.UnEnablePic")));
            // 
            // selectedContainer11
            // 
            this.selectedContainer11.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer11.Controls.Add(this.instructLamp_Led7);
            this.selectedContainer11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer11.IsConfigMode = false;
            this.selectedContainer11.IsRoundRegion = false;
            this.selectedContainer11.IsSelected = false;
            this.selectedContainer11.Location = new System.Drawing.Point(192, 20);
            this.selectedContainer11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer11.Name = "selectedContainer11";
            this.selectedContainer11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer11.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer11.TabIndex = 4;
            // 
            // instructLamp_Led7
            // 
            this.instructLamp_Led7.Checked = false;
            this.instructLamp_Led7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led7.CheckedBackPic")));
            this.instructLamp_Led7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led7.ControlID = ((ushort)(13991));
            this.instructLamp_Led7.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led7.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led7.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led7.IndeterminatePic")));
            this.instructLamp_Led7.IsExternalPaint = false;
            this.instructLamp_Led7.IsRGLed = true;
            this.instructLamp_Led7.IsSetp = false;
            this.instructLamp_Led7.LinkControlID = ((ushort)(0));
            this.instructLamp_Led7.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led7.MyText = "LED-7";
            this.instructLamp_Led7.Name = "instructLamp_Led7";
            this.instructLamp_Led7.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led7.TabIndex = 0; 
            this.instructLamp_Led7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led7.UnCheckedBackPic")));
            this.instructLamp_Led7.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led7.UnEnablePic")));
            // 
            // selectedContainer12
            // 
            this.selectedContainer12.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer12.Controls.Add(this.normalButton_Key9);
            this.selectedContainer12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer12.IsConfigMode = false;
            this.selectedContainer12.IsRoundRegion = false;
            this.selectedContainer12.IsSelected = false;
            this.selectedContainer12.Location = new System.Drawing.Point(178, 136);
            this.selectedContainer12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer12.Name = "selectedContainer12";
            this.selectedContainer12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer12.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer12.TabIndex = 3;
            // 
            // normalButton_Key9
            // 
            this.normalButton_Key9.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key9.Checked = false;
            this.normalButton_Key9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key9.CheckedBackPic")));
            this.normalButton_Key9.CheckText = null;
            this.normalButton_Key9.ControlID = ((ushort)(12602));
            this.normalButton_Key9.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key9.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key9.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key9.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key9.IsAutoSpiltStretchGB = true;
            this.normalButton_Key9.IsExternalPaint = false;
            this.normalButton_Key9.IsSetp = false;
            this.normalButton_Key9.LinkControlID = ((ushort)(13993));
            this.normalButton_Key9.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key9.MyText = "KEY-9";
            this.normalButton_Key9.Name = "normalButton_Key9";
            this.normalButton_Key9.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key9.TabIndex = 0;
            this.normalButton_Key9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key9.UnCheckedBackPic")));
            this.normalButton_Key9.UnCheckText = null;
            this.normalButton_Key9.UnEnablePic = null;
            // 
            // selectedContainer13
            // 
            this.selectedContainer13.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer13.Controls.Add(this.normalButton_Key8);
            this.selectedContainer13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer13.IsConfigMode = false;
            this.selectedContainer13.IsRoundRegion = false;
            this.selectedContainer13.IsSelected = false;
            this.selectedContainer13.Location = new System.Drawing.Point(181, 89);
            this.selectedContainer13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer13.Name = "selectedContainer13";
            this.selectedContainer13.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer13.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer13.TabIndex = 3;
            // 
            // normalButton_Key8
            // 
            this.normalButton_Key8.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key8.Checked = false;
            this.normalButton_Key8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key8.CheckedBackPic")));
            this.normalButton_Key8.CheckText = null;
            this.normalButton_Key8.ControlID = ((ushort)(12601));
            this.normalButton_Key8.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key8.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key8.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key8.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key8.IsAutoSpiltStretchGB = true;
            this.normalButton_Key8.IsExternalPaint = false;
            this.normalButton_Key8.IsSetp = false;
            this.normalButton_Key8.LinkControlID = ((ushort)(13992));
            this.normalButton_Key8.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key8.MyText = "KEY-8";
            this.normalButton_Key8.Name = "normalButton_Key8";
            this.normalButton_Key8.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key8.TabIndex = 0;
            this.normalButton_Key8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key8.UnCheckedBackPic")));
            this.normalButton_Key8.UnCheckText = null;
            this.normalButton_Key8.UnEnablePic = null;
            // 
            // selectedContainer14
            // 
            this.selectedContainer14.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer14.Controls.Add(this.normalButton_Key7);
            this.selectedContainer14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer14.IsConfigMode = false;
            this.selectedContainer14.IsRoundRegion = false;
            this.selectedContainer14.IsSelected = false;
            this.selectedContainer14.Location = new System.Drawing.Point(178, 43);
            this.selectedContainer14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer14.Name = "selectedContainer14";
            this.selectedContainer14.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer14.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer14.TabIndex = 3;
            // 
            // normalButton_Key7
            // 
            this.normalButton_Key7.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key7.Checked = false;
            this.normalButton_Key7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key7.CheckedBackPic")));
            this.normalButton_Key7.CheckText = null;
            this.normalButton_Key7.ControlID = ((ushort)(12600));
            this.normalButton_Key7.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key7.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key7.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key7.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key7.IsAutoSpiltStretchGB = true;
            this.normalButton_Key7.IsExternalPaint = false;
            this.normalButton_Key7.IsSetp = false;
            this.normalButton_Key7.LinkControlID = ((ushort)(13991));
            this.normalButton_Key7.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key7.MyText = "KEY-7";
            this.normalButton_Key7.Name = "normalButton_Key7";
            this.normalButton_Key7.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key7.TabIndex = 0;
            this.normalButton_Key7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key7.UnCheckedBackPic")));
            this.normalButton_Key7.UnCheckText = null;
            this.normalButton_Key7.UnEnablePic = null;
            // 
            // selectedContainer16
            // 
            this.selectedContainer16.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer16.Controls.Add(this.instructLamp_Led6);
            this.selectedContainer16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer16.IsConfigMode = false;
            this.selectedContainer16.IsRoundRegion = false;
            this.selectedContainer16.IsSelected = false;
            this.selectedContainer16.Location = new System.Drawing.Point(135, 113);
            this.selectedContainer16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer16.Name = "selectedContainer16";
            this.selectedContainer16.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer16.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer16.TabIndex = 4;
            // 
            // instructLamp_Led6
            // 
            this.instructLamp_Led6.Checked = false;
            this.instructLamp_Led6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led6.CheckedBackPic")));
            this.instructLamp_Led6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led6.ControlID = ((ushort)(13990));
            this.instructLamp_Led6.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led6.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led6.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led6.IndeterminatePic")));
            this.instructLamp_Led6.IsExternalPaint = false;
            this.instructLamp_Led6.IsRGLed = true;
            this.instructLamp_Led6.IsSetp = false;
            this.instructLamp_Led6.LinkControlID = ((ushort)(0));
            this.instructLamp_Led6.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led6.MyText = "LED-6";
            this.instructLamp_Led6.Name = "instructLamp_Led6";
            this.instructLamp_Led6.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led6.TabIndex = 0; 
            this.instructLamp_Led6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led6.UnCheckedBackPic")));
            this.instructLamp_Led6.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led6.UnEnablePic")));
            // 
            // selectedContainer17
            // 
            this.selectedContainer17.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer17.Controls.Add(this.instructLamp_Led5);
            this.selectedContainer17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer17.IsConfigMode = false;
            this.selectedContainer17.IsRoundRegion = false;
            this.selectedContainer17.IsSelected = false;
            this.selectedContainer17.Location = new System.Drawing.Point(135, 66);
            this.selectedContainer17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer17.Name = "selectedContainer17";
            this.selectedContainer17.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer17.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer17.TabIndex = 4;
            // 
            // instructLamp_Led5
            // 
            this.instructLamp_Led5.Checked = false;
            this.instructLamp_Led5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led5.CheckedBackPic")));
            this.instructLamp_Led5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led5.ControlID = ((ushort)(13989));
            this.instructLamp_Led5.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led5.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led5.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led5.IndeterminatePic")));
            this.instructLamp_Led5.IsExternalPaint = false;
            this.instructLamp_Led5.IsRGLed = true;
            this.instructLamp_Led5.IsSetp = false;
            this.instructLamp_Led5.LinkControlID = ((ushort)(0));
            this.instructLamp_Led5.Location = new System.Drawing.Point(3, 3);  
            this.instructLamp_Led5.MyText = "LED-5";
            this.instructLamp_Led5.Name = "instructLamp_Led5";
            this.instructLamp_Led5.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led5.TabIndex = 0;  
            this.instructLamp_Led5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led5.UnCheckedBackPic")));
            this.instructLamp_Led5.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led5.UnEnablePic")));
            // 
            // selectedContainer18
            // 
            this.selectedContainer18.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer18.Controls.Add(this.instructLamp_Led4);
            this.selectedContainer18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer18.IsConfigMode = false;
            this.selectedContainer18.IsRoundRegion = false;
            this.selectedContainer18.IsSelected = false;
            this.selectedContainer18.Location = new System.Drawing.Point(135, 20);
            this.selectedContainer18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer18.Name = "selectedContainer18";
            this.selectedContainer18.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer18.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer18.TabIndex = 4;
            // 
            // instructLamp_Led4
            // 
            this.instructLamp_Led4.Checked = false;
            this.instructLamp_Led4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led4.CheckedBackPic")));
            this.instructLamp_Led4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led4.ControlID = ((ushort)(13988));
            this.instructLamp_Led4.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led4.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led4.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led4.IndeterminatePic")));
            this.instructLamp_Led4.IsExternalPaint = false;
            this.instructLamp_Led4.IsRGLed = true;
            this.instructLamp_Led4.IsSetp = false;
            this.instructLamp_Led4.LinkControlID = ((ushort)(0));
            this.instructLamp_Led4.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led4.MyText = "LED-4";
            this.instructLamp_Led4.Name = "instructLamp_Led4";
            this.instructLamp_Led4.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led4.TabIndex = 0; 
            this.instructLamp_Led4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led4.UnCheckedBackPic")));
            this.instructLamp_Led4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led4.UnEnablePic")));
            // 
            // selectedContainer19
            // 
            this.selectedContainer19.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer19.Controls.Add(this.normalButton_Key6);
            this.selectedContainer19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer19.IsConfigMode = false;
            this.selectedContainer19.IsRoundRegion = false;
            this.selectedContainer19.IsSelected = false;
            this.selectedContainer19.Location = new System.Drawing.Point(121, 136);
            this.selectedContainer19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer19.Name = "selectedContainer19";
            this.selectedContainer19.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer19.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer19.TabIndex = 3;
            // 
            // normalButton_Key6
            // 
            this.normalButton_Key6.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key6.Checked = false;
            this.normalButton_Key6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key6.CheckedBackPic")));
            this.normalButton_Key6.CheckText = null;
            this.normalButton_Key6.ControlID = ((ushort)(12599));
            this.normalButton_Key6.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key6.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key6.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key6.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key6.IsAutoSpiltStretchGB = true;
            this.normalButton_Key6.IsExternalPaint = false;
            this.normalButton_Key6.IsSetp = false;
            this.normalButton_Key6.LinkControlID = ((ushort)(13990));
            this.normalButton_Key6.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key6.MyText = "KEY-6";
            this.normalButton_Key6.Name = "normalButton_Key6";
            this.normalButton_Key6.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key6.TabIndex = 0;
            this.normalButton_Key6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key6.UnCheckedBackPic")));
            this.normalButton_Key6.UnCheckText = null;
            this.normalButton_Key6.UnEnablePic = null;
            // 
            // selectedContainer20
            // 
            this.selectedContainer20.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer20.Controls.Add(this.normalButton_Key5);
            this.selectedContainer20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer20.IsConfigMode = false;
            this.selectedContainer20.IsRoundRegion = false;
            this.selectedContainer20.IsSelected = false;
            this.selectedContainer20.Location = new System.Drawing.Point(124, 89);
            this.selectedContainer20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer20.Name = "selectedContainer20";
            this.selectedContainer20.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer20.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer20.TabIndex = 3;
            // 
            // normalButton_Key5
            // 
            this.normalButton_Key5.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key5.Checked = false;
            this.normalButton_Key5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key5.CheckedBackPic")));
            this.normalButton_Key5.CheckText = null;
            this.normalButton_Key5.ControlID = ((ushort)(12598));
            this.normalButton_Key5.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key5.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key5.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key5.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key5.IsAutoSpiltStretchGB = true;
            this.normalButton_Key5.IsExternalPaint = false;
            this.normalButton_Key5.IsSetp = false;
            this.normalButton_Key5.LinkControlID = ((ushort)(13989));
            this.normalButton_Key5.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key5.MyText = "KEY-5";
            this.normalButton_Key5.Name = "normalButton_Key5";
            this.normalButton_Key5.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key5.TabIndex = 0;
            this.normalButton_Key5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key5.UnCheckedBackPic")));
            this.normalButton_Key5.UnCheckText = null;
            this.normalButton_Key5.UnEnablePic = null;
            // 
            // selectedContainer21
            // 
            this.selectedContainer21.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer21.Controls.Add(this.normalButton_Key4);
            this.selectedContainer21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer21.IsConfigMode = false;
            this.selectedContainer21.IsRoundRegion = false;
            this.selectedContainer21.IsSelected = false;
            this.selectedContainer21.Location = new System.Drawing.Point(121, 43);
            this.selectedContainer21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer21.Name = "selectedContainer21";
            this.selectedContainer21.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer21.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer21.TabIndex = 3;
            // 
            // normalButton_Key4
            // 
            this.normalButton_Key4.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key4.Checked = false;
            this.normalButton_Key4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key4.CheckedBackPic")));
            this.normalButton_Key4.CheckText = null;
            this.normalButton_Key4.ControlID = ((ushort)(12597));
            this.normalButton_Key4.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key4.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key4.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key4.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key4.IsAutoSpiltStretchGB = true;
            this.normalButton_Key4.IsExternalPaint = false;
            this.normalButton_Key4.IsSetp = false;
            this.normalButton_Key4.LinkControlID = ((ushort)(13988));
            this.normalButton_Key4.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key4.MyText = "KEY-4";
            this.normalButton_Key4.Name = "normalButton_Key4";
            this.normalButton_Key4.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key4.TabIndex = 0;
            this.normalButton_Key4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key4.UnCheckedBackPic")));
            this.normalButton_Key4.UnCheckText = null;
            this.normalButton_Key4.UnEnablePic = null;
            // 
            // selectedContainer22
            // 
            this.selectedContainer22.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer22.Controls.Add(this.loopKnob1);
            this.selectedContainer22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer22.IsConfigMode = false;
            this.selectedContainer22.IsRoundRegion = false;
            this.selectedContainer22.IsSelected = false;
            this.selectedContainer22.Location = new System.Drawing.Point(9, 8);
            this.selectedContainer22.Name = "selectedContainer22";
            this.selectedContainer22.Padding = new System.Windows.Forms.Padding(3);
            this.selectedContainer22.Size = new System.Drawing.Size(34, 34);
            this.selectedContainer22.TabIndex = 2;
            // 
            // loopKnob1
            // 
            this.loopKnob1.CommonHost = null;
            this.loopKnob1.ControlID = ((ushort)(0));
            this.loopKnob1.CurrentAngle = 0;
            this.loopKnob1.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob1.ForeColor = System.Drawing.Color.White;
            this.loopKnob1.IsExternalPaint = false;
            this.loopKnob1.IsSetp = false;
            this.loopKnob1.LinkControlID = ((ushort)(0));
            this.loopKnob1.Location = new System.Drawing.Point(2, 2);
            this.loopKnob1.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob1.LoopKnobImage")));
            this.loopKnob1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob1.MarkCount = 15;
            this.loopKnob1.MinStepAngle = 10;
            this.loopKnob1.MyText = "";
            this.loopKnob1.Name = "loopKnob1";
            this.loopKnob1.Size = new System.Drawing.Size(28, 28);
            this.loopKnob1.TabIndex = 5;
            // 
            // selectedContainer23
            // 
            this.selectedContainer23.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer23.Controls.Add(this.instructLamp_Led3);
            this.selectedContainer23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer23.IsConfigMode = false;
            this.selectedContainer23.IsRoundRegion = false;
            this.selectedContainer23.IsSelected = false;
            this.selectedContainer23.Location = new System.Drawing.Point(78, 113);
            this.selectedContainer23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer23.Name = "selectedContainer23";
            this.selectedContainer23.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer23.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer23.TabIndex = 4;
            // 
            // instructLamp_Led3
            // 
            this.instructLamp_Led3.Checked = false;
            this.instructLamp_Led3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led3.CheckedBackPic")));
            this.instructLamp_Led3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led3.ControlID = ((ushort)(13987));
            this.instructLamp_Led3.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led3.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led3.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led3.IndeterminatePic")));
            this.instructLamp_Led3.IsExternalPaint = false;
            this.instructLamp_Led3.IsRGLed = true;
            this.instructLamp_Led3.IsSetp = false;
            this.instructLamp_Led3.LinkControlID = ((ushort)(0));
            this.instructLamp_Led3.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led3.MyText = "LED-3";
            this.instructLamp_Led3.Name = "instructLamp_Led3";
            this.instructLamp_Led3.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led3.TabIndex = 0; 
            this.instructLamp_Led3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led3.UnCheckedBackPic")));
            this.instructLamp_Led3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led3.UnEnablePic")));
            // 
            // selectedContainer24
            // 
            this.selectedContainer24.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer24.Controls.Add(this.instructLamp_Led2);
            this.selectedContainer24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer24.IsConfigMode = false;
            this.selectedContainer24.IsRoundRegion = false;
            this.selectedContainer24.IsSelected = false;
            this.selectedContainer24.Location = new System.Drawing.Point(78, 66);
            this.selectedContainer24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer24.Name = "selectedContainer24";
            this.selectedContainer24.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer24.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer24.TabIndex = 4;
            // 
            // instructLamp_Led2
            // 
            this.instructLamp_Led2.Checked = false;
            this.instructLamp_Led2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led2.CheckedBackPic")));
            this.instructLamp_Led2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led2.ControlID = ((ushort)(13986));
            this.instructLamp_Led2.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led2.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led2.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led2.IndeterminatePic")));
            this.instructLamp_Led2.IsExternalPaint = false;
            this.instructLamp_Led2.IsRGLed = true;
            this.instructLamp_Led2.IsSetp = false;
            this.instructLamp_Led2.LinkControlID = ((ushort)(0));
            this.instructLamp_Led2.Location = new System.Drawing.Point(3, 3);
            this.instructLamp_Led2.MyText = "LED-2";
            this.instructLamp_Led2.Name = "instructLamp_Led2";
            this.instructLamp_Led2.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led2.TabIndex = 0; 
            this.instructLamp_Led2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led2.UnCheckedBackPic")));
            this.instructLamp_Led2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led2.UnEnablePic")));
            // 
            // selectedContainer25
            // 
            this.selectedContainer25.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer25.Controls.Add(this.instructLamp_Led1);
            this.selectedContainer25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer25.IsConfigMode = false;
            this.selectedContainer25.IsRoundRegion = false;
            this.selectedContainer25.IsSelected = false;
            this.selectedContainer25.Location = new System.Drawing.Point(78, 20);
            this.selectedContainer25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer25.Name = "selectedContainer25";
            this.selectedContainer25.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer25.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer25.TabIndex = 4;
            // 
            // instructLamp_Led1
            // 
            this.instructLamp_Led1.BackColor = System.Drawing.Color.Transparent;
            this.instructLamp_Led1.Checked = false;
            this.instructLamp_Led1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led1.CheckedBackPic")));
            this.instructLamp_Led1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Led1.ControlID = ((ushort)(13985));
            this.instructLamp_Led1.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Led1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Led1.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Led1.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led1.IndeterminatePic")));
            this.instructLamp_Led1.IsExternalPaint = false;
            this.instructLamp_Led1.IsRGLed = true;
            this.instructLamp_Led1.IsSetp = false;
            this.instructLamp_Led1.LinkControlID = ((ushort)(0));
            this.instructLamp_Led1.Location = new System.Drawing.Point(3, 3);  
            this.instructLamp_Led1.MyText = "LED-1";
            this.instructLamp_Led1.Name = "instructLamp_Led1";
            this.instructLamp_Led1.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_Led1.TabIndex = 1;
            this.instructLamp_Led1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led1.UnCheckedBackPic")));
            this.instructLamp_Led1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Led1.UnEnablePic")));
            // 
            // selectedContainer26
            // 
            this.selectedContainer26.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer26.Controls.Add(this.normalButton_Key3);
            this.selectedContainer26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer26.IsConfigMode = false;
            this.selectedContainer26.IsRoundRegion = false;
            this.selectedContainer26.IsSelected = false;
            this.selectedContainer26.Location = new System.Drawing.Point(65, 136);
            this.selectedContainer26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer26.Name = "selectedContainer26";
            this.selectedContainer26.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer26.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer26.TabIndex = 3;
            // 
            // normalButton_Key3
            // 
            this.normalButton_Key3.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key3.Checked = false;
            this.normalButton_Key3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key3.CheckedBackPic")));
            this.normalButton_Key3.CheckText = null;
            this.normalButton_Key3.ControlID = ((ushort)(12596));
            this.normalButton_Key3.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key3.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key3.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key3.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key3.IsAutoSpiltStretchGB = true;
            this.normalButton_Key3.IsExternalPaint = false;
            this.normalButton_Key3.IsSetp = false;
            this.normalButton_Key3.LinkControlID = ((ushort)(13987));
            this.normalButton_Key3.Location = new System.Drawing.Point(3, 3);
            this.normalButton_Key3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key3.MyText = "KEY-3";
            this.normalButton_Key3.Name = "normalButton_Key3";
            this.normalButton_Key3.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key3.TabIndex = 1;
            this.normalButton_Key3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key3.UnCheckedBackPic")));
            this.normalButton_Key3.UnCheckText = null;
            this.normalButton_Key3.UnEnablePic = null;
            // 
            // selectedContainer27
            // 
            this.selectedContainer27.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer27.Controls.Add(this.normalButton1);
            this.selectedContainer27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer27.IsConfigMode = false;
            this.selectedContainer27.IsRoundRegion = false;
            this.selectedContainer27.IsSelected = false;
            this.selectedContainer27.Location = new System.Drawing.Point(68, 89);
            this.selectedContainer27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer27.Name = "selectedContainer27";
            this.selectedContainer27.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer27.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer27.TabIndex = 3;
            // 
            // normalButton1
            // 
            this.normalButton1.BackColor = System.Drawing.Color.Transparent;
            this.normalButton1.Checked = false;
            this.normalButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton1.CheckedBackPic")));
            this.normalButton1.CheckText = null;
            this.normalButton1.ControlID = ((ushort)(12595));
            this.normalButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton1.ForeColor = System.Drawing.Color.White;
            this.normalButton1.ImageLeftRightSpiltWidth = 5;
            this.normalButton1.IsAutoSpiltStretchGB = true;
            this.normalButton1.IsExternalPaint = false;
            this.normalButton1.IsSetp = false;
            this.normalButton1.LinkControlID = ((ushort)(13986));
            this.normalButton1.Location = new System.Drawing.Point(3, 3);
            this.normalButton1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton1.MyText = "KEY-2";
            this.normalButton1.Name = "normalButton1";
            this.normalButton1.Size = new System.Drawing.Size(42, 16);
            this.normalButton1.TabIndex = 1;
            this.normalButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton1.UnCheckedBackPic")));
            this.normalButton1.UnCheckText = null;
            this.normalButton1.UnEnablePic = null;
            // 
            // selectedContainer28
            // 
            this.selectedContainer28.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer28.Controls.Add(this.normalButton_Key1);
            this.selectedContainer28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer28.IsConfigMode = false;
            this.selectedContainer28.IsRoundRegion = false;
            this.selectedContainer28.IsSelected = false;
            this.selectedContainer28.Location = new System.Drawing.Point(65, 43);
            this.selectedContainer28.Name = "selectedContainer28";
            this.selectedContainer28.Padding = new System.Windows.Forms.Padding(3);
            this.selectedContainer28.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer28.TabIndex = 3;
            // 
            // normalButton_Key1
            // 
            this.normalButton_Key1.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key1.Checked = false;
            this.normalButton_Key1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key1.CheckedBackPic")));
            this.normalButton_Key1.CheckText = null;
            this.normalButton_Key1.ControlID = ((ushort)(12594));
            this.normalButton_Key1.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key1.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key1.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key1.IsAutoSpiltStretchGB = true;
            this.normalButton_Key1.IsExternalPaint = false;
            this.normalButton_Key1.IsSetp = false;
            this.normalButton_Key1.LinkControlID = ((ushort)(13985));
            this.normalButton_Key1.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key1.MyText = "KEY-1";
            this.normalButton_Key1.Name = "normalButton_Key1";
            this.normalButton_Key1.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key1.TabIndex = 0;
            this.normalButton_Key1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key1.UnCheckedBackPic")));
            this.normalButton_Key1.UnCheckText = null;
            this.normalButton_Key1.UnEnablePic = null;
            // 
            // selectedContainer31
            // 
            this.selectedContainer31.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer31.Controls.Add(this.roundLevelDisplay_Ring2);
            this.selectedContainer31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer31.IsConfigMode = false;
            this.selectedContainer31.IsRoundRegion = false;
            this.selectedContainer31.IsSelected = false;
            this.selectedContainer31.Location = new System.Drawing.Point(119, 161);
            this.selectedContainer31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer31.Name = "selectedContainer31";
            this.selectedContainer31.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer31.Size = new System.Drawing.Size(53, 53);
            this.selectedContainer31.TabIndex = 6;
            // 
            // roundLevelDisplay_Ring2
            // 
            this.roundLevelDisplay_Ring2.ControlID = ((ushort)(13474));
            this.roundLevelDisplay_Ring2.CurrentValue = 0;
            this.roundLevelDisplay_Ring2.FocusBorderColor = System.Drawing.Color.Black;
            this.roundLevelDisplay_Ring2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roundLevelDisplay_Ring2.ForeColor = System.Drawing.Color.White;
            this.roundLevelDisplay_Ring2.IsExternalPaint = false;
            this.roundLevelDisplay_Ring2.IsSetp = false;
            this.roundLevelDisplay_Ring2.LeevlDisplayGBImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay_Ring2.LeevlDisplayGBImage")));
            this.roundLevelDisplay_Ring2.LevelDisplayImage = global::PanelApp.Properties.Resources.Knob_BG;
            this.roundLevelDisplay_Ring2.LinkControlID = ((ushort)(0));
            this.roundLevelDisplay_Ring2.Location = new System.Drawing.Point(3, 2);
            this.roundLevelDisplay_Ring2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLevelDisplay_Ring2.MaxDisplayAngle = 300;
            this.roundLevelDisplay_Ring2.MaxValue = 100;
            this.roundLevelDisplay_Ring2.MinValue = 0;
            this.roundLevelDisplay_Ring2.MyText = "RingLED2";
            this.roundLevelDisplay_Ring2.Name = "roundLevelDisplay_Ring2";
            this.roundLevelDisplay_Ring2.Size = new System.Drawing.Size(44, 44);
            this.roundLevelDisplay_Ring2.TabIndex = 0;
            // 
            // selectedContainer3
            // 
            this.selectedContainer3.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer3.Controls.Add(this.loopKnob_Knob2);
            this.selectedContainer3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer3.IsConfigMode = false;
            this.selectedContainer3.IsRoundRegion = true;
            this.selectedContainer3.IsSelected = false;
            this.selectedContainer3.Location = new System.Drawing.Point(128, 169);
            this.selectedContainer3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer3.Name = "selectedContainer3";
            this.selectedContainer3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer3.Size = new System.Drawing.Size(33, 33);
            this.selectedContainer3.TabIndex = 7;
            // 
            // loopKnob_Knob2
            // 
            this.loopKnob_Knob2.CommonHost = null;
            this.loopKnob_Knob2.ControlID = ((ushort)(12962));
            this.loopKnob_Knob2.CurrentAngle = 0;
            this.loopKnob_Knob2.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob_Knob2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob_Knob2.ForeColor = System.Drawing.Color.White;
            this.loopKnob_Knob2.IsExternalPaint = false;
            this.loopKnob_Knob2.IsSetp = false;
            this.loopKnob_Knob2.LinkControlID = ((ushort)(0));
            this.loopKnob_Knob2.Location = new System.Drawing.Point(2, 2);
            this.loopKnob_Knob2.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob_Knob2.LoopKnobImage")));
            this.loopKnob_Knob2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob_Knob2.MarkCount = 15;
            this.loopKnob_Knob2.MinStepAngle = 10;
            this.loopKnob_Knob2.MyText = "Knob-2";
            this.loopKnob_Knob2.Name = "loopKnob_Knob2";
            this.loopKnob_Knob2.Size = new System.Drawing.Size(28, 28);
            this.loopKnob_Knob2.TabIndex = 5;
            // 
            // selectedContainer15
            // 
            this.selectedContainer15.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer15.Controls.Add(this.loopKnob4);
            this.selectedContainer15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer15.IsConfigMode = false;
            this.selectedContainer15.IsRoundRegion = false;
            this.selectedContainer15.IsSelected = false;
            this.selectedContainer15.Location = new System.Drawing.Point(10, 10);
            this.selectedContainer15.Name = "selectedContainer15";
            this.selectedContainer15.Padding = new System.Windows.Forms.Padding(3);
            this.selectedContainer15.Size = new System.Drawing.Size(33, 33);
            this.selectedContainer15.TabIndex = 7;
            // 
            // loopKnob4
            // 
            this.loopKnob4.CommonHost = null;
            this.loopKnob4.ControlID = ((ushort)(0));
            this.loopKnob4.CurrentAngle = 0;
            this.loopKnob4.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob4.ForeColor = System.Drawing.Color.White;
            this.loopKnob4.IsExternalPaint = false;
            this.loopKnob4.IsSetp = false;
            this.loopKnob4.LinkControlID = ((ushort)(0));
            this.loopKnob4.Location = new System.Drawing.Point(1, 1);
            this.loopKnob4.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob4.LoopKnobImage")));
            this.loopKnob4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob4.MarkCount = 15;
            this.loopKnob4.MinStepAngle = 10;
            this.loopKnob4.MyText = "";
            this.loopKnob4.Name = "loopKnob4";
            this.loopKnob4.Size = new System.Drawing.Size(28, 28);
            this.loopKnob4.TabIndex = 5;
            // 
            // selectedContainer29
            // 
            this.selectedContainer29.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer29.Controls.Add(this.roundLevelDisplay3);
            this.selectedContainer29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer29.IsConfigMode = false;
            this.selectedContainer29.IsRoundRegion = false;
            this.selectedContainer29.IsSelected = false;
            this.selectedContainer29.Location = new System.Drawing.Point(0, 0);
            this.selectedContainer29.Name = "selectedContainer29";
            this.selectedContainer29.Padding = new System.Windows.Forms.Padding(3);
            this.selectedContainer29.Size = new System.Drawing.Size(53, 52);
            this.selectedContainer29.TabIndex = 6;
            // 
            // roundLevelDisplay3
            // 
            this.roundLevelDisplay3.ControlID = ((ushort)(0));
            this.roundLevelDisplay3.CurrentValue = 0;
            this.roundLevelDisplay3.FocusBorderColor = System.Drawing.Color.Black;
            this.roundLevelDisplay3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roundLevelDisplay3.ForeColor = System.Drawing.Color.White;
            this.roundLevelDisplay3.IsExternalPaint = false;
            this.roundLevelDisplay3.IsSetp = false;
            this.roundLevelDisplay3.LeevlDisplayGBImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay3.LeevlDisplayGBImage")));
            this.roundLevelDisplay3.LevelDisplayImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay3.LevelDisplayImage")));
            this.roundLevelDisplay3.LinkControlID = ((ushort)(0));
            this.roundLevelDisplay3.Location = new System.Drawing.Point(3, 2);
            this.roundLevelDisplay3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLevelDisplay3.MaxDisplayAngle = 300;
            this.roundLevelDisplay3.MaxValue = 100;
            this.roundLevelDisplay3.MinValue = 0;
            this.roundLevelDisplay3.MyText = "";
            this.roundLevelDisplay3.Name = "roundLevelDisplay3";
            this.roundLevelDisplay3.Size = new System.Drawing.Size(44, 44);
            this.roundLevelDisplay3.TabIndex = 0;
            // 
            // selectedContainer32
            // 
            this.selectedContainer32.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer32.Controls.Add(this.roundLevelDisplay_Ring4);
            this.selectedContainer32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer32.IsConfigMode = false;
            this.selectedContainer32.IsRoundRegion = false;
            this.selectedContainer32.IsSelected = false;
            this.selectedContainer32.Location = new System.Drawing.Point(232, 161);
            this.selectedContainer32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer32.Name = "selectedContainer32";
            this.selectedContainer32.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer32.Size = new System.Drawing.Size(53, 53);
            this.selectedContainer32.TabIndex = 6;
            // 
            // roundLevelDisplay_Ring4
            // 
            this.roundLevelDisplay_Ring4.ControlID = ((ushort)(13476));
            this.roundLevelDisplay_Ring4.CurrentValue = 0;
            this.roundLevelDisplay_Ring4.FocusBorderColor = System.Drawing.Color.Black;
            this.roundLevelDisplay_Ring4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roundLevelDisplay_Ring4.ForeColor = System.Drawing.Color.White;
            this.roundLevelDisplay_Ring4.IsExternalPaint = false;
            this.roundLevelDisplay_Ring4.IsSetp = false;
            this.roundLevelDisplay_Ring4.LeevlDisplayGBImage = ((global::System.Drawing.Image)(resources.GetObject("roundLevelDisplay_Ring4.LeevlDisplayGBImage")));
            this.roundLevelDisplay_Ring4.LevelDisplayImage = global::PanelApp.Properties.Resources.Knob_BG;
            this.roundLevelDisplay_Ring4.LinkControlID = ((ushort)(0));
            this.roundLevelDisplay_Ring4.Location = new System.Drawing.Point(3, 2);
            this.roundLevelDisplay_Ring4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLevelDisplay_Ring4.MaxDisplayAngle = 300;
            this.roundLevelDisplay_Ring4.MaxValue = 100;
            this.roundLevelDisplay_Ring4.MinValue = 0;
            this.roundLevelDisplay_Ring4.MyText = "RingLED4";
            this.roundLevelDisplay_Ring4.Name = "roundLevelDisplay_Ring4";
            this.roundLevelDisplay_Ring4.Size = new System.Drawing.Size(44, 44);
            this.roundLevelDisplay_Ring4.TabIndex = 0;
            // 
            // selectedContainer33
            // 
            this.selectedContainer33.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer33.Controls.Add(this.loopKnob_Knob4);
            this.selectedContainer33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer33.IsConfigMode = false;
            this.selectedContainer33.IsRoundRegion = true;
            this.selectedContainer33.IsSelected = false;
            this.selectedContainer33.Location = new System.Drawing.Point(242, 169);
            this.selectedContainer33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer33.Name = "selectedContainer33";
            this.selectedContainer33.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer33.Size = new System.Drawing.Size(33, 33);
            this.selectedContainer33.TabIndex = 7;
            // 
            // loopKnob_Knob4
            // 
            this.loopKnob_Knob4.CommonHost = null;
            this.loopKnob_Knob4.ControlID = ((ushort)(12964));
            this.loopKnob_Knob4.CurrentAngle = 0;
            this.loopKnob_Knob4.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob_Knob4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob_Knob4.ForeColor = System.Drawing.Color.White;
            this.loopKnob_Knob4.IsExternalPaint = false;
            this.loopKnob_Knob4.IsSetp = false;
            this.loopKnob_Knob4.LinkControlID = ((ushort)(0));
            this.loopKnob_Knob4.Location = new System.Drawing.Point(2, 2);
            this.loopKnob_Knob4.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob_Knob4.LoopKnobImage")));
            this.loopKnob_Knob4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob_Knob4.MarkCount = 15;
            this.loopKnob_Knob4.MinStepAngle = 10;
            this.loopKnob_Knob4.MyText = "Knob-4";
            this.loopKnob_Knob4.Name = "loopKnob_Knob4";
            this.loopKnob_Knob4.Size = new System.Drawing.Size(28, 28);
            this.loopKnob_Knob4.TabIndex = 5;
            // 
            // selectedContainer34
            // 
            this.selectedContainer34.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer34.Controls.Add(this.roundLevelDisplay_Ring3);
            this.selectedContainer34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer34.IsConfigMode = false;
            this.selectedContainer34.IsRoundRegion = false;
            this.selectedContainer34.IsSelected = false;
            this.selectedContainer34.Location = new System.Drawing.Point(176, 161);
            this.selectedContainer34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer34.Name = "selectedContainer34";
            this.selectedContainer34.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer34.Size = new System.Drawing.Size(53, 53);
            this.selectedContainer34.TabIndex = 6;
            // 
            // roundLevelDisplay_Ring3
            // 
            this.roundLevelDisplay_Ring3.ControlID = ((ushort)(13475));
            this.roundLevelDisplay_Ring3.CurrentValue = 0;
            this.roundLevelDisplay_Ring3.FocusBorderColor = System.Drawing.Color.Black;
            this.roundLevelDisplay_Ring3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roundLevelDisplay_Ring3.ForeColor = System.Drawing.Color.White;
            this.roundLevelDisplay_Ring3.IsExternalPaint = false;
            this.roundLevelDisplay_Ring3.IsSetp = false;
            this.roundLevelDisplay_Ring3.LeevlDisplayGBImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay_Ring3.LeevlDisplayGBImage")));
            this.roundLevelDisplay_Ring3.LevelDisplayImage = global::PanelApp.Properties.Resources.Knob_BG;
            this.roundLevelDisplay_Ring3.LinkControlID = ((ushort)(0));
            this.roundLevelDisplay_Ring3.Location = new System.Drawing.Point(3, 2);
            this.roundLevelDisplay_Ring3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLevelDisplay_Ring3.MaxDisplayAngle = 300;
            this.roundLevelDisplay_Ring3.MaxValue = 100;
            this.roundLevelDisplay_Ring3.MinValue = 0;
            this.roundLevelDisplay_Ring3.MyText = "RingLED3";
            this.roundLevelDisplay_Ring3.Name = "roundLevelDisplay_Ring3";
            this.roundLevelDisplay_Ring3.Size = new System.Drawing.Size(44, 44);
            this.roundLevelDisplay_Ring3.TabIndex = 0;
            // 
            // selectedContainer35
            // 
            this.selectedContainer35.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer35.Controls.Add(this.loopKnob_Knob3);
            this.selectedContainer35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer35.IsConfigMode = false;
            this.selectedContainer35.IsRoundRegion = true;
            this.selectedContainer35.IsSelected = false;
            this.selectedContainer35.Location = new System.Drawing.Point(185, 169);
            this.selectedContainer35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer35.Name = "selectedContainer35";
            this.selectedContainer35.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer35.Size = new System.Drawing.Size(33, 33);
            this.selectedContainer35.TabIndex = 7;
            // 
            // loopKnob_Knob3
            // 
            this.loopKnob_Knob3.CommonHost = null;
            this.loopKnob_Knob3.ControlID = ((ushort)(12963));
            this.loopKnob_Knob3.CurrentAngle = 0;
            this.loopKnob_Knob3.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob_Knob3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob_Knob3.ForeColor = System.Drawing.Color.White;
            this.loopKnob_Knob3.IsExternalPaint = false;
            this.loopKnob_Knob3.IsSetp = false;
            this.loopKnob_Knob3.LinkControlID = ((ushort)(0));
            this.loopKnob_Knob3.Location = new System.Drawing.Point(2, 2);
            this.loopKnob_Knob3.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob_Knob3.LoopKnobImage")));
            this.loopKnob_Knob3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob_Knob3.MarkCount = 15;
            this.loopKnob_Knob3.MinStepAngle = 10;
            this.loopKnob_Knob3.MyText = "Knob-3";
            this.loopKnob_Knob3.Name = "loopKnob_Knob3";
            this.loopKnob_Knob3.Size = new System.Drawing.Size(28, 28);
            this.loopKnob_Knob3.TabIndex = 5;
            // 
            // selectedContainer36
            // 
            this.selectedContainer36.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer36.Controls.Add(this.roundLevelDisplay_Ring1);
            this.selectedContainer36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer36.IsConfigMode = false;
            this.selectedContainer36.IsRoundRegion = false;
            this.selectedContainer36.IsSelected = false;
            this.selectedContainer36.Location = new System.Drawing.Point(62, 161);
            this.selectedContainer36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer36.Name = "selectedContainer36";
            this.selectedContainer36.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer36.Size = new System.Drawing.Size(53, 53);
            this.selectedContainer36.TabIndex = 6;
            // 
            // roundLevelDisplay_Ring1
            // 
            this.roundLevelDisplay_Ring1.ControlID = ((ushort)(13473));
            this.roundLevelDisplay_Ring1.CurrentValue = 0;
            this.roundLevelDisplay_Ring1.FocusBorderColor = System.Drawing.Color.Black;
            this.roundLevelDisplay_Ring1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roundLevelDisplay_Ring1.ForeColor = System.Drawing.Color.White;
            this.roundLevelDisplay_Ring1.IsExternalPaint = false;
            this.roundLevelDisplay_Ring1.IsSetp = false;
            this.roundLevelDisplay_Ring1.LeevlDisplayGBImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay_Ring1.LeevlDisplayGBImage")));
            this.roundLevelDisplay_Ring1.LevelDisplayImage = ((System.Drawing.Image)(resources.GetObject("roundLevelDisplay_Ring1.LevelDisplayImage")));
            this.roundLevelDisplay_Ring1.LinkControlID = ((ushort)(0));
            this.roundLevelDisplay_Ring1.Location = new System.Drawing.Point(3, 2);
            this.roundLevelDisplay_Ring1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.roundLevelDisplay_Ring1.MaxDisplayAngle = 300;
            this.roundLevelDisplay_Ring1.MaxValue = 100;
            this.roundLevelDisplay_Ring1.MinValue = 0;
            this.roundLevelDisplay_Ring1.MyText = "RingLED1";
            this.roundLevelDisplay_Ring1.Name = "roundLevelDisplay_Ring1";
            this.roundLevelDisplay_Ring1.Size = new System.Drawing.Size(44, 44);
            this.roundLevelDisplay_Ring1.TabIndex = 0;
            // 
            // selectedContainer37
            // 
            this.selectedContainer37.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer37.Controls.Add(this.loopKnob_Knob1);
            this.selectedContainer37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer37.IsConfigMode = false;
            this.selectedContainer37.IsRoundRegion = true;
            this.selectedContainer37.IsSelected = false;
            this.selectedContainer37.Location = new System.Drawing.Point(71, 169);
            this.selectedContainer37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer37.Name = "selectedContainer37";
            this.selectedContainer37.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer37.Size = new System.Drawing.Size(33, 33);
            this.selectedContainer37.TabIndex = 7;
            // 
            // loopKnob_Knob1
            // 
            this.loopKnob_Knob1.CommonHost = null;
            this.loopKnob_Knob1.ControlID = ((ushort)(12961));
            this.loopKnob_Knob1.CurrentAngle = 0;
            this.loopKnob_Knob1.FocusBorderColor = System.Drawing.Color.Black;
            this.loopKnob_Knob1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.loopKnob_Knob1.ForeColor = System.Drawing.Color.White;
            this.loopKnob_Knob1.IsExternalPaint = false;
            this.loopKnob_Knob1.IsSetp = false;
            this.loopKnob_Knob1.LinkControlID = ((ushort)(0));
            this.loopKnob_Knob1.Location = new System.Drawing.Point(2, 2);
            this.loopKnob_Knob1.LoopKnobImage = ((System.Drawing.Image)(resources.GetObject("loopKnob_Knob1.LoopKnobImage")));
            this.loopKnob_Knob1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loopKnob_Knob1.MarkCount = 15;
            this.loopKnob_Knob1.MinStepAngle = 10;
            this.loopKnob_Knob1.MyText = "Knob-1";
            this.loopKnob_Knob1.Name = "loopKnob_Knob1";
            this.loopKnob_Knob1.Size = new System.Drawing.Size(28, 28);
            this.loopKnob_Knob1.TabIndex = 5;
            // 
            // normalButton_Key2
            // 
            this.normalButton_Key2.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key2.Checked = false;
            this.normalButton_Key2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key2.CheckedBackPic")));
            this.normalButton_Key2.CheckText = null;
            this.normalButton_Key2.ControlID = ((ushort)(12595));
            this.normalButton_Key2.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key2.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key2.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key2.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key2.IsAutoSpiltStretchGB = true;
            this.normalButton_Key2.IsExternalPaint = false;
            this.normalButton_Key2.IsSetp = false;
            this.normalButton_Key2.LinkControlID = ((ushort)(13986));
            this.normalButton_Key2.Location = new System.Drawing.Point(3, 3);
            this.normalButton_Key2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key2.MyText = "KEY-2";
            this.normalButton_Key2.Name = "normalButton_Key2";
            this.normalButton_Key2.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key2.TabIndex = 0;
            this.normalButton_Key2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key2.UnCheckedBackPic")));
            this.normalButton_Key2.UnCheckText = null;
            this.normalButton_Key2.UnEnablePic = null;
            // 
            // selectedContainer30
            // 
            this.selectedContainer30.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer30.Controls.Add(this.normalButton_Key_Mic);
            this.selectedContainer30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer30.IsConfigMode = false;
            this.selectedContainer30.IsRoundRegion = false;
            this.selectedContainer30.IsSelected = false;
            this.selectedContainer30.Location = new System.Drawing.Point(9, 136);
            this.selectedContainer30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer30.Name = "selectedContainer30";
            this.selectedContainer30.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer30.Size = new System.Drawing.Size(49, 23);
            this.selectedContainer30.TabIndex = 8;
            // 
            // normalButton_Key_Mic
            // 
            this.normalButton_Key_Mic.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Key_Mic.Checked = false;
            this.normalButton_Key_Mic.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key_Mic.CheckedBackPic")));
            this.normalButton_Key_Mic.CheckText = null;
            this.normalButton_Key_Mic.ControlID = ((ushort)(12574));
            this.normalButton_Key_Mic.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Key_Mic.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Key_Mic.ForeColor = System.Drawing.Color.White;
            this.normalButton_Key_Mic.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Key_Mic.IsAutoSpiltStretchGB = true;
            this.normalButton_Key_Mic.IsExternalPaint = false;
            this.normalButton_Key_Mic.IsSetp = false;
            this.normalButton_Key_Mic.LinkControlID = ((ushort)(13589));
            this.normalButton_Key_Mic.Location = new System.Drawing.Point(2, 3);
            this.normalButton_Key_Mic.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.normalButton_Key_Mic.MyText = "KEY-MIC";
            this.normalButton_Key_Mic.Name = "normalButton_Key_Mic";
            this.normalButton_Key_Mic.Size = new System.Drawing.Size(42, 16);
            this.normalButton_Key_Mic.TabIndex = 0;
            this.normalButton_Key_Mic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Key_Mic.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Key_Mic.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Key_Mic.UnCheckedBackPic")));
            this.normalButton_Key_Mic.UnCheckText = null;
            this.normalButton_Key_Mic.UnEnablePic = null;
            // 
            // selectedContainer7
            // 
            this.selectedContainer7.BackColor = System.Drawing.Color.Transparent;
            this.selectedContainer7.Controls.Add(this.instructLamp1_Led_Mic);
            this.selectedContainer7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedContainer7.IsConfigMode = false;
            this.selectedContainer7.IsRoundRegion = false;
            this.selectedContainer7.IsSelected = false;
            this.selectedContainer7.Location = new System.Drawing.Point(23, 113);
            this.selectedContainer7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer7.Name = "selectedContainer7";
            this.selectedContainer7.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.selectedContainer7.Size = new System.Drawing.Size(25, 25);
            this.selectedContainer7.TabIndex = 9;
            // 
            // instructLamp1_Led_Mic
            // 
            this.instructLamp1_Led_Mic.Checked = false;
            this.instructLamp1_Led_Mic.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp1_Led_Mic.CheckedBackPic")));
            this.instructLamp1_Led_Mic.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp1_Led_Mic.ControlID = ((ushort)(13589));
            this.instructLamp1_Led_Mic.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp1_Led_Mic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp1_Led_Mic.ForeColor = System.Drawing.Color.White;
            this.instructLamp1_Led_Mic.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp1_Led_Mic.IndeterminatePic")));
            this.instructLamp1_Led_Mic.IsExternalPaint = false;
            this.instructLamp1_Led_Mic.IsRGLed = false;
            this.instructLamp1_Led_Mic.IsSetp = false;
            this.instructLamp1_Led_Mic.LinkControlID = ((ushort)(0));
            this.instructLamp1_Led_Mic.Location = new System.Drawing.Point(3, 3);
            this.instructLamp1_Led_Mic.MyText = "LED-MIC";
            this.instructLamp1_Led_Mic.Name = "instructLamp1_Led_Mic";
            this.instructLamp1_Led_Mic.Size = new System.Drawing.Size(16, 16);
            this.instructLamp1_Led_Mic.TabIndex = 0; 
            this.instructLamp1_Led_Mic.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp1_Led_Mic.UnCheckedBackPic")));
            this.instructLamp1_Led_Mic.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp1_Led_Mic.UnEnablePic")));
            // 
            // PicBox_Logo
            // 
            this.PicBox_Logo.BackColor = System.Drawing.Color.Transparent;
            this.PicBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBox_Logo.Location = new System.Drawing.Point(19, 23);
            this.PicBox_Logo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PicBox_Logo.Name = "PicBox_Logo";
            this.PicBox_Logo.Size = new System.Drawing.Size(32, 32);
            this.PicBox_Logo.TabIndex = 10;
            this.PicBox_Logo.TabStop = false;
            // 
            // PanelView_RC_MIX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PanelApp.Properties.Resources.Panel_RC_MIX;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PicBox_Logo);
            this.Controls.Add(this.selectedContainer30);
            this.Controls.Add(this.selectedContainer7);
            this.Controls.Add(this.selectedContainer37);
            this.Controls.Add(this.selectedContainer35);
            this.Controls.Add(this.selectedContainer33);
            this.Controls.Add(this.selectedContainer3);
            this.Controls.Add(this.selectedContainer36);
            this.Controls.Add(this.selectedContainer34);
            this.Controls.Add(this.selectedContainer32);
            this.Controls.Add(this.selectedContainer31);
            this.Controls.Add(this.selectedContainer28);
            this.Controls.Add(this.selectedContainer21);
            this.Controls.Add(this.selectedContainer14);
            this.Controls.Add(this.selectedContainer6);
            this.Controls.Add(this.selectedContainer27);
            this.Controls.Add(this.selectedContainer20);
            this.Controls.Add(this.selectedContainer13);
            this.Controls.Add(this.selectedContainer2);
            this.Controls.Add(this.selectedContainer26);
            this.Controls.Add(this.selectedContainer19);
            this.Controls.Add(this.selectedContainer12);
            this.Controls.Add(this.selectedContainer5);
            this.Controls.Add(this.selectedContainer25);
            this.Controls.Add(this.selectedContainer18);
            this.Controls.Add(this.selectedContainer11);
            this.Controls.Add(this.selectedContainer4);
            this.Controls.Add(this.selectedContainer24);
            this.Controls.Add(this.selectedContainer17);
            this.Controls.Add(this.selectedContainer10);
            this.Controls.Add(this.selectedContainer1);
            this.Controls.Add(this.selectedContainer23);
            this.Controls.Add(this.selectedContainer16);
            this.Controls.Add(this.selectedContainer9);
            this.Controls.Add(this.selectedContainer8);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PanelView_RC_MIX";
            this.Size = new System.Drawing.Size(290, 240);
            this.selectedContainer5.ResumeLayout(false);
            this.selectedContainer8.ResumeLayout(false);
            this.selectedContainer1.ResumeLayout(false);
            this.selectedContainer2.ResumeLayout(false);
            this.selectedContainer4.ResumeLayout(false);
            this.selectedContainer6.ResumeLayout(false);
            this.selectedContainer9.ResumeLayout(false);
            this.selectedContainer10.ResumeLayout(false);
            this.selectedContainer11.ResumeLayout(false);
            this.selectedContainer12.ResumeLayout(false);
            this.selectedContainer13.ResumeLayout(false);
            this.selectedContainer14.ResumeLayout(false);
            this.selectedContainer16.ResumeLayout(false);
            this.selectedContainer17.ResumeLayout(false);
            this.selectedContainer18.ResumeLayout(false);
            this.selectedContainer19.ResumeLayout(false);
            this.selectedContainer20.ResumeLayout(false);
            this.selectedContainer21.ResumeLayout(false);
            this.selectedContainer22.ResumeLayout(false);
            this.selectedContainer23.ResumeLayout(false);
            this.selectedContainer24.ResumeLayout(false);
            this.selectedContainer25.ResumeLayout(false);
            this.selectedContainer26.ResumeLayout(false);
            this.selectedContainer27.ResumeLayout(false);
            this.selectedContainer28.ResumeLayout(false);
            this.selectedContainer31.ResumeLayout(false);
            this.selectedContainer3.ResumeLayout(false);
            this.selectedContainer15.ResumeLayout(false);
            this.selectedContainer29.ResumeLayout(false);
            this.selectedContainer32.ResumeLayout(false);
            this.selectedContainer33.ResumeLayout(false);
            this.selectedContainer34.ResumeLayout(false);
            this.selectedContainer35.ResumeLayout(false);
            this.selectedContainer36.ResumeLayout(false);
            this.selectedContainer37.ResumeLayout(false);
            this.selectedContainer30.ResumeLayout(false);
            this.selectedContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_Logo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private SelectedContainer selectedContainer5;
        private NormalButton normalButton_Key12;
        private SelectedContainer selectedContainer8;
        private InstructLamp instructLamp_Led12;
        private SelectedContainer selectedContainer1;
        private InstructLamp instructLamp_Led11;
        private SelectedContainer selectedContainer2;
        private NormalButton normalButton_Key11;
        private SelectedContainer selectedContainer4;
        private InstructLamp instructLamp_Led10;
        private SelectedContainer selectedContainer6;
        private NormalButton normalButton_Key10;
        private SelectedContainer selectedContainer9;
        private InstructLamp instructLamp_Led9;
        private SelectedContainer selectedContainer10;
        private InstructLamp instructLamp_Led8;
        private SelectedContainer selectedContainer11;
        private InstructLamp instructLamp_Led7;
        private SelectedContainer selectedContainer12;
        private NormalButton normalButton_Key9;
        private SelectedContainer selectedContainer13;
        private NormalButton normalButton_Key8;
        private SelectedContainer selectedContainer14;
        private NormalButton normalButton_Key7;
        private SelectedContainer selectedContainer16;
        private InstructLamp instructLamp_Led6;
        private SelectedContainer selectedContainer17;
        private InstructLamp instructLamp_Led5;
        private SelectedContainer selectedContainer18;
        private InstructLamp instructLamp_Led4;
        private SelectedContainer selectedContainer19;
        private NormalButton normalButton_Key6;
        private SelectedContainer selectedContainer20;
        private NormalButton normalButton_Key5;
        private SelectedContainer selectedContainer21;
        private NormalButton normalButton_Key4;
        private SelectedContainer selectedContainer22;
        private LoopKnob loopKnob1;
        private SelectedContainer selectedContainer23;
        private InstructLamp instructLamp_Led3;
        private SelectedContainer selectedContainer24;
        private InstructLamp instructLamp_Led2;
        private SelectedContainer selectedContainer25;
        private InstructLamp instructLamp_Led1;
        private SelectedContainer selectedContainer26;
        private NormalButton normalButton_Key3;
        private SelectedContainer selectedContainer27;
        private NormalButton normalButton1;
        private SelectedContainer selectedContainer28;
        private NormalButton normalButton_Key1;
        private SelectedContainer selectedContainer31;
        private RoundLevelDisplay roundLevelDisplay_Ring2;
        private SelectedContainer selectedContainer3;
        private LoopKnob loopKnob_Knob2;
        private SelectedContainer selectedContainer15;
        private LoopKnob loopKnob4;
        private SelectedContainer selectedContainer29;
        private RoundLevelDisplay roundLevelDisplay3;
        private SelectedContainer selectedContainer32;
        private RoundLevelDisplay roundLevelDisplay_Ring4;
        private SelectedContainer selectedContainer33;
        private LoopKnob loopKnob_Knob4;
        private SelectedContainer selectedContainer34;
        private RoundLevelDisplay roundLevelDisplay_Ring3;
        private SelectedContainer selectedContainer35;
        private LoopKnob loopKnob_Knob3;
        private SelectedContainer selectedContainer36;
        private SelectedContainer selectedContainer37;
        private LoopKnob loopKnob_Knob1;
        private NormalButton normalButton_Key2;
        private SelectedContainer selectedContainer30;
        private NormalButton normalButton_Key_Mic;
        private SelectedContainer selectedContainer7;
        private InstructLamp instructLamp1_Led_Mic;
        private RoundLevelDisplay roundLevelDisplay_Ring1;
        private System.Windows.Forms.PictureBox PicBox_Logo;
    }
}
