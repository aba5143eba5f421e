/*
 * A WinForms control that shows one filter's bypass state, frequency, gain and Q, each value as a
 * track bar paired with a numeric text box. Assigning FilterParam stores the Filter and pushes its
 * values into all seven child controls. This code does not copy user edits back into the Filter.
 * At load time, outside the designer, the frequency bar gets finer division points and the bypass
 * caption comes from resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// 滤波器控件
    /// </summary>
    public class FilterControl : ControlBase
    {
        private Filter filterParam;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FilterControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Init runs only at run time, not when the control is hosted in the designer.
            if (!DesignMode)
            {
                Init();
            }
        }

        /// <summary>
        /// 更改语言
        /// </summary>
        private void ChangeLanguage()
        {
            checkedButton_ByPass.MyText = Resources.FilterControl_ByPass;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Replaces the designer's two-point list (20, 20000) with intermediate points, keeping
            // the end points equal to MinValue 20 and MaxValue 20000.
            int[] dividedPoints = new int[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };

            this.levelTrackBar_Freq.DividedPoints = dividedPoints;

            // Overwrites the designer's fixed caption with the resource string.
            ChangeLanguage();
        }

        /// <summary>
        /// 直通按钮文字
        /// </summary>
        public string ByPassButtonText
        {
            get
            {
                return checkedButton_ByPass.MyText;
            }
            set
            {
                checkedButton_ByPass.MyText = value;
            }
        }

        /// <summary>
        /// 滤波器参数
        /// </summary>
        public Filter FilterParam
        {
            get
            {
                return filterParam;
            }
            set
            {
                filterParam = value;
                // The setter refreshes the children on every assignment, even when the same Filter
                // is assigned again.
                UpdateParam();
            }
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            // A null Filter is stored, but the children keep showing their previous values.
            if (filterParam != null)
            {
                checkedButton_ByPass.Value = filterParam.ByPass;
                // Each value goes to both a track bar and its text box, and the designer gives
                // each pair the same decimal offset: Freq 0, Gain 1, Q 2.
                levelTrackBar_Freq.Value = filterParam.Freq;
                levelTrackBar_Gain.Value = filterParam.Gain;
                levelTrackBar_QValue.Value = filterParam.QValue;
                myTextBox_Freq.Value = filterParam.Freq;
                myTextBox_Gain.Value = filterParam.Gain;
                myTextBox_QValue.Value = filterParam.QValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControl));
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.levelTrackBar_Freq = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_Freq = new Smart.WinUI.UserControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.levelTrackBar_QValue = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_QValue = new Smart.WinUI.UserControls.MyTextBox();
            this.SuspendLayout();
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.Host = null;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(0, -1);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(135, 17);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            this.checkedButton_ByPass.Value = null;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label1.Location = new System.Drawing.Point(0, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "F";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Freq
            // 
            this.levelTrackBar_Freq.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.BackImage")));
            this.levelTrackBar_Freq.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.ButtonImage")));
            this.levelTrackBar_Freq.CausesValidation = false;
            this.levelTrackBar_Freq.CommonHost = null;
            this.levelTrackBar_Freq.ControlID = ((ushort)(0));
            this.levelTrackBar_Freq.CurrentValue = 0;
            this.levelTrackBar_Freq.DividedPoints = new int[] {
        20,
        20000};
            this.levelTrackBar_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Freq.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Freq.Host = null;
            this.levelTrackBar_Freq.IsSetp = false;
            this.levelTrackBar_Freq.Location = new System.Drawing.Point(16, 21);
            this.levelTrackBar_Freq.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelTrackBar_Freq.MarkWidth = 30;
            this.levelTrackBar_Freq.MaxValue = 20000;
            this.levelTrackBar_Freq.MinValue = 20;
            this.levelTrackBar_Freq.Name = "levelTrackBar_Freq";
            this.levelTrackBar_Freq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Freq.Size = new System.Drawing.Size(76, 10);
            this.levelTrackBar_Freq.TabIndex = 4;
            this.levelTrackBar_Freq.Value = null;
            this.levelTrackBar_Freq.ValueDecimalOffset = 0;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.Host = null;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.Location = new System.Drawing.Point(93, 18);
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 7;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq.Value = null;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label2.Location = new System.Drawing.Point(0, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "G";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.ButtonImage")));
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.CommonHost = null;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -1500,
        1500};
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.Host = null;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(16, 39);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelTrackBar_Gain.MarkWidth = 30;
            this.levelTrackBar_Gain.MaxValue = 1500;
            this.levelTrackBar_Gain.MinValue = -1500;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(76, 10);
            this.levelTrackBar_Gain.TabIndex = 5;
            this.levelTrackBar_Gain.Value = null;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.Host = null;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.Location = new System.Drawing.Point(93, 36);
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 8;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Value = null;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label3.Location = new System.Drawing.Point(0, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Q";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_QValue
            // 
            this.levelTrackBar_QValue.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_QValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_QValue.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_QValue.BackImage")));
            this.levelTrackBar_QValue.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_QValue.ButtonImage")));
            this.levelTrackBar_QValue.CausesValidation = false;
            this.levelTrackBar_QValue.CommonHost = null;
            this.levelTrackBar_QValue.ControlID = ((ushort)(0));
            this.levelTrackBar_QValue.CurrentValue = 0;
            this.levelTrackBar_QValue.DividedPoints = new int[] {
        0,
        400};
            this.levelTrackBar_QValue.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_QValue.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_QValue.Host = null;
            this.levelTrackBar_QValue.IsSetp = false;
            this.levelTrackBar_QValue.Location = new System.Drawing.Point(16, 57);
            this.levelTrackBar_QValue.MarkAlign = Smart.Common.Lib.MarkAlign.Left;
            this.levelTrackBar_QValue.MarkWidth = 30;
            this.levelTrackBar_QValue.MaxValue = 400;
            this.levelTrackBar_QValue.MinValue = 0;
            this.levelTrackBar_QValue.Name = "levelTrackBar_QValue";
            this.levelTrackBar_QValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_QValue.Size = new System.Drawing.Size(76, 10);
            this.levelTrackBar_QValue.TabIndex = 6;
            this.levelTrackBar_QValue.Value = null;
            this.levelTrackBar_QValue.ValueDecimalOffset = 2;
            // 
            // myTextBox_QValue
            // 
            this.myTextBox_QValue.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue.BackgroundImage")));
            this.myTextBox_QValue.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue.BackImage")));
            this.myTextBox_QValue.ControlID = ((ushort)(0));
            this.myTextBox_QValue.CurrentValue = null;
            this.myTextBox_QValue.DecimalOffset = 2;
            this.myTextBox_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue.Host = null;
            this.myTextBox_QValue.IsNumberText = true;
            this.myTextBox_QValue.IsSetp = false;
            this.myTextBox_QValue.Location = new System.Drawing.Point(93, 54);
            this.myTextBox_QValue.Name = "myTextBox_QValue";
            this.myTextBox_QValue.ReadOnly = false;
            this.myTextBox_QValue.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue.TabIndex = 9;
            this.myTextBox_QValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue.Value = null;
            // 
            // FilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myTextBox_QValue);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_QValue);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.levelTrackBar_Freq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FilterControl";
            this.Size = new System.Drawing.Size(135, 71);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Public, unlike the other child controls, so code outside this class can reach it
        /// directly.
        /// </summary>
        public CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1;
        private LevelTrackBar levelTrackBar_Freq;
        private MyTextBox myTextBox_Freq;
        private System.Windows.Forms.Label label2;
        private LevelTrackBar levelTrackBar_Gain;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label3;
        private LevelTrackBar levelTrackBar_QValue;
        private MyTextBox myTextBox_QValue;
        private IContainer components;
    }
}
