namespace Smart.WinUI.UserControls
{
    partial class ChanSpeechControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanSpeechControl));
            this.label_Title = new System.Windows.Forms.Label();
            this.checkedButton_Auto = new CheckedButton();
            this.label_PR = new System.Windows.Forms.Label();
            this.uPanel1 = new UPanel();
            this.instructLamp_IsClose = new InstructLamp();
            this.radioCheckButton_Standard = new RadioCheckButton();
            this.radioCheckButton_First = new RadioCheckButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(37, 44, 56);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(1, 1);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(63, 17);
            this.label_Title.TabIndex = 4;
            this.label_Title.Text = "1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_Auto
            // 
            this.checkedButton_Auto.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Auto.Checked = false;
            this.checkedButton_Auto.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Auto.CheckedBackPic")));
            this.checkedButton_Auto.CheckText = null;
            this.checkedButton_Auto.ControlID = ((ushort)(0));
            this.checkedButton_Auto.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Auto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Auto.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Auto.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Auto.IsAutoSpiltStretchGB = true;
            this.checkedButton_Auto.IsExternalPaint = false;
            this.checkedButton_Auto.IsSetp = false;
            this.checkedButton_Auto.LinkControlID = ((ushort)(0));
            this.checkedButton_Auto.Location = new System.Drawing.Point(3, 46);
            this.checkedButton_Auto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Auto.MyText = "Auto";
            this.checkedButton_Auto.Name = "checkedButton_Auto";
            this.checkedButton_Auto.Size = new System.Drawing.Size(55, 24);
            this.checkedButton_Auto.TabIndex = 6;
            this.checkedButton_Auto.TabStop = false;
            this.checkedButton_Auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Auto.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Auto.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Auto.UnCheckedBackPic")));
            this.checkedButton_Auto.UnCheckText = null;
            this.checkedButton_Auto.UnEnablePic = null;
            // 
            // label_PR
            // 
            this.label_PR.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.label_PR.Location = new System.Drawing.Point(5, 24);
            this.label_PR.Name = "label_PR";
            this.label_PR.Size = new System.Drawing.Size(50, 17);
            this.label_PR.TabIndex = 7;
            this.label_PR.Text = "优先级";
            this.label_PR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.instructLamp_IsClose);
            this.uPanel1.Controls.Add(this.label_PR);
            this.uPanel1.Controls.Add(this.radioCheckButton_Standard);
            this.uPanel1.Controls.Add(this.checkedButton_Auto);
            this.uPanel1.Controls.Add(this.radioCheckButton_First);
            this.uPanel1.Location = new System.Drawing.Point(1, 19);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(63, 135);
            this.uPanel1.TabIndex = 10;
            // 
            // instructLamp_IsClose
            // 
            this.instructLamp_IsClose.Checked = false;
            this.instructLamp_IsClose.CheckedBackPic = global::Smart.WinUI.Properties.Resources.CheckedBackPic;
            this.instructLamp_IsClose.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_IsClose.ControlID = ((ushort)(0));
            this.instructLamp_IsClose.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_IsClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_IsClose.ForeColor = System.Drawing.Color.White;
            this.instructLamp_IsClose.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_IsClose.IndeterminatePic")));
            this.instructLamp_IsClose.IsExternalPaint = false;
            this.instructLamp_IsClose.IsRGLed = false;
            this.instructLamp_IsClose.IsSetp = false;
            this.instructLamp_IsClose.LinkControlID = ((ushort)(0));
            this.instructLamp_IsClose.Location = new System.Drawing.Point(26, 3);
            this.instructLamp_IsClose.Name = "instructLamp_IsClose";
            this.instructLamp_IsClose.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_IsClose.TabIndex = 11;
            this.instructLamp_IsClose.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_IsClose.UnCheckedBackPic")));
            this.instructLamp_IsClose.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_IsClose.UnEnablePic")));
            // 
            // radioCheckButton_Standard
            // 
            this.radioCheckButton_Standard.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Standard.Checked = false;
            this.radioCheckButton_Standard.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Standard.CheckedBackPic")));
            this.radioCheckButton_Standard.CheckText = null;
            this.radioCheckButton_Standard.ControlID = ((ushort)(0));
            this.radioCheckButton_Standard.DesiredValue = null;
            this.radioCheckButton_Standard.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Standard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Standard.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Standard.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Standard.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Standard.IsExternalPaint = false;
            this.radioCheckButton_Standard.IsSetp = false;
            this.radioCheckButton_Standard.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Standard.Location = new System.Drawing.Point(3, 106);
            this.radioCheckButton_Standard.Name = "radioCheckButton_Standard";
            this.radioCheckButton_Standard.Size = new System.Drawing.Size(55, 24);
            this.radioCheckButton_Standard.TabIndex = 10;
            this.radioCheckButton_Standard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Standard.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Standard.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Standard.UnCheckedBackPic")));
            this.radioCheckButton_Standard.UnCheckText = null;
            this.radioCheckButton_Standard.UnEnablePic = null;
            // 
            // radioCheckButton_First
            // 
            this.radioCheckButton_First.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_First.Checked = false;
            this.radioCheckButton_First.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_First.CheckedBackPic")));
            this.radioCheckButton_First.CheckText = null;
            this.radioCheckButton_First.ControlID = ((ushort)(0));
            this.radioCheckButton_First.DesiredValue = null;
            this.radioCheckButton_First.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_First.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_First.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_First.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_First.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_First.IsExternalPaint = false;
            this.radioCheckButton_First.IsSetp = false;
            this.radioCheckButton_First.LinkControlID = ((ushort)(0));
            this.radioCheckButton_First.Location = new System.Drawing.Point(3, 76);
            this.radioCheckButton_First.Name = "radioCheckButton_First";
            this.radioCheckButton_First.Size = new System.Drawing.Size(55, 24);
            this.radioCheckButton_First.TabIndex = 8;
            this.radioCheckButton_First.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_First.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_First.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_First.UnCheckedBackPic")));
            this.radioCheckButton_First.UnCheckText = null;
            this.radioCheckButton_First.UnEnablePic = null;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ChanSpeechControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.label_Title);
            this.Name = "ChanSpeechControl";
            this.Size = new System.Drawing.Size(67, 159);
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private CheckedButton checkedButton_Auto;
        private System.Windows.Forms.Label label_PR;
        private UPanel uPanel1;
        private RadioCheckButton radioCheckButton_First;
        private RadioCheckButton radioCheckButton_Standard;
        private InstructLamp instructLamp_IsClose;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
