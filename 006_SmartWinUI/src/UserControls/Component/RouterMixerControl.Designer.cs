namespace Smart.WinUI.UserControls.Component
{
    partial class RouterMixerControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.label_Router = new System.Windows.Forms.Label();
            this.panel1 = new UPanel();
            this.myFlowLayoutPanel_Mixer = new UFlowLayoutPanel();
            this.myFlowLayoutPanel_Router = new UFlowLayoutPanel();
            this.panel2 = new UPanel();
            this.normalButton_PageDown = new NormalButton();
            this.normalButton_PageUp = new NormalButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Mixer
            // 
            this.label_Mixer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Mixer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(132, 56);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(125, 18);
            this.label_Mixer.TabIndex = 4;
            this.label_Mixer.Text = "SPL控制器混音";
            this.label_Mixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Router
            // 
            this.label_Router.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Router.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Router.ForeColor = System.Drawing.Color.White;
            this.label_Router.Location = new System.Drawing.Point(132, 2);
            this.label_Router.Name = "label_Router";
            this.label_Router.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Router.Size = new System.Drawing.Size(125, 18);
            this.label_Router.TabIndex = 5;
            this.label_Router.Text = "检测话筒输入选择";
            this.label_Router.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.myFlowLayoutPanel_Mixer);
            this.panel1.Location = new System.Drawing.Point(25, 76);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(391, 200);
            this.panel1.TabIndex = 1;
            // 
            // myFlowLayoutPanel_Mixer
            // 
            this.myFlowLayoutPanel_Mixer.AllowDrop = true;
            this.myFlowLayoutPanel_Mixer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Mixer.AutoScroll = true;
            this.myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Mixer.hSmartScroll = null;
            this.myFlowLayoutPanel_Mixer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.myFlowLayoutPanel_Mixer.IsAllowScale = false;
            this.myFlowLayoutPanel_Mixer.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Mixer.IsAutoMargin = false;
            this.myFlowLayoutPanel_Mixer.IsCompelScale = false;
            this.myFlowLayoutPanel_Mixer.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Mixer.IsPageDownEnabled = false;
            this.myFlowLayoutPanel_Mixer.IsPageUpEnabled = false;
            this.myFlowLayoutPanel_Mixer.IsSetCenter = true;
            this.myFlowLayoutPanel_Mixer.IsShiftSelected = false;
            this.myFlowLayoutPanel_Mixer.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Mixer.Location = new System.Drawing.Point(3, 1);
            this.myFlowLayoutPanel_Mixer.MinMargin = 5;
            this.myFlowLayoutPanel_Mixer.Name = "myFlowLayoutPanel_Mixer";
            this.myFlowLayoutPanel_Mixer.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Mixer.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Router;
            this.myFlowLayoutPanel_Mixer.Padding = new System.Windows.Forms.Padding(2, 1, 26, 1);
            this.myFlowLayoutPanel_Mixer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Mixer.Size = new System.Drawing.Size(385, 198);
            this.myFlowLayoutPanel_Mixer.TabIndex = 0;
            this.myFlowLayoutPanel_Mixer.Load += new System.EventHandler(this.myFlowLayoutPanel_Mixer_Load);
            this.myFlowLayoutPanel_Mixer.IsPageUpEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_Router_IsShowPageUpChange);
            this.myFlowLayoutPanel_Mixer.IsPageDownEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_Router_IsShowPageDownChange);
            // 
            // myFlowLayoutPanel_Router
            // 
            this.myFlowLayoutPanel_Router.AllowDrop = true;
            this.myFlowLayoutPanel_Router.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Router.AutoScroll = true;
            this.myFlowLayoutPanel_Router.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Router.hSmartScroll = null;
            this.myFlowLayoutPanel_Router.IsAllowScale = false;
            this.myFlowLayoutPanel_Router.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Router.IsAutoMargin = false;
            this.myFlowLayoutPanel_Router.IsCompelScale = false;
            this.myFlowLayoutPanel_Router.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Router.IsPageDownEnabled = false;
            this.myFlowLayoutPanel_Router.IsPageUpEnabled = false;
            this.myFlowLayoutPanel_Router.IsSetCenter = true;
            this.myFlowLayoutPanel_Router.IsShiftSelected = false;
            this.myFlowLayoutPanel_Router.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Router.Location = new System.Drawing.Point(3, 3);
            this.myFlowLayoutPanel_Router.MinMargin = 5;
            this.myFlowLayoutPanel_Router.Name = "myFlowLayoutPanel_Router";
            this.myFlowLayoutPanel_Router.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Router.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Mixer;
            this.myFlowLayoutPanel_Router.Padding = new System.Windows.Forms.Padding(2, 1, 26, 1);
            this.myFlowLayoutPanel_Router.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Router.Size = new System.Drawing.Size(385, 28);
            this.myFlowLayoutPanel_Router.TabIndex = 0;
            this.myFlowLayoutPanel_Router.IsPageUpEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_Router_IsShowPageUpChange);
            this.myFlowLayoutPanel_Router.IsPageDownEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_Router_IsShowPageDownChange);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.myFlowLayoutPanel_Router);
            this.panel2.Location = new System.Drawing.Point(25, 21);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel2.PenWidth = 2F;
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(391, 35);
            this.panel2.TabIndex = 0;
            // 
            // normalButton_PageDown
            // 
            this.normalButton_PageDown.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageDown.Checked = false;
            this.normalButton_PageDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable;
            this.normalButton_PageDown.CheckText = null;
            this.normalButton_PageDown.ControlID = ((ushort)(0));
            this.normalButton_PageDown.Enabled = false;
            this.normalButton_PageDown.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageDown.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButton_PageDown.IsExternalPaint = false;
            this.normalButton_PageDown.IsSetp = false;
            this.normalButton_PageDown.LinkControlID = ((ushort)(0));
            this.normalButton_PageDown.Location = new System.Drawing.Point(2, 52);
            this.normalButton_PageDown.Name = "normalButton_PageDown";
            this.normalButton_PageDown.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageDown.TabIndex = 6;
            this.normalButton_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_Off;
            this.normalButton_PageDown.UnCheckText = null;
            this.normalButton_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButton_PageDown.Visible = false;
            this.normalButton_PageDown.Click += new System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // normalButton_PageUp
            // 
            this.normalButton_PageUp.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageUp.Checked = false;
            this.normalButton_PageUp.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable;
            this.normalButton_PageUp.CheckText = null;
            this.normalButton_PageUp.ControlID = ((ushort)(0));
            this.normalButton_PageUp.Enabled = false;
            this.normalButton_PageUp.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageUp.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButton_PageUp.IsExternalPaint = false;
            this.normalButton_PageUp.IsSetp = false;
            this.normalButton_PageUp.LinkControlID = ((ushort)(0));
            this.normalButton_PageUp.Location = new System.Drawing.Point(2, 26);
            this.normalButton_PageUp.Name = "normalButton_PageUp";
            this.normalButton_PageUp.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageUp.TabIndex = 6;
            this.normalButton_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageUp.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off;
            this.normalButton_PageUp.UnCheckText = null;
            this.normalButton_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButton_PageUp.Visible = false;
            this.normalButton_PageUp.Click += new System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // RouterMixerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.normalButton_PageUp);
            this.Controls.Add(this.normalButton_PageDown);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_Router);
            this.Controls.Add(this.label_Mixer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RouterMixerControl";
            this.Size = new System.Drawing.Size(419, 280);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Mixer;
        private System.Windows.Forms.Label label_Router;
        private UPanel panel1;
        private UFlowLayoutPanel myFlowLayoutPanel_Router;
        private UFlowLayoutPanel myFlowLayoutPanel_Mixer;
        private UPanel panel2;
        private NormalButton normalButton_PageDown;
        private NormalButton normalButton_PageUp;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
