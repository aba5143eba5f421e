namespace Smart.WinUI.View
{
    partial class OutputSensitivityView
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputSensitivityView));
            this.radioCheckButton_0dBv = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_6dBv = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_12dBv = new Smart.WinUI.UserControls.RadioCheckButton();
            this.comboFormBox_BundleIndex = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_InputIndex = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_InputIndex = new System.Windows.Forms.Label();
            this.label_BundleIndex = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedButton_Mute = new Smart.WinUI.UserControls.CheckedButton();
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.label_Sensitivity = new System.Windows.Forms.Label();
            this.checkedButton_Tel = new Smart.WinUI.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioCheckButton_0dBv
            // 
            this.radioCheckButton_0dBv.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_0dBv.Checked = false;
            this.radioCheckButton_0dBv.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_0dBv.CheckText = null;
            this.radioCheckButton_0dBv.ControlID = ((ushort)(0));
            this.radioCheckButton_0dBv.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_0dBv.DesiredValue = null;
            this.radioCheckButton_0dBv.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_0dBv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_0dBv.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_0dBv.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_0dBv.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_0dBv.IsExternalPaint = false;
            this.radioCheckButton_0dBv.IsSetp = false;
            this.radioCheckButton_0dBv.LinkControlID = ((ushort)(0));
            this.radioCheckButton_0dBv.Location = new System.Drawing.Point(17, 35);
            this.radioCheckButton_0dBv.MyText = "0dBu";
            this.radioCheckButton_0dBv.Name = "radioCheckButton_0dBv";
            this.radioCheckButton_0dBv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_0dBv.Size = new System.Drawing.Size(64, 22);
            this.radioCheckButton_0dBv.TabIndex = 0;
            this.radioCheckButton_0dBv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_0dBv.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_0dBv.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_0dBv.UnCheckText = null;
            this.radioCheckButton_0dBv.UnEnablePic = null;
            // 
            // radioCheckButton_6dBv
            // 
            this.radioCheckButton_6dBv.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_6dBv.Checked = false;
            this.radioCheckButton_6dBv.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_6dBv.CheckText = null;
            this.radioCheckButton_6dBv.ControlID = ((ushort)(0));
            this.radioCheckButton_6dBv.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_6dBv.DesiredValue = null;
            this.radioCheckButton_6dBv.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_6dBv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_6dBv.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_6dBv.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_6dBv.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_6dBv.IsExternalPaint = false;
            this.radioCheckButton_6dBv.IsSetp = false;
            this.radioCheckButton_6dBv.LinkControlID = ((ushort)(0));
            this.radioCheckButton_6dBv.Location = new System.Drawing.Point(17, 67);
            this.radioCheckButton_6dBv.MyText = "-6dBu";
            this.radioCheckButton_6dBv.Name = "radioCheckButton_6dBv";
            this.radioCheckButton_6dBv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_6dBv.Size = new System.Drawing.Size(64, 22);
            this.radioCheckButton_6dBv.TabIndex = 1;
            this.radioCheckButton_6dBv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_6dBv.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_6dBv.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_6dBv.UnCheckText = null;
            this.radioCheckButton_6dBv.UnEnablePic = null;
            // 
            // radioCheckButton_12dBv
            // 
            this.radioCheckButton_12dBv.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_12dBv.Checked = false;
            this.radioCheckButton_12dBv.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_12dBv.CheckText = null;
            this.radioCheckButton_12dBv.ControlID = ((ushort)(0));
            this.radioCheckButton_12dBv.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_12dBv.DesiredValue = null;
            this.radioCheckButton_12dBv.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_12dBv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_12dBv.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_12dBv.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_12dBv.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_12dBv.IsExternalPaint = false;
            this.radioCheckButton_12dBv.IsSetp = false;
            this.radioCheckButton_12dBv.LinkControlID = ((ushort)(0));
            this.radioCheckButton_12dBv.Location = new System.Drawing.Point(17, 99);
            this.radioCheckButton_12dBv.MyText = "-12dBu";
            this.radioCheckButton_12dBv.Name = "radioCheckButton_12dBv";
            this.radioCheckButton_12dBv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioCheckButton_12dBv.Size = new System.Drawing.Size(64, 22);
            this.radioCheckButton_12dBv.TabIndex = 2;
            this.radioCheckButton_12dBv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_12dBv.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_12dBv.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_12dBv.UnCheckText = null;
            this.radioCheckButton_12dBv.UnEnablePic = null;
            // 
            // comboFormBox_BundleIndex
            // 
            this.comboFormBox_BundleIndex.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_BundleIndex.CheckedBackPic")));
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
            this.comboFormBox_BundleIndex.Location = new System.Drawing.Point(98, 190);
            this.comboFormBox_BundleIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_BundleIndex.MyText = "1";
            this.comboFormBox_BundleIndex.Name = "comboFormBox_BundleIndex";
            this.comboFormBox_BundleIndex.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox_BundleIndex.TabIndex = 7;
            this.comboFormBox_BundleIndex.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_BundleIndex.UnEnablePic = null;
            this.comboFormBox_BundleIndex.Visible = false;
            // 
            // comboFormBox_InputIndex
            // 
            this.comboFormBox_InputIndex.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_InputIndex.CheckedBackPic")));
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
            this.comboFormBox_InputIndex.Location = new System.Drawing.Point(98, 212);
            this.comboFormBox_InputIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_InputIndex.MyText = "1";
            this.comboFormBox_InputIndex.Name = "comboFormBox_InputIndex";
            this.comboFormBox_InputIndex.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox_InputIndex.TabIndex = 8;
            this.comboFormBox_InputIndex.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_InputIndex.UnEnablePic = null;
            this.comboFormBox_InputIndex.Visible = false;
            // 
            // label_InputIndex
            // 
            this.label_InputIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_InputIndex.Location = new System.Drawing.Point(27, 192);
            this.label_InputIndex.Name = "label_InputIndex";
            this.label_InputIndex.Size = new System.Drawing.Size(71, 16);
            this.label_InputIndex.TabIndex = 6;
            this.label_InputIndex.Text = "子通道号";
            this.label_InputIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_InputIndex.Visible = false;
            // 
            // label_BundleIndex
            // 
            this.label_BundleIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_BundleIndex.Location = new System.Drawing.Point(28, 214);
            this.label_BundleIndex.Name = "label_BundleIndex";
            this.label_BundleIndex.Size = new System.Drawing.Size(71, 16);
            this.label_BundleIndex.TabIndex = 5;
            this.label_BundleIndex.Text = "Bundle号";
            this.label_BundleIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BundleIndex.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label1.Location = new System.Drawing.Point(36, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 4;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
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
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlID = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(61, 250);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_Mute.TabIndex = 0;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Mute.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnablePic = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_Sensitivity);
            this.panel1.Controls.Add(this.radioCheckButton_0dBv);
            this.panel1.Controls.Add(this.radioCheckButton_6dBv);
            this.panel1.Controls.Add(this.radioCheckButton_12dBv);
            this.panel1.Location = new System.Drawing.Point(44, 39);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(98, 130);
            this.panel1.TabIndex = 10;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Sensitivity.Location = new System.Drawing.Point(2, 7);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(93, 17);
            this.label_Sensitivity.TabIndex = 2;
            this.label_Sensitivity.Text = "灵敏度";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.checkedButton_Tel.Location = new System.Drawing.Point(61, 291);
            this.checkedButton_Tel.MyText = "电话输出";
            this.checkedButton_Tel.Name = "checkedButton_Tel";
            this.checkedButton_Tel.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_Tel.TabIndex = 1;
            this.checkedButton_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Tel.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Tel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Tel.UnCheckedBackPic")));
            this.checkedButton_Tel.UnCheckText = null;
            this.checkedButton_Tel.UnEnablePic = null;
            // 
            // OutputSensitivityView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(68, 83, 95);
            this.Controls.Add(this.checkedButton_Tel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_Mute);
            this.Controls.Add(this.comboFormBox_BundleIndex);
            this.Controls.Add(this.comboFormBox_InputIndex);
            this.Controls.Add(this.label_InputIndex);
            this.Controls.Add(this.label_BundleIndex);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "OutputSensitivityView";
            this.Size = new System.Drawing.Size(181, 365);
            this.Title = "输出设置";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_0dBv;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_6dBv;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_12dBv;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_BundleIndex;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_InputIndex;
        private System.Windows.Forms.Label label_InputIndex;
        private System.Windows.Forms.Label label_BundleIndex;
        private System.Windows.Forms.Label label1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Mute;
        private Smart.WinUI.UserControls.UPanel panel1;
        private System.Windows.Forms.Label label_Sensitivity;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Tel;
    }
}
