using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataConvert = LorviNo.Common.DataConvert;

namespace Smart.CenterControlCommand
{
    public class LorviNoForm : Form
    {
        internal const int V0V1V2V3Count = 4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal sbyte ProcIndexValue = 0;

        internal const int V0ControlPos = 3;

        const int WM_NCLBUTTONDOWN = 0xA1;
        const int HT_CAPTION = 0x2;

        private RowMergeView rowMergeView1;
        private System.Windows.Forms.Label label_cmd;
        private System.Windows.Forms.Panel panel_operation;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_mostTop;
        private Smart.WinUI.UserControls.NormalButton button_copy;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_query;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_set;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.MyTextBox textBox_cmd;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_replay;
        private Smart.WinUI.UserControls.NormalButton normalButton_Close;
        private Smart.WinUI.UserControls.NormalButton normalButton_CopyX;

        private bool setTopMost;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        extern static bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        extern static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        private EventHandler<EventArgs> h; //定义事件

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LorviNoForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            label_cmd = new System.Windows.Forms.Label();
            panel_operation = new System.Windows.Forms.Panel();
            normalButton_CopyX = new Smart.WinUI.UserControls.NormalButton();
            normalButton_Close = new Smart.WinUI.UserControls.NormalButton();
            checkedButton_replay = new Smart.WinUI.UserControls.CheckedButton();
            textBox_cmd = new Smart.WinUI.UserControls.MyTextBox();
            uPanel1 = new Smart.WinUI.UserControls.UPanel();
            radioCheckButton_set = new Smart.WinUI.UserControls.RadioCheckButton();
            radioCheckButton_query = new Smart.WinUI.UserControls.RadioCheckButton();
            button_copy = new Smart.WinUI.UserControls.NormalButton();
            checkedButton_mostTop = new Smart.WinUI.UserControls.CheckedButton();
            rowMergeView1 = new RowMergeView();
            panel_operation.SuspendLayout();
            uPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rowMergeView1).BeginInit();
            SuspendLayout();
            // 
            // label_cmd
            // 
            label_cmd.ForeColor = System.Drawing.Color.White;
            label_cmd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            label_cmd.Location = new System.Drawing.Point(193, 5);
            label_cmd.Name = "label_cmd";
            label_cmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label_cmd.Size = new System.Drawing.Size(75, 18);
            label_cmd.TabIndex = 32;
            label_cmd.Text = "中控命令";
            label_cmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_operation
            // 
            panel_operation.BackColor = System.Drawing.Color.FromArgb(49, 72, 84);
            panel_operation.Controls.Add(normalButton_CopyX);
            panel_operation.Controls.Add(normalButton_Close);
            panel_operation.Controls.Add(checkedButton_replay);
            panel_operation.Controls.Add(textBox_cmd);
            panel_operation.Controls.Add(uPanel1);
            panel_operation.Controls.Add(button_copy);
            panel_operation.Controls.Add(checkedButton_mostTop);
            panel_operation.Controls.Add(label_cmd);
            panel_operation.Location = new System.Drawing.Point(5, 2);
            panel_operation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel_operation.Name = "panel_operation";
            panel_operation.Size = new System.Drawing.Size(1064, 22);
            panel_operation.TabIndex = 34;
            // 
            // normalButton_CopyX
            // 
            normalButton_CopyX.BackColor = System.Drawing.Color.Transparent;
            normalButton_CopyX.Checked = false;
            normalButton_CopyX.CheckedBackPic = (System.Drawing.Image)resources.GetObject("normalButton_CopyX.CheckedBackPic");
            normalButton_CopyX.CheckText = null;
            normalButton_CopyX.ControlID = 0;
            normalButton_CopyX.FocusBorderColor = System.Drawing.Color.Black;
            normalButton_CopyX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            normalButton_CopyX.ForeColor = System.Drawing.Color.White;
            normalButton_CopyX.ImageLeftRightSpiltWidth = 5;
            normalButton_CopyX.IsAutoSpiltStretchGB = true;
            normalButton_CopyX.IsExternalPaint = false;
            normalButton_CopyX.IsSetp = false;
            normalButton_CopyX.LinkControlID = (ushort)0;
            normalButton_CopyX.Location = new System.Drawing.Point(951, 3);
            normalButton_CopyX.MyText = "复制(\\x)";
            normalButton_CopyX.Name = "normalButton_CopyX";
            normalButton_CopyX.Size = new System.Drawing.Size(48, 20);
            normalButton_CopyX.TabIndex = 39;
            normalButton_CopyX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            normalButton_CopyX.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            normalButton_CopyX.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("normalButton_CopyX.UnCheckedBackPic");
            normalButton_CopyX.UnCheckText = null;
            normalButton_CopyX.UnEnablePic = null;
            normalButton_CopyX.Click += normalButton_CopyX_Click;
            // 
            // normalButton_Close
            // 
            normalButton_Close.BackColor = System.Drawing.Color.Transparent;
            normalButton_Close.Checked = false;
            normalButton_Close.CheckedBackPic = (System.Drawing.Image)resources.GetObject("normalButton_Close.CheckedBackPic");
            normalButton_Close.CheckText = null;
            normalButton_Close.ControlID = 0;
            normalButton_Close.FocusBorderColor = System.Drawing.Color.Black;
            normalButton_Close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            normalButton_Close.ForeColor = System.Drawing.Color.White;
            normalButton_Close.ImageLeftRightSpiltWidth = 5;
            normalButton_Close.IsAutoSpiltStretchGB = true;
            normalButton_Close.IsExternalPaint = false;
            normalButton_Close.IsSetp = false;
            normalButton_Close.LinkControlID = (ushort)0;
            normalButton_Close.Location = new System.Drawing.Point(1006, 3);
            normalButton_Close.MyText = "退出";
            normalButton_Close.Name = "normalButton_Close";
            normalButton_Close.Size = new System.Drawing.Size(48, 20);
            normalButton_Close.TabIndex = 38;
            normalButton_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            normalButton_Close.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            normalButton_Close.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("normalButton_Close.UnCheckedBackPic");
            normalButton_Close.UnCheckText = null;
            normalButton_Close.UnEnablePic = null;
            normalButton_Close.Click += normalButton_Close_Click;
            // 
            // checkedButton_replay
            // 
            checkedButton_replay.BackColor = System.Drawing.Color.Transparent;
            checkedButton_replay.Checked = false;
            checkedButton_replay.CheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_replay.CheckedBackPic");
            checkedButton_replay.CheckText = null;
            checkedButton_replay.ControlID = 0;
            checkedButton_replay.FocusBorderColor = System.Drawing.Color.Black;
            checkedButton_replay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            checkedButton_replay.ForeColor = System.Drawing.Color.White;
            checkedButton_replay.ImageLeftRightSpiltWidth = 5;
            checkedButton_replay.IsAutoSpiltStretchGB = true;
            checkedButton_replay.IsExternalPaint = false;
            checkedButton_replay.IsSetp = false;
            checkedButton_replay.LinkControlID = (ushort)0;
            checkedButton_replay.Location = new System.Drawing.Point(83, 3);
            checkedButton_replay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkedButton_replay.MyText = "";
            checkedButton_replay.Name = "checkedButton_replay";
            checkedButton_replay.Size = new System.Drawing.Size(65, 20);
            checkedButton_replay.TabIndex = 37;
            checkedButton_replay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButton_replay.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            checkedButton_replay.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_replay.UnCheckedBackPic");
            checkedButton_replay.UnCheckText = "无回复";
            checkedButton_replay.UnEnablePic = null;
            checkedButton_replay.Click += checkedButton_replay_Click;
            // 
            // textBox_cmd
            // 
            textBox_cmd.BackColor = System.Drawing.Color.Transparent;
            textBox_cmd.BackgroundImage = (System.Drawing.Image)resources.GetObject("textBox_cmd.BackgroundImage");
            textBox_cmd.BackImage = (System.Drawing.Image)resources.GetObject("textBox_cmd.BackImage");
            textBox_cmd.ControlID = 0;
            textBox_cmd.CurrentValue = null;
            textBox_cmd.DecimalOffset = 0;
            textBox_cmd.FocusBorderColor = System.Drawing.Color.Black;
            textBox_cmd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            textBox_cmd.ForeColor = System.Drawing.Color.White;
            textBox_cmd.IsExternalPaint = false;
            textBox_cmd.IsNumberText = false;
            textBox_cmd.IsSetp = false;
            textBox_cmd.LinkControlID = 0;
            textBox_cmd.Location = new System.Drawing.Point(269, 0);
            textBox_cmd.MaxLength = 0;
            textBox_cmd.MyText = "";
            textBox_cmd.Name = "textBox_cmd";
            textBox_cmd.ReadOnly = true;
            textBox_cmd.SelectionLength = 0;
            textBox_cmd.SelectionStart = 0;
            textBox_cmd.Size = new System.Drawing.Size(621, 21);
            textBox_cmd.TabIndex = 35;
            textBox_cmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uPanel1
            // 
            uPanel1.Controls.Add(radioCheckButton_set);
            uPanel1.Controls.Add(radioCheckButton_query);
            uPanel1.Location = new System.Drawing.Point(0, 2);
            uPanel1.Name = "uPanel1";
            uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            uPanel1.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            uPanel1.PenWidth = 2F;
            uPanel1.Size = new System.Drawing.Size(80, 21);
            uPanel1.TabIndex = 37;
            // 
            // radioCheckButton_set
            // 
            radioCheckButton_set.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton_set.Checked = false;
            radioCheckButton_set.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_set.CheckedBackPic");
            radioCheckButton_set.CheckText = null;
            radioCheckButton_set.ControlID = 0;
            radioCheckButton_set.DesiredValue = null;
            radioCheckButton_set.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton_set.ForeColor = System.Drawing.Color.White;
            radioCheckButton_set.ImageLeftRightSpiltWidth = 5;
            radioCheckButton_set.IsAutoSpiltStretchGB = true;
            radioCheckButton_set.IsExternalPaint = false;
            radioCheckButton_set.IsSetp = false;
            radioCheckButton_set.LinkControlID = (ushort)0;
            radioCheckButton_set.Location = new System.Drawing.Point(1, 0);
            radioCheckButton_set.MyText = "设置";
            radioCheckButton_set.Name = "radioCheckButton_set";
            radioCheckButton_set.Size = new System.Drawing.Size(39, 20);
            radioCheckButton_set.TabIndex = 35;
            radioCheckButton_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton_set.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            radioCheckButton_set.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_set.UnCheckedBackPic");
            radioCheckButton_set.UnCheckText = null;
            radioCheckButton_set.UnEnablePic = null;
            radioCheckButton_set.CheckedChanged += radioCheckButton_CheckedChanged;
            // 
            // radioCheckButton_query
            // 
            radioCheckButton_query.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton_query.Checked = false;
            radioCheckButton_query.CheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_query.CheckedBackPic");
            radioCheckButton_query.CheckText = null;
            radioCheckButton_query.ControlID = 0;
            radioCheckButton_query.DesiredValue = null;
            radioCheckButton_query.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton_query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton_query.ForeColor = System.Drawing.Color.White;
            radioCheckButton_query.ImageLeftRightSpiltWidth = 5;
            radioCheckButton_query.IsAutoSpiltStretchGB = true;
            radioCheckButton_query.IsExternalPaint = false;
            radioCheckButton_query.IsSetp = false;
            radioCheckButton_query.LinkControlID = (ushort)0;
            radioCheckButton_query.Location = new System.Drawing.Point(41, 0);
            radioCheckButton_query.MyText = "查询";
            radioCheckButton_query.Name = "radioCheckButton_query";
            radioCheckButton_query.Size = new System.Drawing.Size(39, 20);
            radioCheckButton_query.TabIndex = 36;
            radioCheckButton_query.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton_query.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            radioCheckButton_query.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("radioCheckButton_query.UnCheckedBackPic");
            radioCheckButton_query.UnCheckText = null;
            radioCheckButton_query.UnEnablePic = null;
            radioCheckButton_query.CheckedChanged += radioCheckButton_CheckedChanged;
            // 
            // button_copy
            // 
            button_copy.BackColor = System.Drawing.Color.Transparent;
            button_copy.Checked = false;
            button_copy.CheckedBackPic = (System.Drawing.Image)resources.GetObject("button_copy.CheckedBackPic");
            button_copy.CheckText = null;
            button_copy.ControlID = 0;
            button_copy.FocusBorderColor = System.Drawing.Color.Black;
            button_copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            button_copy.ForeColor = System.Drawing.Color.White;
            button_copy.ImageLeftRightSpiltWidth = 5;
            button_copy.IsAutoSpiltStretchGB = true;
            button_copy.IsExternalPaint = false;
            button_copy.IsSetp = false;
            button_copy.LinkControlID = (ushort)0;
            button_copy.Location = new System.Drawing.Point(897, 2);
            button_copy.MyText = "复制";
            button_copy.Name = "button_copy";
            button_copy.Size = new System.Drawing.Size(48, 20);
            button_copy.TabIndex = 34;
            button_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            button_copy.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            button_copy.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("button_copy.UnCheckedBackPic");
            button_copy.UnCheckText = null;
            button_copy.UnEnablePic = null;
            button_copy.Click += button_copy_Click;
            // 
            // checkedButton_mostTop
            // 
            checkedButton_mostTop.BackColor = System.Drawing.Color.Transparent;
            checkedButton_mostTop.Checked = false;
            checkedButton_mostTop.CheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_mostTop.CheckedBackPic");
            checkedButton_mostTop.CheckText = null;
            checkedButton_mostTop.ControlID = 0;
            checkedButton_mostTop.FocusBorderColor = System.Drawing.Color.Black;
            checkedButton_mostTop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            checkedButton_mostTop.ForeColor = System.Drawing.Color.White;
            checkedButton_mostTop.ImageLeftRightSpiltWidth = 5;
            checkedButton_mostTop.IsAutoSpiltStretchGB = true;
            checkedButton_mostTop.IsExternalPaint = false;
            checkedButton_mostTop.IsSetp = false;
            checkedButton_mostTop.LinkControlID = (ushort)0;
            checkedButton_mostTop.Location = new System.Drawing.Point(149, 3);
            checkedButton_mostTop.MyText = "置顶";
            checkedButton_mostTop.Name = "checkedButton_mostTop";
            checkedButton_mostTop.Size = new System.Drawing.Size(39, 20);
            checkedButton_mostTop.TabIndex = 0;
            checkedButton_mostTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButton_mostTop.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            checkedButton_mostTop.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_mostTop.UnCheckedBackPic");
            checkedButton_mostTop.UnCheckText = null;
            checkedButton_mostTop.UnEnablePic = null;
            checkedButton_mostTop.Click += checkBox_mostTop_CheckedChanged;
            // 
            // rowMergeView1
            // 
            rowMergeView1.AllowUserToAddRows = false;
            rowMergeView1.AllowUserToDeleteRows = false;
            rowMergeView1.AllowUserToResizeColumns = false;
            rowMergeView1.BackgroundColor = System.Drawing.SystemColors.Control;
            rowMergeView1.CausesValidation = false;
            rowMergeView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            rowMergeView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(62, 66, 70);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            rowMergeView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            rowMergeView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            rowMergeView1.DefaultCellStyle = dataGridViewCellStyle2;
            rowMergeView1.EnableHeadersVisualStyles = false;
            rowMergeView1.Location = new System.Drawing.Point(5, 26);
            rowMergeView1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            rowMergeView1.MergeColumnNames = (System.Collections.Generic.List<string>)resources.GetObject("rowMergeView1.MergeColumnNames");
            rowMergeView1.Name = "rowMergeView1";
            rowMergeView1.RowHeadersVisible = false;
            rowMergeView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowMergeView1.RowTemplate.Height = 23;
            rowMergeView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            rowMergeView1.Size = new System.Drawing.Size(1058, 42);
            rowMergeView1.StandardTab = true;
            rowMergeView1.TabIndex = 23;
            // 
            // LorviNoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(49, 72, 84);
            ClientSize = new System.Drawing.Size(1064, 70);
            Controls.Add(panel_operation);
            Controls.Add(rowMergeView1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LorviNoForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Load += LorviNoForm_Load;
            MouseDown += LorviNoForm_MouseDown;
            panel_operation.ResumeLayout(false);
            uPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)rowMergeView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region 公开框架属性和事件
        /// <summary>
        /// 进程类型及其属性和方法的基类
        /// </summary>
        internal LorviNo.Common.ProcTypeBase procTypeBase { get; private set; }


