/*
 * Shows four transmitters side by side in a grid and fills it from the current device. Each column
 * has a bundle-number box, a status lamp and eight sub-channel boxes. Init subscribes to static
 * CobranetManager and DevManager events and requests data at once. When GetCobranet fires, the
 * transmitter infos are sorted by Index, wrapped in CobranetInfo objects and written into the
 * controls column by column. A device logoff unbinds those objects and zeroes the grid, and
 * ViewDispose removes the subscriptions before disposing the control.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using static ZenriLor.SubDevice;

#endregion

namespace Smart.WinUI.View
{
    using Configuration = Smart.Basic.Configuration;

    /// <summary>
    /// Designer layout of this view: four transmitter columns at x = 104, 144, 184 and 224, with
    /// sub-channel rows 1 to 8 stacked downward from y = 115.
    /// </summary>
    public class CobranetTransmitterView : BaseView
    {
        /// <summary>
        /// Owns the ToolTip, which is created with this container, so disposing it in Dispose also
        /// releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private System.Windows.Forms.Label label_TXactive;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_BN4;
        private System.Windows.Forms.Label label_BundleNumber;
        private System.Windows.Forms.Label label_SubChannel;
        private System.Windows.Forms.Label label_8;
        private System.Windows.Forms.Label label_7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_8Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_7Tx4;
        private System.Windows.Forms.Label label_6;
        private System.Windows.Forms.Label label_5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_6Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_5Tx4;
        private System.Windows.Forms.Label label_4;
        private System.Windows.Forms.Label label_3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_4Tx4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_3Tx4;
        private System.Windows.Forms.Label label_2;
        private System.Windows.Forms.Label label_1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_2Tx4;
        private System.Windows.Forms.Label label1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx1;
        private System.Windows.Forms.Label label2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx2;
        private System.Windows.Forms.Label label3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx3;
        private System.Windows.Forms.Label label4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_1Tx4;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status4;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status3;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status2;
        public Smart.WinUI.UserControls.InstructLamp instructLamp_Status1;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Created hidden in the designer; when shown, it works as a momentary reload button
        /// through its two handlers below.
        /// </summary>
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Refresh;

        /// <summary>
        /// Wrapped infos from the last accepted BindParam call. It is null until the first
        /// GetCobranet event and is emptied on logoff.
        /// </summary>
        private List<CobranetInfo> CobranetInfoList;
        /// <summary>
        /// Each TxNList is one transmitter column; element j is the box for sub-channel row j + 1.
        /// Init fills the lists in row order 1 to 8.
        /// </summary>
        private List<MyTextBox> Tx1List;
        private List<MyTextBox> Tx2List;
        private List<MyTextBox> Tx3List;
        private List<MyTextBox> Tx4List;

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">
        ///     如果应释放托管资源，为真；否则为假。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not when this is reached
            // with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (CobranetTransmitterView));
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_Refresh = new Smart.WinUI.UserControls.CheckedButton();
            this.label_TXactive = new System.Windows.Forms.Label();
            this.myTextBox_BN1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_BundleNumber = new System.Windows.Forms.Label();
            this.label_SubChannel = new System.Windows.Forms.Label();
            this.label_8 = new System.Windows.Forms.Label();
            this.label_7 = new System.Windows.Forms.Label();
            this.myTextBox_8Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_6 = new System.Windows.Forms.Label();
            this.label_5 = new System.Windows.Forms.Label();
            this.myTextBox_6Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_4 = new System.Windows.Forms.Label();
            this.label_3 = new System.Windows.Forms.Label();
            this.myTextBox_4Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_1 = new System.Windows.Forms.Label();
            this.myTextBox_2Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.instructLamp_Status4 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status3 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status2 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status1 = new Smart.WinUI.UserControls.InstructLamp();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.Controls.Add(this.checkedButton_Refresh);
            this.uPanel1.Controls.Add(this.label_TXactive);
            this.uPanel1.Controls.Add(this.myTextBox_BN1);
            this.uPanel1.Controls.Add(this.myTextBox_BN2);
            this.uPanel1.Controls.Add(this.myTextBox_BN3);
            this.uPanel1.Controls.Add(this.myTextBox_BN4);
            this.uPanel1.Controls.Add(this.label_BundleNumber);
            this.uPanel1.Controls.Add(this.label_SubChannel);
            this.uPanel1.Controls.Add(this.label_8);
            this.uPanel1.Controls.Add(this.label_7);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx4);
            this.uPanel1.Controls.Add(this.label_6);
            this.uPanel1.Controls.Add(this.label_5);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx4);
            this.uPanel1.Controls.Add(this.label_4);
            this.uPanel1.Controls.Add(this.label_3);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx4);
            this.uPanel1.Controls.Add(this.label_2);
            this.uPanel1.Controls.Add(this.label_1);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx4);
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx1);
            this.uPanel1.Controls.Add(this.label2);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx2);
            this.uPanel1.Controls.Add(this.label3);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx3);
            this.uPanel1.Controls.Add(this.label4);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx4);
            this.uPanel1.Controls.Add(this.instructLamp_Status4);
            this.uPanel1.Controls.Add(this.instructLamp_Status3);
            this.uPanel1.Controls.Add(this.instructLamp_Status2);
            this.uPanel1.Controls.Add(this.instructLamp_Status1);
            this.uPanel1.Location = new System.Drawing.Point(9, 48);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(279, 292);
            this.uPanel1.TabIndex = 52;
            // 
            // checkedButton_Refresh
            // 
            this.checkedButton_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Refresh.Checked = false;
            this.checkedButton_Refresh.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_Refresh.CheckText = null;
            this.checkedButton_Refresh.ControlID = ((ushort)(0));
            this.checkedButton_Refresh.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Refresh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Refresh.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Refresh.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Refresh.IsAutoSpiltStretchGB = true;
            this.checkedButton_Refresh.IsExternalPaint = false;
            this.checkedButton_Refresh.IsSetp = false;
            this.checkedButton_Refresh.LinkControlID = ((ushort)(0));
            this.checkedButton_Refresh.Location = new System.Drawing.Point(3, 197);
            this.checkedButton_Refresh.MyText = "Refresh";
            this.checkedButton_Refresh.Name = "checkedButton_Refresh";
            this.checkedButton_Refresh.Size = new System.Drawing.Size(72, 22);
            this.checkedButton_Refresh.TabIndex = 143;
            this.checkedButton_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Refresh.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Refresh.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Refresh.UnCheckText = null;
            this.checkedButton_Refresh.UnEnablePic = null;
            this.checkedButton_Refresh.Visible = false;
            this.checkedButton_Refresh.CheckedChanged += new System.EventHandler(this.checkedButton_Refresh_CheckedChanged);
            this.checkedButton_Refresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Refresh_MouseUp);
            // 
            // label_TXactive
            // 
            this.label_TXactive.AutoSize = true;
            this.label_TXactive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TXactive.Location = new System.Drawing.Point(2, 73);
            this.label_TXactive.Name = "label_TXactive";
            this.label_TXactive.Size = new System.Drawing.Size(64, 17);
            this.label_TXactive.TabIndex = 141;
            this.label_TXactive.Text = "RX active:";
            // 
            // myTextBox_BN1
            // 
            this.myTextBox_BN1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_BN1.BackgroundImage")));
            this.myTextBox_BN1.BackImage = global::Smart.WinUI.Properties.Resources.Textbox;
            this.myTextBox_BN1.ControlID = ((ushort)(0));
            this.myTextBox_BN1.CurrentValue = null;
            this.myTextBox_BN1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN1.DecimalOffset = 0;
            this.myTextBox_BN1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN1.IsExternalPaint = false;
            this.myTextBox_BN1.IsNumberText = true;
            this.myTextBox_BN1.IsSetp = false;
            this.myTextBox_BN1.LinkControlID = ((ushort)(0));
            this.myTextBox_BN1.Location = new System.Drawing.Point(104, 36);
            this.myTextBox_BN1.MaxLength = 0;
            this.myTextBox_BN1.MyText = "0";
            this.myTextBox_BN1.Name = "myTextBox_BN1";
            this.myTextBox_BN1.ReadOnly = false;
            this.myTextBox_BN1.SelectionLength = 0;
            this.myTextBox_BN1.SelectionStart = 0;
            this.myTextBox_BN1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN1.TabIndex = 0;
            this.myTextBox_BN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN1, "0,1000~2000");
            // 
            // myTextBox_BN2
            // 
            this.myTextBox_BN2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_BN2.BackgroundImage")));
            this.myTextBox_BN2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_BN2.BackImage")));
            this.myTextBox_BN2.ControlID = ((ushort)(0));
            this.myTextBox_BN2.CurrentValue = null;
            this.myTextBox_BN2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN2.DecimalOffset = 0;
            this.myTextBox_BN2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN2.IsExternalPaint = false;
            this.myTextBox_BN2.IsNumberText = true;
            this.myTextBox_BN2.IsSetp = false;
            this.myTextBox_BN2.LinkControlID = ((ushort)(0));
            this.myTextBox_BN2.Location = new System.Drawing.Point(144, 36);
            this.myTextBox_BN2.MaxLength = 0;
            this.myTextBox_BN2.MyText = "0";
            this.myTextBox_BN2.Name = "myTextBox_BN2";
            this.myTextBox_BN2.ReadOnly = false;
            this.myTextBox_BN2.SelectionLength = 0;
            this.myTextBox_BN2.SelectionStart = 0;
            this.myTextBox_BN2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN2.TabIndex = 1;
            this.myTextBox_BN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN2, "0,1000~2000");
            // 
            // myTextBox_BN3
            // 
            this.myTextBox_BN3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_BN3.BackgroundImage")));
            this.myTextBox_BN3.BackImage = global::Smart.WinUI.Properties.Resources.Textbox;
            this.myTextBox_BN3.ControlID = ((ushort)(0));
            this.myTextBox_BN3.CurrentValue = null;
            this.myTextBox_BN3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN3.DecimalOffset = 0;
            this.myTextBox_BN3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN3.IsExternalPaint = false;
            this.myTextBox_BN3.IsNumberText = true;
            this.myTextBox_BN3.IsSetp = false;
            this.myTextBox_BN3.LinkControlID = ((ushort)(0));
            this.myTextBox_BN3.Location = new System.Drawing.Point(184, 36);
            this.myTextBox_BN3.MaxLength = 0;
            this.myTextBox_BN3.MyText = "0";
            this.myTextBox_BN3.Name = "myTextBox_BN3";
            this.myTextBox_BN3.ReadOnly = false;
            this.myTextBox_BN3.SelectionLength = 0;
            this.myTextBox_BN3.SelectionStart = 0;
            this.myTextBox_BN3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN3.TabIndex = 2;
            this.myTextBox_BN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN3, "0,1000~2000");
            // 
            // myTextBox_BN4
            // 
            this.myTextBox_BN4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_BN4.BackgroundImage")));
            this.myTextBox_BN4.BackImage = global::Smart.WinUI.Properties.Resources.Textbox;
            this.myTextBox_BN4.ControlID = ((ushort)(0));
            this.myTextBox_BN4.CurrentValue = null;
            this.myTextBox_BN4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN4.DecimalOffset = 0;
            this.myTextBox_BN4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN4.IsExternalPaint = false;
            this.myTextBox_BN4.IsNumberText = true;
            this.myTextBox_BN4.IsSetp = false;
            this.myTextBox_BN4.LinkControlID = ((ushort)(0));
            this.myTextBox_BN4.Location = new System.Drawing.Point(224, 36);
            this.myTextBox_BN4.MaxLength = 0;
            this.myTextBox_BN4.MyText = "0";
            this.myTextBox_BN4.Name = "myTextBox_BN4";
            this.myTextBox_BN4.ReadOnly = false;
            this.myTextBox_BN4.SelectionLength = 0;
            this.myTextBox_BN4.SelectionStart = 0;
            this.myTextBox_BN4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN4.TabIndex = 3;
            this.myTextBox_BN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN4, "0,1000~2000");
            // 
            // label_BundleNumber
            // 
            this.label_BundleNumber.AutoSize = true;
            this.label_BundleNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_BundleNumber.Location = new System.Drawing.Point(2, 36);
            this.label_BundleNumber.Name = "label_BundleNumber";
            this.label_BundleNumber.Size = new System.Drawing.Size(103, 17);
            this.label_BundleNumber.TabIndex = 132;
            this.label_BundleNumber.Text = "Bundle Number:";
            // 
            // label_SubChannel
            // 
            this.label_SubChannel.AutoSize = true;
            this.label_SubChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_SubChannel.Location = new System.Drawing.Point(2, 115);
            this.label_SubChannel.Name = "label_SubChannel";
            this.label_SubChannel.Size = new System.Drawing.Size(79, 17);
            this.label_SubChannel.TabIndex = 131;
            this.label_SubChannel.Text = "SubChannel:";
            // 
            // label_8
            // 
            this.label_8.AutoSize = true;
            this.label_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_8.Location = new System.Drawing.Point(86, 261);
            this.label_8.Name = "label_8";
            this.label_8.Size = new System.Drawing.Size(15, 17);
            this.label_8.TabIndex = 39;
            this.label_8.Text = "8";
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.label_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_7.Location = new System.Drawing.Point(86, 240);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(15, 17);
            this.label_7.TabIndex = 34;
            this.label_7.Text = "7";
            // 
            // myTextBox_8Tx1
            // 
            this.myTextBox_8Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_8Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx1.BackgroundImage")));
            this.myTextBox_8Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx1.BackImage")));
            this.myTextBox_8Tx1.ControlID = ((ushort)(0));
            this.myTextBox_8Tx1.CurrentValue = null;
            this.myTextBox_8Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_8Tx1.DecimalOffset = 0;
            this.myTextBox_8Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_8Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_8Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_8Tx1.IsExternalPaint = false;
            this.myTextBox_8Tx1.IsNumberText = true;
            this.myTextBox_8Tx1.IsSetp = false;
            this.myTextBox_8Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_8Tx1.Location = new System.Drawing.Point(104, 259);
            this.myTextBox_8Tx1.MaxLength = 0;
            this.myTextBox_8Tx1.MyText = "0";
            this.myTextBox_8Tx1.Name = "myTextBox_8Tx1";
            this.myTextBox_8Tx1.ReadOnly = false;
            this.myTextBox_8Tx1.SelectionLength = 0;
            this.myTextBox_8Tx1.SelectionStart = 0;
            this.myTextBox_8Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_8Tx1.TabIndex = 40;
            this.myTextBox_8Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_8Tx1, "0~32");
            // 
            // myTextBox_8Tx2
            // 
            this.myTextBox_8Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_8Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx2.BackgroundImage")));
            this.myTextBox_8Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx2.BackImage")));
            this.myTextBox_8Tx2.ControlID = ((ushort)(0));
            this.myTextBox_8Tx2.CurrentValue = null;
            this.myTextBox_8Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_8Tx2.DecimalOffset = 0;
            this.myTextBox_8Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_8Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_8Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_8Tx2.IsExternalPaint = false;
            this.myTextBox_8Tx2.IsNumberText = true;
            this.myTextBox_8Tx2.IsSetp = false;
            this.myTextBox_8Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_8Tx2.Location = new System.Drawing.Point(144, 259);
            this.myTextBox_8Tx2.MaxLength = 0;
            this.myTextBox_8Tx2.MyText = "0";
            this.myTextBox_8Tx2.Name = "myTextBox_8Tx2";
            this.myTextBox_8Tx2.ReadOnly = false;
            this.myTextBox_8Tx2.SelectionLength = 0;
            this.myTextBox_8Tx2.SelectionStart = 0;
            this.myTextBox_8Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_8Tx2.TabIndex = 41;
            this.myTextBox_8Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_8Tx2, "0~32");
            // 
            // myTextBox_8Tx3
            // 
            this.myTextBox_8Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_8Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx3.BackgroundImage")));
            this.myTextBox_8Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx3.BackImage")));
            this.myTextBox_8Tx3.ControlID = ((ushort)(0));
            this.myTextBox_8Tx3.CurrentValue = null;
            this.myTextBox_8Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_8Tx3.DecimalOffset = 0;
            this.myTextBox_8Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_8Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_8Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_8Tx3.IsExternalPaint = false;
            this.myTextBox_8Tx3.IsNumberText = true;
            this.myTextBox_8Tx3.IsSetp = false;
            this.myTextBox_8Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_8Tx3.Location = new System.Drawing.Point(184, 259);
            this.myTextBox_8Tx3.MaxLength = 0;
            this.myTextBox_8Tx3.MyText = "0";
            this.myTextBox_8Tx3.Name = "myTextBox_8Tx3";
            this.myTextBox_8Tx3.ReadOnly = false;
            this.myTextBox_8Tx3.SelectionLength = 0;
            this.myTextBox_8Tx3.SelectionStart = 0;
            this.myTextBox_8Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_8Tx3.TabIndex = 42;
            this.myTextBox_8Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_8Tx3, "0~32");
            // 
            // myTextBox_8Tx4
            // 
            this.myTextBox_8Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_8Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx4.BackgroundImage")));
            this.myTextBox_8Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx4.BackImage")));
            this.myTextBox_8Tx4.ControlID = ((ushort)(0));
            this.myTextBox_8Tx4.CurrentValue = null;
            this.myTextBox_8Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_8Tx4.DecimalOffset = 0;
            this.myTextBox_8Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_8Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_8Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_8Tx4.IsExternalPaint = false;
            this.myTextBox_8Tx4.IsNumberText = true;
            this.myTextBox_8Tx4.IsSetp = false;
            this.myTextBox_8Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_8Tx4.Location = new System.Drawing.Point(224, 259);
            this.myTextBox_8Tx4.MaxLength = 0;
            this.myTextBox_8Tx4.MyText = "0";
            this.myTextBox_8Tx4.Name = "myTextBox_8Tx4";
            this.myTextBox_8Tx4.ReadOnly = false;
            this.myTextBox_8Tx4.SelectionLength = 0;
            this.myTextBox_8Tx4.SelectionStart = 0;
            this.myTextBox_8Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_8Tx4.TabIndex = 43;
            this.myTextBox_8Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_8Tx4, "0~32");
            // 
            // myTextBox_7Tx1
            // 
            this.myTextBox_7Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_7Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx1.BackgroundImage")));
            this.myTextBox_7Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx1.BackImage")));
            this.myTextBox_7Tx1.ControlID = ((ushort)(0));
            this.myTextBox_7Tx1.CurrentValue = null;
            this.myTextBox_7Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_7Tx1.DecimalOffset = 0;
            this.myTextBox_7Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_7Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_7Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_7Tx1.IsExternalPaint = false;
            this.myTextBox_7Tx1.IsNumberText = true;
            this.myTextBox_7Tx1.IsSetp = false;
            this.myTextBox_7Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_7Tx1.Location = new System.Drawing.Point(104, 238);
            this.myTextBox_7Tx1.MaxLength = 0;
            this.myTextBox_7Tx1.MyText = "0";
            this.myTextBox_7Tx1.Name = "myTextBox_7Tx1";
            this.myTextBox_7Tx1.ReadOnly = false;
            this.myTextBox_7Tx1.SelectionLength = 0;
            this.myTextBox_7Tx1.SelectionStart = 0;
            this.myTextBox_7Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_7Tx1.TabIndex = 35;
            this.myTextBox_7Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_7Tx1, "0~32");
            // 
            // myTextBox_7Tx2
            // 
            this.myTextBox_7Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_7Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx2.BackgroundImage")));
            this.myTextBox_7Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx2.BackImage")));
            this.myTextBox_7Tx2.ControlID = ((ushort)(0));
            this.myTextBox_7Tx2.CurrentValue = null;
            this.myTextBox_7Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_7Tx2.DecimalOffset = 0;
            this.myTextBox_7Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_7Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_7Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_7Tx2.IsExternalPaint = false;
            this.myTextBox_7Tx2.IsNumberText = true;
            this.myTextBox_7Tx2.IsSetp = false;
            this.myTextBox_7Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_7Tx2.Location = new System.Drawing.Point(144, 238);
            this.myTextBox_7Tx2.MaxLength = 0;
            this.myTextBox_7Tx2.MyText = "0";
            this.myTextBox_7Tx2.Name = "myTextBox_7Tx2";
            this.myTextBox_7Tx2.ReadOnly = false;
            this.myTextBox_7Tx2.SelectionLength = 0;
            this.myTextBox_7Tx2.SelectionStart = 0;
            this.myTextBox_7Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_7Tx2.TabIndex = 36;
            this.myTextBox_7Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_7Tx2, "0~32");
            // 
            // myTextBox_7Tx3
            // 
            this.myTextBox_7Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_7Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx3.BackgroundImage")));
            this.myTextBox_7Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx3.BackImage")));
            this.myTextBox_7Tx3.ControlID = ((ushort)(0));
            this.myTextBox_7Tx3.CurrentValue = null;
            this.myTextBox_7Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_7Tx3.DecimalOffset = 0;
            this.myTextBox_7Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_7Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_7Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_7Tx3.IsExternalPaint = false;
            this.myTextBox_7Tx3.IsNumberText = true;
            this.myTextBox_7Tx3.IsSetp = false;
            this.myTextBox_7Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_7Tx3.Location = new System.Drawing.Point(184, 238);
            this.myTextBox_7Tx3.MaxLength = 0;
            this.myTextBox_7Tx3.MyText = "0";
            this.myTextBox_7Tx3.Name = "myTextBox_7Tx3";
            this.myTextBox_7Tx3.ReadOnly = false;
            this.myTextBox_7Tx3.SelectionLength = 0;
            this.myTextBox_7Tx3.SelectionStart = 0;
            this.myTextBox_7Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_7Tx3.TabIndex = 37;
            this.myTextBox_7Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_7Tx3, "0~32");
            // 
            // myTextBox_7Tx4
            // 
            this.myTextBox_7Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_7Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx4.BackgroundImage")));
            this.myTextBox_7Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx4.BackImage")));
            this.myTextBox_7Tx4.ControlID = ((ushort)(0));
            this.myTextBox_7Tx4.CurrentValue = null;
            this.myTextBox_7Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_7Tx4.DecimalOffset = 0;
            this.myTextBox_7Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_7Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_7Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_7Tx4.IsExternalPaint = false;
            this.myTextBox_7Tx4.IsNumberText = true;
            this.myTextBox_7Tx4.IsSetp = false;
            this.myTextBox_7Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_7Tx4.Location = new System.Drawing.Point(224, 238);
            this.myTextBox_7Tx4.MaxLength = 0;
            this.myTextBox_7Tx4.MyText = "0";
            this.myTextBox_7Tx4.Name = "myTextBox_7Tx4";
            this.myTextBox_7Tx4.ReadOnly = false;
            this.myTextBox_7Tx4.SelectionLength = 0;
            this.myTextBox_7Tx4.SelectionStart = 0;
            this.myTextBox_7Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_7Tx4.TabIndex = 38;
            this.myTextBox_7Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_7Tx4, "0~32");
            // 
            // label_6
            // 
            this.label_6.AutoSize = true;
            this.label_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_6.Location = new System.Drawing.Point(87, 219);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(15, 17);
            this.label_6.TabIndex = 29;
            this.label_6.Text = "6";
            // 
            // label_5
            // 
            this.label_5.AutoSize = true;
            this.label_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_5.Location = new System.Drawing.Point(87, 199);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(15, 17);
            this.label_5.TabIndex = 24;
            this.label_5.Text = "5";
            // 
            // myTextBox_6Tx1
            // 
            this.myTextBox_6Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_6Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx1.BackgroundImage")));
            this.myTextBox_6Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx1.BackImage")));
            this.myTextBox_6Tx1.ControlID = ((ushort)(0));
            this.myTextBox_6Tx1.CurrentValue = null;
            this.myTextBox_6Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_6Tx1.DecimalOffset = 0;
            this.myTextBox_6Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_6Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_6Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_6Tx1.IsExternalPaint = false;
            this.myTextBox_6Tx1.IsNumberText = true;
            this.myTextBox_6Tx1.IsSetp = false;
            this.myTextBox_6Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_6Tx1.Location = new System.Drawing.Point(104, 217);
            this.myTextBox_6Tx1.MaxLength = 0;
            this.myTextBox_6Tx1.MyText = "0";
            this.myTextBox_6Tx1.Name = "myTextBox_6Tx1";
            this.myTextBox_6Tx1.ReadOnly = false;
            this.myTextBox_6Tx1.SelectionLength = 0;
            this.myTextBox_6Tx1.SelectionStart = 0;
            this.myTextBox_6Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_6Tx1.TabIndex = 30;
            this.myTextBox_6Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_6Tx1, "0~32");
            // 
            // myTextBox_6Tx2
            // 
            this.myTextBox_6Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_6Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx2.BackgroundImage")));
            this.myTextBox_6Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx2.BackImage")));
            this.myTextBox_6Tx2.ControlID = ((ushort)(0));
            this.myTextBox_6Tx2.CurrentValue = null;
            this.myTextBox_6Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_6Tx2.DecimalOffset = 0;
            this.myTextBox_6Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_6Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_6Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_6Tx2.IsExternalPaint = false;
            this.myTextBox_6Tx2.IsNumberText = true;
            this.myTextBox_6Tx2.IsSetp = false;
            this.myTextBox_6Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_6Tx2.Location = new System.Drawing.Point(144, 217);
            this.myTextBox_6Tx2.MaxLength = 0;
            this.myTextBox_6Tx2.MyText = "0";
            this.myTextBox_6Tx2.Name = "myTextBox_6Tx2";
            this.myTextBox_6Tx2.ReadOnly = false;
            this.myTextBox_6Tx2.SelectionLength = 0;
            this.myTextBox_6Tx2.SelectionStart = 0;
            this.myTextBox_6Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_6Tx2.TabIndex = 31;
            this.myTextBox_6Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_6Tx2, "0~32");
            // 
            // myTextBox_6Tx3
            // 
            this.myTextBox_6Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_6Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx3.BackgroundImage")));
            this.myTextBox_6Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx3.BackImage")));
            this.myTextBox_6Tx3.ControlID = ((ushort)(0));
            this.myTextBox_6Tx3.CurrentValue = null;
            this.myTextBox_6Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_6Tx3.DecimalOffset = 0;
            this.myTextBox_6Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_6Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_6Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_6Tx3.IsExternalPaint = false;
            this.myTextBox_6Tx3.IsNumberText = true;
            this.myTextBox_6Tx3.IsSetp = false;
            this.myTextBox_6Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_6Tx3.Location = new System.Drawing.Point(184, 217);
            this.myTextBox_6Tx3.MaxLength = 0;
            this.myTextBox_6Tx3.MyText = "0";
            this.myTextBox_6Tx3.Name = "myTextBox_6Tx3";
            this.myTextBox_6Tx3.ReadOnly = false;
            this.myTextBox_6Tx3.SelectionLength = 0;
            this.myTextBox_6Tx3.SelectionStart = 0;
            this.myTextBox_6Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_6Tx3.TabIndex = 32;
            this.myTextBox_6Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_6Tx3, "0~32");
            // 
            // myTextBox_6Tx4
            // 
            this.myTextBox_6Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_6Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx4.BackgroundImage")));
            this.myTextBox_6Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx4.BackImage")));
            this.myTextBox_6Tx4.ControlID = ((ushort)(0));
            this.myTextBox_6Tx4.CurrentValue = null;
            this.myTextBox_6Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_6Tx4.DecimalOffset = 0;
            this.myTextBox_6Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_6Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_6Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_6Tx4.IsExternalPaint = false;
            this.myTextBox_6Tx4.IsNumberText = true;
            this.myTextBox_6Tx4.IsSetp = false;
            this.myTextBox_6Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_6Tx4.Location = new System.Drawing.Point(224, 217);
            this.myTextBox_6Tx4.MaxLength = 0;
            this.myTextBox_6Tx4.MyText = "0";
            this.myTextBox_6Tx4.Name = "myTextBox_6Tx4";
            this.myTextBox_6Tx4.ReadOnly = false;
            this.myTextBox_6Tx4.SelectionLength = 0;
            this.myTextBox_6Tx4.SelectionStart = 0;
            this.myTextBox_6Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_6Tx4.TabIndex = 33;
            this.myTextBox_6Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_6Tx4, "0~32");
            // 
            // myTextBox_5Tx1
            // 
            this.myTextBox_5Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_5Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx1.BackgroundImage")));
            this.myTextBox_5Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx1.BackImage")));
            this.myTextBox_5Tx1.ControlID = ((ushort)(0));
            this.myTextBox_5Tx1.CurrentValue = null;
            this.myTextBox_5Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_5Tx1.DecimalOffset = 0;
            this.myTextBox_5Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_5Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_5Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_5Tx1.IsExternalPaint = false;
            this.myTextBox_5Tx1.IsNumberText = true;
            this.myTextBox_5Tx1.IsSetp = false;
            this.myTextBox_5Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_5Tx1.Location = new System.Drawing.Point(104, 197);
            this.myTextBox_5Tx1.MaxLength = 0;
            this.myTextBox_5Tx1.MyText = "0";
            this.myTextBox_5Tx1.Name = "myTextBox_5Tx1";
            this.myTextBox_5Tx1.ReadOnly = false;
            this.myTextBox_5Tx1.SelectionLength = 0;
            this.myTextBox_5Tx1.SelectionStart = 0;
            this.myTextBox_5Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_5Tx1.TabIndex = 25;
            this.myTextBox_5Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_5Tx1, "0~32");
            // 
            // myTextBox_5Tx2
            // 
            this.myTextBox_5Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_5Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx2.BackgroundImage")));
            this.myTextBox_5Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx2.BackImage")));
            this.myTextBox_5Tx2.ControlID = ((ushort)(0));
            this.myTextBox_5Tx2.CurrentValue = null;
            this.myTextBox_5Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_5Tx2.DecimalOffset = 0;
            this.myTextBox_5Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_5Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_5Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_5Tx2.IsExternalPaint = false;
            this.myTextBox_5Tx2.IsNumberText = true;
            this.myTextBox_5Tx2.IsSetp = false;
            this.myTextBox_5Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_5Tx2.Location = new System.Drawing.Point(144, 197);
            this.myTextBox_5Tx2.MaxLength = 0;
            this.myTextBox_5Tx2.MyText = "0";
            this.myTextBox_5Tx2.Name = "myTextBox_5Tx2";
            this.myTextBox_5Tx2.ReadOnly = false;
            this.myTextBox_5Tx2.SelectionLength = 0;
            this.myTextBox_5Tx2.SelectionStart = 0;
            this.myTextBox_5Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_5Tx2.TabIndex = 26;
            this.myTextBox_5Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_5Tx2, "0~32");
            // 
            // myTextBox_5Tx3
            // 
            this.myTextBox_5Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_5Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx3.BackgroundImage")));
            this.myTextBox_5Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx3.BackImage")));
            this.myTextBox_5Tx3.ControlID = ((ushort)(0));
            this.myTextBox_5Tx3.CurrentValue = null;
            this.myTextBox_5Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_5Tx3.DecimalOffset = 0;
            this.myTextBox_5Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_5Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_5Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_5Tx3.IsExternalPaint = false;
            this.myTextBox_5Tx3.IsNumberText = true;
            this.myTextBox_5Tx3.IsSetp = false;
            this.myTextBox_5Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_5Tx3.Location = new System.Drawing.Point(184, 197);
            this.myTextBox_5Tx3.MaxLength = 0;
            this.myTextBox_5Tx3.MyText = "0";
            this.myTextBox_5Tx3.Name = "myTextBox_5Tx3";
            this.myTextBox_5Tx3.ReadOnly = false;
            this.myTextBox_5Tx3.SelectionLength = 0;
            this.myTextBox_5Tx3.SelectionStart = 0;
            this.myTextBox_5Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_5Tx3.TabIndex = 27;
            this.myTextBox_5Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_5Tx3, "0~32");
            // 
            // myTextBox_5Tx4
            // 
            this.myTextBox_5Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_5Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx4.BackgroundImage")));
            this.myTextBox_5Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx4.BackImage")));
            this.myTextBox_5Tx4.ControlID = ((ushort)(0));
            this.myTextBox_5Tx4.CurrentValue = null;
            this.myTextBox_5Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_5Tx4.DecimalOffset = 0;
            this.myTextBox_5Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_5Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_5Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_5Tx4.IsExternalPaint = false;
            this.myTextBox_5Tx4.IsNumberText = true;
            this.myTextBox_5Tx4.IsSetp = false;
            this.myTextBox_5Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_5Tx4.Location = new System.Drawing.Point(224, 197);
            this.myTextBox_5Tx4.MaxLength = 0;
            this.myTextBox_5Tx4.MyText = "0";
            this.myTextBox_5Tx4.Name = "myTextBox_5Tx4";
            this.myTextBox_5Tx4.ReadOnly = false;
            this.myTextBox_5Tx4.SelectionLength = 0;
            this.myTextBox_5Tx4.SelectionStart = 0;
            this.myTextBox_5Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_5Tx4.TabIndex = 28;
            this.myTextBox_5Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_5Tx4, "0~32");
            // 
            // label_4
            // 
            this.label_4.AutoSize = true;
            this.label_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_4.Location = new System.Drawing.Point(86, 179);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(15, 17);
            this.label_4.TabIndex = 19;
            this.label_4.Text = "4";
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.label_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_3.Location = new System.Drawing.Point(86, 159);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(15, 17);
            this.label_3.TabIndex = 14;
            this.label_3.Text = "3";
            // 
            // myTextBox_4Tx1
            // 
            this.myTextBox_4Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_4Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx1.BackgroundImage")));
            this.myTextBox_4Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx1.BackImage")));
            this.myTextBox_4Tx1.ControlID = ((ushort)(0));
            this.myTextBox_4Tx1.CurrentValue = null;
            this.myTextBox_4Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_4Tx1.DecimalOffset = 0;
            this.myTextBox_4Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_4Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_4Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_4Tx1.IsExternalPaint = false;
            this.myTextBox_4Tx1.IsNumberText = true;
            this.myTextBox_4Tx1.IsSetp = false;
            this.myTextBox_4Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_4Tx1.Location = new System.Drawing.Point(104, 177);
            this.myTextBox_4Tx1.MaxLength = 0;
            this.myTextBox_4Tx1.MyText = "0";
            this.myTextBox_4Tx1.Name = "myTextBox_4Tx1";
            this.myTextBox_4Tx1.ReadOnly = false;
            this.myTextBox_4Tx1.SelectionLength = 0;
            this.myTextBox_4Tx1.SelectionStart = 0;
            this.myTextBox_4Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_4Tx1.TabIndex = 20;
            this.myTextBox_4Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_4Tx1, "0~32");
            // 
            // myTextBox_4Tx2
            // 
            this.myTextBox_4Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_4Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx2.BackgroundImage")));
            this.myTextBox_4Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx2.BackImage")));
            this.myTextBox_4Tx2.ControlID = ((ushort)(0));
            this.myTextBox_4Tx2.CurrentValue = null;
            this.myTextBox_4Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_4Tx2.DecimalOffset = 0;
            this.myTextBox_4Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_4Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_4Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_4Tx2.IsExternalPaint = false;
            this.myTextBox_4Tx2.IsNumberText = true;
            this.myTextBox_4Tx2.IsSetp = false;
            this.myTextBox_4Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_4Tx2.Location = new System.Drawing.Point(144, 177);
            this.myTextBox_4Tx2.MaxLength = 0;
            this.myTextBox_4Tx2.MyText = "0";
            this.myTextBox_4Tx2.Name = "myTextBox_4Tx2";
            this.myTextBox_4Tx2.ReadOnly = false;
            this.myTextBox_4Tx2.SelectionLength = 0;
            this.myTextBox_4Tx2.SelectionStart = 0;
            this.myTextBox_4Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_4Tx2.TabIndex = 21;
            this.myTextBox_4Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_4Tx2, "0~32");
            // 
            // myTextBox_4Tx3
            // 
            this.myTextBox_4Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_4Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx3.BackgroundImage")));
            this.myTextBox_4Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx3.BackImage")));
            this.myTextBox_4Tx3.ControlID = ((ushort)(0));
            this.myTextBox_4Tx3.CurrentValue = null;
            this.myTextBox_4Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_4Tx3.DecimalOffset = 0;
            this.myTextBox_4Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_4Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_4Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_4Tx3.IsExternalPaint = false;
            this.myTextBox_4Tx3.IsNumberText = true;
            this.myTextBox_4Tx3.IsSetp = false;
            this.myTextBox_4Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_4Tx3.Location = new System.Drawing.Point(184, 177);
            this.myTextBox_4Tx3.MaxLength = 0;
            this.myTextBox_4Tx3.MyText = "0";
            this.myTextBox_4Tx3.Name = "myTextBox_4Tx3";
            this.myTextBox_4Tx3.ReadOnly = false;
            this.myTextBox_4Tx3.SelectionLength = 0;
            this.myTextBox_4Tx3.SelectionStart = 0;
            this.myTextBox_4Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_4Tx3.TabIndex = 22;
            this.myTextBox_4Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_4Tx3, "0~32");
            // 
            // myTextBox_4Tx4
            // 
            this.myTextBox_4Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_4Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx4.BackgroundImage")));
            this.myTextBox_4Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_4Tx4.BackImage")));
            this.myTextBox_4Tx4.ControlID = ((ushort)(0));
            this.myTextBox_4Tx4.CurrentValue = null;
            this.myTextBox_4Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_4Tx4.DecimalOffset = 0;
            this.myTextBox_4Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_4Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_4Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_4Tx4.IsExternalPaint = false;
            this.myTextBox_4Tx4.IsNumberText = true;
            this.myTextBox_4Tx4.IsSetp = false;
            this.myTextBox_4Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_4Tx4.Location = new System.Drawing.Point(224, 177);
            this.myTextBox_4Tx4.MaxLength = 0;
            this.myTextBox_4Tx4.MyText = "0";
            this.myTextBox_4Tx4.Name = "myTextBox_4Tx4";
            this.myTextBox_4Tx4.ReadOnly = false;
            this.myTextBox_4Tx4.SelectionLength = 0;
            this.myTextBox_4Tx4.SelectionStart = 0;
            this.myTextBox_4Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_4Tx4.TabIndex = 23;
            this.myTextBox_4Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_4Tx4, "0~32");
            // 
            // myTextBox_3Tx1
            // 
            this.myTextBox_3Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_3Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx1.BackgroundImage")));
            this.myTextBox_3Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx1.BackImage")));
            this.myTextBox_3Tx1.ControlID = ((ushort)(0));
            this.myTextBox_3Tx1.CurrentValue = null;
            this.myTextBox_3Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_3Tx1.DecimalOffset = 0;
            this.myTextBox_3Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_3Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_3Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_3Tx1.IsExternalPaint = false;
            this.myTextBox_3Tx1.IsNumberText = true;
            this.myTextBox_3Tx1.IsSetp = false;
            this.myTextBox_3Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_3Tx1.Location = new System.Drawing.Point(104, 157);
            this.myTextBox_3Tx1.MaxLength = 0;
            this.myTextBox_3Tx1.MyText = "0";
            this.myTextBox_3Tx1.Name = "myTextBox_3Tx1";
            this.myTextBox_3Tx1.ReadOnly = false;
            this.myTextBox_3Tx1.SelectionLength = 0;
            this.myTextBox_3Tx1.SelectionStart = 0;
            this.myTextBox_3Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_3Tx1.TabIndex = 15;
            this.myTextBox_3Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_3Tx1, "0~32");
            // 
            // myTextBox_3Tx2
            // 
            this.myTextBox_3Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_3Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx2.BackgroundImage")));
            this.myTextBox_3Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx2.BackImage")));
            this.myTextBox_3Tx2.ControlID = ((ushort)(0));
            this.myTextBox_3Tx2.CurrentValue = null;
            this.myTextBox_3Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_3Tx2.DecimalOffset = 0;
            this.myTextBox_3Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_3Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_3Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_3Tx2.IsExternalPaint = false;
            this.myTextBox_3Tx2.IsNumberText = true;
            this.myTextBox_3Tx2.IsSetp = false;
            this.myTextBox_3Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_3Tx2.Location = new System.Drawing.Point(144, 157);
            this.myTextBox_3Tx2.MaxLength = 0;
            this.myTextBox_3Tx2.MyText = "0";
            this.myTextBox_3Tx2.Name = "myTextBox_3Tx2";
            this.myTextBox_3Tx2.ReadOnly = false;
            this.myTextBox_3Tx2.SelectionLength = 0;
            this.myTextBox_3Tx2.SelectionStart = 0;
            this.myTextBox_3Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_3Tx2.TabIndex = 16;
            this.myTextBox_3Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_3Tx2, "0~32");
            // 
            // myTextBox_3Tx3
            // 
            this.myTextBox_3Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_3Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx3.BackgroundImage")));
            this.myTextBox_3Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx3.BackImage")));
            this.myTextBox_3Tx3.ControlID = ((ushort)(0));
            this.myTextBox_3Tx3.CurrentValue = null;
            this.myTextBox_3Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_3Tx3.DecimalOffset = 0;
            this.myTextBox_3Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_3Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_3Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_3Tx3.IsExternalPaint = false;
            this.myTextBox_3Tx3.IsNumberText = true;
            this.myTextBox_3Tx3.IsSetp = false;
            this.myTextBox_3Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_3Tx3.Location = new System.Drawing.Point(184, 157);
            this.myTextBox_3Tx3.MaxLength = 0;
            this.myTextBox_3Tx3.MyText = "0";
            this.myTextBox_3Tx3.Name = "myTextBox_3Tx3";
            this.myTextBox_3Tx3.ReadOnly = false;
            this.myTextBox_3Tx3.SelectionLength = 0;
            this.myTextBox_3Tx3.SelectionStart = 0;
            this.myTextBox_3Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_3Tx3.TabIndex = 17;
            this.myTextBox_3Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_3Tx3, "0~32");
            // 
            // myTextBox_3Tx4
            // 
            this.myTextBox_3Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_3Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx4.BackgroundImage")));
            this.myTextBox_3Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_3Tx4.BackImage")));
            this.myTextBox_3Tx4.ControlID = ((ushort)(0));
            this.myTextBox_3Tx4.CurrentValue = null;
            this.myTextBox_3Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_3Tx4.DecimalOffset = 0;
            this.myTextBox_3Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_3Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_3Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_3Tx4.IsExternalPaint = false;
            this.myTextBox_3Tx4.IsNumberText = true;
            this.myTextBox_3Tx4.IsSetp = false;
            this.myTextBox_3Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_3Tx4.Location = new System.Drawing.Point(224, 157);
            this.myTextBox_3Tx4.MaxLength = 0;
            this.myTextBox_3Tx4.MyText = "0";
            this.myTextBox_3Tx4.Name = "myTextBox_3Tx4";
            this.myTextBox_3Tx4.ReadOnly = false;
            this.myTextBox_3Tx4.SelectionLength = 0;
            this.myTextBox_3Tx4.SelectionStart = 0;
            this.myTextBox_3Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_3Tx4.TabIndex = 18;
            this.myTextBox_3Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_3Tx4, "0~32");
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.label_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_2.Location = new System.Drawing.Point(87, 138);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(15, 17);
            this.label_2.TabIndex = 9;
            this.label_2.Text = "2";
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_1.Location = new System.Drawing.Point(87, 115);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(15, 17);
            this.label_1.TabIndex = 4;
            this.label_1.Text = "1";
            // 
            // myTextBox_2Tx1
            // 
            this.myTextBox_2Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_2Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx1.BackgroundImage")));
            this.myTextBox_2Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx1.BackImage")));
            this.myTextBox_2Tx1.ControlID = ((ushort)(0));
            this.myTextBox_2Tx1.CurrentValue = null;
            this.myTextBox_2Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_2Tx1.DecimalOffset = 0;
            this.myTextBox_2Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_2Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_2Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_2Tx1.IsExternalPaint = false;
            this.myTextBox_2Tx1.IsNumberText = true;
            this.myTextBox_2Tx1.IsSetp = false;
            this.myTextBox_2Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_2Tx1.Location = new System.Drawing.Point(104, 136);
            this.myTextBox_2Tx1.MaxLength = 0;
            this.myTextBox_2Tx1.MyText = "0";
            this.myTextBox_2Tx1.Name = "myTextBox_2Tx1";
            this.myTextBox_2Tx1.ReadOnly = false;
            this.myTextBox_2Tx1.SelectionLength = 0;
            this.myTextBox_2Tx1.SelectionStart = 0;
            this.myTextBox_2Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_2Tx1.TabIndex = 10;
            this.myTextBox_2Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_2Tx1, "0~32");
            // 
            // myTextBox_2Tx2
            // 
            this.myTextBox_2Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_2Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx2.BackgroundImage")));
            this.myTextBox_2Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx2.BackImage")));
            this.myTextBox_2Tx2.ControlID = ((ushort)(0));
            this.myTextBox_2Tx2.CurrentValue = null;
            this.myTextBox_2Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_2Tx2.DecimalOffset = 0;
            this.myTextBox_2Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_2Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_2Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_2Tx2.IsExternalPaint = false;
            this.myTextBox_2Tx2.IsNumberText = true;
            this.myTextBox_2Tx2.IsSetp = false;
            this.myTextBox_2Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_2Tx2.Location = new System.Drawing.Point(144, 136);
            this.myTextBox_2Tx2.MaxLength = 0;
            this.myTextBox_2Tx2.MyText = "0";
            this.myTextBox_2Tx2.Name = "myTextBox_2Tx2";
            this.myTextBox_2Tx2.ReadOnly = false;
            this.myTextBox_2Tx2.SelectionLength = 0;
            this.myTextBox_2Tx2.SelectionStart = 0;
            this.myTextBox_2Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_2Tx2.TabIndex = 11;
            this.myTextBox_2Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_2Tx2, "0~32");
            // 
            // myTextBox_2Tx3
            // 
            this.myTextBox_2Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_2Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx3.BackgroundImage")));
            this.myTextBox_2Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx3.BackImage")));
            this.myTextBox_2Tx3.ControlID = ((ushort)(0));
            this.myTextBox_2Tx3.CurrentValue = null;
            this.myTextBox_2Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_2Tx3.DecimalOffset = 0;
            this.myTextBox_2Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_2Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_2Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_2Tx3.IsExternalPaint = false;
            this.myTextBox_2Tx3.IsNumberText = true;
            this.myTextBox_2Tx3.IsSetp = false;
            this.myTextBox_2Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_2Tx3.Location = new System.Drawing.Point(184, 136);
            this.myTextBox_2Tx3.MaxLength = 0;
            this.myTextBox_2Tx3.MyText = "0";
            this.myTextBox_2Tx3.Name = "myTextBox_2Tx3";
            this.myTextBox_2Tx3.ReadOnly = false;
            this.myTextBox_2Tx3.SelectionLength = 0;
            this.myTextBox_2Tx3.SelectionStart = 0;
            this.myTextBox_2Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_2Tx3.TabIndex = 12;
            this.myTextBox_2Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_2Tx3, "0~32");
            // 
            // myTextBox_2Tx4
            // 
            this.myTextBox_2Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_2Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx4.BackgroundImage")));
            this.myTextBox_2Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_2Tx4.BackImage")));
            this.myTextBox_2Tx4.ControlID = ((ushort)(0));
            this.myTextBox_2Tx4.CurrentValue = null;
            this.myTextBox_2Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_2Tx4.DecimalOffset = 0;
            this.myTextBox_2Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_2Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_2Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_2Tx4.IsExternalPaint = false;
            this.myTextBox_2Tx4.IsNumberText = true;
            this.myTextBox_2Tx4.IsSetp = false;
            this.myTextBox_2Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_2Tx4.Location = new System.Drawing.Point(224, 136);
            this.myTextBox_2Tx4.MaxLength = 0;
            this.myTextBox_2Tx4.MyText = "0";
            this.myTextBox_2Tx4.Name = "myTextBox_2Tx4";
            this.myTextBox_2Tx4.ReadOnly = false;
            this.myTextBox_2Tx4.SelectionLength = 0;
            this.myTextBox_2Tx4.SelectionStart = 0;
            this.myTextBox_2Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_2Tx4.TabIndex = 13;
            this.myTextBox_2Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_2Tx4, "0~32");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(110, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 17);
            this.label1.TabIndex = 51;
            this.label1.Text = "TX1";
            // 
            // myTextBox_1Tx1
            // 
            this.myTextBox_1Tx1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_1Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx1.BackgroundImage")));
            this.myTextBox_1Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx1.BackImage")));
            this.myTextBox_1Tx1.ControlID = ((ushort)(0));
            this.myTextBox_1Tx1.CurrentValue = null;
            this.myTextBox_1Tx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_1Tx1.DecimalOffset = 0;
            this.myTextBox_1Tx1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_1Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_1Tx1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_1Tx1.IsExternalPaint = false;
            this.myTextBox_1Tx1.IsNumberText = true;
            this.myTextBox_1Tx1.IsSetp = false;
            this.myTextBox_1Tx1.LinkControlID = ((ushort)(0));
            this.myTextBox_1Tx1.Location = new System.Drawing.Point(104, 115);
            this.myTextBox_1Tx1.MaxLength = 0;
            this.myTextBox_1Tx1.MyText = "0";
            this.myTextBox_1Tx1.Name = "myTextBox_1Tx1";
            this.myTextBox_1Tx1.ReadOnly = false;
            this.myTextBox_1Tx1.SelectionLength = 0;
            this.myTextBox_1Tx1.SelectionStart = 0;
            this.myTextBox_1Tx1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_1Tx1.TabIndex = 5;
            this.myTextBox_1Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_1Tx1, "0~32");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(150, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 17);
            this.label2.TabIndex = 53;
            this.label2.Text = "TX2";
            // 
            // myTextBox_1Tx2
            // 
            this.myTextBox_1Tx2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_1Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx2.BackgroundImage")));
            this.myTextBox_1Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx2.BackImage")));
            this.myTextBox_1Tx2.ControlID = ((ushort)(0));
            this.myTextBox_1Tx2.CurrentValue = null;
            this.myTextBox_1Tx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_1Tx2.DecimalOffset = 0;
            this.myTextBox_1Tx2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_1Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_1Tx2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_1Tx2.IsExternalPaint = false;
            this.myTextBox_1Tx2.IsNumberText = true;
            this.myTextBox_1Tx2.IsSetp = false;
            this.myTextBox_1Tx2.LinkControlID = ((ushort)(0));
            this.myTextBox_1Tx2.Location = new System.Drawing.Point(144, 115);
            this.myTextBox_1Tx2.MaxLength = 0;
            this.myTextBox_1Tx2.MyText = "0";
            this.myTextBox_1Tx2.Name = "myTextBox_1Tx2";
            this.myTextBox_1Tx2.ReadOnly = false;
            this.myTextBox_1Tx2.SelectionLength = 0;
            this.myTextBox_1Tx2.SelectionStart = 0;
            this.myTextBox_1Tx2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_1Tx2.TabIndex = 6;
            this.myTextBox_1Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_1Tx2, "0~32");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(190, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 17);
            this.label3.TabIndex = 55;
            this.label3.Text = "TX3";
            // 
            // myTextBox_1Tx3
            // 
            this.myTextBox_1Tx3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_1Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx3.BackgroundImage")));
            this.myTextBox_1Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx3.BackImage")));
            this.myTextBox_1Tx3.ControlID = ((ushort)(0));
            this.myTextBox_1Tx3.CurrentValue = null;
            this.myTextBox_1Tx3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_1Tx3.DecimalOffset = 0;
            this.myTextBox_1Tx3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_1Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_1Tx3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_1Tx3.IsExternalPaint = false;
            this.myTextBox_1Tx3.IsNumberText = true;
            this.myTextBox_1Tx3.IsSetp = false;
            this.myTextBox_1Tx3.LinkControlID = ((ushort)(0));
            this.myTextBox_1Tx3.Location = new System.Drawing.Point(184, 115);
            this.myTextBox_1Tx3.MaxLength = 0;
            this.myTextBox_1Tx3.MyText = "0";
            this.myTextBox_1Tx3.Name = "myTextBox_1Tx3";
            this.myTextBox_1Tx3.ReadOnly = false;
            this.myTextBox_1Tx3.SelectionLength = 0;
            this.myTextBox_1Tx3.SelectionStart = 0;
            this.myTextBox_1Tx3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_1Tx3.TabIndex = 7;
            this.myTextBox_1Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_1Tx3, "0~32");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(230, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 17);
            this.label4.TabIndex = 57;
            this.label4.Text = "TX4";
            // 
            // myTextBox_1Tx4
            // 
            this.myTextBox_1Tx4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_1Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_1Tx4.BackgroundImage")));
            this.myTextBox_1Tx4.BackImage = global::Smart.WinUI.Properties.Resources.Textbox;
            this.myTextBox_1Tx4.ControlID = ((ushort)(0));
            this.myTextBox_1Tx4.CurrentValue = null;
            this.myTextBox_1Tx4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_1Tx4.DecimalOffset = 0;
            this.myTextBox_1Tx4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_1Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_1Tx4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_1Tx4.IsExternalPaint = false;
            this.myTextBox_1Tx4.IsNumberText = true;
            this.myTextBox_1Tx4.IsSetp = false;
            this.myTextBox_1Tx4.LinkControlID = ((ushort)(0));
            this.myTextBox_1Tx4.Location = new System.Drawing.Point(224, 115);
            this.myTextBox_1Tx4.MaxLength = 0;
            this.myTextBox_1Tx4.MyText = "0";
            this.myTextBox_1Tx4.Name = "myTextBox_1Tx4";
            this.myTextBox_1Tx4.ReadOnly = false;
            this.myTextBox_1Tx4.SelectionLength = 0;
            this.myTextBox_1Tx4.SelectionStart = 0;
            this.myTextBox_1Tx4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_1Tx4.TabIndex = 8;
            this.myTextBox_1Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_1Tx4, "0~32");
            // 
            // instructLamp_Status4
            // 
            this.instructLamp_Status4.Checked = false;
            this.instructLamp_Status4.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status4.ControlID = ((ushort)(0));
            this.instructLamp_Status4.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status4.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status4.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status4.IndeterminatePic")));
            this.instructLamp_Status4.IsExternalPaint = false;
            this.instructLamp_Status4.IsRGLed = false;
            this.instructLamp_Status4.IsSetp = false;
            this.instructLamp_Status4.LinkControlID = ((ushort)(0));
            this.instructLamp_Status4.Location = new System.Drawing.Point(237, 73);
            this.instructLamp_Status4.Name = "instructLamp_Status4";
            this.instructLamp_Status4.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status4.TabIndex = 46;
            this.instructLamp_Status4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status4.UnEnablePic")));
            // 
            // instructLamp_Status3
            // 
            this.instructLamp_Status3.Checked = false;
            this.instructLamp_Status3.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status3.ControlID = ((ushort)(0));
            this.instructLamp_Status3.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status3.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status3.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status3.IndeterminatePic")));
            this.instructLamp_Status3.IsExternalPaint = false;
            this.instructLamp_Status3.IsRGLed = false;
            this.instructLamp_Status3.IsSetp = false;
            this.instructLamp_Status3.LinkControlID = ((ushort)(0));
            this.instructLamp_Status3.Location = new System.Drawing.Point(196, 73);
            this.instructLamp_Status3.Name = "instructLamp_Status3";
            this.instructLamp_Status3.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status3.TabIndex = 45;
            this.instructLamp_Status3.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status3.UnEnablePic")));
            // 
            // instructLamp_Status2
            // 
            this.instructLamp_Status2.Checked = false;
            this.instructLamp_Status2.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status2.ControlID = ((ushort)(0));
            this.instructLamp_Status2.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status2.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status2.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status2.IndeterminatePic")));
            this.instructLamp_Status2.IsExternalPaint = false;
            this.instructLamp_Status2.IsRGLed = false;
            this.instructLamp_Status2.IsSetp = false;
            this.instructLamp_Status2.LinkControlID = ((ushort)(0));
            this.instructLamp_Status2.Location = new System.Drawing.Point(155, 73);
            this.instructLamp_Status2.Name = "instructLamp_Status2";
            this.instructLamp_Status2.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status2.TabIndex = 44;
            this.instructLamp_Status2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status2.UnEnablePic")));
            // 
            // instructLamp_Status1
            // 
            this.instructLamp_Status1.Checked = false;
            this.instructLamp_Status1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status1.ControlID = ((ushort)(0));
            this.instructLamp_Status1.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status1.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status1.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status1.IndeterminatePic")));
            this.instructLamp_Status1.IsExternalPaint = false;
            this.instructLamp_Status1.IsRGLed = false;
            this.instructLamp_Status1.IsSetp = false;
            this.instructLamp_Status1.LinkControlID = ((ushort)(0));
            this.instructLamp_Status1.Location = new System.Drawing.Point(114, 73);
            this.instructLamp_Status1.Name = "instructLamp_Status1";
            this.instructLamp_Status1.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status1.TabIndex = 43;
            this.instructLamp_Status1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Status1.UnEnablePic")));
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 50000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // CobranetTransmitterView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(56, 50, 66);
            this.Controls.Add(this.uPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "CobranetTransmitterView";
            this.Size = new System.Drawing.Size(297, 365);
            this.Title = "CobranetTransmitter Setting";
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 初始化

        public CobranetTransmitterView()
        {
            // Must run before Init, because Init builds the column lists from the designer-created
            // fields.
            InitializeComponent();
            Init();
        }

        private void Binding()
        {
            // These events are static, so they keep this view reachable until UnBinding runs.
            CobranetManager.GetCobranet += CobranetManager_GetCobranet;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        private void UnBinding()
        {
            CobranetManager.GetCobranet -= CobranetManager_GetCobranet;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
        }

        public override void Init()
        {
            base.Init();
            // Removing the handlers first means a repeated Init does not register them twice;
            // removing a handler that was never added has no effect.
            UnBinding();
            Tx1List = new List<MyTextBox>{myTextBox_1Tx1,myTextBox_2Tx1,myTextBox_3Tx1,myTextBox_4Tx1,myTextBox_5Tx1,myTextBox_6Tx1,myTextBox_7Tx1,myTextBox_8Tx1 };
            Tx2List = new List<MyTextBox> { myTextBox_1Tx2, myTextBox_2Tx2, myTextBox_3Tx2, myTextBox_4Tx2, myTextBox_5Tx2, myTextBox_6Tx2, myTextBox_7Tx2, myTextBox_8Tx2 };
            Tx3List = new List<MyTextBox> { myTextBox_1Tx3, myTextBox_2Tx3, myTextBox_3Tx3, myTextBox_4Tx3, myTextBox_5Tx3, myTextBox_6Tx3, myTextBox_7Tx3, myTextBox_8Tx3 };
            Tx4List = new List<MyTextBox> { myTextBox_1Tx4, myTextBox_2Tx4, myTextBox_3Tx4, myTextBox_4Tx4, myTextBox_5Tx4, myTextBox_6Tx4, myTextBox_7Tx4, myTextBox_8Tx4 };
            // Requests data for a device that is already logged in when the view is built, since
            // the login event will not fire again for it. The handler ignores its arguments, so
            // null is passed.
            DevManager_DeviceLogined(null, null);
            Binding();
        }

        #endregion

        #region 绑定过程

        /// <summary>
        /// Writes one transmitter per column, in array order: element 0 goes to BN1, lamp 1 and
        /// Tx1List, and so on through element 3.
        /// </summary>
        private void BindParam(CobranetInfo_t[] cobranetInfos)
        {
            // Any length other than four is ignored, and the controls and CobranetInfoList keep
            // their previous contents.
            if (cobranetInfos.Length == 4)
            {
                // Replaces the previous list with freshly wrapped infos.
                CobranetInfoList = new List<CobranetInfo>();
                for (int i = 0; i < cobranetInfos.Length; i++)
                {
                    CobranetInfoList.Add(new CobranetInfo(cobranetInfos[i]));
                }
                // The caller sorts by Index first. If the device reports Index values 2, 0, 3, 1,
                // the entry with Index 0 becomes element 0 and lands in this first column.
                myTextBox_BN1.Value = CobranetInfoList[0].BundleIndex;
                instructLamp_Status1.Value = CobranetInfoList[0].Status;
                if (Tx1List != null)
                {
                    for (int j = 0; j < Tx1List.Count; j++)
                    {
                        // Chan_Tx is read at positions 0 to 7 because each column list holds eight
                        // boxes.
                        Tx1List[j].Value = CobranetInfoList[0].Chan_Tx[j];

                    }
                }
                myTextBox_BN2.Value = CobranetInfoList[1].BundleIndex;
                instructLamp_Status2.Value = CobranetInfoList[1].Status;
                if (Tx2List != null)
                {
                    for (int j = 0; j < Tx2List.Count; j++)
                    {
                        Tx2List[j].Value = CobranetInfoList[1].Chan_Tx[j];
                    }
                }
                myTextBox_BN3.Value = CobranetInfoList[2].BundleIndex;
                instructLamp_Status3.Value = CobranetInfoList[2].Status;
                if (Tx3List != null)
                {
                    for (int j = 0; j < Tx3List.Count; j++)
                    {
                        Tx3List[j].Value = CobranetInfoList[2].Chan_Tx[j];
                    }
                }
                myTextBox_BN4.Value = CobranetInfoList[3].BundleIndex;
                instructLamp_Status4.Value = CobranetInfoList[3].Status;
                if (Tx4List != null)
                {
                    for (int j = 0; j < Tx4List.Count; j++)
                    {
                        Tx4List[j].Value = CobranetInfoList[3].Chan_Tx[j];
                    }
                }
            }
        }

        /// <summary>
        /// Resets every column to zero and every lamp to off.
        /// </summary>
        private void ClearParam()
        {
            // Sets the inner Value of each control's existing value object instead of assigning a
            // new one, as BindParam does.
            myTextBox_BN1.Value.Value = 0;
            instructLamp_Status1.Value.Value = false;
            if (Tx1List != null)
            {
                for (int j = 0; j < Tx1List.Count; j++)
                {
                    Tx1List[j].Value.Value = 0;
                }
            }
            myTextBox_BN2.Value.Value = 0;
            instructLamp_Status2.Value.Value = false;
            if (Tx2List != null)
            {
                for (int j = 0; j < Tx2List.Count; j++)
                {
                    Tx2List[j].Value.Value = 0;
                }
            }
            myTextBox_BN3.Value.Value = 0;
            instructLamp_Status3.Value.Value = false;
            if (Tx3List != null)
            {
                for (int j = 0; j < Tx3List.Count; j++)
                {
                    Tx3List[j].Value.Value = 0;
                }
            }
            myTextBox_BN4.Value.Value = 0;
            instructLamp_Status4.Value.Value = false;
            if (Tx4List != null)
            {
                for (int j = 0; j < Tx4List.Count; j++)
                {
                    Tx4List[j].Value.Value = 0;
                }
            }
        }

        #endregion

        #region 事件响应

        private void CobranetManager_GetCobranet(object sender, NetEventArgs e)
        {
            // Sorting makes column placement depend on each entry's Index rather than on the order
            // in which entries are stored.
            var cobranetInfos = CobranetManager.CurrentCobranet.Transimitterinfos.OrderBy(info => info.Index).ToArray();
            BindParam(cobranetInfos);
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Acts only when something has been bound and the module is configured for cobranet;
            // otherwise the grid keeps its last values.
            if (CobranetInfoList != null && CobranetInfoList.Count > 0 && Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                for (int i = 0; i < CobranetInfoList.Count; i++)
                {
                    // Each wrapper is unbound before the list is cleared, so nothing else still
                    // refers to it through a binding.
                    CobranetInfoList[i].UnBind();
                }
                CobranetInfoList.Clear();
                ClearParam();
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Needs both a current device and cobranet enabled in the module configuration. The
            // reply reaches the controls through the GetCobranet handler, not through this method.
            if (DevManager.CurrentDevice != null && Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                CobranetManager.CurrentCobranet.Get();
            }
        }

        /// <summary>
        /// Toggles ReadOnly on every MyTextBox that is a direct child of uPanel1; labels, lamps and
        /// the button are left alone.
        /// </summary>
        private void SetControlEnabled(bool isEnabled)
        {
            for (int i = 0; i < uPanel1.Controls.Count; i++)
            {
                if (uPanel1.Controls[i] is MyTextBox)
                {
                    (uPanel1.Controls[i] as MyTextBox).ReadOnly = !isEnabled;
                }
            }
        }

        /// <summary>
        /// Unchecking also raises this event, but only the change to checked triggers a reload.
        /// </summary>
        private void checkedButton_Refresh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkedButton_Refresh.Checked)
            {
                DevManager_DeviceLogined(null,null);
            }
        }

        private void checkedButton_Refresh_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets the button after each click so that the next click raises CheckedChanged with
            // Checked true again.
            checkedButton_Refresh.Checked = false;
        }
        #endregion

        #region 释放
        /// <summary>
        /// Unsubscribes from the static events before disposing, so they cannot call handlers on a
        /// disposed control.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBinding();
            Dispose();
        }

        #endregion

    }
}
