using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    partial class OutputDCAView
    {
        private IContainer components;
        private MyTextBox myTextBox_ChnnName;
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private RadioCheckButton radioCheckButton_M;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputDCAView));
            this.myTextBox_ChnnName = new MyTextBox();
            this.myTextBox_Gain = new MyTextBox();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.radioCheckButton_M = new RadioCheckButton();
            this.SuspendLayout();
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = (Image)resources.GetObject("myTextBox_ChnnName.BackgroundImage");
            this.myTextBox_ChnnName.BackImage = Resources.TextBox_ChanName;
            this.myTextBox_ChnnName.ControlID = 0;
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = Color.Black;
            this.myTextBox_ChnnName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myTextBox_ChnnName.ForeColor = Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = 0;
            this.myTextBox_ChnnName.Location = new Point(3, 3);
            this.myTextBox_ChnnName.MaxLength = 0;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 10;
            this.myTextBox_ChnnName.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = (Image)resources.GetObject("myTextBox_Gain.BackgroundImage");
            this.myTextBox_Gain.BackImage = (Image)resources.GetObject("myTextBox_Gain.BackImage");
            this.myTextBox_Gain.ControlID = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
            this.myTextBox_Gain.FocusBorderColor = Color.Black;
            this.myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = 0;
            this.myTextBox_Gain.Location = new Point(8, 226);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new Size(36, 17);
            this.myTextBox_Gain.TabIndex = 12;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = Resources.Track_Vertical_Mark_Group;
            this.levelTrackBar_Gain.ButtonImage = Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = 0;
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 12;
            this.levelTrackBar_Gain.Cursor = Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 100 };
            this.levelTrackBar_Gain.FocusBorderColor = Color.Black;
            this.levelTrackBar_Gain.Font = new Font("微软雅黑", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.levelTrackBar_Gain.ForeColor = Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = 0;
            this.levelTrackBar_Gain.Location = new Point(10, 51);
            this.levelTrackBar_Gain.MarkAlign = MarkAlign.Both;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 100;
            this.levelTrackBar_Gain.MinValue = 0;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new Size(36, 170);
            this.levelTrackBar_Gain.TabIndex = 11;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = Resources.Button_ChanRight_On;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = 0;
            this.radioCheckButton_M.Cursor = Cursors.Default;
            this.radioCheckButton_M.DesiredValue = null;
            this.radioCheckButton_M.FocusBorderColor = Color.Black;
            this.radioCheckButton_M.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.radioCheckButton_M.ForeColor = Color.Black;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = 0;
            this.radioCheckButton_M.Location = new Point(27, 32);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.Size = new Size(25, 17);
            this.radioCheckButton_M.TabIndex = 17;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // OutputDCAView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(127, 151, 200);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Cursor = Cursors.Default;
            this.Margin = new Padding(2);
            this.Name = "OutputDCAView";
            this.Size = new Size(54, 246);
            this.ResumeLayout(false);
        }
    }
}
