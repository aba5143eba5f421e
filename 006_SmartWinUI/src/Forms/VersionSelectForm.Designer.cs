namespace Smart.WinUI.Forms
{
    partial class VersionSelectForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button_Submit = new System.Windows.Forms.Button();
            this.groupBox_Function = new System.Windows.Forms.GroupBox();
            this.checkBox_ANS = new System.Windows.Forms.CheckBox();
            this.label_Discript = new System.Windows.Forms.Label();
            this.checkBox_vEX = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoMixer = new System.Windows.Forms.CheckBox();
            this.checkBox_DuckerSPL = new System.Windows.Forms.CheckBox();
            this.checkBox_TEL = new System.Windows.Forms.CheckBox();
            this.checkBox_cobranet = new System.Windows.Forms.CheckBox();
            this.checkBox_AFC = new System.Windows.Forms.CheckBox();
            this.checkBox_AEC = new System.Windows.Forms.CheckBox();
            this.checkBox_Dante = new System.Windows.Forms.CheckBox();
            this.checkBox_showAgain = new System.Windows.Forms.CheckBox();
            this.groupBox_Version = new System.Windows.Forms.GroupBox();
            this.radioCheckButton_Dante = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_Dante = new System.Windows.Forms.Label();
            this.label_Cobranet = new System.Windows.Forms.Label();
            this.radioCheckButton_Cobranet = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_TC = new System.Windows.Forms.Label();
            this.radioCheckButton_TC = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_EX = new System.Windows.Forms.Label();
            this.radioCheckButton_EX = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_C = new System.Windows.Forms.Label();
            this.radioCheckButton_C = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_A = new System.Windows.Forms.Label();
            this.radioCheckButton_A = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_S = new System.Windows.Forms.Label();
            this.radioCheckButton_S = new Smart.WinUI.UserControls.RadioCheckButton();
            this.groupBox_Module = new System.Windows.Forms.GroupBox();
            this.label_16x16 = new System.Windows.Forms.Label();
            this.radioCheckButton_16x16 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_12x12 = new System.Windows.Forms.Label();
            this.radioCheckButton_12x12 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_12x8 = new System.Windows.Forms.Label();
            this.radioCheckButton_12x8 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label8x8 = new System.Windows.Forms.Label();
            this.radioCheckButton_8x8 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_4x4 = new System.Windows.Forms.Label();
            this.radioCheckButton_4x4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_SelectVersion = new System.Windows.Forms.Label();
            this.label_selectedVersion = new System.Windows.Forms.Label();
            this.groupBox_Function.SuspendLayout();
            this.groupBox_Version.SuspendLayout();
            this.groupBox_Module.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Submit
            // 
            this.button_Submit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Submit.Location = new System.Drawing.Point(138, 152);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(75, 23);
            this.button_Submit.TabIndex = 18;
            this.button_Submit.Text = "确定";
            this.button_Submit.UseVisualStyleBackColor = true;
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // groupBox_Function
            // 
            this.groupBox_Function.Controls.Add(this.checkBox_ANS);
            this.groupBox_Function.Controls.Add(this.label_Discript);
            this.groupBox_Function.Controls.Add(this.checkBox_vEX);
            this.groupBox_Function.Controls.Add(this.checkBox_AutoMixer);
            this.groupBox_Function.Controls.Add(this.checkBox_DuckerSPL);
            this.groupBox_Function.Controls.Add(this.checkBox_TEL);
            this.groupBox_Function.Controls.Add(this.checkBox_cobranet);
            this.groupBox_Function.Controls.Add(this.checkBox_AFC);
            this.groupBox_Function.Controls.Add(this.checkBox_AEC);
            this.groupBox_Function.Controls.Add(this.checkBox_Dante);
            this.groupBox_Function.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Function.Location = new System.Drawing.Point(7, 172);
            this.groupBox_Function.Name = "groupBox_Function";
            this.groupBox_Function.Size = new System.Drawing.Size(342, 50);
            this.groupBox_Function.TabIndex = 23;
            this.groupBox_Function.TabStop = false;
            this.groupBox_Function.Text = "功能";
            // 
            // checkBox_ANS
            // 
            this.checkBox_ANS.AutoSize = true;
            this.checkBox_ANS.Checked = true;
            this.checkBox_ANS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ANS.Location = new System.Drawing.Point(163, 22);
            this.checkBox_ANS.Name = "checkBox_ANS";
            this.checkBox_ANS.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ANS.TabIndex = 25;
            this.checkBox_ANS.Text = "ANS";
            this.checkBox_ANS.UseVisualStyleBackColor = true;
            this.checkBox_ANS.Visible = false;
            // 
            // label_Discript
            // 
            this.label_Discript.AutoSize = true;
            this.label_Discript.Location = new System.Drawing.Point(6, 23);
            this.label_Discript.Name = "label_Discript";
            this.label_Discript.Size = new System.Drawing.Size(152, 17);
            this.label_Discript.TabIndex = 12;
            this.label_Discript.Text = "反馈消除、回声消除、电话";
            // 
            // checkBox_vEX
            // 
            this.checkBox_vEX.AutoSize = true;
            this.checkBox_vEX.Location = new System.Drawing.Point(171, 42);
            this.checkBox_vEX.Name = "checkBox_vEX";
            this.checkBox_vEX.Size = new System.Drawing.Size(42, 21);
            this.checkBox_vEX.TabIndex = 11;
            this.checkBox_vEX.Text = "EX";
            this.checkBox_vEX.UseVisualStyleBackColor = true;
            this.checkBox_vEX.Visible = false;
            // 
            // checkBox_AutoMixer
            // 
            this.checkBox_AutoMixer.Checked = true;
            this.checkBox_AutoMixer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoMixer.Location = new System.Drawing.Point(172, 53);
            this.checkBox_AutoMixer.Name = "checkBox_AutoMixer";
            this.checkBox_AutoMixer.Size = new System.Drawing.Size(78, 16);
            this.checkBox_AutoMixer.TabIndex = 5;
            this.checkBox_AutoMixer.Text = "AutoMixer";
            this.checkBox_AutoMixer.UseVisualStyleBackColor = true;
            this.checkBox_AutoMixer.Visible = false;
            // 
            // checkBox_DuckerSPL
            // 
            this.checkBox_DuckerSPL.AutoSize = true;
            this.checkBox_DuckerSPL.Checked = true;
            this.checkBox_DuckerSPL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DuckerSPL.Location = new System.Drawing.Point(22, 42);
            this.checkBox_DuckerSPL.Name = "checkBox_DuckerSPL";
            this.checkBox_DuckerSPL.Size = new System.Drawing.Size(106, 21);
            this.checkBox_DuckerSPL.TabIndex = 6;
            this.checkBox_DuckerSPL.Text = "Ducker && SPL";
            this.checkBox_DuckerSPL.UseVisualStyleBackColor = true;
            this.checkBox_DuckerSPL.Visible = false;
            // 
            // checkBox_TEL
            // 
            this.checkBox_TEL.AutoSize = true;
            this.checkBox_TEL.Location = new System.Drawing.Point(22, 64);
            this.checkBox_TEL.Name = "checkBox_TEL";
            this.checkBox_TEL.Size = new System.Drawing.Size(47, 21);
            this.checkBox_TEL.TabIndex = 7;
            this.checkBox_TEL.Text = "TEL";
            this.checkBox_TEL.UseVisualStyleBackColor = true;
            this.checkBox_TEL.Visible = false;
            // 
            // checkBox_cobranet
            // 
            this.checkBox_cobranet.AutoSize = true;
            this.checkBox_cobranet.Location = new System.Drawing.Point(171, 64);
            this.checkBox_cobranet.Name = "checkBox_cobranet";
            this.checkBox_cobranet.Size = new System.Drawing.Size(81, 21);
            this.checkBox_cobranet.TabIndex = 10;
            this.checkBox_cobranet.Text = "Cobranet";
            this.checkBox_cobranet.UseVisualStyleBackColor = true;
            this.checkBox_cobranet.Visible = false;
            // 
            // checkBox_AFC
            // 
            this.checkBox_AFC.AutoSize = true;
            this.checkBox_AFC.Checked = true;
            this.checkBox_AFC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AFC.Location = new System.Drawing.Point(97, 42);
            this.checkBox_AFC.Name = "checkBox_AFC";
            this.checkBox_AFC.Size = new System.Drawing.Size(49, 21);
            this.checkBox_AFC.TabIndex = 8;
            this.checkBox_AFC.Text = "AFC";
            this.checkBox_AFC.UseVisualStyleBackColor = true;
            this.checkBox_AFC.Visible = false;
            // 
            // checkBox_AEC
            // 
            this.checkBox_AEC.AutoSize = true;
            this.checkBox_AEC.Checked = true;
            this.checkBox_AEC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AEC.Location = new System.Drawing.Point(22, 19);
            this.checkBox_AEC.Name = "checkBox_AEC";
            this.checkBox_AEC.Size = new System.Drawing.Size(50, 21);
            this.checkBox_AEC.TabIndex = 9;
            this.checkBox_AEC.Text = "AEC";
            this.checkBox_AEC.UseVisualStyleBackColor = true;
            this.checkBox_AEC.Visible = false;
            // 
            // checkBox_Dante
            // 
            this.checkBox_Dante.AutoSize = true;
            this.checkBox_Dante.Location = new System.Drawing.Point(0, 64);
            this.checkBox_Dante.Name = "checkBox_Dante";
            this.checkBox_Dante.Size = new System.Drawing.Size(61, 21);
            this.checkBox_Dante.TabIndex = 11;
            this.checkBox_Dante.Text = "Dante";
            this.checkBox_Dante.UseVisualStyleBackColor = false;
            // 
            // checkBox_showAgain
            // 
            this.checkBox_showAgain.AutoSize = true;
            this.checkBox_showAgain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_showAgain.Location = new System.Drawing.Point(13, 230);
            this.checkBox_showAgain.Name = "checkBox_showAgain";
            this.checkBox_showAgain.Size = new System.Drawing.Size(111, 21);
            this.checkBox_showAgain.TabIndex = 24;
            this.checkBox_showAgain.Text = "下次启动时显示";
            this.checkBox_showAgain.UseVisualStyleBackColor = true;
            this.checkBox_showAgain.CheckedChanged += new System.EventHandler(this.checkBox_showAgain_CheckedChanged);
            // 
            // groupBox_Version
            // 
            this.groupBox_Version.Controls.Add(this.radioCheckButton_Dante);
            this.groupBox_Version.Controls.Add(this.label_Dante);
            this.groupBox_Version.Controls.Add(this.label_Cobranet);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_Cobranet);
            this.groupBox_Version.Controls.Add(this.label_TC);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_TC);
            this.groupBox_Version.Controls.Add(this.label_EX);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_EX);
            this.groupBox_Version.Controls.Add(this.label_C);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_C);
            this.groupBox_Version.Controls.Add(this.label_A);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_A);
            this.groupBox_Version.Controls.Add(this.label_S);
            this.groupBox_Version.Controls.Add(this.radioCheckButton_S);
            this.groupBox_Version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Version.Location = new System.Drawing.Point(7, 96);
            this.groupBox_Version.Name = "groupBox_Version";
            this.groupBox_Version.Size = new System.Drawing.Size(342, 50);
            this.groupBox_Version.TabIndex = 22;
            this.groupBox_Version.TabStop = false;
            this.groupBox_Version.Text = "版本";
            // 
            // radioCheckButton_Dante
            // 
            this.radioCheckButton_Dante.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Dante.Checked = false;
            this.radioCheckButton_Dante.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_Dante.CheckText = null;
            this.radioCheckButton_Dante.ControlID = ((ushort)(0));
            this.radioCheckButton_Dante.DesiredValue = null;
            this.radioCheckButton_Dante.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Dante.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Dante.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Dante.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Dante.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Dante.IsExternalPaint = false;
            this.radioCheckButton_Dante.IsSetp = false;
            this.radioCheckButton_Dante.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Dante.Location = new System.Drawing.Point(274, 25);
            this.radioCheckButton_Dante.Name = "radioCheckButton_Dante";
            this.radioCheckButton_Dante.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_Dante.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_Dante.TabIndex = 27;
            this.radioCheckButton_Dante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Dante.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Dante.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_Dante.UnCheckText = null;
            this.radioCheckButton_Dante.UnEnablePic = null;
            // 
            // label_Dante
            // 
            this.label_Dante.AutoSize = true;
            this.label_Dante.Location = new System.Drawing.Point(295, 24);
            this.label_Dante.Name = "label_Dante";
            this.label_Dante.Size = new System.Drawing.Size(42, 17);
            this.label_Dante.TabIndex = 26;
            this.label_Dante.Text = "Dante";
            // 
            // label_Cobranet
            // 
            this.label_Cobranet.AutoSize = true;
            this.label_Cobranet.Location = new System.Drawing.Point(211, 24);
            this.label_Cobranet.Name = "label_Cobranet";
            this.label_Cobranet.Size = new System.Drawing.Size(62, 17);
            this.label_Cobranet.TabIndex = 24;
            this.label_Cobranet.Text = "Cobranet";
            // 
            // radioCheckButton_Cobranet
            // 
            this.radioCheckButton_Cobranet.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Cobranet.Checked = false;
            this.radioCheckButton_Cobranet.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_Cobranet.CheckText = null;
            this.radioCheckButton_Cobranet.ControlID = ((ushort)(0));
            this.radioCheckButton_Cobranet.DesiredValue = null;
            this.radioCheckButton_Cobranet.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Cobranet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Cobranet.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Cobranet.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Cobranet.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Cobranet.IsExternalPaint = false;
            this.radioCheckButton_Cobranet.IsSetp = false;
            this.radioCheckButton_Cobranet.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Cobranet.Location = new System.Drawing.Point(192, 25);
            this.radioCheckButton_Cobranet.Name = "radioCheckButton_Cobranet";
            this.radioCheckButton_Cobranet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_Cobranet.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_Cobranet.TabIndex = 23;
            this.radioCheckButton_Cobranet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Cobranet.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Cobranet.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_Cobranet.UnCheckText = null;
            this.radioCheckButton_Cobranet.UnEnablePic = null;
            // 
            // label_TC
            // 
            this.label_TC.AutoSize = true;
            this.label_TC.Location = new System.Drawing.Point(171, 24);
            this.label_TC.Name = "label_TC";
            this.label_TC.Size = new System.Drawing.Size(23, 17);
            this.label_TC.TabIndex = 22;
            this.label_TC.Text = "TC";
            // 
            // radioCheckButton_TC
            // 
            this.radioCheckButton_TC.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_TC.Checked = false;
            this.radioCheckButton_TC.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_TC.CheckText = null;
            this.radioCheckButton_TC.ControlID = ((ushort)(0));
            this.radioCheckButton_TC.DesiredValue = null;
            this.radioCheckButton_TC.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_TC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_TC.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_TC.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_TC.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_TC.IsExternalPaint = false;
            this.radioCheckButton_TC.IsSetp = false;
            this.radioCheckButton_TC.LinkControlID = ((ushort)(0));
            this.radioCheckButton_TC.Location = new System.Drawing.Point(152, 25);
            this.radioCheckButton_TC.Name = "radioCheckButton_TC";
            this.radioCheckButton_TC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_TC.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_TC.TabIndex = 21;
            this.radioCheckButton_TC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_TC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_TC.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_TC.UnCheckText = null;
            this.radioCheckButton_TC.UnEnablePic = null;
            // 
            // label_EX
            // 
            this.label_EX.AutoSize = true;
            this.label_EX.Location = new System.Drawing.Point(128, 24);
            this.label_EX.Name = "label_EX";
            this.label_EX.Size = new System.Drawing.Size(23, 17);
            this.label_EX.TabIndex = 20;
            this.label_EX.Text = "EX";
            // 
            // radioCheckButton_EX
            // 
            this.radioCheckButton_EX.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_EX.Checked = false;
            this.radioCheckButton_EX.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_EX.CheckText = null;
            this.radioCheckButton_EX.ControlID = ((ushort)(0));
            this.radioCheckButton_EX.DesiredValue = null;
            this.radioCheckButton_EX.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_EX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_EX.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_EX.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_EX.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_EX.IsExternalPaint = false;
            this.radioCheckButton_EX.IsSetp = false;
            this.radioCheckButton_EX.LinkControlID = ((ushort)(0));
            this.radioCheckButton_EX.Location = new System.Drawing.Point(113, 25);
            this.radioCheckButton_EX.Name = "radioCheckButton_EX";
            this.radioCheckButton_EX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_EX.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_EX.TabIndex = 19;
            this.radioCheckButton_EX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_EX.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_EX.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_EX.UnCheckText = null;
            this.radioCheckButton_EX.UnEnablePic = null;
            // 
            // label_C
            // 
            this.label_C.AutoSize = true;
            this.label_C.Location = new System.Drawing.Point(91, 24);
            this.label_C.Name = "label_C";
            this.label_C.Size = new System.Drawing.Size(16, 17);
            this.label_C.TabIndex = 18;
            this.label_C.Text = "C";
            // 
            // radioCheckButton_C
            // 
            this.radioCheckButton_C.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_C.Checked = false;
            this.radioCheckButton_C.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_C.CheckText = null;
            this.radioCheckButton_C.ControlID = ((ushort)(0));
            this.radioCheckButton_C.DesiredValue = null;
            this.radioCheckButton_C.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_C.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_C.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_C.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_C.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_C.IsExternalPaint = false;
            this.radioCheckButton_C.IsSetp = false;
            this.radioCheckButton_C.LinkControlID = ((ushort)(0));
            this.radioCheckButton_C.Location = new System.Drawing.Point(72, 25);
            this.radioCheckButton_C.Name = "radioCheckButton_C";
            this.radioCheckButton_C.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_C.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_C.TabIndex = 17;
            this.radioCheckButton_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_C.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_C.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_C.UnCheckText = null;
            this.radioCheckButton_C.UnEnablePic = null;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Location = new System.Drawing.Point(56, 24);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(16, 17);
            this.label_A.TabIndex = 16;
            this.label_A.Text = "A";
            // 
            // radioCheckButton_A
            // 
            this.radioCheckButton_A.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_A.Checked = false;
            this.radioCheckButton_A.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_A.CheckText = null;
            this.radioCheckButton_A.ControlID = ((ushort)(0));
            this.radioCheckButton_A.DesiredValue = null;
            this.radioCheckButton_A.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_A.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_A.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_A.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_A.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_A.IsExternalPaint = false;
            this.radioCheckButton_A.IsSetp = false;
            this.radioCheckButton_A.LinkControlID = ((ushort)(0));
            this.radioCheckButton_A.Location = new System.Drawing.Point(38, 25);
            this.radioCheckButton_A.Name = "radioCheckButton_A";
            this.radioCheckButton_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_A.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_A.TabIndex = 15;
            this.radioCheckButton_A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_A.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_A.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_A.UnCheckText = null;
            this.radioCheckButton_A.UnEnablePic = null;
            // 
            // label_S
            // 
            this.label_S.AutoSize = true;
            this.label_S.Location = new System.Drawing.Point(20, 24);
            this.label_S.Name = "label_S";
            this.label_S.Size = new System.Drawing.Size(15, 17);
            this.label_S.TabIndex = 14;
            this.label_S.Text = "S";
            // 
            // radioCheckButton_S
            // 
            this.radioCheckButton_S.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_S.Checked = false;
            this.radioCheckButton_S.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_S.CheckText = null;
            this.radioCheckButton_S.ControlID = ((ushort)(0));
            this.radioCheckButton_S.DesiredValue = null;
            this.radioCheckButton_S.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_S.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_S.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_S.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_S.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_S.IsExternalPaint = false;
            this.radioCheckButton_S.IsSetp = false;
            this.radioCheckButton_S.LinkControlID = ((ushort)(0));
            this.radioCheckButton_S.Location = new System.Drawing.Point(4, 25);
            this.radioCheckButton_S.Name = "radioCheckButton_S";
            this.radioCheckButton_S.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_S.TabIndex = 13;
            this.radioCheckButton_S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_S.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_S.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_S.UnCheckText = null;
            this.radioCheckButton_S.UnEnablePic = null;
            // 
            // groupBox_Module
            // 
            this.groupBox_Module.Controls.Add(this.label_16x16);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_16x16);
            this.groupBox_Module.Controls.Add(this.label_12x12);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_12x12);
            this.groupBox_Module.Controls.Add(this.label_12x8);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_12x8);
            this.groupBox_Module.Controls.Add(this.label8x8);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_8x8);
            this.groupBox_Module.Controls.Add(this.label_4x4);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_4x4);
            this.groupBox_Module.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Module.Location = new System.Drawing.Point(7, 40);
            this.groupBox_Module.Name = "groupBox_Module";
            this.groupBox_Module.Size = new System.Drawing.Size(342, 50);
            this.groupBox_Module.TabIndex = 21;
            this.groupBox_Module.TabStop = false;
            this.groupBox_Module.Text = "模块";
            // 
            // label_16x16
            // 
            this.label_16x16.AutoSize = true;
            this.label_16x16.Location = new System.Drawing.Point(290, 22);
            this.label_16x16.Name = "label_16x16";
            this.label_16x16.Size = new System.Drawing.Size(42, 17);
            this.label_16x16.TabIndex = 14;
            this.label_16x16.Text = "16x16";
            // 
            // radioCheckButton_16x16
            // 
            this.radioCheckButton_16x16.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_16x16.Checked = false;
            this.radioCheckButton_16x16.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_16x16.CheckText = null;
            this.radioCheckButton_16x16.ControlID = ((ushort)(0));
            this.radioCheckButton_16x16.DesiredValue = null;
            this.radioCheckButton_16x16.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_16x16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_16x16.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_16x16.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_16x16.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_16x16.IsExternalPaint = false;
            this.radioCheckButton_16x16.IsSetp = false;
            this.radioCheckButton_16x16.LinkControlID = ((ushort)(0));
            this.radioCheckButton_16x16.Location = new System.Drawing.Point(273, 23);
            this.radioCheckButton_16x16.Name = "radioCheckButton_16x16";
            this.radioCheckButton_16x16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_16x16.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_16x16.TabIndex = 13;
            this.radioCheckButton_16x16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_16x16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_16x16.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_16x16.UnCheckText = null;
            this.radioCheckButton_16x16.UnEnablePic = null;
            // 
            // label_12x12
            // 
            this.label_12x12.AutoSize = true;
            this.label_12x12.Location = new System.Drawing.Point(215, 22);
            this.label_12x12.Name = "label_12x12";
            this.label_12x12.Size = new System.Drawing.Size(42, 17);
            this.label_12x12.TabIndex = 12;
            this.label_12x12.Text = "12x12";
            // 
            // radioCheckButton_12x12
            // 
            this.radioCheckButton_12x12.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_12x12.Checked = false;
            this.radioCheckButton_12x12.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_12x12.CheckText = null;
            this.radioCheckButton_12x12.ControlID = ((ushort)(0));
            this.radioCheckButton_12x12.DesiredValue = null;
            this.radioCheckButton_12x12.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_12x12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_12x12.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_12x12.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_12x12.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_12x12.IsExternalPaint = false;
            this.radioCheckButton_12x12.IsSetp = false;
            this.radioCheckButton_12x12.LinkControlID = ((ushort)(0));
            this.radioCheckButton_12x12.Location = new System.Drawing.Point(198, 23);
            this.radioCheckButton_12x12.Name = "radioCheckButton_12x12";
            this.radioCheckButton_12x12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_12x12.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_12x12.TabIndex = 11;
            this.radioCheckButton_12x12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_12x12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_12x12.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_12x12.UnCheckText = null;
            this.radioCheckButton_12x12.UnEnablePic = null;
            // 
            // label_12x8
            // 
            this.label_12x8.AutoSize = true;
            this.label_12x8.Location = new System.Drawing.Point(144, 22);
            this.label_12x8.Name = "label_12x8";
            this.label_12x8.Size = new System.Drawing.Size(35, 17);
            this.label_12x8.TabIndex = 10;
            this.label_12x8.Text = "12x8";
            // 
            // radioCheckButton_12x8
            // 
            this.radioCheckButton_12x8.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_12x8.Checked = false;
            this.radioCheckButton_12x8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_12x8.CheckText = null;
            this.radioCheckButton_12x8.ControlID = ((ushort)(0));
            this.radioCheckButton_12x8.DesiredValue = null;
            this.radioCheckButton_12x8.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_12x8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_12x8.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_12x8.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_12x8.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_12x8.IsExternalPaint = false;
            this.radioCheckButton_12x8.IsSetp = false;
            this.radioCheckButton_12x8.LinkControlID = ((ushort)(0));
            this.radioCheckButton_12x8.Location = new System.Drawing.Point(128, 23);
            this.radioCheckButton_12x8.Name = "radioCheckButton_12x8";
            this.radioCheckButton_12x8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_12x8.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_12x8.TabIndex = 9;
            this.radioCheckButton_12x8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_12x8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_12x8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_12x8.UnCheckText = null;
            this.radioCheckButton_12x8.UnEnablePic = null;
            // 
            // label8x8
            // 
            this.label8x8.AutoSize = true;
            this.label8x8.Location = new System.Drawing.Point(84, 22);
            this.label8x8.Name = "label8x8";
            this.label8x8.Size = new System.Drawing.Size(28, 17);
            this.label8x8.TabIndex = 8;
            this.label8x8.Text = "8x8";
            // 
            // radioCheckButton_8x8
            // 
            this.radioCheckButton_8x8.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_8x8.Checked = false;
            this.radioCheckButton_8x8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_8x8.CheckText = null;
            this.radioCheckButton_8x8.ControlID = ((ushort)(0));
            this.radioCheckButton_8x8.DesiredValue = null;
            this.radioCheckButton_8x8.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_8x8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_8x8.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_8x8.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_8x8.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_8x8.IsExternalPaint = false;
            this.radioCheckButton_8x8.IsSetp = false;
            this.radioCheckButton_8x8.LinkControlID = ((ushort)(0));
            this.radioCheckButton_8x8.Location = new System.Drawing.Point(67, 23);
            this.radioCheckButton_8x8.Name = "radioCheckButton_8x8";
            this.radioCheckButton_8x8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_8x8.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_8x8.TabIndex = 7;
            this.radioCheckButton_8x8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_8x8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_8x8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_8x8.UnCheckText = null;
            this.radioCheckButton_8x8.UnEnablePic = null;
            // 
            // label_4x4
            // 
            this.label_4x4.AutoSize = true;
            this.label_4x4.Location = new System.Drawing.Point(25, 22);
            this.label_4x4.Name = "label_4x4";
            this.label_4x4.Size = new System.Drawing.Size(28, 17);
            this.label_4x4.TabIndex = 6;
            this.label_4x4.Text = "4x4";
            // 
            // radioCheckButton_4x4
            // 
            this.radioCheckButton_4x4.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_4x4.Checked = false;
            this.radioCheckButton_4x4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_4x4.CheckText = null;
            this.radioCheckButton_4x4.ControlID = ((ushort)(0));
            this.radioCheckButton_4x4.DesiredValue = null;
            this.radioCheckButton_4x4.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_4x4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_4x4.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_4x4.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_4x4.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_4x4.IsExternalPaint = false;
            this.radioCheckButton_4x4.IsSetp = false;
            this.radioCheckButton_4x4.LinkControlID = ((ushort)(0));
            this.radioCheckButton_4x4.Location = new System.Drawing.Point(8, 23);
            this.radioCheckButton_4x4.Name = "radioCheckButton_4x4";
            this.radioCheckButton_4x4.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_4x4.TabIndex = 5;
            this.radioCheckButton_4x4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_4x4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_4x4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_4x4.UnCheckText = null;
            this.radioCheckButton_4x4.UnEnablePic = null;
            // 
            // label_SelectVersion
            // 
            this.label_SelectVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SelectVersion.AutoSize = true;
            this.label_SelectVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_SelectVersion.Location = new System.Drawing.Point(129, 20);
            this.label_SelectVersion.Name = "label_SelectVersion";
            this.label_SelectVersion.Size = new System.Drawing.Size(101, 17);
            this.label_SelectVersion.TabIndex = 20;
            this.label_SelectVersion.Text = "Smart S1212-TC";
            // 
            // label_selectedVersion
            // 
            this.label_selectedVersion.AutoSize = true;
            this.label_selectedVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_selectedVersion.Location = new System.Drawing.Point(13, 20);
            this.label_selectedVersion.Name = "label_selectedVersion";
            this.label_selectedVersion.Size = new System.Drawing.Size(63, 17);
            this.label_selectedVersion.TabIndex = 19;
            this.label_selectedVersion.Text = "选择版本: ";
            this.label_selectedVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VersionSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 253);
            this.Controls.Add(this.button_Submit);
            this.Controls.Add(this.groupBox_Function);
            this.Controls.Add(this.checkBox_showAgain);
            this.Controls.Add(this.groupBox_Version);
            this.Controls.Add(this.groupBox_Module);
            this.Controls.Add(this.label_SelectVersion);
            this.Controls.Add(this.label_selectedVersion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VersionSelectForm";
            this.Load += new System.EventHandler(this.VersionSelectForm_Load);
            this.groupBox_Function.ResumeLayout(false);
            this.groupBox_Function.PerformLayout();
            this.groupBox_Version.ResumeLayout(false);
            this.groupBox_Version.PerformLayout();
            this.groupBox_Module.ResumeLayout(false);
            this.groupBox_Module.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_Submit;
        private System.Windows.Forms.GroupBox groupBox_Function;
        private System.Windows.Forms.Label label_Discript;
        private System.Windows.Forms.CheckBox checkBox_vEX;
        private System.Windows.Forms.CheckBox checkBox_AutoMixer;
        private System.Windows.Forms.CheckBox checkBox_DuckerSPL;
        private System.Windows.Forms.CheckBox checkBox_TEL;
        private System.Windows.Forms.CheckBox checkBox_cobranet;
        private System.Windows.Forms.CheckBox checkBox_Dante;
        private System.Windows.Forms.CheckBox checkBox_AFC;
        private System.Windows.Forms.CheckBox checkBox_AEC;
        private System.Windows.Forms.CheckBox checkBox_showAgain;
        private System.Windows.Forms.GroupBox groupBox_Version;
        private System.Windows.Forms.GroupBox groupBox_Module;
        private System.Windows.Forms.Label label_SelectVersion;
        private System.Windows.Forms.Label label_selectedVersion;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_4x4;
        private System.Windows.Forms.Label label8x8;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_8x8;
        private System.Windows.Forms.Label label_4x4;
        private System.Windows.Forms.Label label_16x16;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_16x16;
        private System.Windows.Forms.Label label_12x12;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_12x12;
        private System.Windows.Forms.Label label_12x8;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_12x8;
        private System.Windows.Forms.Label label_TC;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_TC;
        private System.Windows.Forms.Label label_EX;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_EX;
        private System.Windows.Forms.Label label_C;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_C;
        private System.Windows.Forms.Label label_A;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_A;
        private System.Windows.Forms.Label label_S;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_S;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Cobranet;
        private System.Windows.Forms.Label label_Cobranet;
        private System.Windows.Forms.Label label_Dante;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Dante;
        private System.Windows.Forms.CheckBox checkBox_ANS;
    }
}
