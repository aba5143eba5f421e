namespace Smart.WinUI.UserControls.Component
{
    partial class MonoFilterSimpleControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonoFilterSimpleControl));
            this.radioCheckButton_Bessel = new RadioCheckButton();
            this.myTextBox_Gain = new MyTextBox();
            this.myTextBox_Freq = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedButton_ByPass = new CheckedButton();
            this.radioCheckButton_Linkwitz = new RadioCheckButton();
            this.radioCheckButton_ButterWorth = new RadioCheckButton();
            this.radioCheckButton_SubType48 = new RadioCheckButton();
            this.radioCheckButton_SubType42 = new RadioCheckButton();
            this.radioCheckButton_SubType12 = new RadioCheckButton();
            this.radioCheckButton_SubType6 = new RadioCheckButton();
            this.radioCheckButton_SubType24 = new RadioCheckButton();
            this.radioCheckButton_SubType18 = new RadioCheckButton();
            this.radioCheckButton_SubType36 = new RadioCheckButton();
            this.radioCheckButton_SubType30 = new RadioCheckButton();
            this.checkedButton_DropDown = new CheckedButton();
            this.SuspendLayout();
            // 
            // radioCheckButton_Bessel
            // 
            this.radioCheckButton_Bessel.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Bessel.Checked = false;
            this.radioCheckButton_Bessel.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_On;
            this.radioCheckButton_Bessel.CheckText = null;
            this.radioCheckButton_Bessel.ControlID = ((ushort)(0));
            this.radioCheckButton_Bessel.DesiredValue = null;
            this.radioCheckButton_Bessel.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Bessel.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_Bessel.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Bessel.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Bessel.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Bessel.IsSetp = false;
            this.radioCheckButton_Bessel.Location = new System.Drawing.Point(5, 64);
            this.radioCheckButton_Bessel.MyText = "贝塞尔";
            this.radioCheckButton_Bessel.Name = "radioCheckButton_Bessel";
            this.radioCheckButton_Bessel.Size = new System.Drawing.Size(55, 16);
            this.radioCheckButton_Bessel.TabIndex = 11;
            this.radioCheckButton_Bessel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Bessel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_Off;
            this.radioCheckButton_Bessel.UnCheckText = null;
            this.radioCheckButton_Bessel.UnEnablePic = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.Location = new System.Drawing.Point(20, 44);
            this.myTextBox_Gain.MyText = null;
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 2;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.Location = new System.Drawing.Point(20, 26);
            this.myTextBox_Freq.MyText = null;
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 1;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label2.Location = new System.Drawing.Point(4, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "G";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label1.Location = new System.Drawing.Point(4, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "F";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(5, 2);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(110, 16);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PartLeft_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // radioCheckButton_Linkwitz
            // 
            this.radioCheckButton_Linkwitz.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Linkwitz.Checked = false;
            this.radioCheckButton_Linkwitz.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_On;
            this.radioCheckButton_Linkwitz.CheckText = null;
            this.radioCheckButton_Linkwitz.ControlID = ((ushort)(0));
            this.radioCheckButton_Linkwitz.DesiredValue = null;
            this.radioCheckButton_Linkwitz.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Linkwitz.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_Linkwitz.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Linkwitz.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Linkwitz.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Linkwitz.IsSetp = false;
            this.radioCheckButton_Linkwitz.Location = new System.Drawing.Point(5, 82);
            this.radioCheckButton_Linkwitz.MyText = "林克威治-瑞利";
            this.radioCheckButton_Linkwitz.Name = "radioCheckButton_Linkwitz";
            this.radioCheckButton_Linkwitz.Size = new System.Drawing.Size(124, 16);
            this.radioCheckButton_Linkwitz.TabIndex = 13;
            this.radioCheckButton_Linkwitz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Linkwitz.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_Off;
            this.radioCheckButton_Linkwitz.UnCheckText = null;
            this.radioCheckButton_Linkwitz.UnEnablePic = null;
            // 
            // radioCheckButton_ButterWorth
            // 
            this.radioCheckButton_ButterWorth.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_ButterWorth.Checked = false;
            this.radioCheckButton_ButterWorth.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_On;
            this.radioCheckButton_ButterWorth.CheckText = null;
            this.radioCheckButton_ButterWorth.ControlID = ((ushort)(0));
            this.radioCheckButton_ButterWorth.DesiredValue = null;
            this.radioCheckButton_ButterWorth.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_ButterWorth.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_ButterWorth.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_ButterWorth.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_ButterWorth.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_ButterWorth.IsSetp = false;
            this.radioCheckButton_ButterWorth.Location = new System.Drawing.Point(63, 64);
            this.radioCheckButton_ButterWorth.MyText = "巴特沃斯";
            this.radioCheckButton_ButterWorth.Name = "radioCheckButton_ButterWorth";
            this.radioCheckButton_ButterWorth.Size = new System.Drawing.Size(66, 16);
            this.radioCheckButton_ButterWorth.TabIndex = 12;
            this.radioCheckButton_ButterWorth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_ButterWorth.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Bessel_Off;
            this.radioCheckButton_ButterWorth.UnCheckText = null;
            this.radioCheckButton_ButterWorth.UnEnablePic = null;
            // 
            // radioCheckButton_SubType48
            // 
            this.radioCheckButton_SubType48.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType48.Checked = false;
            this.radioCheckButton_SubType48.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType48.CheckedBackPic")));
            this.radioCheckButton_SubType48.CheckText = null;
            this.radioCheckButton_SubType48.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType48.DesiredValue = null;
            this.radioCheckButton_SubType48.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType48.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType48.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType48.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType48.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType48.IsSetp = false;
            this.radioCheckButton_SubType48.Location = new System.Drawing.Point(114, 44);
            this.radioCheckButton_SubType48.MyText = "48";
            this.radioCheckButton_SubType48.Name = "radioCheckButton_SubType48";
            this.radioCheckButton_SubType48.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType48.TabIndex = 10;
            this.radioCheckButton_SubType48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType48.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType48.UnCheckedBackPic")));
            this.radioCheckButton_SubType48.UnCheckText = null;
            this.radioCheckButton_SubType48.UnEnablePic = null;
            // 
            // radioCheckButton_SubType42
            // 
            this.radioCheckButton_SubType42.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType42.Checked = false;
            this.radioCheckButton_SubType42.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType42.CheckedBackPic")));
            this.radioCheckButton_SubType42.CheckText = null;
            this.radioCheckButton_SubType42.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType42.DesiredValue = null;
            this.radioCheckButton_SubType42.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType42.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType42.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType42.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType42.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType42.IsSetp = false;
            this.radioCheckButton_SubType42.Location = new System.Drawing.Point(98, 44);
            this.radioCheckButton_SubType42.MyText = "42";
            this.radioCheckButton_SubType42.Name = "radioCheckButton_SubType42";
            this.radioCheckButton_SubType42.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType42.TabIndex = 9;
            this.radioCheckButton_SubType42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType42.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType42.UnCheckedBackPic")));
            this.radioCheckButton_SubType42.UnCheckText = null;
            this.radioCheckButton_SubType42.UnEnablePic = null;
            // 
            // radioCheckButton_SubType12
            // 
            this.radioCheckButton_SubType12.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType12.Checked = false;
            this.radioCheckButton_SubType12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType12.CheckedBackPic")));
            this.radioCheckButton_SubType12.CheckText = null;
            this.radioCheckButton_SubType12.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType12.DesiredValue = null;
            this.radioCheckButton_SubType12.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType12.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType12.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType12.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType12.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType12.IsSetp = false;
            this.radioCheckButton_SubType12.Location = new System.Drawing.Point(82, 27);
            this.radioCheckButton_SubType12.MyText = "12";
            this.radioCheckButton_SubType12.Name = "radioCheckButton_SubType12";
            this.radioCheckButton_SubType12.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType12.TabIndex = 4;
            this.radioCheckButton_SubType12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType12.UnCheckedBackPic")));
            this.radioCheckButton_SubType12.UnCheckText = null;
            this.radioCheckButton_SubType12.UnEnablePic = null;
            // 
            // radioCheckButton_SubType6
            // 
            this.radioCheckButton_SubType6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType6.Checked = false;
            this.radioCheckButton_SubType6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType6.CheckedBackPic")));
            this.radioCheckButton_SubType6.CheckText = null;
            this.radioCheckButton_SubType6.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType6.DesiredValue = null;
            this.radioCheckButton_SubType6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType6.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType6.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType6.IsSetp = false;
            this.radioCheckButton_SubType6.Location = new System.Drawing.Point(66, 27);
            this.radioCheckButton_SubType6.MyText = "6";
            this.radioCheckButton_SubType6.Name = "radioCheckButton_SubType6";
            this.radioCheckButton_SubType6.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType6.TabIndex = 3;
            this.radioCheckButton_SubType6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType6.UnCheckedBackPic")));
            this.radioCheckButton_SubType6.UnCheckText = null;
            this.radioCheckButton_SubType6.UnEnablePic = null;
            // 
            // radioCheckButton_SubType24
            // 
            this.radioCheckButton_SubType24.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType24.Checked = false;
            this.radioCheckButton_SubType24.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType24.CheckedBackPic")));
            this.radioCheckButton_SubType24.CheckText = null;
            this.radioCheckButton_SubType24.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType24.DesiredValue = null;
            this.radioCheckButton_SubType24.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType24.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType24.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType24.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType24.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType24.IsSetp = false;
            this.radioCheckButton_SubType24.Location = new System.Drawing.Point(114, 27);
            this.radioCheckButton_SubType24.MyText = "24";
            this.radioCheckButton_SubType24.Name = "radioCheckButton_SubType24";
            this.radioCheckButton_SubType24.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType24.TabIndex = 6;
            this.radioCheckButton_SubType24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType24.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType24.UnCheckedBackPic")));
            this.radioCheckButton_SubType24.UnCheckText = null;
            this.radioCheckButton_SubType24.UnEnablePic = null;
            // 
            // radioCheckButton_SubType18
            // 
            this.radioCheckButton_SubType18.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType18.Checked = false;
            this.radioCheckButton_SubType18.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType18.CheckedBackPic")));
            this.radioCheckButton_SubType18.CheckText = null;
            this.radioCheckButton_SubType18.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType18.DesiredValue = null;
            this.radioCheckButton_SubType18.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType18.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType18.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType18.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType18.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType18.IsSetp = false;
            this.radioCheckButton_SubType18.Location = new System.Drawing.Point(98, 27);
            this.radioCheckButton_SubType18.MyText = "18";
            this.radioCheckButton_SubType18.Name = "radioCheckButton_SubType18";
            this.radioCheckButton_SubType18.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType18.TabIndex = 5;
            this.radioCheckButton_SubType18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType18.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType18.UnCheckedBackPic")));
            this.radioCheckButton_SubType18.UnCheckText = null;
            this.radioCheckButton_SubType18.UnEnablePic = null;
            // 
            // radioCheckButton_SubType36
            // 
            this.radioCheckButton_SubType36.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType36.Checked = false;
            this.radioCheckButton_SubType36.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType36.CheckedBackPic")));
            this.radioCheckButton_SubType36.CheckText = null;
            this.radioCheckButton_SubType36.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType36.DesiredValue = null;
            this.radioCheckButton_SubType36.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType36.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType36.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType36.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType36.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType36.IsSetp = false;
            this.radioCheckButton_SubType36.Location = new System.Drawing.Point(82, 44);
            this.radioCheckButton_SubType36.MyText = "36";
            this.radioCheckButton_SubType36.Name = "radioCheckButton_SubType36";
            this.radioCheckButton_SubType36.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType36.TabIndex = 8;
            this.radioCheckButton_SubType36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType36.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType36.UnCheckedBackPic")));
            this.radioCheckButton_SubType36.UnCheckText = null;
            this.radioCheckButton_SubType36.UnEnablePic = null;
            // 
            // radioCheckButton_SubType30
            // 
            this.radioCheckButton_SubType30.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_SubType30.Checked = false;
            this.radioCheckButton_SubType30.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType30.CheckedBackPic")));
            this.radioCheckButton_SubType30.CheckText = null;
            this.radioCheckButton_SubType30.ControlID = ((ushort)(0));
            this.radioCheckButton_SubType30.DesiredValue = null;
            this.radioCheckButton_SubType30.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_SubType30.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_SubType30.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_SubType30.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_SubType30.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_SubType30.IsSetp = false;
            this.radioCheckButton_SubType30.Location = new System.Drawing.Point(66, 44);
            this.radioCheckButton_SubType30.MyText = "30";
            this.radioCheckButton_SubType30.Name = "radioCheckButton_SubType30";
            this.radioCheckButton_SubType30.Size = new System.Drawing.Size(15, 16);
            this.radioCheckButton_SubType30.TabIndex = 7;
            this.radioCheckButton_SubType30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_SubType30.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_SubType30.UnCheckedBackPic")));
            this.radioCheckButton_SubType30.UnCheckText = null;
            this.radioCheckButton_SubType30.UnEnablePic = null;
            // 
            // checkedButton_DropDown
            // 
            this.checkedButton_DropDown.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DropDown.Checked = false;
            this.checkedButton_DropDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_DropDown_On;
            this.checkedButton_DropDown.CheckText = null;
            this.checkedButton_DropDown.ControlID = ((ushort)(0));
            this.checkedButton_DropDown.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DropDown.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_DropDown.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DropDown.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DropDown.IsAutoSpiltStretchGB = true;
            this.checkedButton_DropDown.IsSetp = false;
            this.checkedButton_DropDown.Location = new System.Drawing.Point(115, 2);
            this.checkedButton_DropDown.MyText = null;
            this.checkedButton_DropDown.Name = "checkedButton_DropDown";
            this.checkedButton_DropDown.Size = new System.Drawing.Size(14, 16);
            this.checkedButton_DropDown.TabIndex = 5;
            this.checkedButton_DropDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DropDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_DropDown_Off;
            this.checkedButton_DropDown.UnCheckText = null;
            this.checkedButton_DropDown.UnEnablePic = null;
            this.checkedButton_DropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseDown);
            this.checkedButton_DropDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseUp);
            // 
            // MonoFilterSimpleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(75, 77, 79);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.checkedButton_DropDown);
            this.Controls.Add(this.radioCheckButton_SubType30);
            this.Controls.Add(this.radioCheckButton_SubType18);
            this.Controls.Add(this.radioCheckButton_SubType6);
            this.Controls.Add(this.radioCheckButton_SubType36);
            this.Controls.Add(this.radioCheckButton_SubType24);
            this.Controls.Add(this.radioCheckButton_SubType12);
            this.Controls.Add(this.radioCheckButton_SubType42);
            this.Controls.Add(this.radioCheckButton_SubType48);
            this.Controls.Add(this.radioCheckButton_ButterWorth);
            this.Controls.Add(this.radioCheckButton_Linkwitz);
            this.Controls.Add(this.radioCheckButton_Bessel);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MonoFilterSimpleControl";
            this.Size = new System.Drawing.Size(133, 100);
            this.ResumeLayout(false);
        }

        public CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1;
        private MyTextBox myTextBox_Freq;
        private System.Windows.Forms.Label label2;
        private MyTextBox myTextBox_Gain;
        private RadioCheckButton radioCheckButton_Bessel;
        private RadioCheckButton radioCheckButton_Linkwitz;
        private RadioCheckButton radioCheckButton_ButterWorth;
        private RadioCheckButton radioCheckButton_SubType48;
        private RadioCheckButton radioCheckButton_SubType42;
        private RadioCheckButton radioCheckButton_SubType12;
        private RadioCheckButton radioCheckButton_SubType6;
        private RadioCheckButton radioCheckButton_SubType24;
        private RadioCheckButton radioCheckButton_SubType18;
        private RadioCheckButton radioCheckButton_SubType36;
        private RadioCheckButton radioCheckButton_SubType30;
        public CheckedButton checkedButton_DropDown;
    }
}
