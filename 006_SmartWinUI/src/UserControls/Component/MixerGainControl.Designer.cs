using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Component
{
    partial class MixerGainControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private Label label_ChanIndex;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MixerGainControl));
            this.myTextBox_Gain = new MyTextBox();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.label_ChanIndex = new Label();
            this.SuspendLayout();
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = Color.Black;
            this.myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new Point(5, 156);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RightToLeft = RightToLeft.No;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new Size(40, 17);
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = Resources.Track_Vertical_Mark;
            this.levelTrackBar_Gain.ButtonImage = Resources.Track_VerticalBtn;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, 1200 };
            this.levelTrackBar_Gain.FocusBorderColor = Color.Black;
            this.levelTrackBar_Gain.Font = new Font("微软雅黑", 8F);
            this.levelTrackBar_Gain.ForeColor = Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new Point(3, 27);
            this.levelTrackBar_Gain.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 23;
            this.levelTrackBar_Gain.MaxValue = 1200;
            this.levelTrackBar_Gain.MinValue = -7200;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new Size(43, 126);
            this.levelTrackBar_Gain.TabIndex = 7;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // label_ChanIndex
            // 
            this.label_ChanIndex.BorderStyle = BorderStyle.FixedSingle;
            this.label_ChanIndex.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_ChanIndex.ForeColor = SystemColors.HighlightText;
            this.label_ChanIndex.Location = new Point(1, 1);
            this.label_ChanIndex.Name = "label_ChanIndex";
            this.label_ChanIndex.Size = new Size(46, 20);
            this.label_ChanIndex.TabIndex = 8;
            this.label_ChanIndex.Text = "1";
            this.label_ChanIndex.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MixerGainControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(48, 54, 62);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.label_ChanIndex);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = SystemColors.InfoText;
            this.Name = "MixerGainControl";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(49, 176);
            this.Leave += new System.EventHandler(this.MixerGainControl_Leave);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
