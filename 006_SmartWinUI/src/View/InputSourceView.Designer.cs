namespace Smart.WinUI.View
{
    partial class InputSourceView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSourceView));
            this.label_GEN = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label_Level = new System.Windows.Forms.Label();
            this.turnKnob_Level = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Freq = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_Mute = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Invert = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Phant = new Smart.WinUI.UserControls.CheckedButton();
            this.radioCheckButton_Pink = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_White = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Test = new Smart.WinUI.UserControls.CheckedButton();
            this.radioCheckButton_Sine = new Smart.WinUI.UserControls.RadioCheckButton();
            this.panel_Gen = new Smart.WinUI.UserControls.UPanel();
            this.label_Mode = new System.Windows.Forms.Label();
            this.radioCheckButton_Boy = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Girl = new Smart.WinUI.UserControls.RadioCheckButton();
            this.myTextBox_Timbre = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Timbre = new Smart.WinUI.UserControls.TurnKnob();
            this.label_Timbre = new System.Windows.Forms.Label();
            this.label_PitchControl = new System.Windows.Forms.Label();
            this.panel_Input = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_Pitch = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Tel = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AccessCall = new Smart.WinUI.UserControls.CheckedButton();
            this.comboFormBox_BundleIndex = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_InputIndex = new Smart.WinUI.UserControls.ComboFormBox();
            this.panel_Sensitivity = new Smart.WinUI.UserControls.UPanel();
            this.radioCheckButton_40db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_20db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_10db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_AutoCH = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_IrCH = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_MicCtrl = new Smart.WinUI.UserControls.CheckedButton();
            this.label_Channel = new System.Windows.Forms.Label();
            this.label_SiLevel = new System.Windows.Forms.Label();
            this.label_SiIntensity = new System.Windows.Forms.Label();
            this.label_SiFreQ = new System.Windows.Forms.Label();
            this.myTextBox_SiFreQ = new Smart.WinUI.UserControls.MyTextBox();
            this.label_ChannelID = new System.Windows.Forms.Label();
            this.myTextBox_WirelessIntensity = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_VoiceIntensity = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_ID = new Smart.WinUI.UserControls.MyTextBox();
            this.label_Sensitivity = new System.Windows.Forms.Label();
            this.radioCheckButton_30db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_54db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_48db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_12db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_36db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_6db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_24db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_0db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_18db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_42db = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_InputIndex = new System.Windows.Forms.Label();
            this.label_BundleIndex = new System.Windows.Forms.Label();
            this.comboFormBox1 = new Smart.WinUI.UserControls.ComboFormBox();
            this.myTextBox_Level = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Freq = new Smart.WinUI.UserControls.MyTextBox();
            this.panel_Gen.SuspendLayout();
            this.panel_Input.SuspendLayout();
            this.panel_Sensitivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_GEN
            // 
            this.label_GEN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_GEN.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GEN.Location = new System.Drawing.Point(6, 9);
            this.label_GEN.Name = "label_GEN";
            this.label_GEN.Size = new System.Drawing.Size(201, 17);
            this.label_GEN.TabIndex = 1;
            this.label_GEN.Text = "信号发生器";
            this.label_GEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_GEN.Visible = false;
            // 
            // label_Freq
            // 
            this.label_Freq.AutoSize = true;
            this.label_Freq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Freq.Location = new System.Drawing.Point(92, 34);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(52, 16);
            this.label_Freq.TabIndex = 1;
            this.label_Freq.Text = "频率(Hz)";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Freq.Visible = false;
            // 
            // label_Level
            // 
            this.label_Level.AutoSize = true;
            this.label_Level.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_Level.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Level.Location = new System.Drawing.Point(148, 35);
            this.label_Level.Name = "label_Level";
            this.label_Level.Size = new System.Drawing.Size(52, 16);
            this.label_Level.TabIndex = 1;
            this.label_Level.Text = "电平(dB)";
            this.label_Level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Level.Visible = false;
            // 
            // turnKnob_Level
            // 
            this.turnKnob_Level.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Level.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.turnKnob_Level.CommonHost = null;
            this.turnKnob_Level.ControlID = ((ushort)(0));
            this.turnKnob_Level.CurrentValue = -100;
            this.turnKnob_Level.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Level.DecimalOffset = 1;
            this.turnKnob_Level.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Level.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Level.IsExternalPaint = false;
            this.turnKnob_Level.IsSetp = false;
            this.turnKnob_Level.LinkControlID = ((ushort)(0));
            this.turnKnob_Level.Location = new System.Drawing.Point(154, 58);
            this.turnKnob_Level.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Level.Name = "turnKnob_Level";
            this.turnKnob_Level.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Level.StepCount = 60;
            this.turnKnob_Level.StepValue = 4;
            this.turnKnob_Level.TabIndex = 17;
            this.turnKnob_Level.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Level.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            this.turnKnob_Level.Visible = false;
            // 
            // turnKnob_Freq
            // 
            this.turnKnob_Freq.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Freq.CommonHost = null;
            this.turnKnob_Freq.ControlID = ((ushort)(0));
            this.turnKnob_Freq.CurrentValue = -100;
            this.turnKnob_Freq.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq.DecimalOffset = 0;
            this.turnKnob_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq.IsExternalPaint = false;
            this.turnKnob_Freq.IsSetp = false;
            this.turnKnob_Freq.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq.Location = new System.Drawing.Point(97, 58);
            this.turnKnob_Freq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Freq.Name = "turnKnob_Freq";
            this.turnKnob_Freq.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq.StepCount = 200;
            this.turnKnob_Freq.StepValue = 4;
            this.turnKnob_Freq.TabIndex = 15;
            this.turnKnob_Freq.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            this.turnKnob_Freq.Visible = false;
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Mute_On;
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlID = ((ushort)(0));
            this.checkedButton_Mute.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlID = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(13, 169);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_Mute.TabIndex = 10;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Mute.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnablePic = null;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlID = ((ushort)(0));
            this.checkedButton_Invert.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Invert.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGB = true;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlID = ((ushort)(0));
            this.checkedButton_Invert.Location = new System.Drawing.Point(13, 141);
            this.checkedButton_Invert.MyText = "反相";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.Size = new System.Drawing.Size(78, 22);
            this.checkedButton_Invert.TabIndex = 8;
            this.checkedButton_Invert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Invert.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnCheckedBackPic")));
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnablePic = null;
            // 
            // checkedButton_Phant
            // 
            this.checkedButton_Phant.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Phant.Checked = false;
            this.checkedButton_Phant.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_Phant.CheckText = null;
            this.checkedButton_Phant.ControlID = ((ushort)(0));
            this.checkedButton_Phant.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Phant.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Phant.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Phant.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Phant.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Phant.IsAutoSpiltStretchGB = true;
            this.checkedButton_Phant.IsExternalPaint = false;
            this.checkedButton_Phant.IsSetp = false;
            this.checkedButton_Phant.LinkControlID = ((ushort)(0));
            this.checkedButton_Phant.Location = new System.Drawing.Point(122, 170);
            this.checkedButton_Phant.MyText = "幻象供电";
            this.checkedButton_Phant.Name = "checkedButton_Phant";
            this.checkedButton_Phant.Size = new System.Drawing.Size(78, 22);
            this.checkedButton_Phant.TabIndex = 11;
            this.checkedButton_Phant.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Phant.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Phant.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.checkedButton_Phant.UnCheckText = null;
            this.checkedButton_Phant.UnEnablePic = null;
            // 
            // radioCheckButton_Pink
            // 
            this.radioCheckButton_Pink.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Pink.Checked = false;
            this.radioCheckButton_Pink.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Pink_On;
            this.radioCheckButton_Pink.CheckText = null;
            this.radioCheckButton_Pink.ControlID = ((ushort)(0));
            this.radioCheckButton_Pink.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Pink.DesiredValue = null;
            this.radioCheckButton_Pink.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Pink.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Pink.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Pink.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Pink.IsExternalPaint = false;
            this.radioCheckButton_Pink.IsSetp = false;
            this.radioCheckButton_Pink.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Pink.Location = new System.Drawing.Point(14, 68);
            this.radioCheckButton_Pink.MyText = "粉红噪音";
            this.radioCheckButton_Pink.Name = "radioCheckButton_Pink";
            this.radioCheckButton_Pink.Size = new System.Drawing.Size(70, 22);
            this.radioCheckButton_Pink.TabIndex = 13;
            this.radioCheckButton_Pink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Pink.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Pink.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pink.UnCheckedBackPic")));
            this.radioCheckButton_Pink.UnCheckText = null;
            this.radioCheckButton_Pink.UnEnablePic = null;
            this.radioCheckButton_Pink.Visible = false;
            // 
            // radioCheckButton_White
            // 
            this.radioCheckButton_White.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_White.Checked = false;
            this.radioCheckButton_White.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_White_On;
            this.radioCheckButton_White.CheckText = null;
            this.radioCheckButton_White.ControlID = ((ushort)(0));
            this.radioCheckButton_White.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_White.DesiredValue = null;
            this.radioCheckButton_White.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_White.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_White.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_White.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_White.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_White.IsExternalPaint = false;
            this.radioCheckButton_White.IsSetp = false;
            this.radioCheckButton_White.LinkControlID = ((ushort)(0));
            this.radioCheckButton_White.Location = new System.Drawing.Point(14, 103);
            this.radioCheckButton_White.MyText = "白噪音";
            this.radioCheckButton_White.Name = "radioCheckButton_White";
            this.radioCheckButton_White.Size = new System.Drawing.Size(70, 22);
            this.radioCheckButton_White.TabIndex = 14;
            this.radioCheckButton_White.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_White.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_White.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_White.UnCheckedBackPic")));
            this.radioCheckButton_White.UnCheckText = null;
            this.radioCheckButton_White.UnEnablePic = null;
            this.radioCheckButton_White.Visible = false;
            // 
            // radioCheckButton_Test
            // 
            this.radioCheckButton_Test.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Test.Checked = false;
            this.radioCheckButton_Test.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_Test.CheckText = null;
            this.radioCheckButton_Test.ControlID = ((ushort)(0));
            this.radioCheckButton_Test.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Test.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Test.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Test.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Test.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Test.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Test.IsExternalPaint = false;
            this.radioCheckButton_Test.IsSetp = false;
            this.radioCheckButton_Test.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Test.Location = new System.Drawing.Point(122, 141);
            this.radioCheckButton_Test.MyText = "TEST TONE";
            this.radioCheckButton_Test.Name = "radioCheckButton_Test";
            this.radioCheckButton_Test.Size = new System.Drawing.Size(78, 22);
            this.radioCheckButton_Test.TabIndex = 9;
            this.radioCheckButton_Test.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Test.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Test.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_Test.UnCheckText = null;
            this.radioCheckButton_Test.UnEnablePic = null;
            // 
            // radioCheckButton_Sine
            // 
            this.radioCheckButton_Sine.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Sine.Checked = false;
            this.radioCheckButton_Sine.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_Sine.CheckText = null;
            this.radioCheckButton_Sine.ControlID = ((ushort)(0));
            this.radioCheckButton_Sine.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Sine.DesiredValue = null;
            this.radioCheckButton_Sine.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Sine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Sine.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Sine.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Sine.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Sine.IsExternalPaint = false;
            this.radioCheckButton_Sine.IsSetp = false;
            this.radioCheckButton_Sine.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Sine.Location = new System.Drawing.Point(14, 33);
            this.radioCheckButton_Sine.MyText = "正弦波";
            this.radioCheckButton_Sine.Name = "radioCheckButton_Sine";
            this.radioCheckButton_Sine.Size = new System.Drawing.Size(70, 22);
            this.radioCheckButton_Sine.TabIndex = 12;
            this.radioCheckButton_Sine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Sine.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Sine.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Sine.UnCheckedBackPic")));
            this.radioCheckButton_Sine.UnCheckText = null;
            this.radioCheckButton_Sine.UnEnablePic = null;
            this.radioCheckButton_Sine.Visible = false;
            // 
            // panel_Gen
            // 
            this.panel_Gen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(75)))));
            this.panel_Gen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Gen.Controls.Add(this.label_Mode);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Boy);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Girl);
            this.panel_Gen.Controls.Add(this.myTextBox_Timbre);
            this.panel_Gen.Controls.Add(this.turnKnob_Timbre);
            this.panel_Gen.Controls.Add(this.label_Timbre);
            this.panel_Gen.Controls.Add(this.label_PitchControl);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Sine);
            this.panel_Gen.Controls.Add(this.radioCheckButton_White);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Pink);
            this.panel_Gen.Controls.Add(this.label_Level);
            this.panel_Gen.Controls.Add(this.turnKnob_Level);
            this.panel_Gen.Controls.Add(this.label_Freq);
            this.panel_Gen.Controls.Add(this.turnKnob_Freq);
            this.panel_Gen.Controls.Add(this.label_GEN);
            this.panel_Gen.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_Gen.Location = new System.Drawing.Point(6, 226);
            this.panel_Gen.Name = "panel_Gen";
            this.panel_Gen.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Gen.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Gen.PenWidth = 2F;
            this.panel_Gen.Size = new System.Drawing.Size(210, 136);
            this.panel_Gen.TabIndex = 4;
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_Mode.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Mode.Location = new System.Drawing.Point(30, 35);
            this.label_Mode.Name = "label_Mode";
            this.label_Mode.Size = new System.Drawing.Size(30, 16);
            this.label_Mode.TabIndex = 25;
            this.label_Mode.Text = "模式";
            this.label_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Mode.Visible = false;
            // 
            // radioCheckButton_Boy
            // 
            this.radioCheckButton_Boy.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Boy.Checked = false;
            this.radioCheckButton_Boy.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_White_On;
            this.radioCheckButton_Boy.CheckText = null;
            this.radioCheckButton_Boy.ControlID = ((ushort)(0));
            this.radioCheckButton_Boy.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Boy.DesiredValue = null;
            this.radioCheckButton_Boy.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Boy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Boy.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Boy.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Boy.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Boy.IsExternalPaint = false;
            this.radioCheckButton_Boy.IsSetp = false;
            this.radioCheckButton_Boy.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Boy.Location = new System.Drawing.Point(13, 103);
            this.radioCheckButton_Boy.MyText = "Boy Timbre";
            this.radioCheckButton_Boy.Name = "radioCheckButton_Boy";
            this.radioCheckButton_Boy.Size = new System.Drawing.Size(70, 22);
            this.radioCheckButton_Boy.TabIndex = 24;
            this.radioCheckButton_Boy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Boy.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Boy.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Boy.UnCheckedBackPic")));
            this.radioCheckButton_Boy.UnCheckText = null;
            this.radioCheckButton_Boy.UnEnablePic = null;
            this.radioCheckButton_Boy.Visible = false;
            // 
            // radioCheckButton_Girl
            // 
            this.radioCheckButton_Girl.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Girl.Checked = false;
            this.radioCheckButton_Girl.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Pink_On;
            this.radioCheckButton_Girl.CheckText = null;
            this.radioCheckButton_Girl.ControlID = ((ushort)(0));
            this.radioCheckButton_Girl.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Girl.DesiredValue = null;
            this.radioCheckButton_Girl.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Girl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Girl.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Girl.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Girl.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Girl.IsExternalPaint = false;
            this.radioCheckButton_Girl.IsSetp = false;
            this.radioCheckButton_Girl.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Girl.Location = new System.Drawing.Point(13, 68);
            this.radioCheckButton_Girl.MyText = "Girl Timbre";
            this.radioCheckButton_Girl.Name = "radioCheckButton_Girl";
            this.radioCheckButton_Girl.Size = new System.Drawing.Size(70, 22);
            this.radioCheckButton_Girl.TabIndex = 23;
            this.radioCheckButton_Girl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Girl.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Girl.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Girl.UnCheckedBackPic")));
            this.radioCheckButton_Girl.UnCheckText = null;
            this.radioCheckButton_Girl.UnEnablePic = null;
            this.radioCheckButton_Girl.Visible = false;
            // 
            // myTextBox_Timbre
            // 
            this.myTextBox_Timbre.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Timbre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Timbre.BackgroundImage")));
            this.myTextBox_Timbre.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Timbre.BackImage")));
            this.myTextBox_Timbre.ControlID = ((ushort)(0));
            this.myTextBox_Timbre.CurrentValue = null;
            this.myTextBox_Timbre.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Timbre.DecimalOffset = 2;
            this.myTextBox_Timbre.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Timbre.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Timbre.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Timbre.IsExternalPaint = false;
            this.myTextBox_Timbre.IsNumberText = true;
            this.myTextBox_Timbre.IsSetp = false;
            this.myTextBox_Timbre.LinkControlID = ((ushort)(0));
            this.myTextBox_Timbre.Location = new System.Drawing.Point(98, 110);
            this.myTextBox_Timbre.MaxLength = 0;
            this.myTextBox_Timbre.MyText = "";
            this.myTextBox_Timbre.Name = "myTextBox_Timbre";
            this.myTextBox_Timbre.ReadOnly = false;
            this.myTextBox_Timbre.SelectionLength = 0;
            this.myTextBox_Timbre.SelectionStart = 0;
            this.myTextBox_Timbre.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Timbre.TabIndex = 22;
            this.myTextBox_Timbre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Timbre.Visible = false;
            // 
            // turnKnob_Timbre
            // 
            this.turnKnob_Timbre.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Timbre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Timbre.CommonHost = null;
            this.turnKnob_Timbre.ControlID = ((ushort)(0));
            this.turnKnob_Timbre.CurrentValue = -100;
            this.turnKnob_Timbre.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Timbre.DecimalOffset = 0;
            this.turnKnob_Timbre.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Timbre.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Timbre.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Timbre.IsExternalPaint = false;
            this.turnKnob_Timbre.IsSetp = false;
            this.turnKnob_Timbre.LinkControlID = ((ushort)(0));
            this.turnKnob_Timbre.Location = new System.Drawing.Point(96, 60);
            this.turnKnob_Timbre.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Timbre.Name = "turnKnob_Timbre";
            this.turnKnob_Timbre.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Timbre.StepCount = 10;
            this.turnKnob_Timbre.StepValue = 4;
            this.turnKnob_Timbre.TabIndex = 20;
            this.turnKnob_Timbre.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Timbre.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            this.turnKnob_Timbre.Visible = false;
            // 
            // label_Timbre
            // 
            this.label_Timbre.AutoSize = true;
            this.label_Timbre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_Timbre.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Timbre.Location = new System.Drawing.Point(101, 35);
            this.label_Timbre.Name = "label_Timbre";
            this.label_Timbre.Size = new System.Drawing.Size(30, 16);
            this.label_Timbre.TabIndex = 19;
            this.label_Timbre.Text = "音色";
            this.label_Timbre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Timbre.Visible = false;
            // 
            // label_PitchControl
            // 
            this.label_PitchControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_PitchControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_PitchControl.Location = new System.Drawing.Point(6, 10);
            this.label_PitchControl.Name = "label_PitchControl";
            this.label_PitchControl.Size = new System.Drawing.Size(201, 17);
            this.label_PitchControl.TabIndex = 18;
            this.label_PitchControl.Text = "变声控制器";
            this.label_PitchControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_PitchControl.Visible = false;
            // 
            // panel_Input
            // 
            this.panel_Input.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(75)))));
            this.panel_Input.Controls.Add(this.checkedButton_Pitch);
            this.panel_Input.Controls.Add(this.checkedButton_Tel);
            this.panel_Input.Controls.Add(this.checkedButton_AccessCall);
            this.panel_Input.Controls.Add(this.comboFormBox_BundleIndex);
            this.panel_Input.Controls.Add(this.comboFormBox_InputIndex);
            this.panel_Input.Controls.Add(this.panel_Sensitivity);
            this.panel_Input.Controls.Add(this.checkedButton_Invert);
            this.panel_Input.Controls.Add(this.checkedButton_Mute);
            this.panel_Input.Controls.Add(this.radioCheckButton_Test);
            this.panel_Input.Controls.Add(this.checkedButton_Phant);
            this.panel_Input.Controls.Add(this.label_InputIndex);
            this.panel_Input.Controls.Add(this.label_BundleIndex);
            this.panel_Input.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_Input.Location = new System.Drawing.Point(6, 22);
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Input.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Input.PenWidth = 2F;
            this.panel_Input.Size = new System.Drawing.Size(210, 200);
            this.panel_Input.TabIndex = 4;
            // 
            // checkedButton_Pitch
            // 
            this.checkedButton_Pitch.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Pitch.Checked = false;
            this.checkedButton_Pitch.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Mute_On;
            this.checkedButton_Pitch.CheckText = null;
            this.checkedButton_Pitch.ControlID = ((ushort)(0));
            this.checkedButton_Pitch.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Pitch.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Pitch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Pitch.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Pitch.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Pitch.IsAutoSpiltStretchGB = true;
            this.checkedButton_Pitch.IsExternalPaint = false;
            this.checkedButton_Pitch.IsSetp = false;
            this.checkedButton_Pitch.LinkControlID = ((ushort)(0));
            this.checkedButton_Pitch.Location = new System.Drawing.Point(48, 169);
            this.checkedButton_Pitch.MyText = "变声";
            this.checkedButton_Pitch.Name = "checkedButton_Pitch";
            this.checkedButton_Pitch.Size = new System.Drawing.Size(43, 22);
            this.checkedButton_Pitch.TabIndex = 14;
            this.checkedButton_Pitch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Pitch.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Pitch.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Pitch.UnCheckText = null;
            this.checkedButton_Pitch.UnEnablePic = null;
            // 
            // checkedButton_Tel
            // 
            this.checkedButton_Tel.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Tel.Checked = false;
            this.checkedButton_Tel.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_Tel.CheckText = null;
            this.checkedButton_Tel.ControlID = ((ushort)(0));
            this.checkedButton_Tel.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Tel.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Tel.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Tel.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Tel.IsAutoSpiltStretchGB = true;
            this.checkedButton_Tel.IsExternalPaint = false;
            this.checkedButton_Tel.IsSetp = false;
            this.checkedButton_Tel.LinkControlID = ((ushort)(0));
            this.checkedButton_Tel.Location = new System.Drawing.Point(122, 113);
            this.checkedButton_Tel.MyText = "电话输入";
            this.checkedButton_Tel.Name = "checkedButton_Tel";
            this.checkedButton_Tel.Size = new System.Drawing.Size(78, 22);
            this.checkedButton_Tel.TabIndex = 13;
            this.checkedButton_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Tel.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Tel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Tel.UnCheckedBackPic")));
            this.checkedButton_Tel.UnCheckText = null;
            this.checkedButton_Tel.UnEnablePic = null;
            // 
            // checkedButton_AccessCall
            // 
            this.checkedButton_AccessCall.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AccessCall.Checked = false;
            this.checkedButton_AccessCall.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_AccessCall.CheckText = null;
            this.checkedButton_AccessCall.ControlID = ((ushort)(0));
            this.checkedButton_AccessCall.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AccessCall.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AccessCall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AccessCall.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AccessCall.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AccessCall.IsAutoSpiltStretchGB = true;
            this.checkedButton_AccessCall.IsExternalPaint = false;
            this.checkedButton_AccessCall.IsSetp = false;
            this.checkedButton_AccessCall.LinkControlID = ((ushort)(0));
            this.checkedButton_AccessCall.Location = new System.Drawing.Point(13, 113);
            this.checkedButton_AccessCall.MyText = "允许呼叫";
            this.checkedButton_AccessCall.Name = "checkedButton_AccessCall";
            this.checkedButton_AccessCall.Size = new System.Drawing.Size(78, 22);
            this.checkedButton_AccessCall.TabIndex = 12;
            this.checkedButton_AccessCall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AccessCall.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AccessCall.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AccessCall.UnCheckedBackPic")));
            this.checkedButton_AccessCall.UnCheckText = null;
            this.checkedButton_AccessCall.UnEnablePic = null;
            // 
            // comboFormBox_BundleIndex
            // 
            this.comboFormBox_BundleIndex.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_BundleIndex.ControlID = ((ushort)(0));
            this.comboFormBox_BundleIndex.DataSource = null;
            this.comboFormBox_BundleIndex.DorpDownSelectItem = null;
            this.comboFormBox_BundleIndex.Enabled = false;
            this.comboFormBox_BundleIndex.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_BundleIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_BundleIndex.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_BundleIndex.IsExternalPaint = false;
            this.comboFormBox_BundleIndex.IsSetp = false;
            this.comboFormBox_BundleIndex.LinkControlID = ((ushort)(0));
            this.comboFormBox_BundleIndex.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_BundleIndex.ListItemHeight = 13;
            this.comboFormBox_BundleIndex.Location = new System.Drawing.Point(67, 122);
            this.comboFormBox_BundleIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_BundleIndex.MyText = "1";
            this.comboFormBox_BundleIndex.Name = "comboFormBox_BundleIndex";
            this.comboFormBox_BundleIndex.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox_BundleIndex.TabIndex = 3;
            this.comboFormBox_BundleIndex.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_BundleIndex.UnEnablePic = null;
            this.comboFormBox_BundleIndex.Visible = false;
            // 
            // comboFormBox_InputIndex
            // 
            this.comboFormBox_InputIndex.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_InputIndex.ControlID = ((ushort)(0));
            this.comboFormBox_InputIndex.DataSource = null;
            this.comboFormBox_InputIndex.DorpDownSelectItem = null;
            this.comboFormBox_InputIndex.Enabled = false;
            this.comboFormBox_InputIndex.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_InputIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_InputIndex.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_InputIndex.IsExternalPaint = false;
            this.comboFormBox_InputIndex.IsSetp = false;
            this.comboFormBox_InputIndex.LinkControlID = ((ushort)(0));
            this.comboFormBox_InputIndex.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_InputIndex.ListItemHeight = 13;
            this.comboFormBox_InputIndex.Location = new System.Drawing.Point(166, 120);
            this.comboFormBox_InputIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_InputIndex.MyText = "1";
            this.comboFormBox_InputIndex.Name = "comboFormBox_InputIndex";
            this.comboFormBox_InputIndex.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox_InputIndex.TabIndex = 3;
            this.comboFormBox_InputIndex.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_InputIndex.UnCheckedBackPic")));
            this.comboFormBox_InputIndex.UnEnablePic = null;
            this.comboFormBox_InputIndex.Visible = false;
            // 
            // panel_Sensitivity
            // 
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_40db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_20db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_10db);
            this.panel_Sensitivity.Controls.Add(this.checkedButton_AutoCH);
            this.panel_Sensitivity.Controls.Add(this.checkedButton_IrCH);
            this.panel_Sensitivity.Controls.Add(this.checkedButton_MicCtrl);
            this.panel_Sensitivity.Controls.Add(this.label_Channel);
            this.panel_Sensitivity.Controls.Add(this.label_SiLevel);
            this.panel_Sensitivity.Controls.Add(this.label_SiIntensity);
            this.panel_Sensitivity.Controls.Add(this.label_SiFreQ);
            this.panel_Sensitivity.Controls.Add(this.myTextBox_SiFreQ);
            this.panel_Sensitivity.Controls.Add(this.label_ChannelID);
            this.panel_Sensitivity.Controls.Add(this.myTextBox_WirelessIntensity);
            this.panel_Sensitivity.Controls.Add(this.myTextBox_VoiceIntensity);
            this.panel_Sensitivity.Controls.Add(this.myTextBox_ID);
            this.panel_Sensitivity.Controls.Add(this.label_Sensitivity);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_30db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_54db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_48db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_12db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_36db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_6db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_24db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_0db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_18db);
            this.panel_Sensitivity.Controls.Add(this.radioCheckButton_42db);
            this.panel_Sensitivity.Location = new System.Drawing.Point(0, 0);
            this.panel_Sensitivity.Name = "panel_Sensitivity";
            this.panel_Sensitivity.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Sensitivity.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Sensitivity.PenWidth = 2F;
            this.panel_Sensitivity.Size = new System.Drawing.Size(210, 100);
            this.panel_Sensitivity.TabIndex = 2;
            // 
            // radioCheckButton_40db
            // 
            this.radioCheckButton_40db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_40db.Checked = false;
            this.radioCheckButton_40db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_40db.CheckText = null;
            this.radioCheckButton_40db.ControlID = ((ushort)(0));
            this.radioCheckButton_40db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_40db.DesiredValue = null;
            this.radioCheckButton_40db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_40db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_40db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_40db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_40db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_40db.IsExternalPaint = false;
            this.radioCheckButton_40db.IsSetp = false;
            this.radioCheckButton_40db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_40db.Location = new System.Drawing.Point(153, 49);
            this.radioCheckButton_40db.MyText = "-40dBu";
            this.radioCheckButton_40db.Name = "radioCheckButton_40db";
            this.radioCheckButton_40db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_40db.TabIndex = 24;
            this.radioCheckButton_40db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_40db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_40db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_40db.UnCheckText = null;
            this.radioCheckButton_40db.UnEnablePic = null;
            // 
            // radioCheckButton_20db
            // 
            this.radioCheckButton_20db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_20db.Checked = false;
            this.radioCheckButton_20db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_20db.CheckText = null;
            this.radioCheckButton_20db.ControlID = ((ushort)(0));
            this.radioCheckButton_20db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_20db.DesiredValue = null;
            this.radioCheckButton_20db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_20db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_20db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_20db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_20db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_20db.IsExternalPaint = false;
            this.radioCheckButton_20db.IsSetp = false;
            this.radioCheckButton_20db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_20db.Location = new System.Drawing.Point(60, 49);
            this.radioCheckButton_20db.MyText = "-20dBu";
            this.radioCheckButton_20db.Name = "radioCheckButton_20db";
            this.radioCheckButton_20db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_20db.TabIndex = 23;
            this.radioCheckButton_20db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_20db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_20db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_20db.UnCheckText = null;
            this.radioCheckButton_20db.UnEnablePic = null;
            // 
            // radioCheckButton_10db
            // 
            this.radioCheckButton_10db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_10db.Checked = false;
            this.radioCheckButton_10db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_10db.CheckText = null;
            this.radioCheckButton_10db.ControlID = ((ushort)(0));
            this.radioCheckButton_10db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_10db.DesiredValue = null;
            this.radioCheckButton_10db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_10db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_10db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_10db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_10db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_10db.IsExternalPaint = false;
            this.radioCheckButton_10db.IsSetp = false;
            this.radioCheckButton_10db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_10db.Location = new System.Drawing.Point(13, 49);
            this.radioCheckButton_10db.MyText = "-10dBu";
            this.radioCheckButton_10db.Name = "radioCheckButton_10db";
            this.radioCheckButton_10db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_10db.TabIndex = 22;
            this.radioCheckButton_10db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_10db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_10db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_10db.UnCheckText = null;
            this.radioCheckButton_10db.UnEnablePic = null;
            // 
            // checkedButton_AutoCH
            // 
            this.checkedButton_AutoCH.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoCH.Checked = false;
            this.checkedButton_AutoCH.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_AutoCH.CheckText = null;
            this.checkedButton_AutoCH.ControlID = ((ushort)(0));
            this.checkedButton_AutoCH.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AutoCH.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoCH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoCH.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AutoCH.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoCH.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoCH.IsExternalPaint = false;
            this.checkedButton_AutoCH.IsSetp = false;
            this.checkedButton_AutoCH.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoCH.Location = new System.Drawing.Point(107, 71);
            this.checkedButton_AutoCH.MyText = "自动搜索";
            this.checkedButton_AutoCH.Name = "checkedButton_AutoCH";
            this.checkedButton_AutoCH.Size = new System.Drawing.Size(91, 22);
            this.checkedButton_AutoCH.TabIndex = 21;
            this.checkedButton_AutoCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoCH.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AutoCH.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_AutoCH.UnCheckText = null;
            this.checkedButton_AutoCH.UnEnablePic = null;
            this.checkedButton_AutoCH.Visible = false;
            this.checkedButton_AutoCH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_AutoCH_MouseUp);
            // 
            // checkedButton_IrCH
            // 
            this.checkedButton_IrCH.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_IrCH.Checked = false;
            this.checkedButton_IrCH.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_IrCH.CheckText = null;
            this.checkedButton_IrCH.ControlID = ((ushort)(0));
            this.checkedButton_IrCH.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_IrCH.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_IrCH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_IrCH.ForeColor = System.Drawing.Color.White;
            this.checkedButton_IrCH.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_IrCH.IsAutoSpiltStretchGB = true;
            this.checkedButton_IrCH.IsExternalPaint = false;
            this.checkedButton_IrCH.IsSetp = false;
            this.checkedButton_IrCH.LinkControlID = ((ushort)(0));
            this.checkedButton_IrCH.Location = new System.Drawing.Point(3, 71);
            this.checkedButton_IrCH.MyText = "红外线对频";
            this.checkedButton_IrCH.Name = "checkedButton_IrCH";
            this.checkedButton_IrCH.Size = new System.Drawing.Size(102, 22);
            this.checkedButton_IrCH.TabIndex = 20;
            this.checkedButton_IrCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_IrCH.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_IrCH.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_IrCH.UnCheckText = null;
            this.checkedButton_IrCH.UnEnablePic = null;
            this.checkedButton_IrCH.Visible = false;
            this.checkedButton_IrCH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_IrCH_MouseUp);
            // 
            // checkedButton_MicCtrl
            // 
            this.checkedButton_MicCtrl.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_MicCtrl.Checked = false;
            this.checkedButton_MicCtrl.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_MicCtrl.CheckText = null;
            this.checkedButton_MicCtrl.ControlID = ((ushort)(0));
            this.checkedButton_MicCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_MicCtrl.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_MicCtrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_MicCtrl.ForeColor = System.Drawing.Color.White;
            this.checkedButton_MicCtrl.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_MicCtrl.IsAutoSpiltStretchGB = true;
            this.checkedButton_MicCtrl.IsExternalPaint = false;
            this.checkedButton_MicCtrl.IsSetp = false;
            this.checkedButton_MicCtrl.LinkControlID = ((ushort)(0));
            this.checkedButton_MicCtrl.Location = new System.Drawing.Point(13, 47);
            this.checkedButton_MicCtrl.MyText = "开";
            this.checkedButton_MicCtrl.Name = "checkedButton_MicCtrl";
            this.checkedButton_MicCtrl.Size = new System.Drawing.Size(36, 22);
            this.checkedButton_MicCtrl.TabIndex = 19;
            this.checkedButton_MicCtrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_MicCtrl.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_MicCtrl.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.checkedButton_MicCtrl.UnCheckText = null;
            this.checkedButton_MicCtrl.UnEnablePic = null;
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Location = new System.Drawing.Point(10, 0);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new System.Drawing.Size(45, 19);
            this.label_Channel.TabIndex = 18;
            this.label_Channel.Text = "label1";
            this.label_Channel.Visible = false;
            // 
            // label_SiLevel
            // 
            this.label_SiLevel.AccessibleDescription = " ";
            this.label_SiLevel.AutoSize = true;
            this.label_SiLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_SiLevel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_SiLevel.Location = new System.Drawing.Point(140, 7);
            this.label_SiLevel.Name = "label_SiLevel";
            this.label_SiLevel.Size = new System.Drawing.Size(56, 17);
            this.label_SiLevel.TabIndex = 17;
            this.label_SiLevel.Text = "语音强度";
            // 
            // label_SiIntensity
            // 
            this.label_SiIntensity.AccessibleDescription = " ";
            this.label_SiIntensity.AutoSize = true;
            this.label_SiIntensity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_SiIntensity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_SiIntensity.Location = new System.Drawing.Point(50, 47);
            this.label_SiIntensity.Name = "label_SiIntensity";
            this.label_SiIntensity.Size = new System.Drawing.Size(56, 17);
            this.label_SiIntensity.TabIndex = 16;
            this.label_SiIntensity.Text = "信号强度";
            // 
            // label_SiFreQ
            // 
            this.label_SiFreQ.AccessibleDescription = " ";
            this.label_SiFreQ.AutoSize = true;
            this.label_SiFreQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_SiFreQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_SiFreQ.Location = new System.Drawing.Point(50, 24);
            this.label_SiFreQ.Name = "label_SiFreQ";
            this.label_SiFreQ.Size = new System.Drawing.Size(55, 17);
            this.label_SiFreQ.TabIndex = 15;
            this.label_SiFreQ.Text = "频率(Hz)";
            // 
            // myTextBox_SiFreQ
            // 
            this.myTextBox_SiFreQ.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_SiFreQ.BackImage = null;
            this.myTextBox_SiFreQ.ControlID = ((ushort)(0));
            this.myTextBox_SiFreQ.CurrentValue = null;
            this.myTextBox_SiFreQ.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_SiFreQ.DecimalOffset = 2;
            this.myTextBox_SiFreQ.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_SiFreQ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_SiFreQ.ForeColor = System.Drawing.Color.White;
            this.myTextBox_SiFreQ.IsExternalPaint = false;
            this.myTextBox_SiFreQ.IsNumberText = true;
            this.myTextBox_SiFreQ.IsSetp = false;
            this.myTextBox_SiFreQ.LinkControlID = ((ushort)(0));
            this.myTextBox_SiFreQ.Location = new System.Drawing.Point(136, 24);
            this.myTextBox_SiFreQ.MaxLength = 0;
            this.myTextBox_SiFreQ.MyText = "";
            this.myTextBox_SiFreQ.Name = "myTextBox_SiFreQ";
            this.myTextBox_SiFreQ.ReadOnly = true;
            this.myTextBox_SiFreQ.SelectionLength = 0;
            this.myTextBox_SiFreQ.SelectionStart = 0;
            this.myTextBox_SiFreQ.Size = new System.Drawing.Size(57, 17);
            this.myTextBox_SiFreQ.TabIndex = 14;
            this.myTextBox_SiFreQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ChannelID
            // 
            this.label_ChannelID.AccessibleDescription = " ";
            this.label_ChannelID.AutoSize = true;
            this.label_ChannelID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_ChannelID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_ChannelID.Location = new System.Drawing.Point(54, 5);
            this.label_ChannelID.Name = "label_ChannelID";
            this.label_ChannelID.Size = new System.Drawing.Size(21, 17);
            this.label_ChannelID.TabIndex = 13;
            this.label_ChannelID.Text = "ID";
            // 
            // myTextBox_WirelessIntensity
            // 
            this.myTextBox_WirelessIntensity.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_WirelessIntensity.BackImage = null;
            this.myTextBox_WirelessIntensity.ControlID = ((ushort)(0));
            this.myTextBox_WirelessIntensity.CurrentValue = null;
            this.myTextBox_WirelessIntensity.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_WirelessIntensity.DecimalOffset = 0;
            this.myTextBox_WirelessIntensity.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_WirelessIntensity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_WirelessIntensity.ForeColor = System.Drawing.Color.White;
            this.myTextBox_WirelessIntensity.IsExternalPaint = false;
            this.myTextBox_WirelessIntensity.IsNumberText = true;
            this.myTextBox_WirelessIntensity.IsSetp = false;
            this.myTextBox_WirelessIntensity.LinkControlID = ((ushort)(0));
            this.myTextBox_WirelessIntensity.Location = new System.Drawing.Point(136, 47);
            this.myTextBox_WirelessIntensity.MaxLength = 0;
            this.myTextBox_WirelessIntensity.MyText = "";
            this.myTextBox_WirelessIntensity.Name = "myTextBox_WirelessIntensity";
            this.myTextBox_WirelessIntensity.ReadOnly = true;
            this.myTextBox_WirelessIntensity.SelectionLength = 0;
            this.myTextBox_WirelessIntensity.SelectionStart = 0;
            this.myTextBox_WirelessIntensity.Size = new System.Drawing.Size(57, 17);
            this.myTextBox_WirelessIntensity.TabIndex = 12;
            this.myTextBox_WirelessIntensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_VoiceIntensity
            // 
            this.myTextBox_VoiceIntensity.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_VoiceIntensity.BackImage = null;
            this.myTextBox_VoiceIntensity.ControlID = ((ushort)(0));
            this.myTextBox_VoiceIntensity.CurrentValue = null;
            this.myTextBox_VoiceIntensity.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_VoiceIntensity.DecimalOffset = 0;
            this.myTextBox_VoiceIntensity.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_VoiceIntensity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_VoiceIntensity.ForeColor = System.Drawing.Color.White;
            this.myTextBox_VoiceIntensity.IsExternalPaint = false;
            this.myTextBox_VoiceIntensity.IsNumberText = true;
            this.myTextBox_VoiceIntensity.IsSetp = false;
            this.myTextBox_VoiceIntensity.LinkControlID = ((ushort)(0));
            this.myTextBox_VoiceIntensity.Location = new System.Drawing.Point(90, 77);
            this.myTextBox_VoiceIntensity.MaxLength = 0;
            this.myTextBox_VoiceIntensity.MyText = "";
            this.myTextBox_VoiceIntensity.Name = "myTextBox_VoiceIntensity";
            this.myTextBox_VoiceIntensity.ReadOnly = true;
            this.myTextBox_VoiceIntensity.SelectionLength = 0;
            this.myTextBox_VoiceIntensity.SelectionStart = 0;
            this.myTextBox_VoiceIntensity.Size = new System.Drawing.Size(57, 17);
            this.myTextBox_VoiceIntensity.TabIndex = 11;
            this.myTextBox_VoiceIntensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ID
            // 
            this.myTextBox_ID.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ID.BackImage = null;
            this.myTextBox_ID.ControlID = ((ushort)(0));
            this.myTextBox_ID.CurrentValue = null;
            this.myTextBox_ID.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ID.DecimalOffset = 0;
            this.myTextBox_ID.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ID.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ID.IsExternalPaint = false;
            this.myTextBox_ID.IsNumberText = true;
            this.myTextBox_ID.IsSetp = false;
            this.myTextBox_ID.LinkControlID = ((ushort)(0));
            this.myTextBox_ID.Location = new System.Drawing.Point(136, 3);
            this.myTextBox_ID.MaxLength = 0;
            this.myTextBox_ID.MyText = "";
            this.myTextBox_ID.Name = "myTextBox_ID";
            this.myTextBox_ID.ReadOnly = false;
            this.myTextBox_ID.SelectionLength = 0;
            this.myTextBox_ID.SelectionStart = 0;
            this.myTextBox_ID.Size = new System.Drawing.Size(57, 17);
            this.myTextBox_ID.TabIndex = 10;
            this.myTextBox_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.label_Sensitivity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Sensitivity.Location = new System.Drawing.Point(0, 4);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(207, 17);
            this.label_Sensitivity.TabIndex = 1;
            this.label_Sensitivity.Text = "灵敏度";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radioCheckButton_30db
            // 
            this.radioCheckButton_30db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_30db.Checked = false;
            this.radioCheckButton_30db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_30db.CheckText = null;
            this.radioCheckButton_30db.ControlID = ((ushort)(0));
            this.radioCheckButton_30db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_30db.DesiredValue = null;
            this.radioCheckButton_30db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_30db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_30db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_30db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_30db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_30db.IsExternalPaint = false;
            this.radioCheckButton_30db.IsSetp = false;
            this.radioCheckButton_30db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_30db.Location = new System.Drawing.Point(107, 49);
            this.radioCheckButton_30db.MyText = "-30dBu";
            this.radioCheckButton_30db.Name = "radioCheckButton_30db";
            this.radioCheckButton_30db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_30db.TabIndex = 8;
            this.radioCheckButton_30db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_30db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_30db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_30db.UnCheckText = null;
            this.radioCheckButton_30db.UnEnablePic = null;
            // 
            // radioCheckButton_54db
            // 
            this.radioCheckButton_54db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_54db.Checked = false;
            this.radioCheckButton_54db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_54db.CheckText = null;
            this.radioCheckButton_54db.ControlID = ((ushort)(0));
            this.radioCheckButton_54db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_54db.DesiredValue = null;
            this.radioCheckButton_54db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_54db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_54db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_54db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_54db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_54db.IsExternalPaint = false;
            this.radioCheckButton_54db.IsSetp = false;
            this.radioCheckButton_54db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_54db.Location = new System.Drawing.Point(153, 73);
            this.radioCheckButton_54db.MyText = "-54dBu";
            this.radioCheckButton_54db.Name = "radioCheckButton_54db";
            this.radioCheckButton_54db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_54db.TabIndex = 9;
            this.radioCheckButton_54db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_54db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_54db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_54db.UnCheckText = null;
            this.radioCheckButton_54db.UnEnablePic = null;
            // 
            // radioCheckButton_48db
            // 
            this.radioCheckButton_48db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_48db.Checked = false;
            this.radioCheckButton_48db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_48db.CheckText = null;
            this.radioCheckButton_48db.ControlID = ((ushort)(0));
            this.radioCheckButton_48db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_48db.DesiredValue = null;
            this.radioCheckButton_48db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_48db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_48db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_48db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_48db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_48db.IsExternalPaint = false;
            this.radioCheckButton_48db.IsSetp = false;
            this.radioCheckButton_48db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_48db.Location = new System.Drawing.Point(107, 73);
            this.radioCheckButton_48db.MyText = "-48dBu";
            this.radioCheckButton_48db.Name = "radioCheckButton_48db";
            this.radioCheckButton_48db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_48db.TabIndex = 7;
            this.radioCheckButton_48db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_48db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_48db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_48db.UnCheckText = null;
            this.radioCheckButton_48db.UnEnablePic = null;
            // 
            // radioCheckButton_12db
            // 
            this.radioCheckButton_12db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_12db.Checked = false;
            this.radioCheckButton_12db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_12db.CheckText = null;
            this.radioCheckButton_12db.ControlID = ((ushort)(0));
            this.radioCheckButton_12db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_12db.DesiredValue = null;
            this.radioCheckButton_12db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_12db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_12db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_12db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_12db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_12db.IsExternalPaint = false;
            this.radioCheckButton_12db.IsSetp = false;
            this.radioCheckButton_12db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_12db.Location = new System.Drawing.Point(13, 49);
            this.radioCheckButton_12db.MyText = "-12dBu";
            this.radioCheckButton_12db.Name = "radioCheckButton_12db";
            this.radioCheckButton_12db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_12db.TabIndex = 2;
            this.radioCheckButton_12db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_12db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_12db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_12db.UnCheckText = null;
            this.radioCheckButton_12db.UnEnablePic = null;
            // 
            // radioCheckButton_36db
            // 
            this.radioCheckButton_36db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_36db.Checked = false;
            this.radioCheckButton_36db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_36db.CheckText = null;
            this.radioCheckButton_36db.ControlID = ((ushort)(0));
            this.radioCheckButton_36db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_36db.DesiredValue = null;
            this.radioCheckButton_36db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_36db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_36db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_36db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_36db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_36db.IsExternalPaint = false;
            this.radioCheckButton_36db.IsSetp = false;
            this.radioCheckButton_36db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_36db.Location = new System.Drawing.Point(13, 73);
            this.radioCheckButton_36db.MyText = "-36dBu";
            this.radioCheckButton_36db.Name = "radioCheckButton_36db";
            this.radioCheckButton_36db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_36db.TabIndex = 5;
            this.radioCheckButton_36db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_36db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_36db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_36db.UnCheckText = null;
            this.radioCheckButton_36db.UnEnablePic = null;
            // 
            // radioCheckButton_6db
            // 
            this.radioCheckButton_6db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_6db.Checked = false;
            this.radioCheckButton_6db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_6db.CheckText = null;
            this.radioCheckButton_6db.ControlID = ((ushort)(0));
            this.radioCheckButton_6db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_6db.DesiredValue = null;
            this.radioCheckButton_6db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_6db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_6db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_6db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_6db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_6db.IsExternalPaint = false;
            this.radioCheckButton_6db.IsSetp = false;
            this.radioCheckButton_6db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_6db.Location = new System.Drawing.Point(60, 24);
            this.radioCheckButton_6db.MyText = "-6dBu";
            this.radioCheckButton_6db.Name = "radioCheckButton_6db";
            this.radioCheckButton_6db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_6db.TabIndex = 1;
            this.radioCheckButton_6db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_6db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_6db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_6db.UnCheckText = null;
            this.radioCheckButton_6db.UnEnablePic = null;
            // 
            // radioCheckButton_24db
            // 
            this.radioCheckButton_24db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_24db.Checked = false;
            this.radioCheckButton_24db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_24db.CheckText = null;
            this.radioCheckButton_24db.ControlID = ((ushort)(0));
            this.radioCheckButton_24db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_24db.DesiredValue = null;
            this.radioCheckButton_24db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_24db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_24db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_24db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_24db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_24db.IsExternalPaint = false;
            this.radioCheckButton_24db.IsSetp = false;
            this.radioCheckButton_24db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_24db.Location = new System.Drawing.Point(107, 49);
            this.radioCheckButton_24db.MyText = "-24dBu";
            this.radioCheckButton_24db.Name = "radioCheckButton_24db";
            this.radioCheckButton_24db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_24db.TabIndex = 4;
            this.radioCheckButton_24db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_24db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_24db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_24db.UnCheckText = null;
            this.radioCheckButton_24db.UnEnablePic = null;
            // 
            // radioCheckButton_0db
            // 
            this.radioCheckButton_0db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_0db.Checked = false;
            this.radioCheckButton_0db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_0db.CheckText = null;
            this.radioCheckButton_0db.ControlID = ((ushort)(0));
            this.radioCheckButton_0db.DesiredValue = null;
            this.radioCheckButton_0db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_0db.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_0db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_0db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_0db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_0db.IsExternalPaint = false;
            this.radioCheckButton_0db.IsSetp = false;
            this.radioCheckButton_0db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_0db.Location = new System.Drawing.Point(13, 24);
            this.radioCheckButton_0db.MyText = "0dBu";
            this.radioCheckButton_0db.Name = "radioCheckButton_0db";
            this.radioCheckButton_0db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_0db.TabIndex = 0;
            this.radioCheckButton_0db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_0db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_0db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_0db.UnCheckText = null;
            this.radioCheckButton_0db.UnEnablePic = null;
            // 
            // radioCheckButton_18db
            // 
            this.radioCheckButton_18db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_18db.Checked = false;
            this.radioCheckButton_18db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_18db.CheckText = null;
            this.radioCheckButton_18db.ControlID = ((ushort)(0));
            this.radioCheckButton_18db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_18db.DesiredValue = null;
            this.radioCheckButton_18db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_18db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_18db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_18db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_18db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_18db.IsExternalPaint = false;
            this.radioCheckButton_18db.IsSetp = false;
            this.radioCheckButton_18db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_18db.Location = new System.Drawing.Point(60, 49);
            this.radioCheckButton_18db.MyText = "-18dBu";
            this.radioCheckButton_18db.Name = "radioCheckButton_18db";
            this.radioCheckButton_18db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_18db.TabIndex = 3;
            this.radioCheckButton_18db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_18db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_18db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_18db.UnCheckText = null;
            this.radioCheckButton_18db.UnEnablePic = null;
            // 
            // radioCheckButton_42db
            // 
            this.radioCheckButton_42db.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_42db.Checked = false;
            this.radioCheckButton_42db.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_42db.CheckText = null;
            this.radioCheckButton_42db.ControlID = ((ushort)(0));
            this.radioCheckButton_42db.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_42db.DesiredValue = null;
            this.radioCheckButton_42db.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_42db.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_42db.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_42db.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_42db.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_42db.IsExternalPaint = false;
            this.radioCheckButton_42db.IsSetp = false;
            this.radioCheckButton_42db.LinkControlID = ((ushort)(0));
            this.radioCheckButton_42db.Location = new System.Drawing.Point(60, 73);
            this.radioCheckButton_42db.MyText = "-42dBu";
            this.radioCheckButton_42db.Name = "radioCheckButton_42db";
            this.radioCheckButton_42db.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_42db.TabIndex = 6;
            this.radioCheckButton_42db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_42db.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_42db.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_42db.UnCheckText = null;
            this.radioCheckButton_42db.UnEnablePic = null;
            // 
            // label_InputIndex
            // 
            this.label_InputIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_InputIndex.Location = new System.Drawing.Point(18, 123);
            this.label_InputIndex.Name = "label_InputIndex";
            this.label_InputIndex.Size = new System.Drawing.Size(70, 16);
            this.label_InputIndex.TabIndex = 1;
            this.label_InputIndex.Text = "通道号";
            this.label_InputIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_InputIndex.Visible = false;
            // 
            // label_BundleIndex
            // 
            this.label_BundleIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_BundleIndex.Location = new System.Drawing.Point(112, 122);
            this.label_BundleIndex.Name = "label_BundleIndex";
            this.label_BundleIndex.Size = new System.Drawing.Size(60, 18);
            this.label_BundleIndex.TabIndex = 1;
            this.label_BundleIndex.Text = "Bundle号";
            this.label_BundleIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BundleIndex.Visible = false;
            // 
            // comboFormBox1
            // 
            this.comboFormBox1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.CheckedBackPic")));
            this.comboFormBox1.ControlID = ((ushort)(0));
            this.comboFormBox1.DataSource = null;
            this.comboFormBox1.DorpDownSelectItem = null;
            this.comboFormBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox1.ForeColor = System.Drawing.Color.White;
            this.comboFormBox1.IsExternalPaint = false;
            this.comboFormBox1.IsSetp = false;
            this.comboFormBox1.LinkControlID = ((ushort)(0));
            this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox1.ListItemHeight = 13;
            this.comboFormBox1.Location = new System.Drawing.Point(0, 0);
            this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox1.Name = "comboFormBox1";
            this.comboFormBox1.Size = new System.Drawing.Size(80, 23);
            this.comboFormBox1.TabIndex = 0;
            this.comboFormBox1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.UnCheckedBackPic")));
            this.comboFormBox1.UnEnablePic = null;
            // 
            // myTextBox_Level
            // 
            this.myTextBox_Level.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Level.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Level.BackgroundImage")));
            this.myTextBox_Level.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Level.BackImage")));
            this.myTextBox_Level.ControlID = ((ushort)(0));
            this.myTextBox_Level.CurrentValue = null;
            this.myTextBox_Level.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Level.DecimalOffset = 1;
            this.myTextBox_Level.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Level.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Level.IsExternalPaint = false;
            this.myTextBox_Level.IsNumberText = true;
            this.myTextBox_Level.IsSetp = false;
            this.myTextBox_Level.LinkControlID = ((ushort)(0));
            this.myTextBox_Level.Location = new System.Drawing.Point(161, 335);
            this.myTextBox_Level.MaxLength = 0;
            this.myTextBox_Level.MyText = "";
            this.myTextBox_Level.Name = "myTextBox_Level";
            this.myTextBox_Level.ReadOnly = false;
            this.myTextBox_Level.SelectionLength = 0;
            this.myTextBox_Level.SelectionStart = 0;
            this.myTextBox_Level.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Level.TabIndex = 21;
            this.myTextBox_Level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq.Location = new System.Drawing.Point(104, 335);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 20;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InputSourceView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.myTextBox_Level);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.panel_Input);
            this.Controls.Add(this.panel_Gen);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "InputSourceView";
            this.Size = new System.Drawing.Size(218, 365);
            this.Title = "输入源";
            this.panel_Gen.ResumeLayout(false);
            this.panel_Gen.PerformLayout();
            this.panel_Input.ResumeLayout(false);
            this.panel_Sensitivity.ResumeLayout(false);
            this.panel_Sensitivity.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
