/*
 * Lays out a panel of eight status lamps, eight bundle-number boxes and an eight-by-eight text-box
 * grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    public partial class CobranetRecieverView : BaseView
    {
        /// <summary>
        /// Creates every control first, then configures them; setup continues in
        /// InitializeComponentPart2, Part3 and Part4.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Smart.WinUI.View.CobranetRecieverView));
            this.instructLamp_Status1 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status2 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status3 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status4 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status8 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status7 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status6 = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Status5 = new Smart.WinUI.UserControls.InstructLamp();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_Refresh = new Smart.WinUI.UserControls.CheckedButton();
            this.label_RXactive = new System.Windows.Forms.Label();
            this.myTextBox_BN1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_BN6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_BundleNumber = new System.Windows.Forms.Label();
            this.label_SubChannel = new System.Windows.Forms.Label();
            this.label_8 = new System.Windows.Forms.Label();
            this.label_7 = new System.Windows.Forms.Label();
            this.myTextBox_8Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_8Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_7Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_6 = new System.Windows.Forms.Label();
            this.label_5 = new System.Windows.Forms.Label();
            this.myTextBox_6Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_6Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_5Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_4 = new System.Windows.Forms.Label();
            this.label_3 = new System.Windows.Forms.Label();
            this.myTextBox_4Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_4Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_3Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_1 = new System.Windows.Forms.Label();
            this.myTextBox_2Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_2Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx1 = new Smart.WinUI.UserControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx2 = new Smart.WinUI.UserControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx3 = new Smart.WinUI.UserControls.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_1Tx5 = new Smart.WinUI.UserControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.myTextBox_1Tx7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_1Tx6 = new Smart.WinUI.UserControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.instructLamp_Status1.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status1.IndeterminatePic")));
            this.instructLamp_Status1.IsExternalPaint = false;
            this.instructLamp_Status1.IsRGLed = false;
            this.instructLamp_Status1.IsSetp = false;
            this.instructLamp_Status1.LinkControlID = ((ushort)(0));
            this.instructLamp_Status1.Location = new System.Drawing.Point(114, 71);
            this.instructLamp_Status1.Name = "instructLamp_Status1";
            this.instructLamp_Status1.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status1.TabIndex = 43;
            this.instructLamp_Status1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status1.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status1.UnEnablePic")));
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
            this.instructLamp_Status2.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status2.IndeterminatePic")));
            this.instructLamp_Status2.IsExternalPaint = false;
            this.instructLamp_Status2.IsRGLed = false;
            this.instructLamp_Status2.IsSetp = false;
            this.instructLamp_Status2.LinkControlID = ((ushort)(0));
            this.instructLamp_Status2.Location = new System.Drawing.Point(154, 71);
            this.instructLamp_Status2.Name = "instructLamp_Status2";
            this.instructLamp_Status2.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status2.TabIndex = 44;
            this.instructLamp_Status2.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status2.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status2.UnEnablePic")));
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
            this.instructLamp_Status3.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status3.IndeterminatePic")));
            this.instructLamp_Status3.IsExternalPaint = false;
            this.instructLamp_Status3.IsRGLed = false;
            this.instructLamp_Status3.IsSetp = false;
            this.instructLamp_Status3.LinkControlID = ((ushort)(0));
            this.instructLamp_Status3.Location = new System.Drawing.Point(194, 71);
            this.instructLamp_Status3.Name = "instructLamp_Status3";
            this.instructLamp_Status3.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status3.TabIndex = 45;
            this.instructLamp_Status3.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status3.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status3.UnEnablePic")));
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
            this.instructLamp_Status4.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status4.IndeterminatePic")));
            this.instructLamp_Status4.IsExternalPaint = false;
            this.instructLamp_Status4.IsRGLed = false;
            this.instructLamp_Status4.IsSetp = false;
            this.instructLamp_Status4.LinkControlID = ((ushort)(0));
            this.instructLamp_Status4.Location = new System.Drawing.Point(234, 71);
            this.instructLamp_Status4.Name = "instructLamp_Status4";
            this.instructLamp_Status4.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status4.TabIndex = 46;
            this.instructLamp_Status4.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status4.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status4.UnEnablePic")));
            // 
            // instructLamp_Status8
            // 
            this.instructLamp_Status8.Checked = false;
            this.instructLamp_Status8.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status8.ControlID = ((ushort)(0));
            this.instructLamp_Status8.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status8.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status8.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status8.IndeterminatePic")));
            this.instructLamp_Status8.IsExternalPaint = false;
            this.instructLamp_Status8.IsRGLed = false;
            this.instructLamp_Status8.IsSetp = false;
            this.instructLamp_Status8.LinkControlID = ((ushort)(0));
            this.instructLamp_Status8.Location = new System.Drawing.Point(394, 71);
            this.instructLamp_Status8.Name = "instructLamp_Status8";
            this.instructLamp_Status8.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status8.TabIndex = 50;
            this.instructLamp_Status8.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status8.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status8.UnEnablePic")));
            // 
            // instructLamp_Status7
            // 
            this.instructLamp_Status7.Checked = false;
            this.instructLamp_Status7.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status7.ControlID = ((ushort)(0));
            this.instructLamp_Status7.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status7.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status7.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status7.IndeterminatePic")));
            this.instructLamp_Status7.IsExternalPaint = false;
            this.instructLamp_Status7.IsRGLed = false;
            this.instructLamp_Status7.IsSetp = false;
            this.instructLamp_Status7.LinkControlID = ((ushort)(0));
            this.instructLamp_Status7.Location = new System.Drawing.Point(354, 71);
            this.instructLamp_Status7.Name = "instructLamp_Status7";
            this.instructLamp_Status7.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status7.TabIndex = 49;
            this.instructLamp_Status7.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status7.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status7.UnEnablePic")));
            // 
            // instructLamp_Status6
            // 
            this.instructLamp_Status6.Checked = false;
            this.instructLamp_Status6.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status6.ControlID = ((ushort)(0));
            this.instructLamp_Status6.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status6.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status6.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status6.IndeterminatePic")));
            this.instructLamp_Status6.IsExternalPaint = false;
            this.instructLamp_Status6.IsRGLed = false;
            this.instructLamp_Status6.IsSetp = false;
            this.instructLamp_Status6.LinkControlID = ((ushort)(0));
            this.instructLamp_Status6.Location = new System.Drawing.Point(314, 71);
            this.instructLamp_Status6.Name = "instructLamp_Status6";
            this.instructLamp_Status6.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status6.TabIndex = 48;
            this.instructLamp_Status6.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status6.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status6.UnEnablePic")));
            // 
            // instructLamp_Status5
            // 
            this.instructLamp_Status5.Checked = false;
            this.instructLamp_Status5.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_On;
            this.instructLamp_Status5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Status5.ControlID = ((ushort)(0));
            this.instructLamp_Status5.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Status5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Status5.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Status5.IndeterminatePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status5.IndeterminatePic")));
            this.instructLamp_Status5.IsExternalPaint = false;
            this.instructLamp_Status5.IsRGLed = false;
            this.instructLamp_Status5.IsSetp = false;
            this.instructLamp_Status5.LinkControlID = ((ushort)(0));
            this.instructLamp_Status5.Location = new System.Drawing.Point(274, 71);
            this.instructLamp_Status5.Name = "instructLamp_Status5";
            this.instructLamp_Status5.Size = new System.Drawing.Size(14, 14);
            this.instructLamp_Status5.TabIndex = 47;
            this.instructLamp_Status5.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Lamp_Off;
            this.instructLamp_Status5.UnEnablePic = ((System.Drawing.Image)(componentResourceManager.GetObject("instructLamp_Status5.UnEnablePic")));
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.checkedButton_Refresh);
            this.uPanel1.Controls.Add(this.label_RXactive);
            this.uPanel1.Controls.Add(this.myTextBox_BN1);
            this.uPanel1.Controls.Add(this.myTextBox_BN2);
            this.uPanel1.Controls.Add(this.myTextBox_BN3);
            this.uPanel1.Controls.Add(this.myTextBox_BN4);
            this.uPanel1.Controls.Add(this.myTextBox_BN8);
            this.uPanel1.Controls.Add(this.myTextBox_BN5);
            this.uPanel1.Controls.Add(this.myTextBox_BN7);
            this.uPanel1.Controls.Add(this.myTextBox_BN6);
            this.uPanel1.Controls.Add(this.label_BundleNumber);
            this.uPanel1.Controls.Add(this.label_SubChannel);
            this.uPanel1.Controls.Add(this.label_8);
            this.uPanel1.Controls.Add(this.label_7);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_8Tx6);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_7Tx6);
            this.uPanel1.Controls.Add(this.label_6);
            this.uPanel1.Controls.Add(this.label_5);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_6Tx6);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_5Tx6);
            this.uPanel1.Controls.Add(this.label_4);
            this.uPanel1.Controls.Add(this.label_3);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_4Tx6);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_3Tx6);
            this.uPanel1.Controls.Add(this.label_2);
            this.uPanel1.Controls.Add(this.label_1);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx1);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx2);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx3);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx4);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx5);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_2Tx6);
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx1);
            this.uPanel1.Controls.Add(this.label2);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx2);
            this.uPanel1.Controls.Add(this.label3);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx3);
            this.uPanel1.Controls.Add(this.label4);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx4);
            this.uPanel1.Controls.Add(this.label5);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx8);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx5);
            this.uPanel1.Controls.Add(this.label6);
            this.uPanel1.Controls.Add(this.label7);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx7);
            this.uPanel1.Controls.Add(this.myTextBox_1Tx6);
            this.uPanel1.Controls.Add(this.label8);
            this.uPanel1.Controls.Add(this.instructLamp_Status8);
            this.uPanel1.Controls.Add(this.instructLamp_Status7);
            this.uPanel1.Controls.Add(this.instructLamp_Status6);
            this.uPanel1.Controls.Add(this.instructLamp_Status5);
            this.uPanel1.Controls.Add(this.instructLamp_Status4);
            this.uPanel1.Controls.Add(this.instructLamp_Status3);
            this.uPanel1.Controls.Add(this.instructLamp_Status2);
            this.uPanel1.Controls.Add(this.instructLamp_Status1);
            this.uPanel1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.Location = new System.Drawing.Point(38, 48);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uPanel1.Size = new System.Drawing.Size(432, 292);
            this.uPanel1.TabIndex = 51;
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
            this.checkedButton_Refresh.Location = new System.Drawing.Point(3, 195);
            this.checkedButton_Refresh.MyText = "Refresh";
            this.checkedButton_Refresh.Name = "checkedButton_Refresh";
            this.checkedButton_Refresh.Size = new System.Drawing.Size(72, 22);
            this.checkedButton_Refresh.TabIndex = 142;
            this.checkedButton_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Refresh.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Refresh.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Refresh.UnCheckText = null;
            this.checkedButton_Refresh.UnEnablePic = null;
            this.checkedButton_Refresh.Visible = false;
            this.checkedButton_Refresh.CheckedChanged += new System.EventHandler(this.checkedButton_Refresh_CheckedChanged);
            this.checkedButton_Refresh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Refresh_MouseUp);
            // 
            // label_RXactive
            // 
            this.label_RXactive.AutoSize = true;
            this.label_RXactive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RXactive.Location = new System.Drawing.Point(2, 71);
            this.label_RXactive.Name = "label_RXactive";
            this.label_RXactive.Size = new System.Drawing.Size(64, 17);
            this.label_RXactive.TabIndex = 141;
            this.label_RXactive.Text = "RX active:";
            this.label_RXactive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_BN1
            // 
            this.myTextBox_BN1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN1.BackgroundImage")));
            this.myTextBox_BN1.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN1.BackImage")));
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
            this.myTextBox_BN1.Location = new System.Drawing.Point(104, 34);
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
            this.myTextBox_BN2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN2.BackgroundImage")));
            this.myTextBox_BN2.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN2.BackImage")));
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
            this.myTextBox_BN2.Location = new System.Drawing.Point(144, 34);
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
            this.myTextBox_BN3.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN3.BackgroundImage")));
            this.myTextBox_BN3.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN3.BackImage")));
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
            this.myTextBox_BN3.Location = new System.Drawing.Point(184, 34);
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
            this.myTextBox_BN4.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN4.BackgroundImage")));
            this.myTextBox_BN4.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN4.BackImage")));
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
            this.myTextBox_BN4.Location = new System.Drawing.Point(224, 34);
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
            // myTextBox_BN8
            // 
            this.myTextBox_BN8.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN8.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN8.BackgroundImage")));
            this.myTextBox_BN8.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN8.BackImage")));
            this.myTextBox_BN8.ControlID = ((ushort)(0));
            this.myTextBox_BN8.CurrentValue = null;
            this.myTextBox_BN8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN8.DecimalOffset = 0;
            this.myTextBox_BN8.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN8.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN8.IsExternalPaint = false;
            this.myTextBox_BN8.IsNumberText = true;
            this.myTextBox_BN8.IsSetp = false;
            this.myTextBox_BN8.LinkControlID = ((ushort)(0));
            this.myTextBox_BN8.Location = new System.Drawing.Point(383, 34);
            this.myTextBox_BN8.MaxLength = 0;
            this.myTextBox_BN8.MyText = "0";
            this.myTextBox_BN8.Name = "myTextBox_BN8";
            this.myTextBox_BN8.ReadOnly = false;
            this.myTextBox_BN8.SelectionLength = 0;
            this.myTextBox_BN8.SelectionStart = 0;
            this.myTextBox_BN8.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN8.TabIndex = 7;
            this.myTextBox_BN8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN8, "0,1000~2000");
            // 
            // myTextBox_BN5
            // 
            this.myTextBox_BN5.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN5.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN5.BackgroundImage")));
            this.myTextBox_BN5.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN5.BackImage")));
            this.myTextBox_BN5.ControlID = ((ushort)(0));
            this.myTextBox_BN5.CurrentValue = null;
            this.myTextBox_BN5.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN5.DecimalOffset = 0;
            this.myTextBox_BN5.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN5.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN5.IsExternalPaint = false;
            this.myTextBox_BN5.IsNumberText = true;
            this.myTextBox_BN5.IsSetp = false;
            this.myTextBox_BN5.LinkControlID = ((ushort)(0));
            this.myTextBox_BN5.Location = new System.Drawing.Point(264, 34);
            this.myTextBox_BN5.MaxLength = 0;
            this.myTextBox_BN5.MyText = "0";
            this.myTextBox_BN5.Name = "myTextBox_BN5";
            this.myTextBox_BN5.ReadOnly = false;
            this.myTextBox_BN5.SelectionLength = 0;
            this.myTextBox_BN5.SelectionStart = 0;
            this.myTextBox_BN5.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN5.TabIndex = 4;
            this.myTextBox_BN5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN5, "0,1000~2000");
            // 
            // myTextBox_BN7
            // 
            this.myTextBox_BN7.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN7.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN7.BackgroundImage")));
            this.myTextBox_BN7.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN7.BackImage")));
            this.myTextBox_BN7.ControlID = ((ushort)(0));
            this.myTextBox_BN7.CurrentValue = null;
            this.myTextBox_BN7.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN7.DecimalOffset = 0;
            this.myTextBox_BN7.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN7.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN7.IsExternalPaint = false;
            this.myTextBox_BN7.IsNumberText = true;
            this.myTextBox_BN7.IsSetp = false;
            this.myTextBox_BN7.LinkControlID = ((ushort)(0));
            this.myTextBox_BN7.Location = new System.Drawing.Point(344, 34);
            this.myTextBox_BN7.MaxLength = 0;
            this.myTextBox_BN7.MyText = "0";
            this.myTextBox_BN7.Name = "myTextBox_BN7";
            this.myTextBox_BN7.ReadOnly = false;
            this.myTextBox_BN7.SelectionLength = 0;
            this.myTextBox_BN7.SelectionStart = 0;
            this.myTextBox_BN7.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN7.TabIndex = 6;
            this.myTextBox_BN7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN7, "0,1000~2000");
            // 
            // myTextBox_BN6
            // 
            this.myTextBox_BN6.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_BN6.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN6.BackgroundImage")));
            this.myTextBox_BN6.BackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_BN6.BackImage")));
            this.myTextBox_BN6.ControlID = ((ushort)(0));
            this.myTextBox_BN6.CurrentValue = null;
            this.myTextBox_BN6.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_BN6.DecimalOffset = 0;
            this.myTextBox_BN6.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_BN6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_BN6.ForeColor = System.Drawing.Color.White;
            this.myTextBox_BN6.IsExternalPaint = false;
            this.myTextBox_BN6.IsNumberText = true;
            this.myTextBox_BN6.IsSetp = false;
            this.myTextBox_BN6.LinkControlID = ((ushort)(0));
            this.myTextBox_BN6.Location = new System.Drawing.Point(304, 34);
            this.myTextBox_BN6.MaxLength = 0;
            this.myTextBox_BN6.MyText = "0";
            this.myTextBox_BN6.Name = "myTextBox_BN6";
            this.myTextBox_BN6.ReadOnly = false;
            this.myTextBox_BN6.SelectionLength = 0;
            this.myTextBox_BN6.SelectionStart = 0;
            this.myTextBox_BN6.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_BN6.TabIndex = 5;
            this.myTextBox_BN6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.myTextBox_BN6, "0,1000~2000");
            // 
            // label_BundleNumber
            // 
            this.label_BundleNumber.AutoSize = true;
            this.label_BundleNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_BundleNumber.Location = new System.Drawing.Point(2, 34);
            this.label_BundleNumber.Name = "label_BundleNumber";
            this.label_BundleNumber.Size = new System.Drawing.Size(103, 17);
            this.label_BundleNumber.TabIndex = 132;
            this.label_BundleNumber.Text = "Bundle Number:";
            // 
            // label_SubChannel
            // 
            this.label_SubChannel.AutoSize = true;
            this.label_SubChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_SubChannel.Location = new System.Drawing.Point(2, 113);
            this.label_SubChannel.Name = "label_SubChannel";
            this.label_SubChannel.Size = new System.Drawing.Size(79, 17);
            this.label_SubChannel.TabIndex = 131;
            this.label_SubChannel.Text = "SubChannel:";
            // 
            // label_8
            // 
            this.label_8.AutoSize = true;
            this.label_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_8.Location = new System.Drawing.Point(86, 259);
            this.label_8.Name = "label_8";
            this.label_8.Size = new System.Drawing.Size(15, 17);
            this.label_8.TabIndex = 63;
            this.label_8.Text = "8";
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.label_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_7.Location = new System.Drawing.Point(86, 238);
            this.label_7.Name = "label_7";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
