/*
 * Shows one voice-tracking channel strip: an input level meter, plus a slider and a number box
 * that both edit the channel's threshold. The number the user sees is the stored threshold plus
 * thresholdAdj. Each user edit subtracts that offset again and sends the command through
 * SetVoiceTraceCmdInfo. The isIndependent flag selects either the per-channel UartCmd entry for
 * this view's input channel or the single shared threshold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using UserControl = System.Windows.Forms.UserControl;

namespace Smart.WinUI.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public class VoiceTrackView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private UserControls.MyTextBox myTextBox_ChnnName;
        private UserControls.LevelDisplay levelDisplay_Meter;
        private UserControls.LevelTrackBar levelTrackBar_Gain;
        private UserControls.MyTextBox myTextBox_Gain;
        /// <summary>
        /// Threshold in display units, limited to -60..24 by the data setter. The slider and the
        /// text box both edit this one object.
        /// </summary>
        NotifyValue<Int16> threshold = new NotifyValue<Int16>();
        NotifyValue<Int16> thresholdAdj = new NotifyValue<Int16>();

        VoiceTracCustomCmd voiceTracCustomCmdViewData = default(VoiceTracCustomCmd);
        public VoiceTracCustomCmd VoiceTracCustomCmdViewData
        {
            set
            {
                // The handler is detached while new data loads, so filling in the values does not
                // send them straight back as a command.
                threshold.PropertyChanged -= Threshold_PropertyChanged;
                voiceTracCustomCmdViewData = value;
                threshold.Max = 24;
                threshold.Min = -60;
                int INChn = ViewDataService.GetInputChan(this.GroupID);
                if (Convert.ToBoolean(value.isIndependent))
                {
                    // With a stored threshold of -40 and an offset of 20, the display shows -20.
                    threshold.Value = (Int16)(value.UartCmd[INChn].threshold + thresholdAdj.Value);
                }
                else
                {
                    threshold.Value = (Int16)(value.threshold + thresholdAdj.Value);
                }
                levelDisplay_Meter.Value = ViewDataService.GetInputMeter().LevelValue[INChn];
                levelTrackBar_Gain.Value = threshold;
                myTextBox_Gain.Value = threshold;
                threshold.PropertyChanged += Threshold_PropertyChanged;
            }
            get { return voiceTracCustomCmdViewData; }
        }

        public VoiceTrackView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // The data setter reads this offset, so it has to be set before
            // VoiceTracCustomCmdViewData is assigned.
            thresholdAdj.Value = 20;
            levelDisplay_Meter.DividedPoints = new float[] { -60f, -48f, -36f, -24f, -12f, 0, 12, 24 };
            levelTrackBar_Gain.DividedPoints = new int[] { -60, -48, -36, -24, -12, 0, 12, 24 };
            levelTrackBar_Gain.IsShowGroupPoint = false;
            myTextBox_ChnnName.ReadOnly = true;
            // The channel name is bound read-only to the view's Title.
            myTextBox_ChnnName.DataBindings.Add("MyText", this, "Title");
            Refresh();
        }

        void Threshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The input channel comes from GroupID in the same way as in the setter, so both read
            // and write the same UartCmd entry.
            int INChn = ViewDataService.GetInputChan(this.GroupID);
            if (Convert.ToBoolean(VoiceTracCustomCmdViewData.isIndependent))
            {
                // Undoes the display offset: with a slider value of -10 and an offset of 20, the
                // stored threshold is -30.
                voiceTracCustomCmdViewData.UartCmd[INChn].threshold = (Int16)(threshold.Value - thresholdAdj.Value);
            }
            else
            {
                voiceTracCustomCmdViewData.threshold = (Int16)(threshold.Value - thresholdAdj.Value);
            }

            // The whole updated command is passed on, not just the changed field.
            Smart.Basic.VoiceManager.VoiceParam.SetVoiceTraceCmdInfo(ref voiceTracCustomCmdViewData);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceTrackView));
            this.myTextBox_ChnnName = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelDisplay_Meter = new Smart.WinUI.UserControls.LevelDisplay();
            this.SuspendLayout();
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ChnnName.BackgroundImage")));
            this.myTextBox_ChnnName.BackImage = global::Smart.WinUI.Properties.Resources.TextBox_ChanName;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 2);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 19);
            this.myTextBox_ChnnName.TabIndex = 0;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(9, 209);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = -20;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -60,
        24};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = true;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(32, 32);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 24;
            this.levelTrackBar_Gain.MinValue = -60;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(16, 170);
            this.levelTrackBar_Gain.TabIndex = 4;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // levelDisplay_Meter
            // 
            this.levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Meter.ControlID = ((ushort)(0));
            this.levelDisplay_Meter.CurrentValue = -48F;
            this.levelDisplay_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Meter.DividedPoints = new float[] {
        -60F,
        24F};
            this.levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Chan;
            this.levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Meter.IsExternalPaint = false;
            this.levelDisplay_Meter.IsSetp = false;
            this.levelDisplay_Meter.IsUpToDown = false;
            this.levelDisplay_Meter.LinkControlID = ((ushort)(0));
            this.levelDisplay_Meter.Location = new System.Drawing.Point(7, 32);
            this.levelDisplay_Meter.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelDisplay_Meter.MarkWidth = 30;
            this.levelDisplay_Meter.MaxValue = 24F;
            this.levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_Meter.MinValue = -60F;
            this.levelDisplay_Meter.Name = "levelDisplay_Meter";
            this.levelDisplay_Meter.Size = new System.Drawing.Size(20, 171);
            this.levelDisplay_Meter.TabIndex = 3;
            this.levelDisplay_Meter.TabStop = false;
            this.levelDisplay_Meter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Meter.UpToDownImage")));
            this.levelDisplay_Meter.ValueDecimalOffset = 0;
            // 
            // VoiceTrackView
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkSlateGray;
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.levelDisplay_Meter);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "VoiceTrackView";
            this.Size = new System.Drawing.Size(54, 233);
            this.ResumeLayout(false);

        }
    }
}
