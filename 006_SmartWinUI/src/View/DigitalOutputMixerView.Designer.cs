namespace Smart.WinUI.View
{
    partial class DigitalOutputMixerView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalOutputMixerView));
            this.label_TDMInput = new System.Windows.Forms.Label();
            this.label_EXTOutput = new System.Windows.Forms.Label();
            this.instructLamp_TDMInput = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_EXTOutput = new Smart.WinUI.UserControls.InstructLamp();
            this.label_TDMOutput = new System.Windows.Forms.Label();
            this.instructLamp_TDMOutput = new Smart.WinUI.UserControls.InstructLamp();
            this.label_EXTInput = new System.Windows.Forms.Label();
            this.instructLamp_EXTInput = new Smart.WinUI.UserControls.InstructLamp();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.comboFormBox_DevType = new Smart.WinUI.UserControls.ComboFormBox();
            this.uPanel2 = new Smart.WinUI.UserControls.UPanel();
            this.TextBox_RecvChanIndex3 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex16 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex1 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex15 = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex1 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex14 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex2 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex13 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex9 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex12 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex3 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex11 = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex2 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex10 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex9 = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex9 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex8 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex5 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex7 = new System.Windows.Forms.Label();
            this.label_CurrentDevIndex6 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex5 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex10 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex4 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex7 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex3 = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex8 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex2 = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex5 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_RecvChanIndex = new System.Windows.Forms.Label();
            this.TextBox_RecvDevIndex11 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_RecvDevIndex = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_CurrentDevIndex1 = new System.Windows.Forms.Label();
            this.TextBox_RecvChanIndex10 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex16 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex7 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex15 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex14 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex8 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvDevIndex12 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex13 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvDevIndex13 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvDevIndex16 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex11 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvChanIndex12 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvDevIndex14 = new Smart.WinUI.UserControls.MyTextBox();
            this.TextBox_RecvDevIndex15 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_lDevType = new System.Windows.Forms.Label();
            this.label_lDevIndex = new System.Windows.Forms.Label();
            this.TextBox_eDevIndex = new Smart.WinUI.UserControls.MyTextBox();
            this.uPanel1.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_TDMInput
            // 
            this.label_TDMInput.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_TDMInput.Location = new System.Drawing.Point(2, 111);
            this.label_TDMInput.Name = "label_TDMInput";
            this.label_TDMInput.Size = new System.Drawing.Size(60, 17);
            this.label_TDMInput.TabIndex = 36;
            this.label_TDMInput.Text = "TDM接收";
            this.label_TDMInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EXTOutput
            // 
            this.label_EXTOutput.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_EXTOutput.Location = new System.Drawing.Point(2, 7);
            this.label_EXTOutput.Name = "label_EXTOutput";
            this.label_EXTOutput.Size = new System.Drawing.Size(60, 17);
            this.label_EXTOutput.TabIndex = 38;
            this.label_EXTOutput.Text = "EXT发送";
            this.label_EXTOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructLamp_TDMInput
            // 
            this.instructLamp_TDMInput.Checked = false;
            this.instructLamp_TDMInput.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMInput.CheckedBackPic")));
            this.instructLamp_TDMInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_TDMInput.ControlID = ((ushort)(0));
            this.instructLamp_TDMInput.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_TDMInput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_TDMInput.ForeColor = System.Drawing.Color.White;
            this.instructLamp_TDMInput.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMInput.IndeterminatePic")));
            this.instructLamp_TDMInput.IsExternalPaint = false;
            this.instructLamp_TDMInput.IsRGLed = false;
            this.instructLamp_TDMInput.IsSetp = false;
            this.instructLamp_TDMInput.LinkControlID = ((ushort)(0));
            this.instructLamp_TDMInput.Location = new System.Drawing.Point(17, 130);
            this.instructLamp_TDMInput.Name = "instructLamp_TDMInput";
            this.instructLamp_TDMInput.Size = new System.Drawing.Size(27, 24);
            this.instructLamp_TDMInput.TabIndex = 40;
            this.instructLamp_TDMInput.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMInput.UnCheckedBackPic")));
            this.instructLamp_TDMInput.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMInput.UnEnablePic")));
            // 
            // instructLamp_EXTOutput
            // 
            this.instructLamp_EXTOutput.Checked = false;
            this.instructLamp_EXTOutput.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTOutput.CheckedBackPic")));
            this.instructLamp_EXTOutput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_EXTOutput.ControlID = ((ushort)(0));
            this.instructLamp_EXTOutput.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_EXTOutput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_EXTOutput.ForeColor = System.Drawing.Color.White;
            this.instructLamp_EXTOutput.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTOutput.IndeterminatePic")));
            this.instructLamp_EXTOutput.IsExternalPaint = false;
            this.instructLamp_EXTOutput.IsRGLed = false;
            this.instructLamp_EXTOutput.IsSetp = false;
            this.instructLamp_EXTOutput.LinkControlID = ((ushort)(0));
            this.instructLamp_EXTOutput.Location = new System.Drawing.Point(17, 71);
            this.instructLamp_EXTOutput.Name = "instructLamp_EXTOutput";
            this.instructLamp_EXTOutput.Size = new System.Drawing.Size(27, 24);
            this.instructLamp_EXTOutput.TabIndex = 41;
            this.instructLamp_EXTOutput.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTOutput.UnCheckedBackPic")));
            this.instructLamp_EXTOutput.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTOutput.UnEnablePic")));
            // 
            // label_TDMOutput
            // 
            this.label_TDMOutput.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_TDMOutput.Location = new System.Drawing.Point(2, 153);
            this.label_TDMOutput.Name = "label_TDMOutput";
            this.label_TDMOutput.Size = new System.Drawing.Size(60, 17);
            this.label_TDMOutput.TabIndex = 42;
            this.label_TDMOutput.Text = "TDM发送";
            this.label_TDMOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructLamp_TDMOutput
            // 
            this.instructLamp_TDMOutput.Checked = false;
            this.instructLamp_TDMOutput.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMOutput.CheckedBackPic")));
            this.instructLamp_TDMOutput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_TDMOutput.ControlID = ((ushort)(0));
            this.instructLamp_TDMOutput.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_TDMOutput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_TDMOutput.ForeColor = System.Drawing.Color.White;
            this.instructLamp_TDMOutput.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMOutput.IndeterminatePic")));
            this.instructLamp_TDMOutput.IsExternalPaint = false;
            this.instructLamp_TDMOutput.IsRGLed = false;
            this.instructLamp_TDMOutput.IsSetp = false;
            this.instructLamp_TDMOutput.LinkControlID = ((ushort)(0));
            this.instructLamp_TDMOutput.Location = new System.Drawing.Point(17, 173);
            this.instructLamp_TDMOutput.Name = "instructLamp_TDMOutput";
            this.instructLamp_TDMOutput.Size = new System.Drawing.Size(27, 24);
            this.instructLamp_TDMOutput.TabIndex = 43;
            this.instructLamp_TDMOutput.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMOutput.UnCheckedBackPic")));
            this.instructLamp_TDMOutput.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_TDMOutput.UnEnablePic")));
            // 
            // label_EXTInput
            // 
            this.label_EXTInput.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_EXTInput.Location = new System.Drawing.Point(2, 51);
            this.label_EXTInput.Name = "label_EXTInput";
            this.label_EXTInput.Size = new System.Drawing.Size(60, 17);
            this.label_EXTInput.TabIndex = 44;
            this.label_EXTInput.Text = "EXT接收";
            this.label_EXTInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // instructLamp_EXTInput
            // 
            this.instructLamp_EXTInput.Checked = false;
            this.instructLamp_EXTInput.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTInput.CheckedBackPic")));
            this.instructLamp_EXTInput.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_EXTInput.ControlID = ((ushort)(0));
            this.instructLamp_EXTInput.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_EXTInput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_EXTInput.ForeColor = System.Drawing.Color.White;
            this.instructLamp_EXTInput.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTInput.IndeterminatePic")));
            this.instructLamp_EXTInput.IsExternalPaint = false;
            this.instructLamp_EXTInput.IsRGLed = false;
            this.instructLamp_EXTInput.IsSetp = false;
            this.instructLamp_EXTInput.LinkControlID = ((ushort)(0));
            this.instructLamp_EXTInput.Location = new System.Drawing.Point(17, 28);
            this.instructLamp_EXTInput.Name = "instructLamp_EXTInput";
            this.instructLamp_EXTInput.Size = new System.Drawing.Size(27, 24);
            this.instructLamp_EXTInput.TabIndex = 45;
            this.instructLamp_EXTInput.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTInput.UnCheckedBackPic")));
            this.instructLamp_EXTInput.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_EXTInput.UnEnablePic")));
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.comboFormBox_DevType);
            this.uPanel1.Controls.Add(this.uPanel2);
            this.uPanel1.Controls.Add(this.label_TDMInput);
            this.uPanel1.Controls.Add(this.instructLamp_EXTInput);
            this.uPanel1.Controls.Add(this.label_lDevType);
            this.uPanel1.Controls.Add(this.label_lDevIndex);
            this.uPanel1.Controls.Add(this.instructLamp_TDMInput);
            this.uPanel1.Controls.Add(this.label_EXTOutput);
            this.uPanel1.Controls.Add(this.instructLamp_TDMOutput);
            this.uPanel1.Controls.Add(this.label_EXTInput);
            this.uPanel1.Controls.Add(this.label_TDMOutput);
            this.uPanel1.Controls.Add(this.TextBox_eDevIndex);
            this.uPanel1.Controls.Add(this.instructLamp_EXTOutput);
            this.uPanel1.Location = new System.Drawing.Point(3, 23);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(277, 339);
            this.uPanel1.TabIndex = 46;
            // 
            // comboFormBox_DevType
            // 
            this.comboFormBox_DevType.BackColor = System.Drawing.Color.Transparent;
            this.comboFormBox_DevType.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_DevType.CheckedBackPic")));
            this.comboFormBox_DevType.ControlID = ((ushort)(0));
            this.comboFormBox_DevType.DataSource = null;
            this.comboFormBox_DevType.DorpDownSelectItem = null;
            this.comboFormBox_DevType.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_DevType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_DevType.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_DevType.IsExternalPaint = false;
            this.comboFormBox_DevType.IsSetp = false;
            this.comboFormBox_DevType.LinkControlID = ((ushort)(0));
            this.comboFormBox_DevType.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_DevType.ListItemHeight = 13;
            this.comboFormBox_DevType.Location = new System.Drawing.Point(1, 296);
            this.comboFormBox_DevType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_DevType.Name = "comboFormBox_DevType";
            this.comboFormBox_DevType.Size = new System.Drawing.Size(81, 20);
            this.comboFormBox_DevType.TabIndex = 50;
            this.comboFormBox_DevType.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_DevType.UnCheckedBackPic")));
            this.comboFormBox_DevType.UnEnablePic = null;
            // 
            // uPanel2
            // 
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex3);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex4);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex16);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex1);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex15);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex1);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex14);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex2);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex13);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex9);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex12);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex3);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex11);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex2);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex10);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex4);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex9);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex9);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex8);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex5);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex7);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex6);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex6);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex5);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex10);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex4);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex7);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex3);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex8);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex2);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex5);
            this.uPanel2.Controls.Add(this.label_RecvChanIndex);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex11);
            this.uPanel2.Controls.Add(this.label_RecvDevIndex);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex6);
            this.uPanel2.Controls.Add(this.label_CurrentDevIndex1);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex10);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex16);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex7);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex15);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex14);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex8);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex12);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex13);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex13);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex16);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex11);
            this.uPanel2.Controls.Add(this.TextBox_RecvChanIndex12);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex14);
            this.uPanel2.Controls.Add(this.TextBox_RecvDevIndex15);
            this.uPanel2.Location = new System.Drawing.Point(88, 0);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new System.Drawing.Size(187, 339);
            this.uPanel2.TabIndex = 49;
            // 
            // TextBox_RecvChanIndex3
            // 
            this.TextBox_RecvChanIndex3.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex3.BackgroundImage")));
            this.TextBox_RecvChanIndex3.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex3.BackImage")));
            this.TextBox_RecvChanIndex3.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex3.CurrentValue = null;
            this.TextBox_RecvChanIndex3.DecimalOffset = 0;
            this.TextBox_RecvChanIndex3.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex3.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex3.IsExternalPaint = false;
            this.TextBox_RecvChanIndex3.IsNumberText = true;
            this.TextBox_RecvChanIndex3.IsSetp = false;
            this.TextBox_RecvChanIndex3.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex3.Location = new System.Drawing.Point(113, 66);
            this.TextBox_RecvChanIndex3.MaxLength = 0;
            this.TextBox_RecvChanIndex3.MyText = "";
            this.TextBox_RecvChanIndex3.Name = "TextBox_RecvChanIndex3";
            this.TextBox_RecvChanIndex3.ReadOnly = false;
            this.TextBox_RecvChanIndex3.SelectionLength = 0;
            this.TextBox_RecvChanIndex3.SelectionStart = 0;
            this.TextBox_RecvChanIndex3.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex3.TabIndex = 47;
            this.TextBox_RecvChanIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex4
            // 
            this.TextBox_RecvChanIndex4.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex4.BackgroundImage")));
            this.TextBox_RecvChanIndex4.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex4.BackImage")));
            this.TextBox_RecvChanIndex4.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex4.CurrentValue = null;
            this.TextBox_RecvChanIndex4.DecimalOffset = 0;
            this.TextBox_RecvChanIndex4.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex4.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex4.IsExternalPaint = false;
            this.TextBox_RecvChanIndex4.IsNumberText = true;
            this.TextBox_RecvChanIndex4.IsSetp = false;
            this.TextBox_RecvChanIndex4.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex4.Location = new System.Drawing.Point(113, 85);
            this.TextBox_RecvChanIndex4.MaxLength = 0;
            this.TextBox_RecvChanIndex4.MyText = "";
            this.TextBox_RecvChanIndex4.Name = "TextBox_RecvChanIndex4";
            this.TextBox_RecvChanIndex4.ReadOnly = false;
            this.TextBox_RecvChanIndex4.SelectionLength = 0;
            this.TextBox_RecvChanIndex4.SelectionStart = 0;
            this.TextBox_RecvChanIndex4.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex4.TabIndex = 47;
            this.TextBox_RecvChanIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex16
            // 
            this.label_CurrentDevIndex16.AutoSize = true;
            this.label_CurrentDevIndex16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex16.Location = new System.Drawing.Point(6, 313);
            this.label_CurrentDevIndex16.Name = "label_CurrentDevIndex16";
            this.label_CurrentDevIndex16.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex16.TabIndex = 48;
            this.label_CurrentDevIndex16.Text = "16";
            // 
            // TextBox_RecvDevIndex1
            // 
            this.TextBox_RecvDevIndex1.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex1.BackgroundImage")));
            this.TextBox_RecvDevIndex1.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex1.BackImage")));
            this.TextBox_RecvDevIndex1.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex1.CurrentValue = null;
            this.TextBox_RecvDevIndex1.DecimalOffset = 0;
            this.TextBox_RecvDevIndex1.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex1.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex1.IsExternalPaint = false;
            this.TextBox_RecvDevIndex1.IsNumberText = true;
            this.TextBox_RecvDevIndex1.IsSetp = false;
            this.TextBox_RecvDevIndex1.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex1.Location = new System.Drawing.Point(36, 28);
            this.TextBox_RecvDevIndex1.MaxLength = 0;
            this.TextBox_RecvDevIndex1.MyText = "";
            this.TextBox_RecvDevIndex1.Name = "TextBox_RecvDevIndex1";
            this.TextBox_RecvDevIndex1.ReadOnly = false;
            this.TextBox_RecvDevIndex1.SelectionLength = 0;
            this.TextBox_RecvDevIndex1.SelectionStart = 0;
            this.TextBox_RecvDevIndex1.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex1.TabIndex = 46;
            this.TextBox_RecvDevIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex15
            // 
            this.label_CurrentDevIndex15.AutoSize = true;
            this.label_CurrentDevIndex15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex15.Location = new System.Drawing.Point(6, 294);
            this.label_CurrentDevIndex15.Name = "label_CurrentDevIndex15";
            this.label_CurrentDevIndex15.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex15.TabIndex = 48;
            this.label_CurrentDevIndex15.Text = "15";
            // 
            // TextBox_RecvChanIndex1
            // 
            this.TextBox_RecvChanIndex1.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex1.BackgroundImage")));
            this.TextBox_RecvChanIndex1.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex1.BackImage")));
            this.TextBox_RecvChanIndex1.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex1.CurrentValue = null;
            this.TextBox_RecvChanIndex1.DecimalOffset = 0;
            this.TextBox_RecvChanIndex1.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex1.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex1.IsExternalPaint = false;
            this.TextBox_RecvChanIndex1.IsNumberText = true;
            this.TextBox_RecvChanIndex1.IsSetp = false;
            this.TextBox_RecvChanIndex1.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex1.Location = new System.Drawing.Point(113, 28);
            this.TextBox_RecvChanIndex1.MaxLength = 0;
            this.TextBox_RecvChanIndex1.MyText = "";
            this.TextBox_RecvChanIndex1.Name = "TextBox_RecvChanIndex1";
            this.TextBox_RecvChanIndex1.ReadOnly = false;
            this.TextBox_RecvChanIndex1.SelectionLength = 0;
            this.TextBox_RecvChanIndex1.SelectionStart = 0;
            this.TextBox_RecvChanIndex1.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex1.TabIndex = 47;
            this.TextBox_RecvChanIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex14
            // 
            this.label_CurrentDevIndex14.AutoSize = true;
            this.label_CurrentDevIndex14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex14.Location = new System.Drawing.Point(6, 275);
            this.label_CurrentDevIndex14.Name = "label_CurrentDevIndex14";
            this.label_CurrentDevIndex14.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex14.TabIndex = 48;
            this.label_CurrentDevIndex14.Text = "14";
            // 
            // TextBox_RecvDevIndex2
            // 
            this.TextBox_RecvDevIndex2.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex2.BackgroundImage")));
            this.TextBox_RecvDevIndex2.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex2.BackImage")));
            this.TextBox_RecvDevIndex2.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex2.CurrentValue = null;
            this.TextBox_RecvDevIndex2.DecimalOffset = 0;
            this.TextBox_RecvDevIndex2.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex2.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex2.IsExternalPaint = false;
            this.TextBox_RecvDevIndex2.IsNumberText = true;
            this.TextBox_RecvDevIndex2.IsSetp = false;
            this.TextBox_RecvDevIndex2.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex2.Location = new System.Drawing.Point(36, 47);
            this.TextBox_RecvDevIndex2.MaxLength = 0;
            this.TextBox_RecvDevIndex2.MyText = "";
            this.TextBox_RecvDevIndex2.Name = "TextBox_RecvDevIndex2";
            this.TextBox_RecvDevIndex2.ReadOnly = false;
            this.TextBox_RecvDevIndex2.SelectionLength = 0;
            this.TextBox_RecvDevIndex2.SelectionStart = 0;
            this.TextBox_RecvDevIndex2.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex2.TabIndex = 46;
            this.TextBox_RecvDevIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex13
            // 
            this.label_CurrentDevIndex13.AutoSize = true;
            this.label_CurrentDevIndex13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex13.Location = new System.Drawing.Point(6, 256);
            this.label_CurrentDevIndex13.Name = "label_CurrentDevIndex13";
            this.label_CurrentDevIndex13.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex13.TabIndex = 48;
            this.label_CurrentDevIndex13.Text = "13";
            // 
            // TextBox_RecvDevIndex9
            // 
            this.TextBox_RecvDevIndex9.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex9.BackgroundImage")));
            this.TextBox_RecvDevIndex9.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex9.BackImage")));
            this.TextBox_RecvDevIndex9.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex9.CurrentValue = null;
            this.TextBox_RecvDevIndex9.DecimalOffset = 0;
            this.TextBox_RecvDevIndex9.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex9.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex9.IsExternalPaint = false;
            this.TextBox_RecvDevIndex9.IsNumberText = true;
            this.TextBox_RecvDevIndex9.IsSetp = false;
            this.TextBox_RecvDevIndex9.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex9.Location = new System.Drawing.Point(36, 180);
            this.TextBox_RecvDevIndex9.MaxLength = 0;
            this.TextBox_RecvDevIndex9.MyText = "";
            this.TextBox_RecvDevIndex9.Name = "TextBox_RecvDevIndex9";
            this.TextBox_RecvDevIndex9.ReadOnly = false;
            this.TextBox_RecvDevIndex9.SelectionLength = 0;
            this.TextBox_RecvDevIndex9.SelectionStart = 0;
            this.TextBox_RecvDevIndex9.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex9.TabIndex = 47;
            this.TextBox_RecvDevIndex9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex12
            // 
            this.label_CurrentDevIndex12.AutoSize = true;
            this.label_CurrentDevIndex12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex12.Location = new System.Drawing.Point(6, 237);
            this.label_CurrentDevIndex12.Name = "label_CurrentDevIndex12";
            this.label_CurrentDevIndex12.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex12.TabIndex = 48;
            this.label_CurrentDevIndex12.Text = "12";
            // 
            // TextBox_RecvDevIndex3
            // 
            this.TextBox_RecvDevIndex3.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex3.BackgroundImage")));
            this.TextBox_RecvDevIndex3.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex3.BackImage")));
            this.TextBox_RecvDevIndex3.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex3.CurrentValue = null;
            this.TextBox_RecvDevIndex3.DecimalOffset = 0;
            this.TextBox_RecvDevIndex3.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex3.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex3.IsExternalPaint = false;
            this.TextBox_RecvDevIndex3.IsNumberText = true;
            this.TextBox_RecvDevIndex3.IsSetp = false;
            this.TextBox_RecvDevIndex3.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex3.Location = new System.Drawing.Point(36, 66);
            this.TextBox_RecvDevIndex3.MaxLength = 0;
            this.TextBox_RecvDevIndex3.MyText = "";
            this.TextBox_RecvDevIndex3.Name = "TextBox_RecvDevIndex3";
            this.TextBox_RecvDevIndex3.ReadOnly = false;
            this.TextBox_RecvDevIndex3.SelectionLength = 0;
            this.TextBox_RecvDevIndex3.SelectionStart = 0;
            this.TextBox_RecvDevIndex3.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex3.TabIndex = 46;
            this.TextBox_RecvDevIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex11
            // 
            this.label_CurrentDevIndex11.AutoSize = true;
            this.label_CurrentDevIndex11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex11.Location = new System.Drawing.Point(6, 218);
            this.label_CurrentDevIndex11.Name = "label_CurrentDevIndex11";
            this.label_CurrentDevIndex11.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex11.TabIndex = 48;
            this.label_CurrentDevIndex11.Text = "11";
            // 
            // TextBox_RecvChanIndex2
            // 
            this.TextBox_RecvChanIndex2.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex2.BackgroundImage")));
            this.TextBox_RecvChanIndex2.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex2.BackImage")));
            this.TextBox_RecvChanIndex2.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex2.CurrentValue = null;
            this.TextBox_RecvChanIndex2.DecimalOffset = 0;
            this.TextBox_RecvChanIndex2.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex2.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex2.IsExternalPaint = false;
            this.TextBox_RecvChanIndex2.IsNumberText = true;
            this.TextBox_RecvChanIndex2.IsSetp = false;
            this.TextBox_RecvChanIndex2.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex2.Location = new System.Drawing.Point(113, 47);
            this.TextBox_RecvChanIndex2.MaxLength = 0;
            this.TextBox_RecvChanIndex2.MyText = "";
            this.TextBox_RecvChanIndex2.Name = "TextBox_RecvChanIndex2";
            this.TextBox_RecvChanIndex2.ReadOnly = false;
            this.TextBox_RecvChanIndex2.SelectionLength = 0;
            this.TextBox_RecvChanIndex2.SelectionStart = 0;
            this.TextBox_RecvChanIndex2.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex2.TabIndex = 47;
            this.TextBox_RecvChanIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex10
            // 
            this.label_CurrentDevIndex10.AutoSize = true;
            this.label_CurrentDevIndex10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex10.Location = new System.Drawing.Point(6, 199);
            this.label_CurrentDevIndex10.Name = "label_CurrentDevIndex10";
            this.label_CurrentDevIndex10.Size = new System.Drawing.Size(22, 17);
            this.label_CurrentDevIndex10.TabIndex = 48;
            this.label_CurrentDevIndex10.Text = "10";
            // 
            // TextBox_RecvDevIndex4
            // 
            this.TextBox_RecvDevIndex4.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex4.BackgroundImage")));
            this.TextBox_RecvDevIndex4.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex4.BackImage")));
            this.TextBox_RecvDevIndex4.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex4.CurrentValue = null;
            this.TextBox_RecvDevIndex4.DecimalOffset = 0;
            this.TextBox_RecvDevIndex4.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex4.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex4.IsExternalPaint = false;
            this.TextBox_RecvDevIndex4.IsNumberText = true;
            this.TextBox_RecvDevIndex4.IsSetp = false;
            this.TextBox_RecvDevIndex4.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex4.Location = new System.Drawing.Point(36, 85);
            this.TextBox_RecvDevIndex4.MaxLength = 0;
            this.TextBox_RecvDevIndex4.MyText = "";
            this.TextBox_RecvDevIndex4.Name = "TextBox_RecvDevIndex4";
            this.TextBox_RecvDevIndex4.ReadOnly = false;
            this.TextBox_RecvDevIndex4.SelectionLength = 0;
            this.TextBox_RecvDevIndex4.SelectionStart = 0;
            this.TextBox_RecvDevIndex4.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex4.TabIndex = 46;
            this.TextBox_RecvDevIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex9
            // 
            this.label_CurrentDevIndex9.AutoSize = true;
            this.label_CurrentDevIndex9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex9.Location = new System.Drawing.Point(13, 180);
            this.label_CurrentDevIndex9.Name = "label_CurrentDevIndex9";
            this.label_CurrentDevIndex9.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex9.TabIndex = 48;
            this.label_CurrentDevIndex9.Text = "9";
            // 
            // TextBox_RecvChanIndex9
            // 
            this.TextBox_RecvChanIndex9.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex9.BackgroundImage")));
            this.TextBox_RecvChanIndex9.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex9.BackImage")));
            this.TextBox_RecvChanIndex9.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex9.CurrentValue = null;
            this.TextBox_RecvChanIndex9.DecimalOffset = 0;
            this.TextBox_RecvChanIndex9.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex9.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex9.IsExternalPaint = false;
            this.TextBox_RecvChanIndex9.IsNumberText = true;
            this.TextBox_RecvChanIndex9.IsSetp = false;
            this.TextBox_RecvChanIndex9.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex9.Location = new System.Drawing.Point(113, 180);
            this.TextBox_RecvChanIndex9.MaxLength = 0;
            this.TextBox_RecvChanIndex9.MyText = "";
            this.TextBox_RecvChanIndex9.Name = "TextBox_RecvChanIndex9";
            this.TextBox_RecvChanIndex9.ReadOnly = false;
            this.TextBox_RecvChanIndex9.SelectionLength = 0;
            this.TextBox_RecvChanIndex9.SelectionStart = 0;
            this.TextBox_RecvChanIndex9.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex9.TabIndex = 47;
            this.TextBox_RecvChanIndex9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex8
            // 
            this.label_CurrentDevIndex8.AutoSize = true;
            this.label_CurrentDevIndex8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex8.Location = new System.Drawing.Point(13, 161);
            this.label_CurrentDevIndex8.Name = "label_CurrentDevIndex8";
            this.label_CurrentDevIndex8.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex8.TabIndex = 48;
            this.label_CurrentDevIndex8.Text = "8";
            // 
            // TextBox_RecvDevIndex5
            // 
            this.TextBox_RecvDevIndex5.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex5.BackgroundImage")));
            this.TextBox_RecvDevIndex5.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex5.BackImage")));
            this.TextBox_RecvDevIndex5.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex5.CurrentValue = null;
            this.TextBox_RecvDevIndex5.DecimalOffset = 0;
            this.TextBox_RecvDevIndex5.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex5.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex5.IsExternalPaint = false;
            this.TextBox_RecvDevIndex5.IsNumberText = true;
            this.TextBox_RecvDevIndex5.IsSetp = false;
            this.TextBox_RecvDevIndex5.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex5.Location = new System.Drawing.Point(36, 104);
            this.TextBox_RecvDevIndex5.MaxLength = 0;
            this.TextBox_RecvDevIndex5.MyText = "";
            this.TextBox_RecvDevIndex5.Name = "TextBox_RecvDevIndex5";
            this.TextBox_RecvDevIndex5.ReadOnly = false;
            this.TextBox_RecvDevIndex5.SelectionLength = 0;
            this.TextBox_RecvDevIndex5.SelectionStart = 0;
            this.TextBox_RecvDevIndex5.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex5.TabIndex = 46;
            this.TextBox_RecvDevIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex7
            // 
            this.label_CurrentDevIndex7.AutoSize = true;
            this.label_CurrentDevIndex7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex7.Location = new System.Drawing.Point(13, 142);
            this.label_CurrentDevIndex7.Name = "label_CurrentDevIndex7";
            this.label_CurrentDevIndex7.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex7.TabIndex = 48;
            this.label_CurrentDevIndex7.Text = "7";
            // 
            // label_CurrentDevIndex6
            // 
            this.label_CurrentDevIndex6.AutoSize = true;
            this.label_CurrentDevIndex6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex6.Location = new System.Drawing.Point(13, 123);
            this.label_CurrentDevIndex6.Name = "label_CurrentDevIndex6";
            this.label_CurrentDevIndex6.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex6.TabIndex = 48;
            this.label_CurrentDevIndex6.Text = "6";
            // 
            // TextBox_RecvDevIndex6
            // 
            this.TextBox_RecvDevIndex6.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex6.BackgroundImage")));
            this.TextBox_RecvDevIndex6.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex6.BackImage")));
            this.TextBox_RecvDevIndex6.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex6.CurrentValue = null;
            this.TextBox_RecvDevIndex6.DecimalOffset = 0;
            this.TextBox_RecvDevIndex6.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex6.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex6.IsExternalPaint = false;
            this.TextBox_RecvDevIndex6.IsNumberText = true;
            this.TextBox_RecvDevIndex6.IsSetp = false;
            this.TextBox_RecvDevIndex6.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex6.Location = new System.Drawing.Point(36, 123);
            this.TextBox_RecvDevIndex6.MaxLength = 0;
            this.TextBox_RecvDevIndex6.MyText = "";
            this.TextBox_RecvDevIndex6.Name = "TextBox_RecvDevIndex6";
            this.TextBox_RecvDevIndex6.ReadOnly = false;
            this.TextBox_RecvDevIndex6.SelectionLength = 0;
            this.TextBox_RecvDevIndex6.SelectionStart = 0;
            this.TextBox_RecvDevIndex6.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex6.TabIndex = 46;
            this.TextBox_RecvDevIndex6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex5
            // 
            this.label_CurrentDevIndex5.AutoSize = true;
            this.label_CurrentDevIndex5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex5.Location = new System.Drawing.Point(13, 104);
            this.label_CurrentDevIndex5.Name = "label_CurrentDevIndex5";
            this.label_CurrentDevIndex5.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex5.TabIndex = 48;
            this.label_CurrentDevIndex5.Text = "5";
            // 
            // TextBox_RecvDevIndex10
            // 
            this.TextBox_RecvDevIndex10.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex10.BackgroundImage")));
            this.TextBox_RecvDevIndex10.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex10.BackImage")));
            this.TextBox_RecvDevIndex10.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex10.CurrentValue = null;
            this.TextBox_RecvDevIndex10.DecimalOffset = 0;
            this.TextBox_RecvDevIndex10.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex10.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex10.IsExternalPaint = false;
            this.TextBox_RecvDevIndex10.IsNumberText = true;
            this.TextBox_RecvDevIndex10.IsSetp = false;
            this.TextBox_RecvDevIndex10.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex10.Location = new System.Drawing.Point(36, 199);
            this.TextBox_RecvDevIndex10.MaxLength = 0;
            this.TextBox_RecvDevIndex10.MyText = "";
            this.TextBox_RecvDevIndex10.Name = "TextBox_RecvDevIndex10";
            this.TextBox_RecvDevIndex10.ReadOnly = false;
            this.TextBox_RecvDevIndex10.SelectionLength = 0;
            this.TextBox_RecvDevIndex10.SelectionStart = 0;
            this.TextBox_RecvDevIndex10.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex10.TabIndex = 47;
            this.TextBox_RecvDevIndex10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex4
            // 
            this.label_CurrentDevIndex4.AutoSize = true;
            this.label_CurrentDevIndex4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex4.Location = new System.Drawing.Point(13, 85);
            this.label_CurrentDevIndex4.Name = "label_CurrentDevIndex4";
            this.label_CurrentDevIndex4.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex4.TabIndex = 48;
            this.label_CurrentDevIndex4.Text = "4";
            // 
            // TextBox_RecvDevIndex7
            // 
            this.TextBox_RecvDevIndex7.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex7.BackgroundImage")));
            this.TextBox_RecvDevIndex7.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex7.BackImage")));
            this.TextBox_RecvDevIndex7.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex7.CurrentValue = null;
            this.TextBox_RecvDevIndex7.DecimalOffset = 0;
            this.TextBox_RecvDevIndex7.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex7.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex7.IsExternalPaint = false;
            this.TextBox_RecvDevIndex7.IsNumberText = true;
            this.TextBox_RecvDevIndex7.IsSetp = false;
            this.TextBox_RecvDevIndex7.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex7.Location = new System.Drawing.Point(36, 142);
            this.TextBox_RecvDevIndex7.MaxLength = 0;
            this.TextBox_RecvDevIndex7.MyText = "";
            this.TextBox_RecvDevIndex7.Name = "TextBox_RecvDevIndex7";
            this.TextBox_RecvDevIndex7.ReadOnly = false;
            this.TextBox_RecvDevIndex7.SelectionLength = 0;
            this.TextBox_RecvDevIndex7.SelectionStart = 0;
            this.TextBox_RecvDevIndex7.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex7.TabIndex = 46;
            this.TextBox_RecvDevIndex7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex3
            // 
            this.label_CurrentDevIndex3.AutoSize = true;
            this.label_CurrentDevIndex3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex3.Location = new System.Drawing.Point(13, 66);
            this.label_CurrentDevIndex3.Name = "label_CurrentDevIndex3";
            this.label_CurrentDevIndex3.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex3.TabIndex = 48;
            this.label_CurrentDevIndex3.Text = "3";
            // 
            // TextBox_RecvDevIndex8
            // 
            this.TextBox_RecvDevIndex8.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex8.BackgroundImage")));
            this.TextBox_RecvDevIndex8.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex8.BackImage")));
            this.TextBox_RecvDevIndex8.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex8.CurrentValue = null;
            this.TextBox_RecvDevIndex8.DecimalOffset = 0;
            this.TextBox_RecvDevIndex8.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex8.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex8.IsExternalPaint = false;
            this.TextBox_RecvDevIndex8.IsNumberText = true;
            this.TextBox_RecvDevIndex8.IsSetp = false;
            this.TextBox_RecvDevIndex8.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex8.Location = new System.Drawing.Point(36, 161);
            this.TextBox_RecvDevIndex8.MaxLength = 0;
            this.TextBox_RecvDevIndex8.MyText = "";
            this.TextBox_RecvDevIndex8.Name = "TextBox_RecvDevIndex8";
            this.TextBox_RecvDevIndex8.ReadOnly = false;
            this.TextBox_RecvDevIndex8.SelectionLength = 0;
            this.TextBox_RecvDevIndex8.SelectionStart = 0;
            this.TextBox_RecvDevIndex8.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex8.TabIndex = 46;
            this.TextBox_RecvDevIndex8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex2
            // 
            this.label_CurrentDevIndex2.AutoSize = true;
            this.label_CurrentDevIndex2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex2.Location = new System.Drawing.Point(13, 47);
            this.label_CurrentDevIndex2.Name = "label_CurrentDevIndex2";
            this.label_CurrentDevIndex2.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex2.TabIndex = 48;
            this.label_CurrentDevIndex2.Text = "2";
            // 
            // TextBox_RecvChanIndex5
            // 
            this.TextBox_RecvChanIndex5.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex5.BackgroundImage")));
            this.TextBox_RecvChanIndex5.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex5.BackImage")));
            this.TextBox_RecvChanIndex5.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex5.CurrentValue = null;
            this.TextBox_RecvChanIndex5.DecimalOffset = 0;
            this.TextBox_RecvChanIndex5.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex5.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex5.IsExternalPaint = false;
            this.TextBox_RecvChanIndex5.IsNumberText = true;
            this.TextBox_RecvChanIndex5.IsSetp = false;
            this.TextBox_RecvChanIndex5.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex5.Location = new System.Drawing.Point(113, 104);
            this.TextBox_RecvChanIndex5.MaxLength = 0;
            this.TextBox_RecvChanIndex5.MyText = "";
            this.TextBox_RecvChanIndex5.Name = "TextBox_RecvChanIndex5";
            this.TextBox_RecvChanIndex5.ReadOnly = false;
            this.TextBox_RecvChanIndex5.SelectionLength = 0;
            this.TextBox_RecvChanIndex5.SelectionStart = 0;
            this.TextBox_RecvChanIndex5.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex5.TabIndex = 47;
            this.TextBox_RecvChanIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RecvChanIndex
            // 
            this.label_RecvChanIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RecvChanIndex.Location = new System.Drawing.Point(113, 7);
            this.label_RecvChanIndex.Name = "label_RecvChanIndex";
            this.label_RecvChanIndex.Size = new System.Drawing.Size(71, 17);
            this.label_RecvChanIndex.TabIndex = 48;
            this.label_RecvChanIndex.Text = "接收通道";
            // 
            // TextBox_RecvDevIndex11
            // 
            this.TextBox_RecvDevIndex11.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex11.BackgroundImage")));
            this.TextBox_RecvDevIndex11.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex11.BackImage")));
            this.TextBox_RecvDevIndex11.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex11.CurrentValue = null;
            this.TextBox_RecvDevIndex11.DecimalOffset = 0;
            this.TextBox_RecvDevIndex11.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex11.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex11.IsExternalPaint = false;
            this.TextBox_RecvDevIndex11.IsNumberText = true;
            this.TextBox_RecvDevIndex11.IsSetp = false;
            this.TextBox_RecvDevIndex11.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex11.Location = new System.Drawing.Point(36, 218);
            this.TextBox_RecvDevIndex11.MaxLength = 0;
            this.TextBox_RecvDevIndex11.MyText = "";
            this.TextBox_RecvDevIndex11.Name = "TextBox_RecvDevIndex11";
            this.TextBox_RecvDevIndex11.ReadOnly = false;
            this.TextBox_RecvDevIndex11.SelectionLength = 0;
            this.TextBox_RecvDevIndex11.SelectionStart = 0;
            this.TextBox_RecvDevIndex11.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex11.TabIndex = 47;
            this.TextBox_RecvDevIndex11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RecvDevIndex
            // 
            this.label_RecvDevIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RecvDevIndex.Location = new System.Drawing.Point(36, 7);
            this.label_RecvDevIndex.Name = "label_RecvDevIndex";
            this.label_RecvDevIndex.Size = new System.Drawing.Size(71, 17);
            this.label_RecvDevIndex.TabIndex = 48;
            this.label_RecvDevIndex.Text = "接收设备";
            // 
            // TextBox_RecvChanIndex6
            // 
            this.TextBox_RecvChanIndex6.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex6.BackgroundImage")));
            this.TextBox_RecvChanIndex6.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex6.BackImage")));
            this.TextBox_RecvChanIndex6.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex6.CurrentValue = null;
            this.TextBox_RecvChanIndex6.DecimalOffset = 0;
            this.TextBox_RecvChanIndex6.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex6.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex6.IsExternalPaint = false;
            this.TextBox_RecvChanIndex6.IsNumberText = true;
            this.TextBox_RecvChanIndex6.IsSetp = false;
            this.TextBox_RecvChanIndex6.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex6.Location = new System.Drawing.Point(113, 123);
            this.TextBox_RecvChanIndex6.MaxLength = 0;
            this.TextBox_RecvChanIndex6.MyText = "";
            this.TextBox_RecvChanIndex6.Name = "TextBox_RecvChanIndex6";
            this.TextBox_RecvChanIndex6.ReadOnly = false;
            this.TextBox_RecvChanIndex6.SelectionLength = 0;
            this.TextBox_RecvChanIndex6.SelectionStart = 0;
            this.TextBox_RecvChanIndex6.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex6.TabIndex = 47;
            this.TextBox_RecvChanIndex6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CurrentDevIndex1
            // 
            this.label_CurrentDevIndex1.AutoSize = true;
            this.label_CurrentDevIndex1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentDevIndex1.Location = new System.Drawing.Point(13, 28);
            this.label_CurrentDevIndex1.Name = "label_CurrentDevIndex1";
            this.label_CurrentDevIndex1.Size = new System.Drawing.Size(15, 17);
            this.label_CurrentDevIndex1.TabIndex = 48;
            this.label_CurrentDevIndex1.Text = "1";
            // 
            // TextBox_RecvChanIndex10
            // 
            this.TextBox_RecvChanIndex10.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex10.BackgroundImage")));
            this.TextBox_RecvChanIndex10.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex10.BackImage")));
            this.TextBox_RecvChanIndex10.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex10.CurrentValue = null;
            this.TextBox_RecvChanIndex10.DecimalOffset = 0;
            this.TextBox_RecvChanIndex10.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex10.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex10.IsExternalPaint = false;
            this.TextBox_RecvChanIndex10.IsNumberText = true;
            this.TextBox_RecvChanIndex10.IsSetp = false;
            this.TextBox_RecvChanIndex10.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex10.Location = new System.Drawing.Point(113, 199);
            this.TextBox_RecvChanIndex10.MaxLength = 0;
            this.TextBox_RecvChanIndex10.MyText = "";
            this.TextBox_RecvChanIndex10.Name = "TextBox_RecvChanIndex10";
            this.TextBox_RecvChanIndex10.ReadOnly = false;
            this.TextBox_RecvChanIndex10.SelectionLength = 0;
            this.TextBox_RecvChanIndex10.SelectionStart = 0;
            this.TextBox_RecvChanIndex10.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex10.TabIndex = 47;
            this.TextBox_RecvChanIndex10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex16
            // 
            this.TextBox_RecvChanIndex16.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex16.BackgroundImage")));
            this.TextBox_RecvChanIndex16.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex16.BackImage")));
            this.TextBox_RecvChanIndex16.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex16.CurrentValue = null;
            this.TextBox_RecvChanIndex16.DecimalOffset = 0;
            this.TextBox_RecvChanIndex16.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex16.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex16.IsExternalPaint = false;
            this.TextBox_RecvChanIndex16.IsNumberText = true;
            this.TextBox_RecvChanIndex16.IsSetp = false;
            this.TextBox_RecvChanIndex16.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex16.Location = new System.Drawing.Point(113, 313);
            this.TextBox_RecvChanIndex16.MaxLength = 0;
            this.TextBox_RecvChanIndex16.MyText = "";
            this.TextBox_RecvChanIndex16.Name = "TextBox_RecvChanIndex16";
            this.TextBox_RecvChanIndex16.ReadOnly = false;
            this.TextBox_RecvChanIndex16.SelectionLength = 0;
            this.TextBox_RecvChanIndex16.SelectionStart = 0;
            this.TextBox_RecvChanIndex16.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex16.TabIndex = 47;
            this.TextBox_RecvChanIndex16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex7
            // 
            this.TextBox_RecvChanIndex7.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex7.BackgroundImage")));
            this.TextBox_RecvChanIndex7.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex7.BackImage")));
            this.TextBox_RecvChanIndex7.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex7.CurrentValue = null;
            this.TextBox_RecvChanIndex7.DecimalOffset = 0;
            this.TextBox_RecvChanIndex7.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex7.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex7.IsExternalPaint = false;
            this.TextBox_RecvChanIndex7.IsNumberText = true;
            this.TextBox_RecvChanIndex7.IsSetp = false;
            this.TextBox_RecvChanIndex7.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex7.Location = new System.Drawing.Point(113, 142);
            this.TextBox_RecvChanIndex7.MaxLength = 0;
            this.TextBox_RecvChanIndex7.MyText = "";
            this.TextBox_RecvChanIndex7.Name = "TextBox_RecvChanIndex7";
            this.TextBox_RecvChanIndex7.ReadOnly = false;
            this.TextBox_RecvChanIndex7.SelectionLength = 0;
            this.TextBox_RecvChanIndex7.SelectionStart = 0;
            this.TextBox_RecvChanIndex7.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex7.TabIndex = 47;
            this.TextBox_RecvChanIndex7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex15
            // 
            this.TextBox_RecvChanIndex15.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex15.BackgroundImage")));
            this.TextBox_RecvChanIndex15.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex15.BackImage")));
            this.TextBox_RecvChanIndex15.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex15.CurrentValue = null;
            this.TextBox_RecvChanIndex15.DecimalOffset = 0;
            this.TextBox_RecvChanIndex15.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex15.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex15.IsExternalPaint = false;
            this.TextBox_RecvChanIndex15.IsNumberText = true;
            this.TextBox_RecvChanIndex15.IsSetp = false;
            this.TextBox_RecvChanIndex15.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex15.Location = new System.Drawing.Point(113, 294);
            this.TextBox_RecvChanIndex15.MaxLength = 0;
            this.TextBox_RecvChanIndex15.MyText = "";
            this.TextBox_RecvChanIndex15.Name = "TextBox_RecvChanIndex15";
            this.TextBox_RecvChanIndex15.ReadOnly = false;
            this.TextBox_RecvChanIndex15.SelectionLength = 0;
            this.TextBox_RecvChanIndex15.SelectionStart = 0;
            this.TextBox_RecvChanIndex15.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex15.TabIndex = 47;
            this.TextBox_RecvChanIndex15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex14
            // 
            this.TextBox_RecvChanIndex14.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex14.BackgroundImage")));
            this.TextBox_RecvChanIndex14.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex14.BackImage")));
            this.TextBox_RecvChanIndex14.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex14.CurrentValue = null;
            this.TextBox_RecvChanIndex14.DecimalOffset = 0;
            this.TextBox_RecvChanIndex14.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex14.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex14.IsExternalPaint = false;
            this.TextBox_RecvChanIndex14.IsNumberText = true;
            this.TextBox_RecvChanIndex14.IsSetp = false;
            this.TextBox_RecvChanIndex14.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex14.Location = new System.Drawing.Point(113, 275);
            this.TextBox_RecvChanIndex14.MaxLength = 0;
            this.TextBox_RecvChanIndex14.MyText = "";
            this.TextBox_RecvChanIndex14.Name = "TextBox_RecvChanIndex14";
            this.TextBox_RecvChanIndex14.ReadOnly = false;
            this.TextBox_RecvChanIndex14.SelectionLength = 0;
            this.TextBox_RecvChanIndex14.SelectionStart = 0;
            this.TextBox_RecvChanIndex14.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex14.TabIndex = 47;
            this.TextBox_RecvChanIndex14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex8
            // 
            this.TextBox_RecvChanIndex8.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex8.BackgroundImage")));
            this.TextBox_RecvChanIndex8.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex8.BackImage")));
            this.TextBox_RecvChanIndex8.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex8.CurrentValue = null;
            this.TextBox_RecvChanIndex8.DecimalOffset = 0;
            this.TextBox_RecvChanIndex8.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex8.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex8.IsExternalPaint = false;
            this.TextBox_RecvChanIndex8.IsNumberText = true;
            this.TextBox_RecvChanIndex8.IsSetp = false;
            this.TextBox_RecvChanIndex8.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex8.Location = new System.Drawing.Point(113, 161);
            this.TextBox_RecvChanIndex8.MaxLength = 0;
            this.TextBox_RecvChanIndex8.MyText = "";
            this.TextBox_RecvChanIndex8.Name = "TextBox_RecvChanIndex8";
            this.TextBox_RecvChanIndex8.ReadOnly = false;
            this.TextBox_RecvChanIndex8.SelectionLength = 0;
            this.TextBox_RecvChanIndex8.SelectionStart = 0;
            this.TextBox_RecvChanIndex8.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex8.TabIndex = 47;
            this.TextBox_RecvChanIndex8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvDevIndex12
            // 
            this.TextBox_RecvDevIndex12.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex12.BackgroundImage")));
            this.TextBox_RecvDevIndex12.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex12.BackImage")));
            this.TextBox_RecvDevIndex12.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex12.CurrentValue = null;
            this.TextBox_RecvDevIndex12.DecimalOffset = 0;
            this.TextBox_RecvDevIndex12.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex12.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex12.IsExternalPaint = false;
            this.TextBox_RecvDevIndex12.IsNumberText = true;
            this.TextBox_RecvDevIndex12.IsSetp = false;
            this.TextBox_RecvDevIndex12.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex12.Location = new System.Drawing.Point(36, 237);
            this.TextBox_RecvDevIndex12.MaxLength = 0;
            this.TextBox_RecvDevIndex12.MyText = "";
            this.TextBox_RecvDevIndex12.Name = "TextBox_RecvDevIndex12";
            this.TextBox_RecvDevIndex12.ReadOnly = false;
            this.TextBox_RecvDevIndex12.SelectionLength = 0;
            this.TextBox_RecvDevIndex12.SelectionStart = 0;
            this.TextBox_RecvDevIndex12.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex12.TabIndex = 47;
            this.TextBox_RecvDevIndex12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex13
            // 
            this.TextBox_RecvChanIndex13.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex13.BackgroundImage")));
            this.TextBox_RecvChanIndex13.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex13.BackImage")));
            this.TextBox_RecvChanIndex13.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex13.CurrentValue = null;
            this.TextBox_RecvChanIndex13.DecimalOffset = 0;
            this.TextBox_RecvChanIndex13.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex13.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex13.IsExternalPaint = false;
            this.TextBox_RecvChanIndex13.IsNumberText = true;
            this.TextBox_RecvChanIndex13.IsSetp = false;
            this.TextBox_RecvChanIndex13.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex13.Location = new System.Drawing.Point(113, 256);
            this.TextBox_RecvChanIndex13.MaxLength = 0;
            this.TextBox_RecvChanIndex13.MyText = "";
            this.TextBox_RecvChanIndex13.Name = "TextBox_RecvChanIndex13";
            this.TextBox_RecvChanIndex13.ReadOnly = false;
            this.TextBox_RecvChanIndex13.SelectionLength = 0;
            this.TextBox_RecvChanIndex13.SelectionStart = 0;
            this.TextBox_RecvChanIndex13.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex13.TabIndex = 47;
            this.TextBox_RecvChanIndex13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvDevIndex13
            // 
            this.TextBox_RecvDevIndex13.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex13.BackgroundImage")));
            this.TextBox_RecvDevIndex13.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex13.BackImage")));
            this.TextBox_RecvDevIndex13.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex13.CurrentValue = null;
            this.TextBox_RecvDevIndex13.DecimalOffset = 0;
            this.TextBox_RecvDevIndex13.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex13.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex13.IsExternalPaint = false;
            this.TextBox_RecvDevIndex13.IsNumberText = true;
            this.TextBox_RecvDevIndex13.IsSetp = false;
            this.TextBox_RecvDevIndex13.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex13.Location = new System.Drawing.Point(36, 256);
            this.TextBox_RecvDevIndex13.MaxLength = 0;
            this.TextBox_RecvDevIndex13.MyText = "";
            this.TextBox_RecvDevIndex13.Name = "TextBox_RecvDevIndex13";
            this.TextBox_RecvDevIndex13.ReadOnly = false;
            this.TextBox_RecvDevIndex13.SelectionLength = 0;
            this.TextBox_RecvDevIndex13.SelectionStart = 0;
            this.TextBox_RecvDevIndex13.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex13.TabIndex = 47;
            this.TextBox_RecvDevIndex13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvDevIndex16
            // 
            this.TextBox_RecvDevIndex16.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex16.BackgroundImage")));
            this.TextBox_RecvDevIndex16.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex16.BackImage")));
            this.TextBox_RecvDevIndex16.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex16.CurrentValue = null;
            this.TextBox_RecvDevIndex16.DecimalOffset = 0;
            this.TextBox_RecvDevIndex16.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex16.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex16.IsExternalPaint = false;
            this.TextBox_RecvDevIndex16.IsNumberText = true;
            this.TextBox_RecvDevIndex16.IsSetp = false;
            this.TextBox_RecvDevIndex16.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex16.Location = new System.Drawing.Point(36, 313);
            this.TextBox_RecvDevIndex16.MaxLength = 0;
            this.TextBox_RecvDevIndex16.MyText = "";
            this.TextBox_RecvDevIndex16.Name = "TextBox_RecvDevIndex16";
            this.TextBox_RecvDevIndex16.ReadOnly = false;
            this.TextBox_RecvDevIndex16.SelectionLength = 0;
            this.TextBox_RecvDevIndex16.SelectionStart = 0;
            this.TextBox_RecvDevIndex16.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex16.TabIndex = 47;
            this.TextBox_RecvDevIndex16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex11
            // 
            this.TextBox_RecvChanIndex11.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex11.BackgroundImage")));
            this.TextBox_RecvChanIndex11.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex11.BackImage")));
            this.TextBox_RecvChanIndex11.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex11.CurrentValue = null;
            this.TextBox_RecvChanIndex11.DecimalOffset = 0;
            this.TextBox_RecvChanIndex11.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex11.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex11.IsExternalPaint = false;
            this.TextBox_RecvChanIndex11.IsNumberText = true;
            this.TextBox_RecvChanIndex11.IsSetp = false;
            this.TextBox_RecvChanIndex11.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex11.Location = new System.Drawing.Point(113, 218);
            this.TextBox_RecvChanIndex11.MaxLength = 0;
            this.TextBox_RecvChanIndex11.MyText = "";
            this.TextBox_RecvChanIndex11.Name = "TextBox_RecvChanIndex11";
            this.TextBox_RecvChanIndex11.ReadOnly = false;
            this.TextBox_RecvChanIndex11.SelectionLength = 0;
            this.TextBox_RecvChanIndex11.SelectionStart = 0;
            this.TextBox_RecvChanIndex11.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex11.TabIndex = 47;
            this.TextBox_RecvChanIndex11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvChanIndex12
            // 
            this.TextBox_RecvChanIndex12.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvChanIndex12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex12.BackgroundImage")));
            this.TextBox_RecvChanIndex12.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvChanIndex12.BackImage")));
            this.TextBox_RecvChanIndex12.ControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex12.CurrentValue = null;
            this.TextBox_RecvChanIndex12.DecimalOffset = 0;
            this.TextBox_RecvChanIndex12.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvChanIndex12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvChanIndex12.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvChanIndex12.IsExternalPaint = false;
            this.TextBox_RecvChanIndex12.IsNumberText = true;
            this.TextBox_RecvChanIndex12.IsSetp = false;
            this.TextBox_RecvChanIndex12.LinkControlID = ((ushort)(0));
            this.TextBox_RecvChanIndex12.Location = new System.Drawing.Point(113, 237);
            this.TextBox_RecvChanIndex12.MaxLength = 0;
            this.TextBox_RecvChanIndex12.MyText = "";
            this.TextBox_RecvChanIndex12.Name = "TextBox_RecvChanIndex12";
            this.TextBox_RecvChanIndex12.ReadOnly = false;
            this.TextBox_RecvChanIndex12.SelectionLength = 0;
            this.TextBox_RecvChanIndex12.SelectionStart = 0;
            this.TextBox_RecvChanIndex12.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvChanIndex12.TabIndex = 47;
            this.TextBox_RecvChanIndex12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvDevIndex14
            // 
            this.TextBox_RecvDevIndex14.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex14.BackgroundImage")));
            this.TextBox_RecvDevIndex14.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex14.BackImage")));
            this.TextBox_RecvDevIndex14.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex14.CurrentValue = null;
            this.TextBox_RecvDevIndex14.DecimalOffset = 0;
            this.TextBox_RecvDevIndex14.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex14.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex14.IsExternalPaint = false;
            this.TextBox_RecvDevIndex14.IsNumberText = true;
            this.TextBox_RecvDevIndex14.IsSetp = false;
            this.TextBox_RecvDevIndex14.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex14.Location = new System.Drawing.Point(36, 275);
            this.TextBox_RecvDevIndex14.MaxLength = 0;
            this.TextBox_RecvDevIndex14.MyText = "";
            this.TextBox_RecvDevIndex14.Name = "TextBox_RecvDevIndex14";
            this.TextBox_RecvDevIndex14.ReadOnly = false;
            this.TextBox_RecvDevIndex14.SelectionLength = 0;
            this.TextBox_RecvDevIndex14.SelectionStart = 0;
            this.TextBox_RecvDevIndex14.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex14.TabIndex = 47;
            this.TextBox_RecvDevIndex14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBox_RecvDevIndex15
            // 
            this.TextBox_RecvDevIndex15.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_RecvDevIndex15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex15.BackgroundImage")));
            this.TextBox_RecvDevIndex15.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_RecvDevIndex15.BackImage")));
            this.TextBox_RecvDevIndex15.ControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex15.CurrentValue = null;
            this.TextBox_RecvDevIndex15.DecimalOffset = 0;
            this.TextBox_RecvDevIndex15.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_RecvDevIndex15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_RecvDevIndex15.ForeColor = System.Drawing.Color.White;
            this.TextBox_RecvDevIndex15.IsExternalPaint = false;
            this.TextBox_RecvDevIndex15.IsNumberText = true;
            this.TextBox_RecvDevIndex15.IsSetp = false;
            this.TextBox_RecvDevIndex15.LinkControlID = ((ushort)(0));
            this.TextBox_RecvDevIndex15.Location = new System.Drawing.Point(36, 294);
            this.TextBox_RecvDevIndex15.MaxLength = 0;
            this.TextBox_RecvDevIndex15.MyText = "";
            this.TextBox_RecvDevIndex15.Name = "TextBox_RecvDevIndex15";
            this.TextBox_RecvDevIndex15.ReadOnly = false;
            this.TextBox_RecvDevIndex15.SelectionLength = 0;
            this.TextBox_RecvDevIndex15.SelectionStart = 0;
            this.TextBox_RecvDevIndex15.Size = new System.Drawing.Size(57, 17);
            this.TextBox_RecvDevIndex15.TabIndex = 47;
            this.TextBox_RecvDevIndex15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_lDevType
            // 
            this.label_lDevType.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_lDevType.Location = new System.Drawing.Point(0, 275);
            this.label_lDevType.Name = "label_lDevType";
            this.label_lDevType.Size = new System.Drawing.Size(88, 17);
            this.label_lDevType.TabIndex = 38;
            this.label_lDevType.Text = "设备类型:";
            this.label_lDevType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_lDevIndex
            // 
            this.label_lDevIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_lDevIndex.Location = new System.Drawing.Point(3, 229);
            this.label_lDevIndex.Name = "label_lDevIndex";
            this.label_lDevIndex.Size = new System.Drawing.Size(85, 17);
            this.label_lDevIndex.TabIndex = 38;
            this.label_lDevIndex.Text = "设备编号:";
            this.label_lDevIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_eDevIndex
            // 
            this.TextBox_eDevIndex.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_eDevIndex.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_eDevIndex.BackgroundImage")));
            this.TextBox_eDevIndex.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_eDevIndex.BackImage")));
            this.TextBox_eDevIndex.ControlID = ((ushort)(0));
            this.TextBox_eDevIndex.CurrentValue = null;
            this.TextBox_eDevIndex.DecimalOffset = 0;
            this.TextBox_eDevIndex.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_eDevIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_eDevIndex.ForeColor = System.Drawing.Color.White;
            this.TextBox_eDevIndex.IsExternalPaint = false;
            this.TextBox_eDevIndex.IsNumberText = true;
            this.TextBox_eDevIndex.IsSetp = false;
            this.TextBox_eDevIndex.LinkControlID = ((ushort)(0));
            this.TextBox_eDevIndex.Location = new System.Drawing.Point(1, 248);
            this.TextBox_eDevIndex.MaxLength = 0;
            this.TextBox_eDevIndex.MyText = "";
            this.TextBox_eDevIndex.Name = "TextBox_eDevIndex";
            this.TextBox_eDevIndex.ReadOnly = false;
            this.TextBox_eDevIndex.SelectionLength = 0;
            this.TextBox_eDevIndex.SelectionStart = 0;
            this.TextBox_eDevIndex.Size = new System.Drawing.Size(81, 17);
            this.TextBox_eDevIndex.TabIndex = 47;
            this.TextBox_eDevIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DigitalOutputMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.uPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "DigitalOutputMixerView";
            this.Size = new System.Drawing.Size(283, 365);
            this.Title = "级联设置";
            this.uPanel1.ResumeLayout(false);
            this.uPanel2.ResumeLayout(false);
            this.uPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Collections.Generic.List<UserControls.DorpDownPair<string, object>> DevType = new System.Collections.Generic.List<UserControls.DorpDownPair<string, object>>() {
            new UserControls.DorpDownPair<string,object>(WinUI.Properties.Resources.ExtendDevForm_TypeSlave, 0),
            new UserControls.DorpDownPair<string,object>(WinUI.Properties.Resources.ExtendDevForm_TypeMaster, 1)
        };
        System.Windows.Forms.Label label_TDMInput;
        System.Windows.Forms.Label label_EXTOutput;
        Smart.WinUI.UserControls.InstructLamp instructLamp_TDMInput;
        Smart.WinUI.UserControls.InstructLamp instructLamp_EXTOutput;
        System.Windows.Forms.Label label_TDMOutput;
        Smart.WinUI.UserControls.InstructLamp instructLamp_TDMOutput;
        System.Windows.Forms.Label label_EXTInput;
        Smart.WinUI.UserControls.InstructLamp instructLamp_EXTInput;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex1;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex9;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex9;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex1;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex16;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex15;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex14;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex13;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex16;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex12;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex15;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex14;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex11;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex13;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex8;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex7;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex10;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex6;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex11;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex5;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex8;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex4;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex7;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex10;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex6;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex5;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex4;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex2;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex3;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex2;
        private System.Windows.Forms.Label label_CurrentDevIndex8;
        private System.Windows.Forms.Label label_CurrentDevIndex7;
        private System.Windows.Forms.Label label_CurrentDevIndex6;
        private System.Windows.Forms.Label label_CurrentDevIndex5;
        private System.Windows.Forms.Label label_CurrentDevIndex4;
        private System.Windows.Forms.Label label_CurrentDevIndex3;
        private System.Windows.Forms.Label label_CurrentDevIndex2;
        private System.Windows.Forms.Label label_CurrentDevIndex1;
        private System.Windows.Forms.Label label_CurrentDevIndex15;
        private System.Windows.Forms.Label label_CurrentDevIndex14;
        private System.Windows.Forms.Label label_CurrentDevIndex13;
        private System.Windows.Forms.Label label_CurrentDevIndex12;
        private System.Windows.Forms.Label label_CurrentDevIndex11;
        private System.Windows.Forms.Label label_CurrentDevIndex10;
        private System.Windows.Forms.Label label_CurrentDevIndex9;
        private System.Windows.Forms.Label label_CurrentDevIndex16;
        private UserControls.UPanel uPanel1;
        UserControls.UPanel uPanel2;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvChanIndex3;
        Smart.WinUI.UserControls.MyTextBox TextBox_RecvDevIndex12;
        System.Windows.Forms.Label label_RecvChanIndex;
        System.Windows.Forms.Label label_RecvDevIndex;
        System.Windows.Forms.Label label_lDevIndex;
        UserControls.MyTextBox TextBox_eDevIndex;
        UserControls.ComboFormBox comboFormBox_DevType;
        System.Windows.Forms.Label label_lDevType;
        /// <summary>
        /// 接收设备号
        /// </summary>
        private System.Collections.Generic.List<Smart.WinUI.UserControls.MyTextBox> RecvDevIndex;
        /// <summary>
        /// 接收通道
        /// </summary>
        private System.Collections.Generic.List<Smart.WinUI.UserControls.MyTextBox> RecvChanIndex;
    }
}
