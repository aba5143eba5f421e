using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出扩展或Cobranet信号来源
    /// </summary>
    public partial class DAllMixerView : BaseView
    {
        /// <summary>
        /// Builds both 16-button source grids; bundle fields and lamps start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAllMixerView));
            this.checkedButton_ANS = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Ducker = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_SPL = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AEC = new Smart.WinUI.UserControls.CheckedButton();
            this.panel_AMixer = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_OutMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AFC = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_DOutMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.label_A = new System.Windows.Forms.Label();
            this.label_D = new System.Windows.Forms.Label();
            this.label_InputBundleIndex = new System.Windows.Forms.Label();
            this.label_OutputBundleIndex = new System.Windows.Forms.Label();
            this.myTextBox_Input = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output = new Smart.WinUI.UserControls.MyTextBox();
            this.instructLamp_InputStatus = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_OutputStatus = new Smart.WinUI.UserControls.InstructLamp();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_AMixer.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.Enabled = false;
            this.checkedButton_ANS.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ANS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = ((ushort)(0));
            this.checkedButton_ANS.Location = new System.Drawing.Point(94, 137);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "ANS";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_ANS.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_ANS.TabIndex = 28;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.CheckedBackPic")));
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AutoMixer.Enabled = false;
            this.checkedButton_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_AutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.Location = new System.Drawing.Point(11, 137);
            this.checkedButton_AutoMixer.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AutoMixer.MyText = "AutoMixer";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_AutoMixer.TabIndex = 27;
            this.checkedButton_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic")));
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_Ducker
            // 
            this.checkedButton_Ducker.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Ducker.Checked = false;
            this.checkedButton_Ducker.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Ducker.CheckedBackPic")));
            this.checkedButton_Ducker.CheckText = null;
            this.checkedButton_Ducker.ControlID = ((ushort)(0));
            this.checkedButton_Ducker.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Ducker.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Ducker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_Ducker.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Ducker.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Ducker.IsAutoSpiltStretchGB = true;
            this.checkedButton_Ducker.IsExternalPaint = false;
            this.checkedButton_Ducker.IsSetp = false;
            this.checkedButton_Ducker.LinkControlID = ((ushort)(0));
            this.checkedButton_Ducker.Location = new System.Drawing.Point(94, 137);
            this.checkedButton_Ducker.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_Ducker.MyText = "Ducker";
            this.checkedButton_Ducker.Name = "checkedButton_Ducker";
            this.checkedButton_Ducker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_Ducker.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Ducker.TabIndex = 26;
            this.checkedButton_Ducker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Ducker.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Ducker.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Ducker.UnCheckedBackPic")));
            this.checkedButton_Ducker.UnCheckText = null;
            this.checkedButton_Ducker.UnEnablePic = null;
            // 
            // checkedButton_SPL
            // 
            this.checkedButton_SPL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_SPL.Checked = false;
            this.checkedButton_SPL.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.CheckedBackPic")));
            this.checkedButton_SPL.CheckText = null;
            this.checkedButton_SPL.ControlID = ((ushort)(0));
            this.checkedButton_SPL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_SPL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_SPL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_SPL.ForeColor = System.Drawing.Color.White;
            this.checkedButton_SPL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_SPL.IsAutoSpiltStretchGB = true;
            this.checkedButton_SPL.IsExternalPaint = false;
            this.checkedButton_SPL.IsSetp = false;
            this.checkedButton_SPL.LinkControlID = ((ushort)(0));
            this.checkedButton_SPL.Location = new System.Drawing.Point(11, 137);
            this.checkedButton_SPL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_SPL.MyText = "SPL";
            this.checkedButton_SPL.Name = "checkedButton_SPL";
            this.checkedButton_SPL.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_SPL.TabIndex = 25;
            this.checkedButton_SPL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_SPL.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_SPL.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.UnCheckedBackPic")));
            this.checkedButton_SPL.UnCheckText = null;
            this.checkedButton_SPL.UnEnablePic = null;
            // 
            // checkedButton_AEC
            // 
            this.checkedButton_AEC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AEC.Checked = false;
            this.checkedButton_AEC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AEC.CheckedBackPic")));
            this.checkedButton_AEC.CheckText = null;
            this.checkedButton_AEC.ControlID = ((ushort)(0));
            this.checkedButton_AEC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AEC.Enabled = false;
            this.checkedButton_AEC.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AEC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_AEC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AEC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AEC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AEC.IsExternalPaint = false;
            this.checkedButton_AEC.IsSetp = false;
            this.checkedButton_AEC.LinkControlID = ((ushort)(0));
            this.checkedButton_AEC.Location = new System.Drawing.Point(94, 113);
            this.checkedButton_AEC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AEC.MyText = "回声消除";
            this.checkedButton_AEC.Name = "checkedButton_AEC";
            this.checkedButton_AEC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedButton_AEC.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_AEC.TabIndex = 24;
            this.checkedButton_AEC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AEC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AEC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AEC.UnCheckedBackPic")));
            this.checkedButton_AEC.UnCheckText = null;
            this.checkedButton_AEC.UnEnablePic = null;
            // 
            // panel_AMixer
            // 
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_1);
            this.panel_AMixer.Controls.Add(this.checkedButton_ANS);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_2);
            this.panel_AMixer.Controls.Add(this.checkedButton_AutoMixer);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_3);
            this.panel_AMixer.Controls.Add(this.checkedButton_Ducker);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_4);
            this.panel_AMixer.Controls.Add(this.checkedButton_SPL);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_5);
            this.panel_AMixer.Controls.Add(this.checkedButton_AEC);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_6);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_7);
            this.panel_AMixer.Controls.Add(this.checkedButton_AFC);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_8);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_9);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_10);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_11);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_12);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_13);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_14);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_15);
            this.panel_AMixer.Controls.Add(this.checkedButton_OutMixer_16);
            this.panel_AMixer.Location = new System.Drawing.Point(17, 36);
            this.panel_AMixer.Name = "panel_AMixer";
            this.panel_AMixer.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_AMixer.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_AMixer.PenWidth = 2F;
            this.panel_AMixer.Size = new System.Drawing.Size(179, 169);
            this.panel_AMixer.TabIndex = 22;
            // 
            // checkedButton_OutMixer_1
            // 
            this.checkedButton_OutMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_1.Checked = false;
            this.checkedButton_OutMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_1.CheckedBackPic")));
            this.checkedButton_OutMixer_1.CheckText = null;
            this.checkedButton_OutMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_1.IsExternalPaint = false;
            this.checkedButton_OutMixer_1.IsSetp = false;
            this.checkedButton_OutMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_1.Location = new System.Drawing.Point(10, 9);
            this.checkedButton_OutMixer_1.MyText = "1";
            this.checkedButton_OutMixer_1.Name = "checkedButton_OutMixer_1";
            this.checkedButton_OutMixer_1.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_1.TabIndex = 0;
            this.checkedButton_OutMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_1.UnCheckedBackPic")));
            this.checkedButton_OutMixer_1.UnCheckText = null;
            this.checkedButton_OutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_2
            // 
            this.checkedButton_OutMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_2.Checked = false;
            this.checkedButton_OutMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_2.CheckedBackPic")));
            this.checkedButton_OutMixer_2.CheckText = null;
            this.checkedButton_OutMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_2.IsExternalPaint = false;
            this.checkedButton_OutMixer_2.IsSetp = false;
            this.checkedButton_OutMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_2.Location = new System.Drawing.Point(51, 9);
            this.checkedButton_OutMixer_2.MyText = "2";
            this.checkedButton_OutMixer_2.Name = "checkedButton_OutMixer_2";
            this.checkedButton_OutMixer_2.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_2.TabIndex = 1;
            this.checkedButton_OutMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_2.UnCheckedBackPic")));
            this.checkedButton_OutMixer_2.UnCheckText = null;
            this.checkedButton_OutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_3
            // 
            this.checkedButton_OutMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_3.Checked = false;
            this.checkedButton_OutMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_3.CheckedBackPic")));
            this.checkedButton_OutMixer_3.CheckText = null;
            this.checkedButton_OutMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_3.IsExternalPaint = false;
            this.checkedButton_OutMixer_3.IsSetp = false;
            this.checkedButton_OutMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_3.Location = new System.Drawing.Point(92, 9);
            this.checkedButton_OutMixer_3.MyText = "3";
            this.checkedButton_OutMixer_3.Name = "checkedButton_OutMixer_3";
            this.checkedButton_OutMixer_3.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_3.TabIndex = 2;
            this.checkedButton_OutMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_3.UnCheckedBackPic")));
            this.checkedButton_OutMixer_3.UnCheckText = null;
            this.checkedButton_OutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_4
            // 
            this.checkedButton_OutMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_4.Checked = false;
            this.checkedButton_OutMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_4.CheckedBackPic")));
            this.checkedButton_OutMixer_4.CheckText = null;
            this.checkedButton_OutMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_4.IsExternalPaint = false;
            this.checkedButton_OutMixer_4.IsSetp = false;
            this.checkedButton_OutMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_4.Location = new System.Drawing.Point(132, 9);
            this.checkedButton_OutMixer_4.MyText = "4";
            this.checkedButton_OutMixer_4.Name = "checkedButton_OutMixer_4";
            this.checkedButton_OutMixer_4.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_4.TabIndex = 3;
            this.checkedButton_OutMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_4.UnCheckedBackPic")));
            this.checkedButton_OutMixer_4.UnCheckText = null;
            this.checkedButton_OutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_5
            // 
            this.checkedButton_OutMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_5.Checked = false;
            this.checkedButton_OutMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_5.CheckedBackPic")));
            this.checkedButton_OutMixer_5.CheckText = null;
            this.checkedButton_OutMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_5.IsExternalPaint = false;
            this.checkedButton_OutMixer_5.IsSetp = false;
            this.checkedButton_OutMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_5.Location = new System.Drawing.Point(10, 35);
            this.checkedButton_OutMixer_5.MyText = "5";
            this.checkedButton_OutMixer_5.Name = "checkedButton_OutMixer_5";
            this.checkedButton_OutMixer_5.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_5.TabIndex = 4;
            this.checkedButton_OutMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_5.UnCheckedBackPic")));
            this.checkedButton_OutMixer_5.UnCheckText = null;
            this.checkedButton_OutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_6
            // 
            this.checkedButton_OutMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_6.Checked = false;
            this.checkedButton_OutMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_6.CheckedBackPic")));
            this.checkedButton_OutMixer_6.CheckText = null;
            this.checkedButton_OutMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_6.IsExternalPaint = false;
            this.checkedButton_OutMixer_6.IsSetp = false;
            this.checkedButton_OutMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_6.Location = new System.Drawing.Point(51, 35);
            this.checkedButton_OutMixer_6.MyText = "6";
            this.checkedButton_OutMixer_6.Name = "checkedButton_OutMixer_6";
            this.checkedButton_OutMixer_6.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_6.TabIndex = 5;
            this.checkedButton_OutMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_6.UnCheckedBackPic")));
            this.checkedButton_OutMixer_6.UnCheckText = null;
            this.checkedButton_OutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_7
            // 
            this.checkedButton_OutMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_7.Checked = false;
            this.checkedButton_OutMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_7.CheckedBackPic")));
            this.checkedButton_OutMixer_7.CheckText = null;
            this.checkedButton_OutMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_7.IsExternalPaint = false;
            this.checkedButton_OutMixer_7.IsSetp = false;
            this.checkedButton_OutMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_7.Location = new System.Drawing.Point(92, 35);
            this.checkedButton_OutMixer_7.MyText = "7";
            this.checkedButton_OutMixer_7.Name = "checkedButton_OutMixer_7";
            this.checkedButton_OutMixer_7.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_7.TabIndex = 6;
            this.checkedButton_OutMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_7.UnCheckedBackPic")));
            this.checkedButton_OutMixer_7.UnCheckText = null;
            this.checkedButton_OutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.Enabled = false;
            this.checkedButton_AFC.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AFC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = ((ushort)(0));
            this.checkedButton_AFC.Location = new System.Drawing.Point(11, 113);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈消除";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_AFC.TabIndex = 23;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AFC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.UnCheckedBackPic")));
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_8
            // 
            this.checkedButton_OutMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_8.Checked = false;
            this.checkedButton_OutMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_8.CheckedBackPic")));
            this.checkedButton_OutMixer_8.CheckText = null;
            this.checkedButton_OutMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_8.IsExternalPaint = false;
            this.checkedButton_OutMixer_8.IsSetp = false;
            this.checkedButton_OutMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_8.Location = new System.Drawing.Point(132, 35);
            this.checkedButton_OutMixer_8.MyText = "8";
            this.checkedButton_OutMixer_8.Name = "checkedButton_OutMixer_8";
            this.checkedButton_OutMixer_8.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_8.TabIndex = 7;
            this.checkedButton_OutMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_8.UnCheckedBackPic")));
            this.checkedButton_OutMixer_8.UnCheckText = null;
            this.checkedButton_OutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_9
            // 
            this.checkedButton_OutMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_9.Checked = false;
            this.checkedButton_OutMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_9.CheckedBackPic")));
            this.checkedButton_OutMixer_9.CheckText = null;
            this.checkedButton_OutMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_9.IsExternalPaint = false;
            this.checkedButton_OutMixer_9.IsSetp = false;
            this.checkedButton_OutMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_9.Location = new System.Drawing.Point(10, 61);
            this.checkedButton_OutMixer_9.MyText = "9";
            this.checkedButton_OutMixer_9.Name = "checkedButton_OutMixer_9";
            this.checkedButton_OutMixer_9.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_9.TabIndex = 8;
            this.checkedButton_OutMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_9.UnCheckedBackPic")));
            this.checkedButton_OutMixer_9.UnCheckText = null;
            this.checkedButton_OutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_10
            // 
            this.checkedButton_OutMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_10.Checked = false;
            this.checkedButton_OutMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_10.CheckedBackPic")));
            this.checkedButton_OutMixer_10.CheckText = null;
            this.checkedButton_OutMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_10.IsExternalPaint = false;
            this.checkedButton_OutMixer_10.IsSetp = false;
            this.checkedButton_OutMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_10.Location = new System.Drawing.Point(51, 61);
            this.checkedButton_OutMixer_10.MyText = "10";
            this.checkedButton_OutMixer_10.Name = "checkedButton_OutMixer_10";
            this.checkedButton_OutMixer_10.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_10.TabIndex = 9;
            this.checkedButton_OutMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_10.UnCheckedBackPic")));
            this.checkedButton_OutMixer_10.UnCheckText = null;
            this.checkedButton_OutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_11
            // 
            this.checkedButton_OutMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_11.Checked = false;
            this.checkedButton_OutMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_11.CheckedBackPic")));
            this.checkedButton_OutMixer_11.CheckText = null;
            this.checkedButton_OutMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_11.IsExternalPaint = false;
            this.checkedButton_OutMixer_11.IsSetp = false;
            this.checkedButton_OutMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_11.Location = new System.Drawing.Point(92, 61);
            this.checkedButton_OutMixer_11.MyText = "11";
            this.checkedButton_OutMixer_11.Name = "checkedButton_OutMixer_11";
            this.checkedButton_OutMixer_11.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_11.TabIndex = 10;
            this.checkedButton_OutMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_11.UnCheckedBackPic")));
            this.checkedButton_OutMixer_11.UnCheckText = null;
            this.checkedButton_OutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_12
            // 
            this.checkedButton_OutMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_12.Checked = false;
            this.checkedButton_OutMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_12.CheckedBackPic")));
            this.checkedButton_OutMixer_12.CheckText = null;
            this.checkedButton_OutMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_12.IsExternalPaint = false;
            this.checkedButton_OutMixer_12.IsSetp = false;
            this.checkedButton_OutMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_12.Location = new System.Drawing.Point(132, 61);
            this.checkedButton_OutMixer_12.MyText = "12";
            this.checkedButton_OutMixer_12.Name = "checkedButton_OutMixer_12";
            this.checkedButton_OutMixer_12.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_12.TabIndex = 11;
            this.checkedButton_OutMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_12.UnCheckedBackPic")));
            this.checkedButton_OutMixer_12.UnCheckText = null;
            this.checkedButton_OutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_13
            // 
            this.checkedButton_OutMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_13.Checked = false;
            this.checkedButton_OutMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_13.CheckedBackPic")));
            this.checkedButton_OutMixer_13.CheckText = null;
            this.checkedButton_OutMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_13.IsExternalPaint = false;
            this.checkedButton_OutMixer_13.IsSetp = false;
            this.checkedButton_OutMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_13.Location = new System.Drawing.Point(10, 87);
            this.checkedButton_OutMixer_13.MyText = "13";
            this.checkedButton_OutMixer_13.Name = "checkedButton_OutMixer_13";
            this.checkedButton_OutMixer_13.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_13.TabIndex = 12;
            this.checkedButton_OutMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_13.UnCheckedBackPic")));
            this.checkedButton_OutMixer_13.UnCheckText = null;
            this.checkedButton_OutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_14
            // 
            this.checkedButton_OutMixer_14.AutoScroll = true;
            this.checkedButton_OutMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_14.Checked = false;
            this.checkedButton_OutMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_14.CheckedBackPic")));
            this.checkedButton_OutMixer_14.CheckText = null;
            this.checkedButton_OutMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_14.IsExternalPaint = false;
            this.checkedButton_OutMixer_14.IsSetp = false;
            this.checkedButton_OutMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_14.Location = new System.Drawing.Point(51, 87);
            this.checkedButton_OutMixer_14.MyText = "14";
            this.checkedButton_OutMixer_14.Name = "checkedButton_OutMixer_14";
            this.checkedButton_OutMixer_14.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_14.TabIndex = 13;
            this.checkedButton_OutMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_14.UnCheckedBackPic")));
            this.checkedButton_OutMixer_14.UnCheckText = null;
            this.checkedButton_OutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_15
            // 
            this.checkedButton_OutMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_15.Checked = false;
            this.checkedButton_OutMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_15.CheckedBackPic")));
            this.checkedButton_OutMixer_15.CheckText = null;
            this.checkedButton_OutMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_15.IsExternalPaint = false;
            this.checkedButton_OutMixer_15.IsSetp = false;
            this.checkedButton_OutMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_15.Location = new System.Drawing.Point(92, 87);
            this.checkedButton_OutMixer_15.MyText = "15";
            this.checkedButton_OutMixer_15.Name = "checkedButton_OutMixer_15";
            this.checkedButton_OutMixer_15.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_15.TabIndex = 14;
            this.checkedButton_OutMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_15.UnCheckedBackPic")));
            this.checkedButton_OutMixer_15.UnCheckText = null;
            this.checkedButton_OutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_16
            // 
            this.checkedButton_OutMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_16.Checked = false;
            this.checkedButton_OutMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_16.CheckedBackPic")));
            this.checkedButton_OutMixer_16.CheckText = null;
            this.checkedButton_OutMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_OutMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_16.IsExternalPaint = false;
            this.checkedButton_OutMixer_16.IsSetp = false;
            this.checkedButton_OutMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_16.Location = new System.Drawing.Point(132, 87);
            this.checkedButton_OutMixer_16.MyText = "16";
            this.checkedButton_OutMixer_16.Name = "checkedButton_OutMixer_16";
            this.checkedButton_OutMixer_16.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_OutMixer_16.TabIndex = 15;
            this.checkedButton_OutMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_16.UnCheckedBackPic")));
            this.checkedButton_OutMixer_16.UnCheckText = null;
            this.checkedButton_OutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_1
            // 
            this.checkedButton_DOutMixer_1.AutoScroll = true;
            this.checkedButton_DOutMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_1.Checked = false;
            this.checkedButton_DOutMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.CheckedBackPic")));
            this.checkedButton_DOutMixer_1.CheckText = null;
            this.checkedButton_DOutMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_1.IsExternalPaint = false;
            this.checkedButton_DOutMixer_1.IsSetp = false;
            this.checkedButton_DOutMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.Location = new System.Drawing.Point(10, 8);
            this.checkedButton_DOutMixer_1.MyText = "1";
            this.checkedButton_DOutMixer_1.Name = "checkedButton_DOutMixer_1";
            this.checkedButton_DOutMixer_1.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_1.TabIndex = 16;
            this.checkedButton_DOutMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_1.UnCheckText = null;
            this.checkedButton_DOutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_2
            // 
            this.checkedButton_DOutMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_2.Checked = false;
            this.checkedButton_DOutMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_2.CheckedBackPic")));
            this.checkedButton_DOutMixer_2.CheckText = null;
            this.checkedButton_DOutMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_2.IsExternalPaint = false;
            this.checkedButton_DOutMixer_2.IsSetp = false;
            this.checkedButton_DOutMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_2.Location = new System.Drawing.Point(51, 8);
            this.checkedButton_DOutMixer_2.MyText = "2";
            this.checkedButton_DOutMixer_2.Name = "checkedButton_DOutMixer_2";
            this.checkedButton_DOutMixer_2.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_2.TabIndex = 17;
            this.checkedButton_DOutMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_2.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_2.UnCheckText = null;
            this.checkedButton_DOutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_7
            // 
            this.checkedButton_DOutMixer_7.AutoScroll = true;
            this.checkedButton_DOutMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_7.Checked = false;
            this.checkedButton_DOutMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.CheckedBackPic")));
            this.checkedButton_DOutMixer_7.CheckText = null;
            this.checkedButton_DOutMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_7.IsExternalPaint = false;
            this.checkedButton_DOutMixer_7.IsSetp = false;
            this.checkedButton_DOutMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.Location = new System.Drawing.Point(92, 33);
            this.checkedButton_DOutMixer_7.MyText = "7";
            this.checkedButton_DOutMixer_7.Name = "checkedButton_DOutMixer_7";
            this.checkedButton_DOutMixer_7.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_7.TabIndex = 22;
            this.checkedButton_DOutMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_7.UnCheckText = null;
            this.checkedButton_DOutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_8
            // 
            this.checkedButton_DOutMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_8.Checked = false;
            this.checkedButton_DOutMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_8.CheckedBackPic")));
            this.checkedButton_DOutMixer_8.CheckText = null;
            this.checkedButton_DOutMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_8.IsExternalPaint = false;
            this.checkedButton_DOutMixer_8.IsSetp = false;
            this.checkedButton_DOutMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_8.Location = new System.Drawing.Point(133, 33);
            this.checkedButton_DOutMixer_8.MyText = "8";
            this.checkedButton_DOutMixer_8.Name = "checkedButton_DOutMixer_8";
            this.checkedButton_DOutMixer_8.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_8.TabIndex = 23;
            this.checkedButton_DOutMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_8.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_8.UnCheckText = null;
            this.checkedButton_DOutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_3
            // 
            this.checkedButton_DOutMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_3.Checked = false;
            this.checkedButton_DOutMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_3.CheckedBackPic")));
            this.checkedButton_DOutMixer_3.CheckText = null;
            this.checkedButton_DOutMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_3.IsExternalPaint = false;
            this.checkedButton_DOutMixer_3.IsSetp = false;
            this.checkedButton_DOutMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_3.Location = new System.Drawing.Point(92, 8);
            this.checkedButton_DOutMixer_3.MyText = "3";
            this.checkedButton_DOutMixer_3.Name = "checkedButton_DOutMixer_3";
            this.checkedButton_DOutMixer_3.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_3.TabIndex = 18;
            this.checkedButton_DOutMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_3.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_3.UnCheckText = null;
            this.checkedButton_DOutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_4
            // 
            this.checkedButton_DOutMixer_4.AutoScroll = true;
            this.checkedButton_DOutMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_4.Checked = false;
            this.checkedButton_DOutMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.CheckedBackPic")));
            this.checkedButton_DOutMixer_4.CheckText = null;
            this.checkedButton_DOutMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_4.IsExternalPaint = false;
            this.checkedButton_DOutMixer_4.IsSetp = false;
            this.checkedButton_DOutMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.Location = new System.Drawing.Point(133, 8);
            this.checkedButton_DOutMixer_4.MyText = "4";
            this.checkedButton_DOutMixer_4.Name = "checkedButton_DOutMixer_4";
            this.checkedButton_DOutMixer_4.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_4.TabIndex = 19;
            this.checkedButton_DOutMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_4.UnCheckText = null;
            this.checkedButton_DOutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_5
            // 
            this.checkedButton_DOutMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_5.Checked = false;
            this.checkedButton_DOutMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_5.CheckedBackPic")));
            this.checkedButton_DOutMixer_5.CheckText = null;
            this.checkedButton_DOutMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_5.IsExternalPaint = false;
            this.checkedButton_DOutMixer_5.IsSetp = false;
            this.checkedButton_DOutMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_5.Location = new System.Drawing.Point(10, 33);
            this.checkedButton_DOutMixer_5.MyText = "5";
            this.checkedButton_DOutMixer_5.Name = "checkedButton_DOutMixer_5";
            this.checkedButton_DOutMixer_5.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_5.TabIndex = 20;
            this.checkedButton_DOutMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_5.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_5.UnCheckText = null;
            this.checkedButton_DOutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_6
            // 
            this.checkedButton_DOutMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_6.Checked = false;
            this.checkedButton_DOutMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_6.CheckedBackPic")));
            this.checkedButton_DOutMixer_6.CheckText = null;
            this.checkedButton_DOutMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_6.IsExternalPaint = false;
            this.checkedButton_DOutMixer_6.IsSetp = false;
            this.checkedButton_DOutMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_6.Location = new System.Drawing.Point(51, 33);
            this.checkedButton_DOutMixer_6.MyText = "6";
            this.checkedButton_DOutMixer_6.Name = "checkedButton_DOutMixer_6";
            this.checkedButton_DOutMixer_6.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_6.TabIndex = 21;
            this.checkedButton_DOutMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_6.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_6.UnCheckText = null;
            this.checkedButton_DOutMixer_6.UnEnablePic = null;
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel1.Location = new System.Drawing.Point(17, 225);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(179, 137);
            this.uPanel1.TabIndex = 29;
            // 
            // checkedButton_DOutMixer_15
            // 
            this.checkedButton_DOutMixer_15.AutoScroll = true;
            this.checkedButton_DOutMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_15.Checked = false;
            this.checkedButton_DOutMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.CheckedBackPic")));
            this.checkedButton_DOutMixer_15.CheckText = null;
            this.checkedButton_DOutMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_15.IsExternalPaint = false;
            this.checkedButton_DOutMixer_15.IsSetp = false;
            this.checkedButton_DOutMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.Location = new System.Drawing.Point(92, 82);
            this.checkedButton_DOutMixer_15.MyText = "15";
            this.checkedButton_DOutMixer_15.Name = "checkedButton_DOutMixer_15";
            this.checkedButton_DOutMixer_15.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_15.TabIndex = 30;
            this.checkedButton_DOutMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_15.UnCheckText = null;
            this.checkedButton_DOutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_9
            // 
            this.checkedButton_DOutMixer_9.AutoScroll = true;
            this.checkedButton_DOutMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_9.Checked = false;
            this.checkedButton_DOutMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.CheckedBackPic")));
            this.checkedButton_DOutMixer_9.CheckText = null;
            this.checkedButton_DOutMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_9.IsExternalPaint = false;
            this.checkedButton_DOutMixer_9.IsSetp = false;
            this.checkedButton_DOutMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.Location = new System.Drawing.Point(10, 57);
            this.checkedButton_DOutMixer_9.MyText = "9";
            this.checkedButton_DOutMixer_9.Name = "checkedButton_DOutMixer_9";
            this.checkedButton_DOutMixer_9.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_9.TabIndex = 24;
            this.checkedButton_DOutMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_9.UnCheckText = null;
            this.checkedButton_DOutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_16
            // 
            this.checkedButton_DOutMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_16.Checked = false;
            this.checkedButton_DOutMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_16.CheckedBackPic")));
            this.checkedButton_DOutMixer_16.CheckText = null;
            this.checkedButton_DOutMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_16.IsExternalPaint = false;
            this.checkedButton_DOutMixer_16.IsSetp = false;
            this.checkedButton_DOutMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_16.Location = new System.Drawing.Point(133, 82);
            this.checkedButton_DOutMixer_16.MyText = "16";
            this.checkedButton_DOutMixer_16.Name = "checkedButton_DOutMixer_16";
            this.checkedButton_DOutMixer_16.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_16.TabIndex = 31;
            this.checkedButton_DOutMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_16.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_16.UnCheckText = null;
            this.checkedButton_DOutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_10
            // 
            this.checkedButton_DOutMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_10.Checked = false;
            this.checkedButton_DOutMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_10.CheckedBackPic")));
            this.checkedButton_DOutMixer_10.CheckText = null;
            this.checkedButton_DOutMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_10.IsExternalPaint = false;
            this.checkedButton_DOutMixer_10.IsSetp = false;
            this.checkedButton_DOutMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_10.Location = new System.Drawing.Point(51, 57);
            this.checkedButton_DOutMixer_10.MyText = "10";
            this.checkedButton_DOutMixer_10.Name = "checkedButton_DOutMixer_10";
            this.checkedButton_DOutMixer_10.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_10.TabIndex = 25;
            this.checkedButton_DOutMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_10.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_10.UnCheckText = null;
            this.checkedButton_DOutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_11
            // 
            this.checkedButton_DOutMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_11.Checked = false;
            this.checkedButton_DOutMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_11.CheckedBackPic")));
            this.checkedButton_DOutMixer_11.CheckText = null;
            this.checkedButton_DOutMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_11.IsExternalPaint = false;
            this.checkedButton_DOutMixer_11.IsSetp = false;
            this.checkedButton_DOutMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_11.Location = new System.Drawing.Point(92, 57);
            this.checkedButton_DOutMixer_11.MyText = "11";
            this.checkedButton_DOutMixer_11.Name = "checkedButton_DOutMixer_11";
            this.checkedButton_DOutMixer_11.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_11.TabIndex = 26;
            this.checkedButton_DOutMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_11.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_11.UnCheckText = null;
            this.checkedButton_DOutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_14
            // 
            this.checkedButton_DOutMixer_14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_DOutMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_14.Checked = false;
            this.checkedButton_DOutMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.CheckedBackPic")));
            this.checkedButton_DOutMixer_14.CheckText = null;
            this.checkedButton_DOutMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_14.IsExternalPaint = false;
            this.checkedButton_DOutMixer_14.IsSetp = false;
            this.checkedButton_DOutMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.Location = new System.Drawing.Point(51, 82);
            this.checkedButton_DOutMixer_14.MyText = "14";
            this.checkedButton_DOutMixer_14.Name = "checkedButton_DOutMixer_14";
            this.checkedButton_DOutMixer_14.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_14.TabIndex = 29;
            this.checkedButton_DOutMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_14.UnCheckText = null;
            this.checkedButton_DOutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_12
            // 
            this.checkedButton_DOutMixer_12.AutoScroll = true;
            this.checkedButton_DOutMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_12.Checked = false;
            this.checkedButton_DOutMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.CheckedBackPic")));
            this.checkedButton_DOutMixer_12.CheckText = null;
            this.checkedButton_DOutMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_12.IsExternalPaint = false;
            this.checkedButton_DOutMixer_12.IsSetp = false;
            this.checkedButton_DOutMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.Location = new System.Drawing.Point(133, 57);
            this.checkedButton_DOutMixer_12.MyText = "12";
            this.checkedButton_DOutMixer_12.Name = "checkedButton_DOutMixer_12";
            this.checkedButton_DOutMixer_12.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_12.TabIndex = 27;
            this.checkedButton_DOutMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_12.UnCheckText = null;
            this.checkedButton_DOutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_13
            // 
            this.checkedButton_DOutMixer_13.AutoSize = true;
            this.checkedButton_DOutMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_13.Checked = false;
            this.checkedButton_DOutMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.CheckedBackPic")));
            this.checkedButton_DOutMixer_13.CheckText = null;
            this.checkedButton_DOutMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.checkedButton_DOutMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_13.IsExternalPaint = false;
            this.checkedButton_DOutMixer_13.IsSetp = false;
            this.checkedButton_DOutMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.Location = new System.Drawing.Point(10, 82);
            this.checkedButton_DOutMixer_13.MyText = "13";
            this.checkedButton_DOutMixer_13.Name = "checkedButton_DOutMixer_13";
            this.checkedButton_DOutMixer_13.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_13.TabIndex = 28;
            this.checkedButton_DOutMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_13.UnCheckText = null;
            this.checkedButton_DOutMixer_13.UnEnablePic = null;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_A.Location = new System.Drawing.Point(17, 23);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(56, 17);
            this.label_A.TabIndex = 30;
            this.label_A.Text = "本地输入";
            // 
            // label_D
            // 
            this.label_D.AutoSize = true;
            this.label_D.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_D.Location = new System.Drawing.Point(17, 208);
            this.label_D.Name = "label_D";
            this.label_D.Size = new System.Drawing.Size(56, 17);
            this.label_D.TabIndex = 31;
            this.label_D.Text = "扩展输入";
            // 
            // label_InputBundleIndex
            // 
            this.label_InputBundleIndex.AutoSize = true;
            this.label_InputBundleIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_InputBundleIndex.Location = new System.Drawing.Point(4, 369);
            this.label_InputBundleIndex.Name = "label_InputBundleIndex";
            this.label_InputBundleIndex.Size = new System.Drawing.Size(78, 16);
            this.label_InputBundleIndex.TabIndex = 34;
            this.label_InputBundleIndex.Text = "输入Bundle号";
            this.label_InputBundleIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_InputBundleIndex.Visible = false;
            // 
            // label_OutputBundleIndex
            // 
            this.label_OutputBundleIndex.AutoSize = true;
            this.label_OutputBundleIndex.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_OutputBundleIndex.Location = new System.Drawing.Point(101, 369);
            this.label_OutputBundleIndex.Name = "label_OutputBundleIndex";
            this.label_OutputBundleIndex.Size = new System.Drawing.Size(78, 16);
            this.label_OutputBundleIndex.TabIndex = 36;
            this.label_OutputBundleIndex.Text = "输出Bundle号";
            this.label_OutputBundleIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_OutputBundleIndex.Visible = false;
            // 
            // myTextBox_Input
            // 
            this.myTextBox_Input.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Input.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Input.BackgroundImage")));
            this.myTextBox_Input.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Input.BackImage")));
            this.myTextBox_Input.ControlID = ((ushort)(0));
            this.myTextBox_Input.CurrentValue = null;
            this.myTextBox_Input.DecimalOffset = 0;
            this.myTextBox_Input.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Input.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.myTextBox_Input.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Input.IsExternalPaint = false;
            this.myTextBox_Input.IsNumberText = true;
            this.myTextBox_Input.IsSetp = false;
            this.myTextBox_Input.LinkControlID = ((ushort)(0));
            this.myTextBox_Input.Location = new System.Drawing.Point(33, 382);
            this.myTextBox_Input.MaxLength = 0;
            this.myTextBox_Input.MyText = "";
            this.myTextBox_Input.Name = "myTextBox_Input";
            this.myTextBox_Input.ReadOnly = false;
            this.myTextBox_Input.SelectionLength = 0;
            this.myTextBox_Input.SelectionStart = 0;
            this.myTextBox_Input.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Input.TabIndex = 37;
            this.myTextBox_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Input.Visible = false;
            // 
            // myTextBox_Output
            // 
            this.myTextBox_Output.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Output.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Output.BackgroundImage")));
            this.myTextBox_Output.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Output.BackImage")));
            this.myTextBox_Output.ControlID = ((ushort)(0));
            this.myTextBox_Output.CurrentValue = null;
            this.myTextBox_Output.DecimalOffset = 0;
            this.myTextBox_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.myTextBox_Output.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Output.IsExternalPaint = false;
            this.myTextBox_Output.IsNumberText = true;
            this.myTextBox_Output.IsSetp = false;
            this.myTextBox_Output.LinkControlID = ((ushort)(0));
            this.myTextBox_Output.Location = new System.Drawing.Point(130, 381);
            this.myTextBox_Output.MaxLength = 0;
            this.myTextBox_Output.MyText = "";
            this.myTextBox_Output.Name = "myTextBox_Output";
            this.myTextBox_Output.ReadOnly = false;
            this.myTextBox_Output.SelectionLength = 0;
            this.myTextBox_Output.SelectionStart = 0;
            this.myTextBox_Output.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Output.TabIndex = 38;
            this.myTextBox_Output.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Output.Visible = false;
            // 
            // instructLamp_InputStatus
            // 
            this.instructLamp_InputStatus.Checked = false;
            this.instructLamp_InputStatus.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_InputStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_InputStatus.ControlID = ((ushort)(0));
            this.instructLamp_InputStatus.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_InputStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.instructLamp_InputStatus.ForeColor = System.Drawing.Color.White;
            this.instructLamp_InputStatus.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_InputStatus.IndeterminatePic")));
            this.instructLamp_InputStatus.IsExternalPaint = false;
            this.instructLamp_InputStatus.IsRGLed = false;
            this.instructLamp_InputStatus.IsSetp = false;
            this.instructLamp_InputStatus.LinkControlID = ((ushort)(0));
            this.instructLamp_InputStatus.Location = new System.Drawing.Point(10, 382);
            this.instructLamp_InputStatus.MyText = "";
            this.instructLamp_InputStatus.Name = "instructLamp_InputStatus";
            this.instructLamp_InputStatus.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_InputStatus.TabIndex = 41;
            this.instructLamp_InputStatus.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_InputStatus.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_InputStatus.UnEnablePic")));
            this.instructLamp_InputStatus.Visible = false;
            // 
            // instructLamp_OutputStatus
            // 
            this.instructLamp_OutputStatus.Checked = false;
            this.instructLamp_OutputStatus.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_OutputStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_OutputStatus.ControlID = ((ushort)(0));
            this.instructLamp_OutputStatus.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_OutputStatus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.instructLamp_OutputStatus.ForeColor = System.Drawing.Color.White;
            this.instructLamp_OutputStatus.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_OutputStatus.IndeterminatePic")));
            this.instructLamp_OutputStatus.IsExternalPaint = false;
            this.instructLamp_OutputStatus.IsRGLed = false;
            this.instructLamp_OutputStatus.IsSetp = false;
            this.instructLamp_OutputStatus.LinkControlID = ((ushort)(0));
            this.instructLamp_OutputStatus.Location = new System.Drawing.Point(106, 382);
            this.instructLamp_OutputStatus.MyText = "";
            this.instructLamp_OutputStatus.Name = "instructLamp_OutputStatus";
            this.instructLamp_OutputStatus.Size = new System.Drawing.Size(16, 16);
            this.instructLamp_OutputStatus.TabIndex = 42;
            this.instructLamp_OutputStatus.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_OutputStatus.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_OutputStatus.UnEnablePic")));
            this.instructLamp_OutputStatus.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // DAllMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.instructLamp_OutputStatus);
            this.Controls.Add(this.instructLamp_InputStatus);
            this.Controls.Add(this.myTextBox_Output);
            this.Controls.Add(this.myTextBox_Input);
            this.Controls.Add(this.label_OutputBundleIndex);
            this.Controls.Add(this.label_InputBundleIndex);
            this.Controls.Add(this.label_D);
            this.Controls.Add(this.label_A);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.panel_AMixer);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "DAllMixerView";
            this.Size = new System.Drawing.Size(212, 365);
            this.Title = "输出扩展或Cobranet信号来源";
            this.panel_AMixer.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
