/*
 * Shows one input channel's gain as a vertical track bar and a numeric text box, with the channel
 * index in a label above them. At runtime it starts hidden and hides itself again once focus
 * leaves it and all of its children. A gain value is bound by handing the same NotifyValue<int> to
 * both child controls. SetChanIndex widens the control when the label text is too wide.
 */
using Smart.WinUI.Service;
using Smart.Basic;
using System;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.Basic.Configuration;
using System.Drawing;
using Smart.WinUI.Properties;
using System.ComponentModel;
namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// 增益调节控件
    /// </summary>
    public partial class MixerGainControl : UserControl
    {
        public NotifyValue<int> mixerGain;
        public NotifyValue<int> dMixerGain;

        /// <summary>
        /// 构造方法
        /// </summary>
        public MixerGainControl()
        {
            InitializeComponent();

            // Init runs only when DesignMode is false, so only runtime instances start hidden and
            // get the finer tick points.
            if (!this.DesignMode)
            {
                Init();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            this.Visible = false;
            // These points run from -7200 to 1200, the same MinValue and MaxValue the designer
            // gives the track bar. They replace the designer's two points, which are only the two
            // ends of that range.
            int[] dividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            levelTrackBar_Gain.DividedPoints = dividedPoints;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public NotifyValue<int> MixerGain
        {
            set
            {
                // The same NotifyValue object goes to the track bar and the text box, so both
                // children read the one bound gain.
                mixerGain = value;
                levelTrackBar_Gain.Value = mixerGain;
                myTextBox_Gain.Value = mixerGain;
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public NotifyValue<int> DMixerGain
        {
            set
            {
                // This rebinds the same two children as MixerGain, so they show whichever of the
                // two setters ran last.
                dMixerGain = value;
                levelTrackBar_Gain.Value = dMixerGain;
                myTextBox_Gain.Value = dMixerGain;
            }
        }

        /// <summary>
        /// 根据Index字符大小来适合控件大小
        /// </summary>
        /// <param name="Index"></param>
        public void SetChanIndex(string Index)
        {
            // Widths are reset to their defaults on every call, so a short index after a long one
            // shrinks the control back. For example, a text measured at 60 px is wider than 43, so
            // the label, track bar and text box become 60 and the control becomes 70.
            Graphics currGraphic = this.CreateGraphics();
            currGraphic.PageUnit = GraphicsUnit.Pixel;
            currGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            SizeF sizeF = currGraphic.MeasureString(Index, label_ChanIndex.Font, 500, format);
            label_ChanIndex.AutoSize = false;
            this.Width = 48;
            label_ChanIndex.Width = 43;
            levelTrackBar_Gain.Width = 43;
            myTextBox_Gain.Width = 40;
            if (sizeF.Width > label_ChanIndex.Width)
            {
                label_ChanIndex.AutoSize = true;
                label_ChanIndex.Width = (int)sizeF.Width;
                levelTrackBar_Gain.Width = (int)sizeF.Width;
                myTextBox_Gain.Width = (int)sizeF.Width;
                this.Width = (int)sizeF.Width + 10;
            }
            label_ChanIndex.Text = Index;
            // The Graphics from CreateGraphics is disposed here once measuring is done.
            currGraphic.Dispose();
        }

        /// <summary>
        /// 离开时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MixerGainControl_Leave(object sender, EventArgs e)
        {
            // When no child holds focus, focus has left the control entirely. Moving between its
            // own children does not hide it.
            if (!this.ContainsFocus)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// 绘画
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The yellow outline is drawn 3 pixels short of the control's width and height.
            e.Graphics.DrawRectangle(Pens.Yellow, 0, 0, this.Width - 3, this.Height - 3);
        }
    }
}
