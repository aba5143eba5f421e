namespace Smart.WinUI.Forms
{
    partial class SpecificVersionSelectForm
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
            this.button_Submit = new System.Windows.Forms.Button();
            this.groupBox_Function = new System.Windows.Forms.GroupBox();
            this.checkBox_Speech = new System.Windows.Forms.CheckBox();
            this.checkBox_Dante = new System.Windows.Forms.CheckBox();
            this.checkBox_ANS = new System.Windows.Forms.CheckBox();
            this.label_Discript = new System.Windows.Forms.Label();
            this.checkBox_vEX = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoMixer = new System.Windows.Forms.CheckBox();
            this.checkBox_DuckerSPL = new System.Windows.Forms.CheckBox();
            this.checkBox_TEL = new System.Windows.Forms.CheckBox();
            this.checkBox_cobranet = new System.Windows.Forms.CheckBox();
            this.checkBox_AFC = new System.Windows.Forms.CheckBox();
            this.checkBox_AEC = new System.Windows.Forms.CheckBox();
            this.checkBox_showAgain = new System.Windows.Forms.CheckBox();
            this.groupBox_Module = new System.Windows.Forms.GroupBox();
            this.label_12 = new System.Windows.Forms.Label();
            this.radioCheckButton_12 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_11 = new System.Windows.Forms.Label();
            this.radioCheckButton_11 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_10 = new System.Windows.Forms.Label();
            this.radioCheckButton_10 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_9 = new System.Windows.Forms.Label();
            this.radioCheckButton_9 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_8 = new System.Windows.Forms.Label();
            this.radioCheckButton_8 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_7 = new System.Windows.Forms.Label();
            this.radioCheckButton_7 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_6 = new System.Windows.Forms.Label();
            this.radioCheckButton_6 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_5 = new System.Windows.Forms.Label();
            this.radioCheckButton_5 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_4 = new System.Windows.Forms.Label();
            this.radioCheckButton_4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_3 = new System.Windows.Forms.Label();
            this.radioCheckButton_3 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_2 = new System.Windows.Forms.Label();
            this.radioCheckButton_2 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_1 = new System.Windows.Forms.Label();
            this.radioCheckButton_1 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkBox_I2S = new System.Windows.Forms.CheckBox();
            this.groupBox_Function.SuspendLayout();
            this.groupBox_Module.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Submit
            // 
            this.button_Submit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Submit.Location = new System.Drawing.Point(108, 158);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(75, 23);
            this.button_Submit.TabIndex = 25;
            this.button_Submit.Text = "确定";
            this.button_Submit.UseVisualStyleBackColor = true;
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // groupBox_Function
            // 
            this.groupBox_Function.Controls.Add(this.checkBox_I2S);
            this.groupBox_Function.Controls.Add(this.checkBox_Speech);
            this.groupBox_Function.Controls.Add(this.checkBox_Dante);
            this.groupBox_Function.Controls.Add(this.checkBox_ANS);
            this.groupBox_Function.Controls.Add(this.label_Discript);
            this.groupBox_Function.Controls.Add(this.checkBox_vEX);
            this.groupBox_Function.Controls.Add(this.checkBox_AutoMixer);
            this.groupBox_Function.Controls.Add(this.checkBox_DuckerSPL);
            this.groupBox_Function.Controls.Add(this.checkBox_TEL);
            this.groupBox_Function.Controls.Add(this.checkBox_cobranet);
            this.groupBox_Function.Controls.Add(this.checkBox_AFC);
            this.groupBox_Function.Controls.Add(this.checkBox_AEC);
            this.groupBox_Function.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Function.Location = new System.Drawing.Point(7, 177);
            this.groupBox_Function.Name = "groupBox_Function";
            this.groupBox_Function.Size = new System.Drawing.Size(301, 67);
            this.groupBox_Function.TabIndex = 30;
            this.groupBox_Function.TabStop = false;
            this.groupBox_Function.Text = "功能";
            // 
            // checkBox_Speech
            // 
            this.checkBox_Speech.AutoSize = true;
            this.checkBox_Speech.Location = new System.Drawing.Point(220, 31);
            this.checkBox_Speech.Name = "checkBox_Speech";
            this.checkBox_Speech.Size = new System.Drawing.Size(69, 21);
            this.checkBox_Speech.TabIndex = 15;
            this.checkBox_Speech.Text = "Speech";
            this.checkBox_Speech.UseVisualStyleBackColor = true;
            this.checkBox_Speech.Visible = false;
            // 
            // checkBox_Dante
            // 
            this.checkBox_Dante.AutoSize = true;
            this.checkBox_Dante.Location = new System.Drawing.Point(220, 19);
            this.checkBox_Dante.Name = "checkBox_Dante";
            this.checkBox_Dante.Size = new System.Drawing.Size(61, 21);
            this.checkBox_Dante.TabIndex = 14;
            this.checkBox_Dante.Text = "Dante";
            this.checkBox_Dante.UseVisualStyleBackColor = true;
            this.checkBox_Dante.Visible = false;
            // 
            // checkBox_ANS
            // 
            this.checkBox_ANS.AutoSize = true;
            this.checkBox_ANS.Location = new System.Drawing.Point(172, 20);
            this.checkBox_ANS.Name = "checkBox_ANS";
            this.checkBox_ANS.Size = new System.Drawing.Size(52, 21);
            this.checkBox_ANS.TabIndex = 13;
            this.checkBox_ANS.Text = "ANS";
            this.checkBox_ANS.UseVisualStyleBackColor = true;
            this.checkBox_ANS.Visible = false;
            // 
            // label_Discript
            // 
            this.label_Discript.Location = new System.Drawing.Point(6, 14);
            this.label_Discript.Name = "label_Discript";
            this.label_Discript.Size = new System.Drawing.Size(266, 36);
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
            this.checkBox_AutoMixer.Location = new System.Drawing.Point(172, 48);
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
            // checkBox_showAgain
            // 
            this.checkBox_showAgain.AutoSize = true;
            this.checkBox_showAgain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_showAgain.Location = new System.Drawing.Point(13, 245);
            this.checkBox_showAgain.Name = "checkBox_showAgain";
            this.checkBox_showAgain.Size = new System.Drawing.Size(111, 21);
            this.checkBox_showAgain.TabIndex = 31;
            this.checkBox_showAgain.Text = "下次启动时显示";
            this.checkBox_showAgain.UseVisualStyleBackColor = true;
            this.checkBox_showAgain.CheckedChanged += new System.EventHandler(this.checkBox_showAgain_CheckedChanged);
            // 
            // groupBox_Module
            // 
            this.groupBox_Module.Controls.Add(this.label_12);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_12);
            this.groupBox_Module.Controls.Add(this.label_11);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_11);
            this.groupBox_Module.Controls.Add(this.label_10);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_10);
            this.groupBox_Module.Controls.Add(this.label_9);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_9);
            this.groupBox_Module.Controls.Add(this.label_8);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_8);
            this.groupBox_Module.Controls.Add(this.label_7);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_7);
            this.groupBox_Module.Controls.Add(this.label_6);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_6);
            this.groupBox_Module.Controls.Add(this.label_5);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_5);
            this.groupBox_Module.Controls.Add(this.label_4);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_4);
            this.groupBox_Module.Controls.Add(this.label_3);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_3);
            this.groupBox_Module.Controls.Add(this.label_2);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_2);
            this.groupBox_Module.Controls.Add(this.label_1);
            this.groupBox_Module.Controls.Add(this.radioCheckButton_1);
            this.groupBox_Module.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_Module.Location = new System.Drawing.Point(7, 1);
            this.groupBox_Module.Name = "groupBox_Module";
            this.groupBox_Module.Size = new System.Drawing.Size(301, 153);
            this.groupBox_Module.TabIndex = 32;
            this.groupBox_Module.TabStop = false;
            // 
            // label_12
            // 
            this.label_12.AutoSize = true;
            this.label_12.Location = new System.Drawing.Point(156, 131);
            this.label_12.Name = "label_12";
            this.label_12.Size = new System.Drawing.Size(112, 17);
            this.label_12.TabIndex = 36;
            this.label_12.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_12
            // 
            this.radioCheckButton_12.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_12.Checked = false;
            this.radioCheckButton_12.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_12.CheckText = null;
            this.radioCheckButton_12.ControlID = ((ushort)(0));
            this.radioCheckButton_12.DesiredValue = null;
            this.radioCheckButton_12.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_12.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_12.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_12.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_12.IsExternalPaint = false;
            this.radioCheckButton_12.IsSetp = false;
            this.radioCheckButton_12.LinkControlID = ((ushort)(0));
            this.radioCheckButton_12.Location = new System.Drawing.Point(137, 130);
            this.radioCheckButton_12.MyText = "";
            this.radioCheckButton_12.Name = "radioCheckButton_12";
            this.radioCheckButton_12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_12.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_12.TabIndex = 35;
            this.radioCheckButton_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_12.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_12.UnCheckText = null;
            this.radioCheckButton_12.UnEnablePic = null;
            // 
            // label_11
            // 
            this.label_11.AutoSize = true;
            this.label_11.Location = new System.Drawing.Point(156, 109);
            this.label_11.Name = "label_11";
            this.label_11.Size = new System.Drawing.Size(112, 17);
            this.label_11.TabIndex = 34;
            this.label_11.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_11
            // 
            this.radioCheckButton_11.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_11.Checked = false;
            this.radioCheckButton_11.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_11.CheckText = null;
            this.radioCheckButton_11.ControlID = ((ushort)(0));
            this.radioCheckButton_11.DesiredValue = null;
            this.radioCheckButton_11.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_11.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_11.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_11.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_11.IsExternalPaint = false;
            this.radioCheckButton_11.IsSetp = false;
            this.radioCheckButton_11.LinkControlID = ((ushort)(0));
            this.radioCheckButton_11.Location = new System.Drawing.Point(137, 108);
            this.radioCheckButton_11.MyText = "";
            this.radioCheckButton_11.Name = "radioCheckButton_11";
            this.radioCheckButton_11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_11.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_11.TabIndex = 33;
            this.radioCheckButton_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_11.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_11.UnCheckText = null;
            this.radioCheckButton_11.UnEnablePic = null;
            // 
            // label_10
            // 
            this.label_10.AutoSize = true;
            this.label_10.Location = new System.Drawing.Point(156, 88);
            this.label_10.Name = "label_10";
            this.label_10.Size = new System.Drawing.Size(112, 17);
            this.label_10.TabIndex = 32;
            this.label_10.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_10
            // 
            this.radioCheckButton_10.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_10.Checked = false;
            this.radioCheckButton_10.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_10.CheckText = null;
            this.radioCheckButton_10.ControlID = ((ushort)(0));
            this.radioCheckButton_10.DesiredValue = null;
            this.radioCheckButton_10.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_10.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_10.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_10.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_10.IsExternalPaint = false;
            this.radioCheckButton_10.IsSetp = false;
            this.radioCheckButton_10.LinkControlID = ((ushort)(0));
            this.radioCheckButton_10.Location = new System.Drawing.Point(137, 87);
            this.radioCheckButton_10.MyText = "";
            this.radioCheckButton_10.Name = "radioCheckButton_10";
            this.radioCheckButton_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_10.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_10.TabIndex = 31;
            this.radioCheckButton_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_10.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_10.UnCheckText = null;
            this.radioCheckButton_10.UnEnablePic = null;
            // 
            // label_9
            // 
            this.label_9.AutoSize = true;
            this.label_9.Location = new System.Drawing.Point(156, 66);
            this.label_9.Name = "label_9";
            this.label_9.Size = new System.Drawing.Size(112, 17);
            this.label_9.TabIndex = 30;
            this.label_9.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_9
            // 
            this.radioCheckButton_9.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_9.Checked = false;
            this.radioCheckButton_9.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_9.CheckText = null;
            this.radioCheckButton_9.ControlID = ((ushort)(0));
            this.radioCheckButton_9.DesiredValue = null;
            this.radioCheckButton_9.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_9.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_9.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_9.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_9.IsExternalPaint = false;
            this.radioCheckButton_9.IsSetp = false;
            this.radioCheckButton_9.LinkControlID = ((ushort)(0));
            this.radioCheckButton_9.Location = new System.Drawing.Point(137, 65);
            this.radioCheckButton_9.MyText = "";
            this.radioCheckButton_9.Name = "radioCheckButton_9";
            this.radioCheckButton_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_9.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_9.TabIndex = 29;
            this.radioCheckButton_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_9.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_9.UnCheckText = null;
            this.radioCheckButton_9.UnEnablePic = null;
            // 
            // label_8
            // 
            this.label_8.AutoSize = true;
            this.label_8.Location = new System.Drawing.Point(156, 45);
            this.label_8.Name = "label_8";
            this.label_8.Size = new System.Drawing.Size(105, 17);
            this.label_8.TabIndex = 28;
            this.label_8.Text = "TIMON8/COBRA";
            // 
            // radioCheckButton_8
            // 
            this.radioCheckButton_8.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_8.Checked = false;
            this.radioCheckButton_8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_8.CheckText = null;
            this.radioCheckButton_8.ControlID = ((ushort)(0));
            this.radioCheckButton_8.DesiredValue = null;
            this.radioCheckButton_8.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_8.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_8.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_8.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_8.IsExternalPaint = false;
            this.radioCheckButton_8.IsSetp = false;
            this.radioCheckButton_8.LinkControlID = ((ushort)(0));
            this.radioCheckButton_8.Location = new System.Drawing.Point(137, 44);
            this.radioCheckButton_8.MyText = "";
            this.radioCheckButton_8.Name = "radioCheckButton_8";
            this.radioCheckButton_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_8.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_8.TabIndex = 27;
            this.radioCheckButton_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_8.UnCheckText = null;
            this.radioCheckButton_8.UnEnablePic = null;
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.label_7.Location = new System.Drawing.Point(156, 23);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(65, 17);
            this.label_7.TabIndex = 26;
            this.label_7.Text = "TIMON20";
            // 
            // radioCheckButton_7
            // 
            this.radioCheckButton_7.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_7.Checked = false;
            this.radioCheckButton_7.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_7.CheckText = null;
            this.radioCheckButton_7.ControlID = ((ushort)(0));
            this.radioCheckButton_7.DesiredValue = null;
            this.radioCheckButton_7.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_7.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_7.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_7.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_7.IsExternalPaint = false;
            this.radioCheckButton_7.IsSetp = false;
            this.radioCheckButton_7.LinkControlID = ((ushort)(0));
            this.radioCheckButton_7.Location = new System.Drawing.Point(137, 22);
            this.radioCheckButton_7.MyText = "";
            this.radioCheckButton_7.Name = "radioCheckButton_7";
            this.radioCheckButton_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_7.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_7.TabIndex = 25;
            this.radioCheckButton_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_7.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_7.UnCheckText = null;
            this.radioCheckButton_7.UnEnablePic = null;
            // 
            // label_6
            // 
            this.label_6.AutoSize = true;
            this.label_6.Location = new System.Drawing.Point(27, 129);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(62, 17);
            this.label_6.TabIndex = 24;
            this.label_6.Text = "TIMON 8";
            // 
            // radioCheckButton_6
            // 
            this.radioCheckButton_6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_6.Checked = false;
            this.radioCheckButton_6.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_6.CheckText = null;
            this.radioCheckButton_6.ControlID = ((ushort)(0));
            this.radioCheckButton_6.DesiredValue = null;
            this.radioCheckButton_6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_6.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_6.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_6.IsExternalPaint = false;
            this.radioCheckButton_6.IsSetp = false;
            this.radioCheckButton_6.LinkControlID = ((ushort)(0));
            this.radioCheckButton_6.Location = new System.Drawing.Point(8, 128);
            this.radioCheckButton_6.MyText = "";
            this.radioCheckButton_6.Name = "radioCheckButton_6";
            this.radioCheckButton_6.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_6.TabIndex = 23;
            this.radioCheckButton_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_6.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_6.UnCheckText = null;
            this.radioCheckButton_6.UnEnablePic = null;
            // 
            // label_5
            // 
            this.label_5.AutoSize = true;
            this.label_5.Location = new System.Drawing.Point(27, 110);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(112, 17);
            this.label_5.TabIndex = 22;
            this.label_5.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_5
            // 
            this.radioCheckButton_5.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_5.Checked = false;
            this.radioCheckButton_5.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_5.CheckText = null;
            this.radioCheckButton_5.ControlID = ((ushort)(0));
            this.radioCheckButton_5.DesiredValue = null;
            this.radioCheckButton_5.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_5.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_5.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_5.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_5.IsExternalPaint = false;
            this.radioCheckButton_5.IsSetp = false;
            this.radioCheckButton_5.LinkControlID = ((ushort)(0));
            this.radioCheckButton_5.Location = new System.Drawing.Point(8, 109);
            this.radioCheckButton_5.MyText = "";
            this.radioCheckButton_5.Name = "radioCheckButton_5";
            this.radioCheckButton_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_5.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_5.TabIndex = 21;
            this.radioCheckButton_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_5.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_5.UnCheckText = null;
            this.radioCheckButton_5.UnEnablePic = null;
            // 
            // label_4
            // 
            this.label_4.AutoSize = true;
            this.label_4.Location = new System.Drawing.Point(27, 88);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(112, 17);
            this.label_4.TabIndex = 18;
            this.label_4.Text = "TIMON32/COBRA";
            // 
            // radioCheckButton_4
            // 
            this.radioCheckButton_4.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_4.Checked = false;
            this.radioCheckButton_4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_4.CheckText = null;
            this.radioCheckButton_4.ControlID = ((ushort)(0));
            this.radioCheckButton_4.DesiredValue = null;
            this.radioCheckButton_4.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_4.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_4.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_4.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_4.IsExternalPaint = false;
            this.radioCheckButton_4.IsSetp = false;
            this.radioCheckButton_4.LinkControlID = ((ushort)(0));
            this.radioCheckButton_4.Location = new System.Drawing.Point(8, 87);
            this.radioCheckButton_4.MyText = "";
            this.radioCheckButton_4.Name = "radioCheckButton_4";
            this.radioCheckButton_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_4.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_4.TabIndex = 17;
            this.radioCheckButton_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_4.UnCheckText = null;
            this.radioCheckButton_4.UnEnablePic = null;
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.label_3.Location = new System.Drawing.Point(27, 66);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(105, 17);
            this.label_3.TabIndex = 14;
            this.label_3.Text = "TIMON8/COBRA";
            // 
            // radioCheckButton_3
            // 
            this.radioCheckButton_3.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_3.Checked = false;
            this.radioCheckButton_3.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_3.CheckText = null;
            this.radioCheckButton_3.ControlID = ((ushort)(0));
            this.radioCheckButton_3.DesiredValue = null;
            this.radioCheckButton_3.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_3.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_3.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_3.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_3.IsExternalPaint = false;
            this.radioCheckButton_3.IsSetp = false;
            this.radioCheckButton_3.LinkControlID = ((ushort)(0));
            this.radioCheckButton_3.Location = new System.Drawing.Point(8, 65);
            this.radioCheckButton_3.MyText = "";
            this.radioCheckButton_3.Name = "radioCheckButton_3";
            this.radioCheckButton_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_3.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_3.TabIndex = 13;
            this.radioCheckButton_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_3.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_3.UnCheckText = null;
            this.radioCheckButton_3.UnEnablePic = null;
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.label_2.Location = new System.Drawing.Point(27, 45);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(65, 17);
            this.label_2.TabIndex = 10;
            this.label_2.Text = "TIMON20";
            // 
            // radioCheckButton_2
            // 
            this.radioCheckButton_2.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_2.Checked = false;
            this.radioCheckButton_2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_2.CheckText = null;
            this.radioCheckButton_2.ControlID = ((ushort)(0));
            this.radioCheckButton_2.DesiredValue = null;
            this.radioCheckButton_2.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_2.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_2.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_2.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_2.IsExternalPaint = false;
            this.radioCheckButton_2.IsSetp = false;
            this.radioCheckButton_2.LinkControlID = ((ushort)(0));
            this.radioCheckButton_2.Location = new System.Drawing.Point(8, 44);
            this.radioCheckButton_2.MyText = "";
            this.radioCheckButton_2.Name = "radioCheckButton_2";
            this.radioCheckButton_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_2.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_2.TabIndex = 9;
            this.radioCheckButton_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_2.UnCheckText = null;
            this.radioCheckButton_2.UnEnablePic = null;
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Location = new System.Drawing.Point(27, 23);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(62, 17);
            this.label_1.TabIndex = 6;
            this.label_1.Text = "TIMON 8";
            // 
            // radioCheckButton_1
            // 
            this.radioCheckButton_1.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_1.Checked = false;
            this.radioCheckButton_1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_1.CheckText = null;
            this.radioCheckButton_1.ControlID = ((ushort)(0));
            this.radioCheckButton_1.DesiredValue = null;
            this.radioCheckButton_1.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_1.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_1.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_1.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_1.IsExternalPaint = false;
            this.radioCheckButton_1.IsSetp = false;
            this.radioCheckButton_1.LinkControlID = ((ushort)(0));
            this.radioCheckButton_1.Location = new System.Drawing.Point(8, 22);
            this.radioCheckButton_1.MyText = "";
            this.radioCheckButton_1.Name = "radioCheckButton_1";
            this.radioCheckButton_1.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_1.TabIndex = 5;
            this.radioCheckButton_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_1.UnCheckText = null;
            this.radioCheckButton_1.UnEnablePic = null;
            // 
            // checkBox_I2S
            // 
            this.checkBox_I2S.AutoSize = true;
            this.checkBox_I2S.Location = new System.Drawing.Point(124, 23);
            this.checkBox_I2S.Name = "checkBox_I2S";
            this.checkBox_I2S.Size = new System.Drawing.Size(52, 21);
            this.checkBox_I2S.TabIndex = 16;
            this.checkBox_I2S.Text = "ANS";
            this.checkBox_I2S.UseVisualStyleBackColor = true;
            this.checkBox_I2S.Visible = false;
            // 
            // SpecificVersionSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 268);
            this.Controls.Add(this.groupBox_Module);
            this.Controls.Add(this.button_Submit);
            this.Controls.Add(this.groupBox_Function);
            this.Controls.Add(this.checkBox_showAgain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecificVersionSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SpecificVersionSelectForm";
            this.Load += new System.EventHandler(this.SpecificVersionSelectForm_Load);
            this.groupBox_Function.ResumeLayout(false);
            this.groupBox_Function.PerformLayout();
            this.groupBox_Module.ResumeLayout(false);
            this.groupBox_Module.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Submit;
        private System.Windows.Forms.GroupBox groupBox_Function;
        private System.Windows.Forms.Label label_Discript;
        private System.Windows.Forms.CheckBox checkBox_vEX;
        private System.Windows.Forms.CheckBox checkBox_AutoMixer;
        private System.Windows.Forms.CheckBox checkBox_DuckerSPL;
        private System.Windows.Forms.CheckBox checkBox_TEL;
        private System.Windows.Forms.CheckBox checkBox_cobranet;
        private System.Windows.Forms.CheckBox checkBox_AFC;
        private System.Windows.Forms.CheckBox checkBox_AEC;
        private System.Windows.Forms.CheckBox checkBox_showAgain;
        private System.Windows.Forms.GroupBox groupBox_Module;
        private System.Windows.Forms.Label label_3;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_3;
        private System.Windows.Forms.Label label_2;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_2;
        private System.Windows.Forms.Label label_1;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_1;
        private System.Windows.Forms.Label label_4;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_4;
        private System.Windows.Forms.Label label_5;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_5;
        private System.Windows.Forms.Label label_10;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_10;
        private System.Windows.Forms.Label label_9;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_9;
        private System.Windows.Forms.Label label_8;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_8;
        private System.Windows.Forms.Label label_7;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_7;
        private System.Windows.Forms.Label label_6;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_6;
        private System.Windows.Forms.Label label_12;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_12;
        private System.Windows.Forms.Label label_11;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_11;
        private System.Windows.Forms.CheckBox checkBox_ANS;
        private System.Windows.Forms.CheckBox checkBox_Speech;
        private System.Windows.Forms.CheckBox checkBox_Dante;
        private System.Windows.Forms.CheckBox checkBox_I2S;
    }
}