        /// <summary>
        /// 引导码A5AC表示设置，A5AD表示查询
        /// </summary>
        internal string LorviNoGuidCode { get; private set; }

        /// <summary>
        /// Item具体值，用作处理特殊情况
        /// </summary>
        internal byte ItemValue { get; private set; }

        public event EventHandler<EventArgs> ExitEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.h += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.h -= value;
            }
        }
        private LorviNo.Lib.SpecialMessageHelp specMsgHelp { get; set; }

        /// <summary>
        /// 是否启用窗口置顶，通过调整checkedbutton当前状态
        /// </summary>
        public bool SetTopMost
        {
            get
            {
                return setTopMost;
            }
            set
            {
                if (value != setTopMost)
                {
                    this.setTopMost = value;
                    this.TopMost = value;
                    checkedButton_mostTop.Checked = value;
                    checkedButton_mostTop.Invalidate(true);
                }
            }
        }
        #endregion

        #region 窗体内部变量
        internal List<System.Windows.Forms.TextBox> ValueTextBoxList = new List<System.Windows.Forms.TextBox>();
        internal List<System.Windows.Forms.ComboBox> ValueComboBoxList = new List<System.Windows.Forms.ComboBox>();
        /// <summary>
        /// 十进制控件的控件集合
        /// </summary>
        internal List<LorviNo.UserControls.LorviNoNumericUpDown> ValueNumericUpDownList = new List<LorviNo.UserControls.LorviNoNumericUpDown>();

        /// <summary>
        /// 存放Control（x）和Control（x）对应的ByteScaleBase的字典
        /// </summary>
        internal Dictionary<Control, LorviNo.Common.ByteScaleBase> ControlByteScaleBaseDic = new Dictionary<Control, LorviNo.Common.ByteScaleBase>();

        /// <summary>
        /// 存放Control（x）和Control（x）对应的Tip字典
        /// 之前使用的手工创建方式会在点击ComboBox是界面乱码，而combobox都是单独创建的
        /// 因此这里为每一个ComBox（x）独立创建对应的tip
        /// </summary>
        internal Dictionary<Control, ToolTip> ControlTipDic = new Dictionary<Control, ToolTip>();

        /// <summary>
        /// 进程类型
        /// </summary>
        internal System.Windows.Forms.ComboBox cbProcType = new System.Windows.Forms.ComboBox();

        /// <summary>
        /// 处理器序号
        /// </summary>
        internal LorviNo.UserControls.LorviNoNumericUpDown nudProcIndex = new LorviNo.UserControls.LorviNoNumericUpDown();

        /// <summary>
        /// Item当前存储命令的ComboBox
        /// </summary>
        internal System.Windows.Forms.ComboBox cbItem = new System.Windows.Forms.ComboBox();

        /// <summary>
        /// 起始通道
        /// </summary>
        internal LorviNo.UserControls.LorviNoNumericUpDown nudBeginChannel = new LorviNo.UserControls.LorviNoNumericUpDown();
        /// <summary>
        /// 结束通道
        /// </summary>
        internal LorviNo.UserControls.LorviNoNumericUpDown nudEndChannel = new LorviNo.UserControls.LorviNoNumericUpDown();
        /// <summary>
        /// 累加和文本框
        /// </summary>
        internal System.Windows.Forms.TextBox txtCheckSum = new System.Windows.Forms.TextBox();

        /// <summary>
        /// 当前V0-V3的操作区的控件容器
        /// </summary>
        internal List<Control> ValueControlList = new List<Control>();

        /// <summary>
        /// V0-V3的值，处理特殊情况
        /// </summary>
        internal List<LorviNo.Common.UV> V0V1V2V3List = new List<LorviNo.Common.UV>();
        /// <summary>
        /// V0-Vxxx的中控命令，这里xxx是用户输入字符个数（最大字符为20）
        /// </summary>
        internal List<Byte> ByteBiggerList = new List<byte>();

        /// <summary>
        /// 每6个字节存储V0-V3值
        /// </summary>
        internal List<LorviNo.Common.UV> V0V1V2V3BiggerList = new List<LorviNo.Common.UV>();


        /// <summary>
        /// V0-V3与其可逆对象的字典，主用于刷新界面
        /// </summary>
        internal Dictionary<LorviNo.Common.ByteScaleBase, List<LorviNo.Common.ByteScaleBase>> InvertByteScaleBaseDic = new Dictionary<LorviNo.Common.ByteScaleBase, List<LorviNo.Common.ByteScaleBase>>();
        /// <summary>
        /// V0-V3的值
        /// </summary>
        private LorviNo.Common.UV V0Value = new LorviNo.Common.UV();
        private LorviNo.Common.UV V1Value = new LorviNo.Common.UV();
        private LorviNo.Common.UV V2Value = new LorviNo.Common.UV();
        private LorviNo.Common.UV V3Value = new LorviNo.Common.UV();

        //基础参数
        public static int ValueWidth = 100;

        public static int ProcTypeWidth = 130;
        public static int ProcIndexWidth = 95;
        public static int ItemWidth = 170;
        public static int ChannelWidth = 95;
        public static int CheckSumWidth = 80;
        public static int columHeight = 21;
        public static int cellHeight = 21;

        //中控命令控件左上角坐标
        public static int ProcTypeLocationX = 0;
        public static int ProcIndexLocationX = ProcTypeLocationX + ProcTypeWidth;
        public static int ItemLocationX = ProcIndexLocationX + ProcIndexWidth;
        public static int V0LocationX = ItemLocationX + ItemWidth;
        public static int V1LocationX = V0LocationX + ValueWidth;
        public static int V2LocationX = V1LocationX + ValueWidth;
        public static int V3LocationX = V2LocationX + ValueWidth;
        public static int BenginChannelLocationX = V3LocationX + ValueWidth;
        public static int EndChannelLocationX = BenginChannelLocationX + ChannelWidth;
        public static int CheckSumLocationX = EndChannelLocationX + ChannelWidth;

        #endregion
        public LorviNoForm()
        {
            InitializeComponent();

            this.specMsgHelp = new LorviNo.Lib.SpecialMessageHelp(this);
            this.Icon = new Icon(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Config\\Logo.ico"));
            this.EnableDoubleBuffering();

            //V0-V3的容器初始化
            V0V1V2V3List.Add(V0Value);
            V0V1V2V3List.Add(V1Value);
            V0V1V2V3List.Add(V2Value);
            V0V1V2V3List.Add(V3Value);

            //初始化，目的为了出现rowMergeView右键菜单
            var dataTable = new System.Data.DataTable();
            var row = dataTable.NewRow();
            dataTable.Columns.Add("DgParamType");
            dataTable.Columns.Add("DgParmaIndex");
            dataTable.Columns.Add("DgItem");
            dataTable.Columns.Add("DgValue0");
            dataTable.Columns.Add("DgValue1");
            dataTable.Columns.Add("DgValue2");
            dataTable.Columns.Add("DgValue3");
            dataTable.Columns.Add("DgBeginChannel");
            dataTable.Columns.Add("DgEndChannel");
            dataTable.Columns.Add("DgChekcSum");
            // 列建好后再绑定：Mono 的 DataGridView 不为绑定后才加入的列生成表格列
            this.rowMergeView1.DataSource = dataTable;
            row["DgParamType"] = "";
            row["DgParmaIndex"] = "";
            row["DgItem"] = "";
            row["DgValue0"] = "";
            row["DgValue1"] = "";
            row["DgValue2"] = "";
            row["DgValue3"] = "";
            row["DgBeginChannel"] = "";
            row["DgEndChannel"] = "";
            row["DgChekcSum"] = "";

            this.rowMergeView1.Columns[0].Width = ProcTypeWidth;
            this.rowMergeView1.Columns[1].Width = ProcIndexWidth;
            this.rowMergeView1.Columns[2].Width = ItemWidth;
            this.rowMergeView1.Columns[3].Width = ValueWidth;
            this.rowMergeView1.Columns[4].Width = ValueWidth;
            this.rowMergeView1.Columns[5].Width = ValueWidth;
            this.rowMergeView1.Columns[6].Width = ValueWidth;
            this.rowMergeView1.Columns[7].Width = ChannelWidth;
            this.rowMergeView1.Columns[8].Width = ChannelWidth;
            this.rowMergeView1.Columns[9].Width = CheckSumWidth;

            dataTable.Rows.Add(row);

            for (int i = 0; i < 30; i++)
            {
                var newRow = dataTable.NewRow();
                dataTable.Rows.Add(newRow);
            }



            //列头高度设置
            this.rowMergeView1.ColumnHeadersHeight = columHeight;

            //设置每列表头行居中对齐
            this.rowMergeView1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            //列宽不可调整
            this.rowMergeView1.AllowUserToResizeColumns = false;
            //行高不可调整
            rowMergeView1.AllowUserToResizeRows = false;
            //关闭列头高度调整
            this.rowMergeView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //设置每列的默认单元格文本都是居中
            this.rowMergeView1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            this.rowMergeView1.Columns[0].HeaderText = LorviNo.Properties.Resources.ProcessorType;
            this.rowMergeView1.Columns[1].HeaderText = LorviNo.Properties.Resources.ProcessorIndex;
            this.rowMergeView1.Columns[2].HeaderText = LorviNo.Properties.Resources.Item;
            this.rowMergeView1.Columns[3].HeaderText = "V0";
            this.rowMergeView1.Columns[4].HeaderText = "V1";
            this.rowMergeView1.Columns[5].HeaderText = "V2";
            this.rowMergeView1.Columns[6].HeaderText = "V3";
            this.rowMergeView1.Columns[7].HeaderText = LorviNo.Properties.Resources.BeginChannel;
            this.rowMergeView1.Columns[8].HeaderText = LorviNo.Properties.Resources.EndChannel;
            this.rowMergeView1.Columns[9].HeaderText = LorviNo.Properties.Resources.CheckSum;

            //处理器类型
            this.cbProcType.Height = columHeight;
            this.cbProcType.SelectedIndexChanged += cbProcType_SelectedIndexChanged;
            this.cbProcType.MeasureItem += combox_MeasureItem;
            this.cbProcType.DrawItem += combox_DrawItem;
            this.cbProcType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowMergeView1.Controls.Add(this.cbProcType);
            this.cbProcType.Location = new System.Drawing.Point(ProcTypeLocationX, columHeight);
            //处理器编号
            this.nudProcIndex.Height = columHeight;
            this.nudProcIndex.ValueChanged += nudProcIndex_ValueChanged;
            this.cbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.nudProcIndex.Enabled = true;
            this.rowMergeView1.Controls.Add(this.nudProcIndex);
            this.nudProcIndex.Location = new System.Drawing.Point(ProcIndexLocationX, columHeight);
            //Item
            this.cbItem.Location = new System.Drawing.Point(ItemLocationX, columHeight);
            this.cbItem.SelectedIndexChanged += cbItem_SelectedIndexChanged;
            this.cbItem.DrawItem += combox_DrawItem;
            this.cbItem.MeasureItem += combox_MeasureItem;
            this.cbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowMergeView1.Controls.Add(this.cbItem);
            //起始通道
            this.nudBeginChannel.Maximum = new decimal(32);
            this.nudBeginChannel.Minimum = new decimal(1);
            this.nudBeginChannel.Value = new decimal(1);
            this.cbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            nudBeginChannel.ValueChanged += nudBeginChannel_ValueChanged;
            this.rowMergeView1.Controls.Add(this.nudBeginChannel);
            this.nudBeginChannel.Location = new System.Drawing.Point(BenginChannelLocationX, columHeight);
            //结束通道
            this.nudEndChannel.Maximum = new decimal(32);
            this.nudEndChannel.Minimum = new decimal(1);
            this.nudEndChannel.Value = new decimal(1);
            this.cbItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            nudEndChannel.ValueChanged += nudEndChannel_ValueChanged;
            this.rowMergeView1.Controls.Add(this.nudEndChannel);
            this.nudEndChannel.Location = new System.Drawing.Point(EndChannelLocationX, columHeight);
            //累加和
            this.rowMergeView1.Controls.Add(this.txtCheckSum);
            this.txtCheckSum.Location = new System.Drawing.Point(CheckSumLocationX, columHeight);

            //V0-V3参数列的内容的创建与处理
            for (int i = 0; i < V0V1V2V3Count; i++)
            {
                this.ValueTextBoxList.Add(new TextBox());
                this.ValueComboBoxList.Add(new ComboBox());
                this.ValueNumericUpDownList.Add(new LorviNo.UserControls.LorviNoNumericUpDown());
            }

            for (int i = 0; i < V0V1V2V3Count; i++)
            {
                this.ValueTextBoxList[i].KeyDown += new KeyEventHandler(this.LorviNoForm_KeyDown);
                this.ValueTextBoxList[i].TextChanged += TextBox_TextChanged;
                this.ValueComboBoxList[i].SelectedIndexChanged += ComboBox_SelectedIndexChanged;
                this.ValueNumericUpDownList[i].ValueChanged += NumericUpDown_ValueChanged;
                this.ValueNumericUpDownList[i].Height = cellHeight;
                this.ValueComboBoxList[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.ValueComboBoxList[i].DrawItem += combox_DrawItem;
                this.ValueComboBoxList[i].MeasureItem += combox_MeasureItem;
                this.ValueComboBoxList[i].DrawMode = DrawMode.OwnerDrawFixed;
            }

        }

        private void LorviNoForm_Load(object sender, EventArgs e)
        {
            this.cbProcType.Width = ProcTypeWidth;
            this.cbProcType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nudProcIndex.Width = ProcIndexWidth;
            this.cbItem.Width = ItemWidth;
            this.cbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtCheckSum.ReadOnly = true;
            this.txtCheckSum.Width = CheckSumWidth;

            this.cbProcType.DataSource = LorviNo.Common.ProcessorInfo.ComboxTypeName.Values.ToList<string>();
            this.cbProcType.SelectedIndex = 0;


            this.nudBeginChannel.Width = ChannelWidth;
            this.nudEndChannel.Width = ChannelWidth;


            this.checkedButton_mostTop.Checked = true;
            this.radioCheckButton_set.Checked = true;


            this.ShowPosition();

            this.InitOperationRadioButton();

            ChangeLanguage();

            this.InitRowMergeView();
            InitControlEvent();

            // 主程序的参数变化(VertexCollection、PhoneView 经 InformUI 递交)填入本窗口
            ZenriLor.InformUI.LorviNoCmdArrived += this.RcvEventData;
        }

        private void InitRowMergeView()
        {
            foreach (DataGridViewColumn item in this.rowMergeView1.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.rowMergeView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(48, 54, 66);
        }

        private void InitControlEvent()
        {
            panel_operation.MouseDown += this.LorviNoForm_MouseDown;
            label_cmd.MouseDown += this.LorviNoForm_MouseDown;

            rowMergeView1.MouseDown += rowMergeView1_MouseDown;
        }

        private void rowMergeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                RowMergeView view = sender as RowMergeView;

                if (view != null)
                {
                    System.Drawing.Point pos = new Point(e.X, e.Y + view.Location.Y);

                    if (pos.X > this.panel_operation.Location.X && pos.X < this.panel_operation.Location.X + this.panel_operation.Width)
                    {
                        if (pos.Y < this.panel_operation.Location.Y + this.panel_operation.Height + columHeight)
                        {
                            this.LorviNoForm_MouseDown(this, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 中文支持，这里需要手工修改更改文本后的界面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox txtbox = sender as System.Windows.Forms.TextBox;

            if (txtbox != null && this.ControlByteScaleBaseDic.ContainsKey(txtbox))
            {
                if (txtbox.Text.Length > 20)
                {
                    txtbox.Text = txtbox.Text.Substring(0, 20);
                }

                this.ReceiveValueDataChanged(this.ControlByteScaleBaseDic[txtbox], null);
            }
        }

        private void LorviNoForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == Keys.D3)
            {
                var txtBox = sender as System.Windows.Forms.TextBox;
                txtBox.Text = "#";
                Console.Write("LorviNoForm_KeyDown" + txtBox.Text +"\n");
                txtBox.SelectionStart = 1;

            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbbox = sender as System.Windows.Forms.ComboBox;

            if (cbbox != null && this.ControlByteScaleBaseDic.ContainsKey(cbbox))
            {
                this.ReceiveValueDataChanged(this.ControlByteScaleBaseDic[cbbox], null);
            }
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            LorviNo.UserControls.LorviNoNumericUpDown numbericUpDown = sender as LorviNo.UserControls.LorviNoNumericUpDown;

            if (numbericUpDown != null && this.ControlByteScaleBaseDic.ContainsKey(numbericUpDown))
            {
                this.ReceiveValueDataChanged(this.ControlByteScaleBaseDic[numbericUpDown], null);
            }
        }


        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint |
                               ControlStyles.AllPaintingInWmPaint |
                               ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combox = sender as ComboBox;
            if (combox != null && combox.SelectedIndex >= 0)
            {
                //每次读数据后，先把V0-V3值清零
                for (int i = 0; i < V0V1V2V3Count; i++)
                {
                    this.V0V1V2V3List[i] = new LorviNo.Common.UV();
                }

                this.ByteBiggerList.Clear();

                //得到最新item的序号
                LorviNo.Common.ProcTypeBase procTypeBase = LorviNo.Common.ProcessorInfo.ComboxTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex];
                var selectedList = procTypeBase.ByteDic[procTypeBase.ItemIndexDic[(byte)combox.SelectedIndex]];

                //找到其可逆对象
                foreach (LorviNo.Common.ByteScaleBase value in selectedList)
                {
                    if (!this.InvertByteScaleBaseDic.ContainsKey(value))
                    {
                        this.InvertByteScaleBaseDic.Add(value, selectedList);
                    }
                }


                this.ItemValue = procTypeBase.ItemIndexDic[(byte)combox.SelectedIndex];
                this.AddValueControl(selectedList);

                this.AutoCmdData();
            }

            Console.WriteLine("Item选择改变AutoCmdData");
        }

        /// <summary>
        /// 在cmd表格中添加操作控件
        /// </summary>
        /// <param name="lst"></param>
        private void AddValueControl(List<LorviNo.Common.ByteScaleBase> lst)
        {
            //删除上一次存留在cmd表格中的操作控件
            foreach (Control item in this.ValueControlList)
            {
                if (this.rowMergeView1.Controls.Contains(item))
                {
                    this.rowMergeView1.Controls.Remove(item);
                }
            }

            for (int i = 0; i < V0V1V2V3Count; i++)
            {
                rowMergeView1.Columns[V0ControlPos + i].HeaderText = "V" + i.ToString();
                rowMergeView1.Columns[V0ControlPos + i].Visible = true;
                rowMergeView1.Columns[V0ControlPos + i].Width = ValueWidth;
            }

            for (int i = 0; i < V0V1V2V3Count; i++)
            {
                this.ValueTextBoxList[i].ReadOnly = false;
                this.ValueTextBoxList[i].Text = string.Empty;
            }

            //清空操作区（V0 V1 V2 V3）的控件容器和控件-ByteScaleBase字典
            ValueControlList.Clear();
            ControlByteScaleBaseDic.Clear();
            Control targetControl = null;

            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i] is LorviNo.Common.OneByteScale)
                {

                    int width = 0;
                    for (int j = 0; j < i; j++)
                    {
                        width += ValueControlList[j].Width;
                    }

                    targetControl = GetValueControl(lst[i]);
                    //这里设置控件的宽度，是为了如果其不足100时拉伸至100x1
                    targetControl.Width = ValueWidth;
                    rowMergeView1.Columns[V0ControlPos + i].HeaderText = String.IsNullOrEmpty((lst[i] as LorviNo.Common.OneByteScale).TitleText) ? "V" + i.ToString() : (lst[i] as LorviNo.Common.OneByteScale).TitleText;


                    var combox = targetControl as ComboBox;
                    if (combox != null)
                    {
                        combox.SelectedIndex = 0;
                    }

                    rowMergeView1.Controls.Add(targetControl);
                    targetControl.Location = new Point(V0LocationX + width, columHeight);
                }
                else if (lst[i] is LorviNo.Common.MultBytesScale)
                {

                    int width = 0;
                    for (int j = 0; j < i; j++)
                    {
                        width += ValueControlList[j].Width;
                    }

                    targetControl = GetValueControl(lst[i]);
                    //这里设置控件的宽度，是为了如果其不足100时拉伸至100x1
                    targetControl.Width = lst[i].ColumnSpan * ValueWidth;
                    rowMergeView1.Columns[V0ControlPos + i].Width = lst[i].ColumnSpan * ValueWidth;

                    rowMergeView1.Columns[V0ControlPos + i].HeaderText = String.IsNullOrEmpty((lst[i] as LorviNo.Common.MultBytesScale).TitleText) ? "V" + i.ToString() : (lst[i] as LorviNo.Common.MultBytesScale).TitleText;

                    for (int j = 1; j < lst[i].ColumnSpan; j++)
                    {
                        rowMergeView1.Columns[V0ControlPos + i + j].Visible = false;
                    }
                    var combox = targetControl as ComboBox;
                    if (combox != null)
                    {
                        combox.SelectedIndex = 0;
                    }

                    rowMergeView1.Controls.Add(targetControl);
                    targetControl.Location = new Point(V0LocationX + width, columHeight);
                }

                if (i == lst.Count - 1)
                {
                    this.ReceiveValueDataChanged(lst[i], null);
                }
            }

            //补齐剩余的空文本框
            int existCount = 0;
            for (int i = 0; i < lst.Count; i++)
            {
                existCount += lst[i].ColumnSpan;
            }

            for (int i = existCount; i < V0V1V2V3Count; i++)
            {
                targetControl = this.ValueTextBoxList[i];
                (targetControl as TextBox).ReadOnly = true;
                (targetControl as TextBox).Text = "0";
                targetControl.Location = new Point(V0LocationX + ValueWidth * i, columHeight);
                targetControl.Width = ValueWidth;
                ValueControlList.Add(targetControl);
                rowMergeView1.Controls.Add(targetControl);
            }
        }



        /// <summary>
        /// 根据单个单位（ByteScaleBase）的类型得到操作控件
        /// </summary>
        /// <param name="byteScaleBase"></param>
        /// <returns></returns>
        private Control GetValueControl(LorviNo.Common.ByteScaleBase byteScaleBase)
        {
            Control control = null;
            switch (byteScaleBase.ControlType)
            {
                case LorviNo.Common.EmControlType.ValueComboBox:
                    control = this.ValueComboBoxList[byteScaleBase.Offset];
                    this.ValueControlList.Add(control);
                    (control as ComboBox).Items.Clear();

                    for (int i = (int)byteScaleBase.Min; i <= (int)byteScaleBase.Max; i++)
                    {
                        (control as ComboBox).Items.Add(i);
                    }

                    (control as ComboBox).Enabled = !byteScaleBase.IsDisable;
                    break;
                case LorviNo.Common.EmControlType.ValueNumericUpDown:
                    control = this.ValueNumericUpDownList[byteScaleBase.Offset];
                    (control as LorviNo.UserControls.LorviNoNumericUpDown).DecimalPlaces = byteScaleBase.DecimalPlaces;
                    (control as LorviNo.UserControls.LorviNoNumericUpDown).ReadOnly = byteScaleBase.IsDisable;
                    if (byteScaleBase.IsDisable)
                    {
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Minimum = (decimal)(float)byteScaleBase.Value;
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Maximum = (decimal)(float)byteScaleBase.Value;
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Value = (decimal)(float)byteScaleBase.Value;
                    }
                    else
                    {
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Minimum = (decimal)(float)byteScaleBase.Min;
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Maximum = (decimal)(float)byteScaleBase.Max;
                        (control as LorviNo.UserControls.LorviNoNumericUpDown).Value = (decimal)(float)byteScaleBase.Value;
                    }
                    this.ValueControlList.Add(control);
                    break;
                case LorviNo.Common.EmControlType.ValueTextBox:
                    control = this.ValueTextBoxList[byteScaleBase.Offset];
                    if (!String.IsNullOrEmpty((control as TextBox).Text))
                    {
                        //如果控件自带内容，且第一个位置不是数字，则清除其内容
                        if ((control as TextBox).Text.Trim().Length > 0 && (control as TextBox).Text[0] < '0' || (control as TextBox).Text[0] > '9')
                        {
                            //为了兼容“#” “*”输入
                            if ((control as TextBox).Text[0] != '#' && (control as TextBox).Text[0] != '*')
                            {
                                (control as TextBox).Text = "";
                            }
                        }
                    }
                    else
                    {
                        (control as TextBox).Text = "";
                    }

                    this.ValueControlList.Add(control);
                    (control as TextBox).ReadOnly = byteScaleBase.IsDisable;
                    break;
            }

            byteScaleBase.control = control;
            if (this.ControlByteScaleBaseDic.ContainsKey(control))
            {
                this.ControlByteScaleBaseDic.Remove(control);
            }
            this.ControlByteScaleBaseDic.Add(control, byteScaleBase);
            //为了常用操作提示设置TIp
            this.SetTipText(control, byteScaleBase.TipText);
            return control;
        }

        /// <summary>
        /// ByteScaleBase对应的控件值改变时，更新V0-V3并重新生成中控命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ReceiveValueDataChanged(object sender, EventArgs e)
        {
            LorviNo.Common.ByteScaleBase byteScaleBase = sender as LorviNo.Common.ByteScaleBase;

            if (byteScaleBase != null)
            {
                this.GetV0V1V2V3Value(byteScaleBase);
                this.AutoCmdData();
            }

            Console.WriteLine("自定义控件有更改时通知AutoCmdData");
        }

        /// <summary>
        /// 根据用户输入生成V0-V3的值
        /// </summary>
        /// <param name="byteScaleBase"></param>
        private void GetV0V1V2V3Value(LorviNo.Common.ByteScaleBase byteScaleBase)
        {
            int value = this.GetControlValue(byteScaleBase.control);
            LorviNo.Common.UV uv = V0V1V2V3List[byteScaleBase.Offset];

            if (byteScaleBase.ColumnSpan == 1)
            {
                switch (byteScaleBase.DataType)
                {
                    case LorviNo.Common.EmDataType.BYTE:
                        uv.V_255 = (byte)value;
                        break;
                    case LorviNo.Common.EmDataType.SBYTE:
                        uv.V_255 = (byte)value;
                        break;
                    default:
                        break;
                }
                V0V1V2V3List[byteScaleBase.Offset] = uv;
                return;
            }
            else if (byteScaleBase.ColumnSpan > 1 && !byteScaleBase.IsBiggerNumber && byteScaleBase.Offset < 3)
            {
                LorviNo.Common.UV nextUV = V0V1V2V3List[byteScaleBase.Offset + 1];

                switch (byteScaleBase.DataType)
                {
                    case LorviNo.Common.EmDataType.USHORT: //USHORT时可跨2或3个字节
                        if (byteScaleBase.ColumnSpan == 3)
                        {
                            string valueStr = DataConvert.UShortToHexU3((ushort)value);
                            uv.V_255 = DataConvert.HexToByte(valueStr.Substring(0, 2));
                            nextUV.V_255 = DataConvert.HexToByte(valueStr.Substring(2, 2));

                            LorviNo.Common.UV nextNextUV = V0V1V2V3List[byteScaleBase.Offset + 2];
                            nextNextUV.V_255 = DataConvert.HexToByte(valueStr.Substring(4));
                            V0V1V2V3List[byteScaleBase.Offset + 2] = nextNextUV;
                        }
                        else if (byteScaleBase.ColumnSpan == 2)
                        {
                            string valueStr = DataConvert.UShortToHex((ushort)value);
                            uv.V_255 = DataConvert.HexToByte(valueStr.Substring(0, 2));
                            nextUV.V_255 = DataConvert.HexToByte(valueStr.Substring(2, 2));
                        }
                        break;
                    case LorviNo.Common.EmDataType.SHORT: //SHORT时只能跨2字节
                        string valueShortStr = DataConvert.ShortToHex((short)value);
                        uv.V_255 = DataConvert.HexToByte(valueShortStr.Substring(0, 2));
                        nextUV.V_255 = DataConvert.HexToByte(valueShortStr.Substring(2));
                        break;
                    default:
                        break;
                }
                V0V1V2V3List[byteScaleBase.Offset + 1] = nextUV;
                V0V1V2V3List[byteScaleBase.Offset] = uv;
                return;
            }
            else if (byteScaleBase.ColumnSpan > 1 && byteScaleBase.IsBiggerNumber && byteScaleBase.Offset < 3 && (byteScaleBase.control is System.Windows.Forms.TextBox))
            {
                //如果需要处理大于10的数之和则加以区分，将数据保存在ByteBiggerList中
                ByteBiggerList.Clear();

                var text = byteScaleBase.control.Text;
                for (int i = 0; i < text.Length; i++)
                {
                    if ((text[i] >= '0' && text[i] <= '9') || text[i] == '#' || text[i] == '*')
                    {
                        ByteBiggerList.Add(Convert.ToByte(text[i]));
                    }
                }
                return;
            }
        }


        /// <summary>
        /// 设置开始结束通道是否可用
        /// </summary>
        /// <param name="bEnable"></param>
        private void SetChannelEnable(bool bEnable)
        {
            nudBeginChannel.Enabled = bEnable;
            nudEndChannel.Enabled = bEnable;
        }



        /// <summary>
        /// 得到控件对象的值
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private int GetControlValue(Control control)
        {
            int value = 0;
            if (control is System.Windows.Forms.TextBox)
            {
                short val = 0;
                if (Int16.TryParse((control as System.Windows.Forms.TextBox).Text, out val))
                {
                    value = val;
                }
                else
                {
                    value = 0;
                }
            }
            else if (control is System.Windows.Forms.ComboBox)
            {
                short val = 0;
                if (Int16.TryParse((control as System.Windows.Forms.ComboBox).Text, out val))
                {
                    value = val;
                }
                else
                {
                    value = (short)(control as System.Windows.Forms.ComboBox).SelectedIndex;
                }
            }
            else if (control is LorviNo.UserControls.LorviNoNumericUpDown)
            {
                LorviNo.UserControls.LorviNoNumericUpDown numeric = (control as LorviNo.UserControls.LorviNoNumericUpDown);
                decimal decValue = numeric.Value;
                //整数时
                if (numeric.DecimalPlaces == 0)
                {
                    value = (int)decValue;
                    //当项是时间间隔时将时间转成负数用于区别常规值，便于处理器进行处理
                    if ((procTypeBase.ProcTypeID == 12 && procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 7)
                        || (procTypeBase.ProcTypeID == 13 && procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 6))
                    {
                        //有负数则取负数
                        value = -1 * value;
                    }

                    //如果显示值需要调整则减1，比如时间周期范围是1-60，处理器端时0-59
                    if (ControlByteScaleBaseDic[control].IsAdjust)
                    {
                        value--;
                    }

                }
                else
                {
                    value = (short)(decValue * 100);
                    if (procTypeBase.ProcTypeID == 5 && procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 4)
                    {
                        value -= 2000;
                    }
                }
            }
            return value;
        }


        /// <summary>
        /// //设置提示
        /// </summary>
        /// <param name="control"></param>
        /// <param name="tipText"></param>
        private void SetTipText(Control control, string tipText)
        {
            if (!this.ControlTipDic.ContainsKey(control))
            {
                ToolTip tooltip = new ToolTip();
                tooltip.AutomaticDelay = 5000;
                tooltip.InitialDelay = 100;
                tooltip.ReshowDelay = 200;
                tooltip.ShowAlways = true;
                tooltip.SetToolTip(control, tipText);
                ControlTipDic.Add(control, tooltip);
            }
            else
            {
                if (!String.IsNullOrEmpty(tipText))
                {
                    ControlTipDic[control].SetToolTip(control, tipText);
                }
                else
                {
                    ControlTipDic[control].RemoveAll();
                }
            }
        }

        /// <summary>
        /// 处理器编号改变，执行AutoCmdData
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudProcIndex_ValueChanged(object sender, EventArgs e)
        {
            var nud = sender as LorviNo.UserControls.LorviNoNumericUpDown;
            if (nud != null)
            {
                this.ProcIndexValue = (sbyte)nud.Value;
                this.AutoCmdData();
            }
            Console.WriteLine("处理器编号选择改变AutoCmdData");
        }

        /// <summary>
        /// 进程类型改变，执行AutoCmdData
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbProcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combox = sender as System.Windows.Forms.ComboBox;
            if (combox != null)
            {
                //每次重新加载显示，先把item数据绑定置空
                cbItem.DataSource = null;
                LorviNo.Common.ProcTypeBase procTypeBase = LorviNo.Common.ProcessorInfo.ComboxTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)combox.SelectedIndex];

                this.procTypeBase = procTypeBase;
                if (procTypeBase.ItemDic == null)
                {
                    return;
                }

                this.SetChannelEnable(!procTypeBase.BEnableChannle);
                procTypeBase.ChangeLanguage();
                cbItem.DataSource = procTypeBase.ItemDic.Values.ToList<string>();
                nudProcIndex.Minimum = procTypeBase.ProcTypeIndexMin;
                nudProcIndex.Maximum = procTypeBase.ProcTypeIndexMax;

                if (procTypeBase.ProcTypeIndexMin < 0 && procTypeBase.ProcTypeIndexMax > 0)
                {
                    nudProcIndex.Value = new decimal(0);
                }
                else
                {
                    nudProcIndex.Value = procTypeBase.ProcTypeIndexMin;
                }


                this.SetTipText(this.nudProcIndex, procTypeBase.ProcTypeIndexTip);
            }
        }

        private void nudBeginChannel_ValueChanged(object sender, EventArgs e)
        {
            var nud = sender as LorviNo.UserControls.LorviNoNumericUpDown;
            if (nud != null)
            {
                if (nud.Value > nudEndChannel.Value)
                {
                    nudEndChannel.Value = nud.Value;
                }
                this.AutoCmdData();
            }
            Console.WriteLine("开始通道号改变AutoCmdData");
        }

        private void nudEndChannel_ValueChanged(object sender, EventArgs e)
        {
            var nud = sender as LorviNo.UserControls.LorviNoNumericUpDown;
            if (nud != null)
            {
                if (nud.Value < nudBeginChannel.Value)
                {
                    nudBeginChannel.Value = nud.Value;
                }
                this.AutoCmdData();
            }

            Console.WriteLine("结束通道号改变AutoCmdData");
        }

        /// <summary>
        /// 生成中控命令
        /// </summary>
        public void AutoCmdData()
        {
            var stringBuilder = new System.Text.StringBuilder();
            if (this.radioCheckButton_set.Checked)
            {
                stringBuilder.Append("A5AC");
            }
            else
            {
                stringBuilder.Append("A5AD");
            }

            stringBuilder.Append(DataConvert.ByteToHex((byte)LorviNo.Common.ProcessorInfo.procTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)cbProcType.SelectedIndex]));
            stringBuilder.Append(DataConvert.SByteToHex((sbyte)nudProcIndex.Value));
            stringBuilder.Append(DataConvert.ByteToHex(ItemValue));
            byte calcSum = 0x00;
            if (ByteBiggerList.Count > 0)
            {
                System.Text.StringBuilder stringBuilderFather = new System.Text.StringBuilder();
                System.Text.StringBuilder stringBuilder2 = new System.Text.StringBuilder(stringBuilder.ToString());
                int count = ByteBiggerList.Count / 6;
                int leftCount = ByteBiggerList.Count % 6;

                for (int i = 0; i < count; i++)
                {
                    stringBuilder2.Length = 0;
                    stringBuilder2.Append(stringBuilder);
                    V0V1V2V3BiggerList.Clear();
                    for (int j = 0; j < 6; j++)
                    {
                        V0V1V2V3BiggerList.Add(new LorviNo.Common.UV() { V_255 = ByteBiggerList[6 * i + j] });
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        stringBuilder2.Append(DataConvert.ByteToHex(V0V1V2V3BiggerList[j].V_255));
                    }

                    calcSum = (byte)((byte)LorviNo.Common.ProcessorInfo.procTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)cbProcType.SelectedIndex]
                                + (sbyte)nudProcIndex.Value + ItemValue);

                    for (int j = 0; j < 6; j++)
                    {
                        calcSum += V0V1V2V3BiggerList[j].V_255;
                    }

                    txtCheckSum.Text = DataConvert.ByteToHex(calcSum);
                    stringBuilder2.Append(DataConvert.ByteToHex(calcSum));
                    stringBuilderFather.Append(stringBuilder2);
                    stringBuilder2.Length = 0;
                }

                if (leftCount > 0)
                {
                    V0V1V2V3BiggerList.Clear();
                    //初始化为空对象，用于补全不足20个字符的空字节
                    for (int j = 0; j < 6; j++)
                    {
                        V0V1V2V3BiggerList.Add(new LorviNo.Common.UV());
                    }

                    for (int j = 0; j < leftCount; j++)
                    {
                        V0V1V2V3BiggerList[j] = new LorviNo.Common.UV() { V_255 = ByteBiggerList[6 * count + j] };
                    }
                    stringBuilder2.Length = 0;
                    stringBuilder2.Append(stringBuilder);
                    for (int j = 0; j < 6; j++)
                    {
                        stringBuilder2.Append(DataConvert.ByteToHex(V0V1V2V3BiggerList[j].V_255));
                    }
                    calcSum = (byte)((byte)LorviNo.Common.ProcessorInfo.procTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)cbProcType.SelectedIndex]
                               + (sbyte)nudProcIndex.Value + ItemValue);
                    for (int j = 0; j < 6; j++)
                    {
                        calcSum += V0V1V2V3BiggerList[j].V_255;
                    }

                    txtCheckSum.Text = DataConvert.ByteToHex(calcSum);
                    stringBuilder2.Append(DataConvert.ByteToHex(calcSum));
                    stringBuilderFather.Append(stringBuilder2);
                    stringBuilder2.Length = 0;
                }

                this.textBox_cmd.MyText = stringBuilderFather.ToString();
                return;
            }

            stringBuilder.Append(DataConvert.ByteToHex(V0V1V2V3List[0].V_255));
            stringBuilder.Append(DataConvert.ByteToHex(V0V1V2V3List[1].V_255));
            stringBuilder.Append(DataConvert.ByteToHex(V0V1V2V3List[2].V_255));
            stringBuilder.Append(DataConvert.ByteToHex(V0V1V2V3List[3].V_255));
            stringBuilder.Append(DataConvert.ByteToHex((byte)(this.nudBeginChannel.Value - 1)));
            stringBuilder.Append(DataConvert.ByteToHex((byte)(this.nudEndChannel.Value - 1)));

            calcSum = (byte)((byte)LorviNo.Common.ProcessorInfo.procTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex]
                + (sbyte)nudProcIndex.Value + ItemValue + V0V1V2V3List[0].V_255 + V0V1V2V3List[1].V_255 + V0V1V2V3List[2].V_255 + V0V1V2V3List[3].V_255
                + (byte)(this.nudBeginChannel.Value - 1) + (byte)(this.nudEndChannel.Value - 1));

            txtCheckSum.Text = DataConvert.ByteToHex(calcSum);
            stringBuilder.Append(DataConvert.ByteToHex(calcSum));
            this.textBox_cmd.MyText = stringBuilder.ToString();
            Console.WriteLine("952行填充中控命令后textBox_cmd.MyText={0}", stringBuilder.ToString());

            if (!this.specMsgHelp.IsIPCMsg)
            {
                foreach (LorviNo.Common.SpecialIPCMsgStruct value in this.specMsgHelp.specialGenerateMsgList)
                {
                    if ((int)LorviNo.Common.ProcessorInfo.procTypeID[(LorviNo.Common.ProcessorInfo.ComboxID)cbProcType.SelectedIndex] == value.procTypeID
                        && this.ItemValue == value.item && V0V1V2V3List[0].V_255 == value.V1)
                    {
                        string guidCode = this.radioCheckButton_set.Checked ? "A5AC" : "A5AD";
                        this.specMsgHelp.SendGenerateSpecialIpcMsg(guidCode, value);
                    }
                }
            }

        }

        //下拉框本身角度绘制的文字
        private void combox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;

            System.Windows.Forms.ComboBox combobox = sender as ComboBox;
            //获取文字
            string pszText = Convert.ToString(combobox.Items[e.Index]);

            // 绘背景
            e.DrawBackground();

            // 绘文本
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(pszText, e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            }
            e.DrawFocusRectangle();
        }

        private void combox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index % 2 == 0)
            {
                e.ItemHeight = 18;
            }
            else
            {
                e.ItemHeight = 18;
            }
        }


        public void ChangeLanguage()
        {
            this.rowMergeView1.Columns[0].HeaderText = LorviNo.Properties.Resources.ProcessorType;
            this.rowMergeView1.Columns[1].HeaderText = LorviNo.Properties.Resources.ProcessorIndex;
            this.rowMergeView1.Columns[2].HeaderText = LorviNo.Properties.Resources.Item;
            this.rowMergeView1.Columns[7].HeaderText = LorviNo.Properties.Resources.BeginChannel;
            this.rowMergeView1.Columns[8].HeaderText = LorviNo.Properties.Resources.EndChannel;
            this.rowMergeView1.Columns[9].HeaderText = LorviNo.Properties.Resources.CheckSum;
            LorviNo.Common.ProcessorInfo.ChangeLanguage();
            this.cbProcType.DataSource = LorviNo.Common.ProcessorInfo.ComboxTypeName.Values.ToList<string>();
            this.cbProcType.SelectedIndex = 0;
            this.checkedButton_mostTop.MyText = LorviNo.Properties.Resources.checkBox_mostTop_text;
            this.radioCheckButton_set.MyText = LorviNo.Properties.Resources.GuideCode_set;
            radioCheckButton_query.MyText = LorviNo.Properties.Resources.GuideCode_query;
            label_cmd.Text = LorviNo.Properties.Resources.CmdData;
            button_copy.MyText = LorviNo.Properties.Resources.button_copy;
            normalButton_CopyX.MyText = LorviNo.Properties.Resources.button_copyx;
            normalButton_Close.MyText = LorviNo.Properties.Resources.normalButton_Close;
            this.Text = LorviNo.Properties.Resources.LorviNoForm_Text;
            this.checkedButton_replay.CheckText = LorviNo.Properties.Resources.reply;
            this.checkedButton_replay.UnCheckText = LorviNo.Properties.Resources.noReply;
        }

        public void RcvEventData(object obj)
        {
            Action callback = null;
            ZenriLor.LorviNoEventArgs e;
            if ((e = obj as ZenriLor.LorviNoEventArgs) != null)
            {
                callback = new Action(() => {
                    this.specMsgHelp.AddIPCMessageQueue(e.CopyData);
                });
                this.BeginInvoke(callback);
            }
        }

        public void RcvCmdData(string strCmd)
        {
            this.textBox_cmd.MyText += strCmd;
        }

        /// <summary>
        /// 截取数据字串
        /// </summary>
        /// <param name="strCmd"></param>
        /// <param name="isDelTextBoxCmd"></param>
        public void RcvCmdData(string strCmd, bool isDelTextBoxCmd)
        {
            Console.WriteLine("RcvCmdData前的textBox_cmd.MyText是{0}\n", this.textBox_cmd.MyText);
            if (isDelTextBoxCmd)
            {
                this.textBox_cmd.MyText = String.Empty;
            }
            this.textBox_cmd.MyText += strCmd;
            Console.WriteLine("RcvCmdData后的strCmd{0}和textBox_cmd.MyText是{1}\n", strCmd, this.textBox_cmd.MyText);
        }

        #region 移动窗口处理
        private void LorviNoForm_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Left & this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                ReleaseCapture();//释放鼠标捕获
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

        /// <summary>
        /// 根据中控命令窗口与InternalIPC窗口位置关系自动调整位置
        /// </summary>
        private void ShowPosition()
        {
            System.Windows.Forms.Form parentForm = (System.Windows.Forms.Form)this.Tag;
            try
            {
                int x = parentForm.Location.X;
                var workArea = System.Windows.Forms.SystemInformation.WorkingArea;
                if (workArea.X > 0)   //当主窗体局域位置置于副屏幕（主屏幕左侧）时
                    x -= workArea.X;
                int y = parentForm.Location.Y + parentForm.Height;
                int maxHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height;
                if (y + this.Height > maxHeight) //最大高度问题
                    y = maxHeight - this.Height;
                //x方向居中偏移
                x += (parentForm.Width - this.Width) / 2;
                this.SetDesktopLocation(x, y);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void checkBox_mostTop_CheckedChanged(object sender, EventArgs e)
        {
            var chbox = sender as Smart.WinUI.UserControls.CheckedButton;
            if (chbox != null)
            {
                this.TopMost = chbox.Checked;
                SetTopMost = chbox.Checked;
            }
        }

        private void button_copy_Click(object sender, EventArgs e)
        {
            this.textBox_cmd.TextCopy();
        }



        private List<Smart.WinUI.UserControls.RadioCheckButton> OperationButtonList { get; set; }
        private Smart.Basic.NotifyValue<LorviNo.Common.OperationType> RadioNotify { get; set; }
        private void InitOperationRadioButton()
        {
            this.OperationButtonList = new List<Smart.WinUI.UserControls.RadioCheckButton>() {
                this.radioCheckButton_set,this.radioCheckButton_query};

            this.RadioNotify = new Smart.Basic.NotifyValue<LorviNo.Common.OperationType>();
            this.RadioNotify.Max = LorviNo.Common.OperationType.Query;
            this.RadioNotify.Min = LorviNo.Common.OperationType.None;
            this.RadioNotify.Value = LorviNo.Common.OperationType.Set;

            this.radioCheckButton_set.DesiredValue = LorviNo.Common.OperationType.Set;
            this.radioCheckButton_query.DesiredValue = LorviNo.Common.OperationType.Query;

            Smart.Common.Lib.NotifyValueBinding.BindingRadio(this.RadioNotify, this.OperationButtonList.ToArray());
        }

        protected override void OnClosed(EventArgs e)
        {
            ZenriLor.InformUI.LorviNoCmdArrived -= this.RcvEventData;
            Smart.Common.Lib.NotifyValueBinding.UnBindingRadio(this.RadioNotify, this.OperationButtonList.ToArray());
            base.OnClosed(e);
        }

        private void checkedButton_replay_Click(object sender, EventArgs e)
        {
            Smart.WinUI.UserControls.CheckedButton temBtn = sender as Smart.WinUI.UserControls.CheckedButton;
            if (temBtn != null)
            {
                if (temBtn.Checked)
                {
                    temBtn.CheckText = LorviNo.Properties.Resources.reply;
                    this.textBox_cmd.MyText = "A5AC00000001000000000001";
                }
                else
                {
                    temBtn.UnCheckText = LorviNo.Properties.Resources.noReply;
                    this.textBox_cmd.MyText = "A5AC00000000000000000000";
                }
            }
        }

        private void radioCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            var radioBtn = sender as Smart.WinUI.UserControls.RadioCheckButton;
            if (radioBtn != null)
            {
                if (radioBtn.Checked)
                {
                    if (radioBtn == this.radioCheckButton_set)
                    {
                        this.LorviNoGuidCode = "A5AC";
                    }
                    else if (radioBtn == this.radioCheckButton_query)
                    {
                        this.LorviNoGuidCode = "A5AD";
                    }
                }
                this.AutoCmdData();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_Close_Click(object sender, EventArgs e)
        {
            if (h != null)
                h(sender, e); //触发(调用)事件
        }

        private void normalButton_CopyX_Click(object sender, EventArgs e)
        {
            SetHavXText(this.textBox_cmd.MyText.Trim());
        }

        private void SetHavXText(string text)
        {
            int textLength = text.Length;

            for (int i = textLength / 2; i > 0; i--)
            {
                text = text.Insert((i-1) * 2, "\\x");
            }

            System.Windows.Forms.Clipboard.SetText(text);
        }
    }
}
