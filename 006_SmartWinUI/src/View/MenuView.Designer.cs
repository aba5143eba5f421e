namespace Smart.WinUI.View
{
    partial class MenuView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radioCheckButton_Main = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Ducker = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_ANC = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_AutoMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Tel = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Input = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Output = new Smart.WinUI.UserControls.RadioCheckButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioCheckButton_Speech = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_AFCMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_ANSMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_AECMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_TransVoice = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_DAllMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Cobranet = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Dante = new Smart.WinUI.UserControls.RadioCheckButton();
            this.timer_Ring = new System.Windows.Forms.Timer(this.components);
            this.radioCheckButton_I2SMixer = new Smart.WinUI.UserControls.RadioCheckButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioCheckButton_Main
            // 
            this.radioCheckButton_Main.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Main.Checked = false;
            this.radioCheckButton_Main.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Main.CheckText = null;
            this.radioCheckButton_Main.ControlID = ((ushort)(0));
            this.radioCheckButton_Main.DesiredValue = null;
            this.radioCheckButton_Main.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Main.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Main.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Main.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Main.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Main.IsExternalPaint = false;
            this.radioCheckButton_Main.IsSetp = false;
            this.radioCheckButton_Main.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Main.Location = new System.Drawing.Point(3, 2);
            this.radioCheckButton_Main.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Main.MyText = "主界面";
            this.radioCheckButton_Main.Name = "radioCheckButton_Main";
            this.radioCheckButton_Main.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Main.TabIndex = 0;
            this.radioCheckButton_Main.TabStop = false;
            this.radioCheckButton_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Main.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Main.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Main.UnCheckText = null;
            this.radioCheckButton_Main.UnEnablePic = null;
            // 
            // radioCheckButton_Ducker
            // 
            this.radioCheckButton_Ducker.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Ducker.Checked = false;
            this.radioCheckButton_Ducker.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Ducker.CheckText = null;
            this.radioCheckButton_Ducker.ControlID = ((ushort)(0));
            this.radioCheckButton_Ducker.DesiredValue = null;
            this.radioCheckButton_Ducker.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Ducker.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Ducker.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Ducker.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Ducker.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Ducker.IsExternalPaint = false;
            this.radioCheckButton_Ducker.IsSetp = false;
            this.radioCheckButton_Ducker.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Ducker.Location = new System.Drawing.Point(299, 2);
            this.radioCheckButton_Ducker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Ducker.MyText = "闪避器";
            this.radioCheckButton_Ducker.Name = "radioCheckButton_Ducker";
            this.radioCheckButton_Ducker.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Ducker.TabIndex = 0;
            this.radioCheckButton_Ducker.TabStop = false;
            this.radioCheckButton_Ducker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Ducker.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Ducker.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Ducker.UnCheckText = null;
            this.radioCheckButton_Ducker.UnEnablePic = null;
            // 
            // radioCheckButton_ANC
            // 
            this.radioCheckButton_ANC.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_ANC.Checked = false;
            this.radioCheckButton_ANC.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_ANC.CheckText = null;
            this.radioCheckButton_ANC.ControlID = ((ushort)(0));
            this.radioCheckButton_ANC.DesiredValue = null;
            this.radioCheckButton_ANC.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_ANC.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_ANC.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_ANC.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_ANC.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_ANC.IsExternalPaint = false;
            this.radioCheckButton_ANC.IsSetp = false;
            this.radioCheckButton_ANC.LinkControlID = ((ushort)(0));
            this.radioCheckButton_ANC.Location = new System.Drawing.Point(386, 2);
            this.radioCheckButton_ANC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_ANC.MyText = "声压级";
            this.radioCheckButton_ANC.Name = "radioCheckButton_ANC";
            this.radioCheckButton_ANC.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_ANC.TabIndex = 0;
            this.radioCheckButton_ANC.TabStop = false;
            this.radioCheckButton_ANC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_ANC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_ANC.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_ANC.UnCheckText = null;
            this.radioCheckButton_ANC.UnEnablePic = null;
            // 
            // radioCheckButton_AutoMixer
            // 
            this.radioCheckButton_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_AutoMixer.Checked = false;
            this.radioCheckButton_AutoMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_AutoMixer.CheckText = null;
            this.radioCheckButton_AutoMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_AutoMixer.DesiredValue = null;
            this.radioCheckButton_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_AutoMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_AutoMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_AutoMixer.IsExternalPaint = false;
            this.radioCheckButton_AutoMixer.IsSetp = false;
            this.radioCheckButton_AutoMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_AutoMixer.Location = new System.Drawing.Point(473, 2);
            this.radioCheckButton_AutoMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_AutoMixer.MyText = "自动混音";
            this.radioCheckButton_AutoMixer.Name = "radioCheckButton_AutoMixer";
            this.radioCheckButton_AutoMixer.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_AutoMixer.TabIndex = 0;
            this.radioCheckButton_AutoMixer.TabStop = false;
            this.radioCheckButton_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_AutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_AutoMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_AutoMixer.UnCheckText = null;
            this.radioCheckButton_AutoMixer.UnEnablePic = null;
            // 
            // radioCheckButton_Tel
            // 
            this.radioCheckButton_Tel.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Tel.Checked = false;
            this.radioCheckButton_Tel.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Tel.CheckText = null;
            this.radioCheckButton_Tel.ControlID = ((ushort)(0));
            this.radioCheckButton_Tel.DesiredValue = null;
            this.radioCheckButton_Tel.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Tel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Tel.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Tel.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Tel.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Tel.IsExternalPaint = false;
            this.radioCheckButton_Tel.IsSetp = false;
            this.radioCheckButton_Tel.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Tel.Location = new System.Drawing.Point(152, 33);
            this.radioCheckButton_Tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Tel.MyText = "电话";
            this.radioCheckButton_Tel.Name = "radioCheckButton_Tel";
            this.radioCheckButton_Tel.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Tel.TabIndex = 0;
            this.radioCheckButton_Tel.TabStop = false;
            this.radioCheckButton_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Tel.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Tel.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Tel.UnCheckText = null;
            this.radioCheckButton_Tel.UnEnablePic = null;
            // 
            // radioCheckButton_Input
            // 
            this.radioCheckButton_Input.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Input.Checked = false;
            this.radioCheckButton_Input.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Input.CheckText = null;
            this.radioCheckButton_Input.ControlID = ((ushort)(0));
            this.radioCheckButton_Input.DesiredValue = null;
            this.radioCheckButton_Input.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Input.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Input.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Input.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Input.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Input.IsExternalPaint = false;
            this.radioCheckButton_Input.IsSetp = false;
            this.radioCheckButton_Input.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Input.Location = new System.Drawing.Point(212, 2);
            this.radioCheckButton_Input.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Input.MyText = "输入";
            this.radioCheckButton_Input.Name = "radioCheckButton_Input";
            this.radioCheckButton_Input.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Input.TabIndex = 0;
            this.radioCheckButton_Input.TabStop = false;
            this.radioCheckButton_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Input.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Input.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Input.UnCheckText = null;
            this.radioCheckButton_Input.UnEnablePic = null;
            // 
            // radioCheckButton_Output
            // 
            this.radioCheckButton_Output.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Output.Checked = false;
            this.radioCheckButton_Output.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Output.CheckText = null;
            this.radioCheckButton_Output.ControlID = ((ushort)(0));
            this.radioCheckButton_Output.DesiredValue = null;
            this.radioCheckButton_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Output.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Output.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Output.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Output.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Output.IsExternalPaint = false;
            this.radioCheckButton_Output.IsSetp = false;
            this.radioCheckButton_Output.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Output.Location = new System.Drawing.Point(821, 2);
            this.radioCheckButton_Output.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Output.MyText = "输出";
            this.radioCheckButton_Output.Name = "radioCheckButton_Output";
            this.radioCheckButton_Output.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Output.TabIndex = 0;
            this.radioCheckButton_Output.TabStop = false;
            this.radioCheckButton_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Output.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Output.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Output.UnCheckText = null;
            this.radioCheckButton_Output.UnEnablePic = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Main);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Speech);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Input);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Ducker);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_ANC);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_AutoMixer);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_AFCMixer);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_ANSMixer);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_AECMixer);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Output);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_TransVoice);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_DAllMixer);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Tel);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Cobranet);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_Dante);
            this.flowLayoutPanel1.Controls.Add(this.radioCheckButton_I2SMixer);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1021, 33);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // radioCheckButton_Speech
            // 
            this.radioCheckButton_Speech.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Speech.Checked = false;
            this.radioCheckButton_Speech.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Speech.CheckText = null;
            this.radioCheckButton_Speech.ControlID = ((ushort)(0));
            this.radioCheckButton_Speech.DesiredValue = null;
            this.radioCheckButton_Speech.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Speech.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Speech.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Speech.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Speech.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Speech.IsExternalPaint = false;
            this.radioCheckButton_Speech.IsSetp = false;
            this.radioCheckButton_Speech.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Speech.Location = new System.Drawing.Point(90, 2);
            this.radioCheckButton_Speech.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Speech.MyText = "Speech Excitation";
            this.radioCheckButton_Speech.Name = "radioCheckButton_Speech";
            this.radioCheckButton_Speech.Size = new System.Drawing.Size(116, 29);
            this.radioCheckButton_Speech.TabIndex = 7;
            this.radioCheckButton_Speech.TabStop = false;
            this.radioCheckButton_Speech.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Speech.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Speech.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Speech.UnCheckText = null;
            this.radioCheckButton_Speech.UnEnablePic = null;
            // 
            // radioCheckButton_AFCMixer
            // 
            this.radioCheckButton_AFCMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_AFCMixer.Checked = false;
            this.radioCheckButton_AFCMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_AFCMixer.CheckText = null;
            this.radioCheckButton_AFCMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_AFCMixer.DesiredValue = null;
            this.radioCheckButton_AFCMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_AFCMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_AFCMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_AFCMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_AFCMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_AFCMixer.IsExternalPaint = false;
            this.radioCheckButton_AFCMixer.IsSetp = false;
            this.radioCheckButton_AFCMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_AFCMixer.Location = new System.Drawing.Point(560, 2);
            this.radioCheckButton_AFCMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_AFCMixer.MyText = "AFC混音";
            this.radioCheckButton_AFCMixer.Name = "radioCheckButton_AFCMixer";
            this.radioCheckButton_AFCMixer.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_AFCMixer.TabIndex = 1;
            this.radioCheckButton_AFCMixer.TabStop = false;
            this.radioCheckButton_AFCMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_AFCMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_AFCMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_AFCMixer.UnCheckText = null;
            this.radioCheckButton_AFCMixer.UnEnablePic = null;
            // 
            // radioCheckButton_ANSMixer
            // 
            this.radioCheckButton_ANSMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_ANSMixer.Checked = false;
            this.radioCheckButton_ANSMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_ANSMixer.CheckText = null;
            this.radioCheckButton_ANSMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_ANSMixer.DesiredValue = null;
            this.radioCheckButton_ANSMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_ANSMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_ANSMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_ANSMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_ANSMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_ANSMixer.IsExternalPaint = false;
            this.radioCheckButton_ANSMixer.IsSetp = false;
            this.radioCheckButton_ANSMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_ANSMixer.Location = new System.Drawing.Point(647, 2);
            this.radioCheckButton_ANSMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_ANSMixer.MyText = "ANS混音";
            this.radioCheckButton_ANSMixer.Name = "radioCheckButton_ANSMixer";
            this.radioCheckButton_ANSMixer.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_ANSMixer.TabIndex = 3;
            this.radioCheckButton_ANSMixer.TabStop = false;
            this.radioCheckButton_ANSMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_ANSMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_ANSMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_ANSMixer.UnCheckText = null;
            this.radioCheckButton_ANSMixer.UnEnablePic = null;
            // 
            // radioCheckButton_AECMixer
            // 
            this.radioCheckButton_AECMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_AECMixer.Checked = false;
            this.radioCheckButton_AECMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_AECMixer.CheckText = null;
            this.radioCheckButton_AECMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_AECMixer.DesiredValue = null;
            this.radioCheckButton_AECMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_AECMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_AECMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_AECMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_AECMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_AECMixer.IsExternalPaint = false;
            this.radioCheckButton_AECMixer.IsSetp = false;
            this.radioCheckButton_AECMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_AECMixer.Location = new System.Drawing.Point(734, 2);
            this.radioCheckButton_AECMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_AECMixer.MyText = "AEC混音";
            this.radioCheckButton_AECMixer.Name = "radioCheckButton_AECMixer";
            this.radioCheckButton_AECMixer.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_AECMixer.TabIndex = 2;
            this.radioCheckButton_AECMixer.TabStop = false;
            this.radioCheckButton_AECMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_AECMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_AECMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_AECMixer.UnCheckText = null;
            this.radioCheckButton_AECMixer.UnEnablePic = null;
            // 
            // radioCheckButton_TransVoice
            // 
            this.radioCheckButton_TransVoice.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_TransVoice.Checked = false;
            this.radioCheckButton_TransVoice.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_TransVoice.CheckText = null;
            this.radioCheckButton_TransVoice.ControlID = ((ushort)(0));
            this.radioCheckButton_TransVoice.DesiredValue = null;
            this.radioCheckButton_TransVoice.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_TransVoice.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_TransVoice.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_TransVoice.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_TransVoice.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_TransVoice.IsExternalPaint = false;
            this.radioCheckButton_TransVoice.IsSetp = false;
            this.radioCheckButton_TransVoice.LinkControlID = ((ushort)(0));
            this.radioCheckButton_TransVoice.Location = new System.Drawing.Point(908, 2);
            this.radioCheckButton_TransVoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_TransVoice.MyText = "";
            this.radioCheckButton_TransVoice.Name = "radioCheckButton_TransVoice";
            this.radioCheckButton_TransVoice.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_TransVoice.TabIndex = 8;
            this.radioCheckButton_TransVoice.TabStop = false;
            this.radioCheckButton_TransVoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_TransVoice.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_TransVoice.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_TransVoice.UnCheckText = null;
            this.radioCheckButton_TransVoice.UnEnablePic = null;
            // 
            // radioCheckButton_DAllMixer
            // 
            this.radioCheckButton_DAllMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_DAllMixer.Checked = false;
            this.radioCheckButton_DAllMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_DAllMixer.CheckText = null;
            this.radioCheckButton_DAllMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_DAllMixer.DesiredValue = null;
            this.radioCheckButton_DAllMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_DAllMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_DAllMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_DAllMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_DAllMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_DAllMixer.IsExternalPaint = false;
            this.radioCheckButton_DAllMixer.IsSetp = false;
            this.radioCheckButton_DAllMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_DAllMixer.Location = new System.Drawing.Point(3, 33);
            this.radioCheckButton_DAllMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_DAllMixer.MyText = "数字信号输出来源";
            this.radioCheckButton_DAllMixer.Name = "radioCheckButton_DAllMixer";
            this.radioCheckButton_DAllMixer.Size = new System.Drawing.Size(143, 29);
            this.radioCheckButton_DAllMixer.TabIndex = 4;
            this.radioCheckButton_DAllMixer.TabStop = false;
            this.radioCheckButton_DAllMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_DAllMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_DAllMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_DAllMixer.UnCheckText = null;
            this.radioCheckButton_DAllMixer.UnEnablePic = null;
            // 
            // radioCheckButton_Cobranet
            // 
            this.radioCheckButton_Cobranet.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Cobranet.Checked = false;
            this.radioCheckButton_Cobranet.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Cobranet.CheckText = null;
            this.radioCheckButton_Cobranet.ControlID = ((ushort)(0));
            this.radioCheckButton_Cobranet.DesiredValue = null;
            this.radioCheckButton_Cobranet.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Cobranet.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Cobranet.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Cobranet.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Cobranet.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Cobranet.IsExternalPaint = false;
            this.radioCheckButton_Cobranet.IsSetp = false;
            this.radioCheckButton_Cobranet.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Cobranet.Location = new System.Drawing.Point(239, 33);
            this.radioCheckButton_Cobranet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Cobranet.MyText = "数字信号输出来源";
            this.radioCheckButton_Cobranet.Name = "radioCheckButton_Cobranet";
            this.radioCheckButton_Cobranet.Size = new System.Drawing.Size(143, 29);
            this.radioCheckButton_Cobranet.TabIndex = 5;
            this.radioCheckButton_Cobranet.TabStop = false;
            this.radioCheckButton_Cobranet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Cobranet.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Cobranet.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Cobranet.UnCheckText = null;
            this.radioCheckButton_Cobranet.UnEnablePic = null;
            // 
            // radioCheckButton_Dante
            // 
            this.radioCheckButton_Dante.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Dante.Checked = false;
            this.radioCheckButton_Dante.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_Dante.CheckText = null;
            this.radioCheckButton_Dante.ControlID = ((ushort)(0));
            this.radioCheckButton_Dante.DesiredValue = null;
            this.radioCheckButton_Dante.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Dante.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Dante.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Dante.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Dante.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Dante.IsExternalPaint = false;
            this.radioCheckButton_Dante.IsSetp = false;
            this.radioCheckButton_Dante.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Dante.Location = new System.Drawing.Point(388, 33);
            this.radioCheckButton_Dante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_Dante.MyText = "Dante";
            this.radioCheckButton_Dante.Name = "radioCheckButton_Dante";
            this.radioCheckButton_Dante.Size = new System.Drawing.Size(81, 29);
            this.radioCheckButton_Dante.TabIndex = 6;
            this.radioCheckButton_Dante.TabStop = false;
            this.radioCheckButton_Dante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Dante.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Dante.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_Dante.UnCheckText = null;
            this.radioCheckButton_Dante.UnEnablePic = null;
            // 
            // timer_Ring
            // 
            this.timer_Ring.Interval = 500;
            this.timer_Ring.Tick += new System.EventHandler(this.timer_Ring_Tick);
            // 
            // radioCheckButton_I2SMixer
            // 
            this.radioCheckButton_I2SMixer.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_I2SMixer.Checked = false;
            this.radioCheckButton_I2SMixer.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_On;
            this.radioCheckButton_I2SMixer.CheckText = null;
            this.radioCheckButton_I2SMixer.ControlID = ((ushort)(0));
            this.radioCheckButton_I2SMixer.DesiredValue = null;
            this.radioCheckButton_I2SMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_I2SMixer.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_I2SMixer.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_I2SMixer.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_I2SMixer.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_I2SMixer.IsExternalPaint = false;
            this.radioCheckButton_I2SMixer.IsSetp = false;
            this.radioCheckButton_I2SMixer.LinkControlID = ((ushort)(0));
            this.radioCheckButton_I2SMixer.Location = new System.Drawing.Point(475, 33);
            this.radioCheckButton_I2SMixer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.radioCheckButton_I2SMixer.MyText = "数字信号输出来源";
            this.radioCheckButton_I2SMixer.Name = "radioCheckButton_I2SMixer";
            this.radioCheckButton_I2SMixer.Size = new System.Drawing.Size(143, 29);
            this.radioCheckButton_I2SMixer.TabIndex = 9;
            this.radioCheckButton_I2SMixer.TabStop = false;
            this.radioCheckButton_I2SMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_I2SMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_I2SMixer.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Menu_Off;
            this.radioCheckButton_I2SMixer.UnCheckText = null;
            this.radioCheckButton_I2SMixer.UnEnablePic = null;
            // 
            // MenuView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(72)))), ((int)(((byte)(84)))));
            this.BorderWidth = 0F;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MenuView";
            this.Size = new System.Drawing.Size(1021, 33);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Main;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Ducker;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_ANC;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_AutoMixer;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Tel;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Input;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Output;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_AFCMixer;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_AECMixer;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_ANSMixer;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_DAllMixer;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Cobranet;
        private System.Windows.Forms.Timer timer_Ring;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Dante;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_Speech;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_TransVoice;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_I2SMixer;
    }
}
