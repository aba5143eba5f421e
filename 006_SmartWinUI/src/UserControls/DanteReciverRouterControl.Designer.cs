namespace Smart.WinUI.UserControls
{
    partial class DanteReciverRouterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DanteReciverRouterControl));
            this.checkedButton_ChanName = new Smart.WinUI.UserControls.CheckedButton();
            this.comboFormBox_Channel = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_Label = new Smart.WinUI.UserControls.ComboFormBox();
            this.checkedButton2 = new Smart.WinUI.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // checkedButton_ChanName
            // 
            this.checkedButton_ChanName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkedButton_ChanName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton_ChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_ChanName.Checked = false;
            this.checkedButton_ChanName.CheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Horizon;
            this.checkedButton_ChanName.CheckText = null;
            this.checkedButton_ChanName.ControlID = ((ushort)(0));
            this.checkedButton_ChanName.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ChanName.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.checkedButton_ChanName.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ChanName.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ChanName.IsAutoSpiltStretchGB = true;
            this.checkedButton_ChanName.IsExternalPaint = false;
            this.checkedButton_ChanName.IsSetp = false;
            this.checkedButton_ChanName.LinkControlID = ((ushort)(0));
            this.checkedButton_ChanName.Location = new System.Drawing.Point(281, 0);
            this.checkedButton_ChanName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedButton_ChanName.Name = "checkedButton_ChanName";
            this.checkedButton_ChanName.Size = new System.Drawing.Size(100, 13);
            this.checkedButton_ChanName.TabIndex = 4;
            this.checkedButton_ChanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton_ChanName.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ChanName.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Horizon;
            this.checkedButton_ChanName.UnCheckText = null;
            this.checkedButton_ChanName.UnEnablePic = null;
            // 
            // comboFormBox_Channel
            // 
            this.comboFormBox_Channel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Channel.CheckedBackPic")));
            this.comboFormBox_Channel.ControlID = ((ushort)(0));
            this.comboFormBox_Channel.DataSource = null;
            this.comboFormBox_Channel.DorpDownSelectItem = null;
            this.comboFormBox_Channel.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Channel.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.comboFormBox_Channel.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Channel.IsExternalPaint = false;
            this.comboFormBox_Channel.IsSetp = false;
            this.comboFormBox_Channel.LinkControlID = ((ushort)(0));
            this.comboFormBox_Channel.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Channel.ListItemHeight = 13;
            this.comboFormBox_Channel.Location = new System.Drawing.Point(158, 0);
            this.comboFormBox_Channel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Channel.Name = "comboFormBox_Channel";
            this.comboFormBox_Channel.Size = new System.Drawing.Size(112, 14);
            this.comboFormBox_Channel.TabIndex = 1;
            this.comboFormBox_Channel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Channel.UnCheckedBackPic")));
            this.comboFormBox_Channel.UnEnablePic = null;
            this.comboFormBox_Channel.SelectItemChanged += new System.EventHandler(this.comboFormBox_Channel_SelectItemChanged);
            // 
            // comboFormBox_Label
            // 
            this.comboFormBox_Label.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Label.CheckedBackPic")));
            this.comboFormBox_Label.ControlID = ((ushort)(0));
            this.comboFormBox_Label.DataSource = null;
            this.comboFormBox_Label.DorpDownSelectItem = null;
            this.comboFormBox_Label.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Label.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.comboFormBox_Label.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Label.IsExternalPaint = false;
            this.comboFormBox_Label.IsSetp = false;
            this.comboFormBox_Label.LinkControlID = ((ushort)(0));
            this.comboFormBox_Label.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Label.ListItemHeight = 13;
            this.comboFormBox_Label.Location = new System.Drawing.Point(38, 0);
            this.comboFormBox_Label.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Label.Name = "comboFormBox_Label";
            this.comboFormBox_Label.Size = new System.Drawing.Size(120, 14);
            this.comboFormBox_Label.TabIndex = 0;
            this.comboFormBox_Label.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Label.UnCheckedBackPic")));
            this.comboFormBox_Label.UnEnablePic = null;
            this.comboFormBox_Label.SelectItemChanged += new System.EventHandler(this.comboFormBox_Label_SelectItemChanged);
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkedButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Horizon;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(1, 0);
            this.checkedButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.Size = new System.Drawing.Size(36, 13);
            this.checkedButton2.TabIndex = 5;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkedButton2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Horizon;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnablePic = null;
            // 
            // DanteReciverRouterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton_ChanName);
            this.Controls.Add(this.comboFormBox_Channel);
            this.Controls.Add(this.comboFormBox_Label);
            this.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "DanteReciverRouterControl";
            this.Size = new System.Drawing.Size(382, 13);
            this.ResumeLayout(false);

        }

        #endregion

        private ComboFormBox comboFormBox_Label;
        private ComboFormBox comboFormBox_Channel;
        private CheckedButton checkedButton_ChanName;
        private CheckedButton checkedButton2;
    }
}
