namespace Smart.WinUI.UserControls
{
    partial class TelPBControl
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
            this.components = new System.ComponentModel.Container();
            this.checkedButton_PBNum = new CheckedButton();
            this.checkedButton_PBName = new CheckedButton();
            this.checkedButton_PB = new CheckedButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // checkedButton_PBNum
            // 
            this.checkedButton_PBNum.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_PBNum.Checked = false;
            this.checkedButton_PBNum.CheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_right;
            this.checkedButton_PBNum.CheckText = null;
            this.checkedButton_PBNum.ControlID = ((ushort)(0));
            this.checkedButton_PBNum.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_PBNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_PBNum.ForeColor = System.Drawing.Color.White;
            this.checkedButton_PBNum.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_PBNum.IsAutoSpiltStretchGB = true;
            this.checkedButton_PBNum.IsExternalPaint = false;
            this.checkedButton_PBNum.IsSetp = false;
            this.checkedButton_PBNum.LinkControlID = ((ushort)(0));
            this.checkedButton_PBNum.Location = new System.Drawing.Point(90, 0);
            this.checkedButton_PBNum.Name = "checkedButton_PBNum";
            this.checkedButton_PBNum.Size = new System.Drawing.Size(115, 26);
            this.checkedButton_PBNum.TabIndex = 0;
            this.checkedButton_PBNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton_PBNum.UnCheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_Right;
            this.checkedButton_PBNum.UnCheckText = null;
            this.checkedButton_PBNum.UnEnablePic = null;
            this.checkedButton_PBNum.DoubleClick += new System.EventHandler(this.checkedButton_PBName_DoubleClick);
            // 
            // checkedButton_PBName
            // 
            this.checkedButton_PBName.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_PBName.Checked = false;
            this.checkedButton_PBName.CheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbCheck_Back_left;
            this.checkedButton_PBName.CheckText = null;
            this.checkedButton_PBName.ControlID = ((ushort)(0));
            this.checkedButton_PBName.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_PBName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_PBName.ForeColor = System.Drawing.Color.White;
            this.checkedButton_PBName.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_PBName.IsAutoSpiltStretchGB = true;
            this.checkedButton_PBName.IsExternalPaint = false;
            this.checkedButton_PBName.IsSetp = false;
            this.checkedButton_PBName.LinkControlID = ((ushort)(0));
            this.checkedButton_PBName.Location = new System.Drawing.Point(0, 0);
            this.checkedButton_PBName.Name = "checkedButton_PBName";
            this.checkedButton_PBName.Size = new System.Drawing.Size(90, 26);
            this.checkedButton_PBName.TabIndex = 1;
            this.checkedButton_PBName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton_PBName.UnCheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back_left;
            this.checkedButton_PBName.UnCheckText = null;
            this.checkedButton_PBName.UnEnablePic = null;
            this.checkedButton_PBName.DoubleClick += new System.EventHandler(this.checkedButton_PBName_DoubleClick);
            // 
            // checkedButton_PB
            // 
            this.checkedButton_PB.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_PB.Checked = false;
            this.checkedButton_PB.CheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back;
            this.checkedButton_PB.CheckText = null;
            this.checkedButton_PB.ControlID = ((ushort)(0));
            this.checkedButton_PB.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_PB.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_PB.ForeColor = System.Drawing.Color.White;
            this.checkedButton_PB.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_PB.IsAutoSpiltStretchGB = true;
            this.checkedButton_PB.IsExternalPaint = false;
            this.checkedButton_PB.IsSetp = false;
            this.checkedButton_PB.LinkControlID = ((ushort)(0));
            this.checkedButton_PB.Location = new System.Drawing.Point(63, 0);
            this.checkedButton_PB.Name = "checkedButton_PB";
            this.checkedButton_PB.Size = new System.Drawing.Size(77, 26);
            this.checkedButton_PB.TabIndex = 0;
            this.checkedButton_PB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton_PB.UnCheckedBackPic = Smart.WinUI.Properties.Resources.Phone_PbUnCheck_Back;
            this.checkedButton_PB.UnCheckText = null;
            this.checkedButton_PB.UnEnablePic = null;
            // 
            // TelPBControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkedButton_PBName);
            this.Controls.Add(this.checkedButton_PBNum);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TelPBControl";
            this.Size = new System.Drawing.Size(205, 26);
            this.ResumeLayout(false);
        }

        private CheckedButton checkedButton_PBNum;
        private CheckedButton checkedButton_PBName;
        private CheckedButton checkedButton_PB;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
