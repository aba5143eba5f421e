/*
 * Lays out four rows of eight numeric text boxes, rows 8 down to 5.
 */
namespace Smart.WinUI.View
{
	using System;
    using System.Drawing;
	using System.Windows.Forms;
	using Smart.WinUI.UserControls;

	public partial class CobranetRecieverView : BaseView
	{
		/// <summary>
		/// Images load from the view's resources, keyed by control name and property.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CobranetRecieverView));
			//
			// label_7
			//
			this.label_7.Size = new System.Drawing.Size(15, 17);
			this.label_7.TabIndex = 54;
			this.label_7.Text = "7";
			//
			// myTextBox_8Tx1
			//
			this.myTextBox_8Tx1.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx1.BackgroundImage")));
			this.myTextBox_8Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx1.BackImage")));
			this.myTextBox_8Tx1.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx1.CurrentValue = null;
			this.myTextBox_8Tx1.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx1.DecimalOffset = 0;
			this.myTextBox_8Tx1.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx1.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx1.IsExternalPaint = false;
			this.myTextBox_8Tx1.IsNumberText = true;
			this.myTextBox_8Tx1.IsSetp = false;
			this.myTextBox_8Tx1.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx1.Location = new System.Drawing.Point(104, 257);
			this.myTextBox_8Tx1.MaxLength = 0;
			this.myTextBox_8Tx1.MyText = "0";
			this.myTextBox_8Tx1.Name = "myTextBox_8Tx1";
			this.myTextBox_8Tx1.ReadOnly = false;
			this.myTextBox_8Tx1.SelectionLength = 0;
			this.myTextBox_8Tx1.SelectionStart = 0;
			this.myTextBox_8Tx1.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx1.TabIndex = 64;
			this.myTextBox_8Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx1, "0,33~64");
			//
			// myTextBox_8Tx2
			//
			this.myTextBox_8Tx2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx2.BackgroundImage")));
			this.myTextBox_8Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx2.BackImage")));
			this.myTextBox_8Tx2.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx2.CurrentValue = null;
			this.myTextBox_8Tx2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx2.DecimalOffset = 0;
			this.myTextBox_8Tx2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx2.IsExternalPaint = false;
			this.myTextBox_8Tx2.IsNumberText = true;
			this.myTextBox_8Tx2.IsSetp = false;
			this.myTextBox_8Tx2.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx2.Location = new System.Drawing.Point(144, 257);
			this.myTextBox_8Tx2.MaxLength = 0;
			this.myTextBox_8Tx2.MyText = "0";
			this.myTextBox_8Tx2.Name = "myTextBox_8Tx2";
			this.myTextBox_8Tx2.ReadOnly = false;
			this.myTextBox_8Tx2.SelectionLength = 0;
			this.myTextBox_8Tx2.SelectionStart = 0;
			this.myTextBox_8Tx2.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx2.TabIndex = 65;
			this.myTextBox_8Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx2, "0,33~64");
			//
			// myTextBox_8Tx3
			//
			this.myTextBox_8Tx3.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx3.BackgroundImage")));
			this.myTextBox_8Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx3.BackImage")));
			this.myTextBox_8Tx3.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx3.CurrentValue = null;
			this.myTextBox_8Tx3.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx3.DecimalOffset = 0;
			this.myTextBox_8Tx3.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx3.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx3.IsExternalPaint = false;
			this.myTextBox_8Tx3.IsNumberText = true;
			this.myTextBox_8Tx3.IsSetp = false;
			this.myTextBox_8Tx3.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx3.Location = new System.Drawing.Point(184, 257);
			this.myTextBox_8Tx3.MaxLength = 0;
			this.myTextBox_8Tx3.MyText = "0";
			this.myTextBox_8Tx3.Name = "myTextBox_8Tx3";
			this.myTextBox_8Tx3.ReadOnly = false;
			this.myTextBox_8Tx3.SelectionLength = 0;
			this.myTextBox_8Tx3.SelectionStart = 0;
			this.myTextBox_8Tx3.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx3.TabIndex = 66;
			this.myTextBox_8Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx3, "0,33~64");
			//
			// myTextBox_8Tx4
			//
			this.myTextBox_8Tx4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx4.BackgroundImage")));
			this.myTextBox_8Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx4.BackImage")));
			this.myTextBox_8Tx4.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx4.CurrentValue = null;
			this.myTextBox_8Tx4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx4.DecimalOffset = 0;
			this.myTextBox_8Tx4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx4.IsExternalPaint = false;
			this.myTextBox_8Tx4.IsNumberText = true;
			this.myTextBox_8Tx4.IsSetp = false;
			this.myTextBox_8Tx4.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx4.Location = new System.Drawing.Point(224, 257);
			this.myTextBox_8Tx4.MaxLength = 0;
			this.myTextBox_8Tx4.MyText = "0";
			this.myTextBox_8Tx4.Name = "myTextBox_8Tx4";
			this.myTextBox_8Tx4.ReadOnly = false;
			this.myTextBox_8Tx4.SelectionLength = 0;
			this.myTextBox_8Tx4.SelectionStart = 0;
			this.myTextBox_8Tx4.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx4.TabIndex = 67;
			this.myTextBox_8Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx4, "0,33~64");
			//
			// myTextBox_8Tx8
			//
			this.myTextBox_8Tx8.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx8.BackgroundImage")));
			this.myTextBox_8Tx8.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx8.BackImage")));
			this.myTextBox_8Tx8.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx8.CurrentValue = null;
			this.myTextBox_8Tx8.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx8.DecimalOffset = 0;
			this.myTextBox_8Tx8.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx8.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx8.IsExternalPaint = false;
			this.myTextBox_8Tx8.IsNumberText = true;
			this.myTextBox_8Tx8.IsSetp = false;
			this.myTextBox_8Tx8.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx8.Location = new System.Drawing.Point(383, 257);
			this.myTextBox_8Tx8.MaxLength = 0;
			this.myTextBox_8Tx8.MyText = "0";
			this.myTextBox_8Tx8.Name = "myTextBox_8Tx8";
			this.myTextBox_8Tx8.ReadOnly = false;
			this.myTextBox_8Tx8.SelectionLength = 0;
			this.myTextBox_8Tx8.SelectionStart = 0;
			this.myTextBox_8Tx8.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx8.TabIndex = 71;
			this.myTextBox_8Tx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx8, "0,33~64");
			//
			// myTextBox_8Tx5
			//
			this.myTextBox_8Tx5.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx5.BackgroundImage")));
			this.myTextBox_8Tx5.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx5.BackImage")));
			this.myTextBox_8Tx5.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx5.CurrentValue = null;
			this.myTextBox_8Tx5.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx5.DecimalOffset = 0;
			this.myTextBox_8Tx5.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx5.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx5.IsExternalPaint = false;
			this.myTextBox_8Tx5.IsNumberText = true;
			this.myTextBox_8Tx5.IsSetp = false;
			this.myTextBox_8Tx5.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx5.Location = new System.Drawing.Point(264, 257);
			this.myTextBox_8Tx5.MaxLength = 0;
			this.myTextBox_8Tx5.MyText = "0";
			this.myTextBox_8Tx5.Name = "myTextBox_8Tx5";
			this.myTextBox_8Tx5.ReadOnly = false;
			this.myTextBox_8Tx5.SelectionLength = 0;
			this.myTextBox_8Tx5.SelectionStart = 0;
			this.myTextBox_8Tx5.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx5.TabIndex = 68;
			this.myTextBox_8Tx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx5, "0,33~64");
			//
			// myTextBox_8Tx7
			//
			this.myTextBox_8Tx7.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx7.BackgroundImage")));
			this.myTextBox_8Tx7.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx7.BackImage")));
			this.myTextBox_8Tx7.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx7.CurrentValue = null;
			this.myTextBox_8Tx7.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx7.DecimalOffset = 0;
			this.myTextBox_8Tx7.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx7.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx7.IsExternalPaint = false;
			this.myTextBox_8Tx7.IsNumberText = true;
			this.myTextBox_8Tx7.IsSetp = false;
			this.myTextBox_8Tx7.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx7.Location = new System.Drawing.Point(344, 257);
			this.myTextBox_8Tx7.MaxLength = 0;
			this.myTextBox_8Tx7.MyText = "0";
			this.myTextBox_8Tx7.Name = "myTextBox_8Tx7";
			this.myTextBox_8Tx7.ReadOnly = false;
			this.myTextBox_8Tx7.SelectionLength = 0;
			this.myTextBox_8Tx7.SelectionStart = 0;
			this.myTextBox_8Tx7.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx7.TabIndex = 70;
			this.myTextBox_8Tx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx7, "0,33~64");
			//
			// myTextBox_8Tx6
			//
			this.myTextBox_8Tx6.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_8Tx6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx6.BackgroundImage")));
			this.myTextBox_8Tx6.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_8Tx6.BackImage")));
			this.myTextBox_8Tx6.ControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx6.CurrentValue = null;
			this.myTextBox_8Tx6.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_8Tx6.DecimalOffset = 0;
			this.myTextBox_8Tx6.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_8Tx6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_8Tx6.ForeColor = System.Drawing.Color.White;
			this.myTextBox_8Tx6.IsExternalPaint = false;
			this.myTextBox_8Tx6.IsNumberText = true;
			this.myTextBox_8Tx6.IsSetp = false;
			this.myTextBox_8Tx6.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_8Tx6.Location = new System.Drawing.Point(304, 257);
			this.myTextBox_8Tx6.MaxLength = 0;
			this.myTextBox_8Tx6.MyText = "0";
			this.myTextBox_8Tx6.Name = "myTextBox_8Tx6";
			this.myTextBox_8Tx6.ReadOnly = false;
			this.myTextBox_8Tx6.SelectionLength = 0;
			this.myTextBox_8Tx6.SelectionStart = 0;
			this.myTextBox_8Tx6.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_8Tx6.TabIndex = 69;
			this.myTextBox_8Tx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_8Tx6, "0,33~64");
			//
			// myTextBox_7Tx1
			//
			this.myTextBox_7Tx1.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx1.BackgroundImage")));
			this.myTextBox_7Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx1.BackImage")));
			this.myTextBox_7Tx1.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx1.CurrentValue = null;
			this.myTextBox_7Tx1.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx1.DecimalOffset = 0;
			this.myTextBox_7Tx1.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx1.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx1.IsExternalPaint = false;
			this.myTextBox_7Tx1.IsNumberText = true;
			this.myTextBox_7Tx1.IsSetp = false;
			this.myTextBox_7Tx1.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx1.Location = new System.Drawing.Point(104, 236);
			this.myTextBox_7Tx1.MaxLength = 0;
			this.myTextBox_7Tx1.MyText = "0";
			this.myTextBox_7Tx1.Name = "myTextBox_7Tx1";
			this.myTextBox_7Tx1.ReadOnly = false;
			this.myTextBox_7Tx1.SelectionLength = 0;
			this.myTextBox_7Tx1.SelectionStart = 0;
			this.myTextBox_7Tx1.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx1.TabIndex = 55;
			this.myTextBox_7Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx1, "0,33~64");
			//
			// myTextBox_7Tx2
			//
			this.myTextBox_7Tx2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx2.BackgroundImage")));
			this.myTextBox_7Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx2.BackImage")));
			this.myTextBox_7Tx2.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx2.CurrentValue = null;
			this.myTextBox_7Tx2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx2.DecimalOffset = 0;
			this.myTextBox_7Tx2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx2.IsExternalPaint = false;
			this.myTextBox_7Tx2.IsNumberText = true;
			this.myTextBox_7Tx2.IsSetp = false;
			this.myTextBox_7Tx2.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx2.Location = new System.Drawing.Point(144, 236);
			this.myTextBox_7Tx2.MaxLength = 0;
			this.myTextBox_7Tx2.MyText = "0";
			this.myTextBox_7Tx2.Name = "myTextBox_7Tx2";
			this.myTextBox_7Tx2.ReadOnly = false;
			this.myTextBox_7Tx2.SelectionLength = 0;
			this.myTextBox_7Tx2.SelectionStart = 0;
			this.myTextBox_7Tx2.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx2.TabIndex = 56;
			this.myTextBox_7Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx2, "0,33~64");
			//
			// myTextBox_7Tx3
			//
			this.myTextBox_7Tx3.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx3.BackgroundImage")));
			this.myTextBox_7Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx3.BackImage")));
			this.myTextBox_7Tx3.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx3.CurrentValue = null;
			this.myTextBox_7Tx3.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx3.DecimalOffset = 0;
			this.myTextBox_7Tx3.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx3.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx3.IsExternalPaint = false;
			this.myTextBox_7Tx3.IsNumberText = true;
			this.myTextBox_7Tx3.IsSetp = false;
			this.myTextBox_7Tx3.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx3.Location = new System.Drawing.Point(184, 236);
			this.myTextBox_7Tx3.MaxLength = 0;
			this.myTextBox_7Tx3.MyText = "0";
			this.myTextBox_7Tx3.Name = "myTextBox_7Tx3";
			this.myTextBox_7Tx3.ReadOnly = false;
			this.myTextBox_7Tx3.SelectionLength = 0;
			this.myTextBox_7Tx3.SelectionStart = 0;
			this.myTextBox_7Tx3.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx3.TabIndex = 57;
			this.myTextBox_7Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx3, "0,33~64");
			//
			// myTextBox_7Tx4
			//
			this.myTextBox_7Tx4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx4.BackgroundImage")));
			this.myTextBox_7Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx4.BackImage")));
			this.myTextBox_7Tx4.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx4.CurrentValue = null;
			this.myTextBox_7Tx4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx4.DecimalOffset = 0;
			this.myTextBox_7Tx4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx4.IsExternalPaint = false;
			this.myTextBox_7Tx4.IsNumberText = true;
			this.myTextBox_7Tx4.IsSetp = false;
			this.myTextBox_7Tx4.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx4.Location = new System.Drawing.Point(224, 236);
			this.myTextBox_7Tx4.MaxLength = 0;
			this.myTextBox_7Tx4.MyText = "0";
			this.myTextBox_7Tx4.Name = "myTextBox_7Tx4";
			this.myTextBox_7Tx4.ReadOnly = false;
			this.myTextBox_7Tx4.SelectionLength = 0;
			this.myTextBox_7Tx4.SelectionStart = 0;
			this.myTextBox_7Tx4.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx4.TabIndex = 58;
			this.myTextBox_7Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx4, "0,33~64");
			//
			// myTextBox_7Tx8
			//
			this.myTextBox_7Tx8.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx8.BackgroundImage")));
			this.myTextBox_7Tx8.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx8.BackImage")));
			this.myTextBox_7Tx8.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx8.CurrentValue = null;
			this.myTextBox_7Tx8.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx8.DecimalOffset = 0;
			this.myTextBox_7Tx8.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx8.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx8.IsExternalPaint = false;
			this.myTextBox_7Tx8.IsNumberText = true;
			this.myTextBox_7Tx8.IsSetp = false;
			this.myTextBox_7Tx8.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx8.Location = new System.Drawing.Point(383, 236);
			this.myTextBox_7Tx8.MaxLength = 0;
			this.myTextBox_7Tx8.MyText = "0";
			this.myTextBox_7Tx8.Name = "myTextBox_7Tx8";
			this.myTextBox_7Tx8.ReadOnly = false;
			this.myTextBox_7Tx8.SelectionLength = 0;
			this.myTextBox_7Tx8.SelectionStart = 0;
			this.myTextBox_7Tx8.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx8.TabIndex = 62;
			this.myTextBox_7Tx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx8, "0,33~64");
			//
			// myTextBox_7Tx5
			//
			this.myTextBox_7Tx5.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx5.BackgroundImage")));
			this.myTextBox_7Tx5.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx5.BackImage")));
			this.myTextBox_7Tx5.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx5.CurrentValue = null;
			this.myTextBox_7Tx5.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx5.DecimalOffset = 0;
			this.myTextBox_7Tx5.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx5.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx5.IsExternalPaint = false;
			this.myTextBox_7Tx5.IsNumberText = true;
			this.myTextBox_7Tx5.IsSetp = false;
			this.myTextBox_7Tx5.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx5.Location = new System.Drawing.Point(264, 236);
			this.myTextBox_7Tx5.MaxLength = 0;
			this.myTextBox_7Tx5.MyText = "0";
			this.myTextBox_7Tx5.Name = "myTextBox_7Tx5";
			this.myTextBox_7Tx5.ReadOnly = false;
			this.myTextBox_7Tx5.SelectionLength = 0;
			this.myTextBox_7Tx5.SelectionStart = 0;
			this.myTextBox_7Tx5.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx5.TabIndex = 59;
			this.myTextBox_7Tx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx5, "0,33~64");
			//
			// myTextBox_7Tx7
			//
			this.myTextBox_7Tx7.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx7.BackgroundImage")));
			this.myTextBox_7Tx7.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx7.BackImage")));
			this.myTextBox_7Tx7.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx7.CurrentValue = null;
			this.myTextBox_7Tx7.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx7.DecimalOffset = 0;
			this.myTextBox_7Tx7.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx7.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx7.IsExternalPaint = false;
			this.myTextBox_7Tx7.IsNumberText = true;
			this.myTextBox_7Tx7.IsSetp = false;
			this.myTextBox_7Tx7.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx7.Location = new System.Drawing.Point(344, 236);
			this.myTextBox_7Tx7.MaxLength = 0;
			this.myTextBox_7Tx7.MyText = "0";
			this.myTextBox_7Tx7.Name = "myTextBox_7Tx7";
			this.myTextBox_7Tx7.ReadOnly = false;
			this.myTextBox_7Tx7.SelectionLength = 0;
			this.myTextBox_7Tx7.SelectionStart = 0;
			this.myTextBox_7Tx7.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx7.TabIndex = 61;
			this.myTextBox_7Tx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx7, "0,33~64");
			//
			// myTextBox_7Tx6
			//
			this.myTextBox_7Tx6.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_7Tx6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx6.BackgroundImage")));
			this.myTextBox_7Tx6.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_7Tx6.BackImage")));
			this.myTextBox_7Tx6.ControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx6.CurrentValue = null;
			this.myTextBox_7Tx6.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_7Tx6.DecimalOffset = 0;
			this.myTextBox_7Tx6.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_7Tx6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_7Tx6.ForeColor = System.Drawing.Color.White;
			this.myTextBox_7Tx6.IsExternalPaint = false;
			this.myTextBox_7Tx6.IsNumberText = true;
			this.myTextBox_7Tx6.IsSetp = false;
			this.myTextBox_7Tx6.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_7Tx6.Location = new System.Drawing.Point(304, 236);
			this.myTextBox_7Tx6.MaxLength = 0;
			this.myTextBox_7Tx6.MyText = "0";
			this.myTextBox_7Tx6.Name = "myTextBox_7Tx6";
			this.myTextBox_7Tx6.ReadOnly = false;
			this.myTextBox_7Tx6.SelectionLength = 0;
			this.myTextBox_7Tx6.SelectionStart = 0;
			this.myTextBox_7Tx6.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_7Tx6.TabIndex = 60;
			this.myTextBox_7Tx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_7Tx6, "0,33~64");
			//
			// label_6
			//
			this.label_6.AutoSize = true;
			this.label_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label_6.Location = new System.Drawing.Point(87, 217);
			this.label_6.Name = "label_6";
			this.label_6.Size = new System.Drawing.Size(15, 17);
			this.label_6.TabIndex = 45;
			this.label_6.Text = "6";
			//
			// label_5
			//
			this.label_5.AutoSize = true;
			this.label_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label_5.Location = new System.Drawing.Point(87, 197);
			this.label_5.Name = "label_5";
			this.label_5.Size = new System.Drawing.Size(15, 17);
			this.label_5.TabIndex = 36;
			this.label_5.Text = "5";
			//
			// myTextBox_6Tx1
			//
			this.myTextBox_6Tx1.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx1.BackgroundImage")));
			this.myTextBox_6Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx1.BackImage")));
			this.myTextBox_6Tx1.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx1.CurrentValue = null;
			this.myTextBox_6Tx1.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx1.DecimalOffset = 0;
			this.myTextBox_6Tx1.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx1.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx1.IsExternalPaint = false;
			this.myTextBox_6Tx1.IsNumberText = true;
			this.myTextBox_6Tx1.IsSetp = false;
			this.myTextBox_6Tx1.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx1.Location = new System.Drawing.Point(104, 215);
			this.myTextBox_6Tx1.MaxLength = 0;
			this.myTextBox_6Tx1.MyText = "0";
			this.myTextBox_6Tx1.Name = "myTextBox_6Tx1";
			this.myTextBox_6Tx1.ReadOnly = false;
			this.myTextBox_6Tx1.SelectionLength = 0;
			this.myTextBox_6Tx1.SelectionStart = 0;
			this.myTextBox_6Tx1.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx1.TabIndex = 46;
			this.myTextBox_6Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx1, "0,33~64");
			//
			// myTextBox_6Tx2
			//
			this.myTextBox_6Tx2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx2.BackgroundImage")));
			this.myTextBox_6Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx2.BackImage")));
			this.myTextBox_6Tx2.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx2.CurrentValue = null;
			this.myTextBox_6Tx2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx2.DecimalOffset = 0;
			this.myTextBox_6Tx2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx2.IsExternalPaint = false;
			this.myTextBox_6Tx2.IsNumberText = true;
			this.myTextBox_6Tx2.IsSetp = false;
			this.myTextBox_6Tx2.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx2.Location = new System.Drawing.Point(144, 215);
			this.myTextBox_6Tx2.MaxLength = 0;
			this.myTextBox_6Tx2.MyText = "0";
			this.myTextBox_6Tx2.Name = "myTextBox_6Tx2";
			this.myTextBox_6Tx2.ReadOnly = false;
			this.myTextBox_6Tx2.SelectionLength = 0;
			this.myTextBox_6Tx2.SelectionStart = 0;
			this.myTextBox_6Tx2.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx2.TabIndex = 47;
			this.myTextBox_6Tx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx2, "0,33~64");
			//
			// myTextBox_6Tx3
			//
			this.myTextBox_6Tx3.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx3.BackgroundImage")));
			this.myTextBox_6Tx3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx3.BackImage")));
			this.myTextBox_6Tx3.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx3.CurrentValue = null;
			this.myTextBox_6Tx3.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx3.DecimalOffset = 0;
			this.myTextBox_6Tx3.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx3.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx3.IsExternalPaint = false;
			this.myTextBox_6Tx3.IsNumberText = true;
			this.myTextBox_6Tx3.IsSetp = false;
			this.myTextBox_6Tx3.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx3.Location = new System.Drawing.Point(184, 215);
			this.myTextBox_6Tx3.MaxLength = 0;
			this.myTextBox_6Tx3.MyText = "0";
			this.myTextBox_6Tx3.Name = "myTextBox_6Tx3";
			this.myTextBox_6Tx3.ReadOnly = false;
			this.myTextBox_6Tx3.SelectionLength = 0;
			this.myTextBox_6Tx3.SelectionStart = 0;
			this.myTextBox_6Tx3.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx3.TabIndex = 48;
			this.myTextBox_6Tx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx3, "0,33~64");
			//
			// myTextBox_6Tx4
			//
			this.myTextBox_6Tx4.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx4.BackgroundImage")));
			this.myTextBox_6Tx4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx4.BackImage")));
			this.myTextBox_6Tx4.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx4.CurrentValue = null;
			this.myTextBox_6Tx4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx4.DecimalOffset = 0;
			this.myTextBox_6Tx4.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx4.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx4.IsExternalPaint = false;
			this.myTextBox_6Tx4.IsNumberText = true;
			this.myTextBox_6Tx4.IsSetp = false;
			this.myTextBox_6Tx4.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx4.Location = new System.Drawing.Point(224, 215);
			this.myTextBox_6Tx4.MaxLength = 0;
			this.myTextBox_6Tx4.MyText = "0";
			this.myTextBox_6Tx4.Name = "myTextBox_6Tx4";
			this.myTextBox_6Tx4.ReadOnly = false;
			this.myTextBox_6Tx4.SelectionLength = 0;
			this.myTextBox_6Tx4.SelectionStart = 0;
			this.myTextBox_6Tx4.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx4.TabIndex = 49;
			this.myTextBox_6Tx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx4, "0,33~64");
			//
			// myTextBox_6Tx8
			//
			this.myTextBox_6Tx8.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx8.BackgroundImage")));
			this.myTextBox_6Tx8.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx8.BackImage")));
			this.myTextBox_6Tx8.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx8.CurrentValue = null;
			this.myTextBox_6Tx8.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx8.DecimalOffset = 0;
			this.myTextBox_6Tx8.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx8.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx8.IsExternalPaint = false;
			this.myTextBox_6Tx8.IsNumberText = true;
			this.myTextBox_6Tx8.IsSetp = false;
			this.myTextBox_6Tx8.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx8.Location = new System.Drawing.Point(383, 215);
			this.myTextBox_6Tx8.MaxLength = 0;
			this.myTextBox_6Tx8.MyText = "0";
			this.myTextBox_6Tx8.Name = "myTextBox_6Tx8";
			this.myTextBox_6Tx8.ReadOnly = false;
			this.myTextBox_6Tx8.SelectionLength = 0;
			this.myTextBox_6Tx8.SelectionStart = 0;
			this.myTextBox_6Tx8.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx8.TabIndex = 53;
			this.myTextBox_6Tx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx8, "0,33~64");
			//
			// myTextBox_6Tx5
			//
			this.myTextBox_6Tx5.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx5.BackgroundImage")));
			this.myTextBox_6Tx5.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx5.BackImage")));
			this.myTextBox_6Tx5.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx5.CurrentValue = null;
			this.myTextBox_6Tx5.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx5.DecimalOffset = 0;
			this.myTextBox_6Tx5.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx5.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx5.IsExternalPaint = false;
			this.myTextBox_6Tx5.IsNumberText = true;
			this.myTextBox_6Tx5.IsSetp = false;
			this.myTextBox_6Tx5.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx5.Location = new System.Drawing.Point(264, 215);
			this.myTextBox_6Tx5.MaxLength = 0;
			this.myTextBox_6Tx5.MyText = "0";
			this.myTextBox_6Tx5.Name = "myTextBox_6Tx5";
			this.myTextBox_6Tx5.ReadOnly = false;
			this.myTextBox_6Tx5.SelectionLength = 0;
			this.myTextBox_6Tx5.SelectionStart = 0;
			this.myTextBox_6Tx5.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx5.TabIndex = 50;
			this.myTextBox_6Tx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx5, "0,33~64");
			//
			// myTextBox_6Tx7
			//
			this.myTextBox_6Tx7.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx7.BackgroundImage")));
			this.myTextBox_6Tx7.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx7.BackImage")));
			this.myTextBox_6Tx7.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx7.CurrentValue = null;
			this.myTextBox_6Tx7.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx7.DecimalOffset = 0;
			this.myTextBox_6Tx7.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx7.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx7.IsExternalPaint = false;
			this.myTextBox_6Tx7.IsNumberText = true;
			this.myTextBox_6Tx7.IsSetp = false;
			this.myTextBox_6Tx7.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx7.Location = new System.Drawing.Point(344, 215);
			this.myTextBox_6Tx7.MaxLength = 0;
			this.myTextBox_6Tx7.MyText = "0";
			this.myTextBox_6Tx7.Name = "myTextBox_6Tx7";
			this.myTextBox_6Tx7.ReadOnly = false;
			this.myTextBox_6Tx7.SelectionLength = 0;
			this.myTextBox_6Tx7.SelectionStart = 0;
			this.myTextBox_6Tx7.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx7.TabIndex = 52;
			this.myTextBox_6Tx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx7, "0,33~64");
			//
			// myTextBox_6Tx6
			//
			this.myTextBox_6Tx6.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_6Tx6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx6.BackgroundImage")));
			this.myTextBox_6Tx6.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_6Tx6.BackImage")));
			this.myTextBox_6Tx6.ControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx6.CurrentValue = null;
			this.myTextBox_6Tx6.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_6Tx6.DecimalOffset = 0;
			this.myTextBox_6Tx6.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_6Tx6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_6Tx6.ForeColor = System.Drawing.Color.White;
			this.myTextBox_6Tx6.IsExternalPaint = false;
			this.myTextBox_6Tx6.IsNumberText = true;
			this.myTextBox_6Tx6.IsSetp = false;
			this.myTextBox_6Tx6.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_6Tx6.Location = new System.Drawing.Point(304, 215);
			this.myTextBox_6Tx6.MaxLength = 0;
			this.myTextBox_6Tx6.MyText = "0";
			this.myTextBox_6Tx6.Name = "myTextBox_6Tx6";
			this.myTextBox_6Tx6.ReadOnly = false;
			this.myTextBox_6Tx6.SelectionLength = 0;
			this.myTextBox_6Tx6.SelectionStart = 0;
			this.myTextBox_6Tx6.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_6Tx6.TabIndex = 51;
			this.myTextBox_6Tx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_6Tx6, "0,33~64");
			//
			// myTextBox_5Tx1
			//
			this.myTextBox_5Tx1.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_5Tx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx1.BackgroundImage")));
			this.myTextBox_5Tx1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx1.BackImage")));
			this.myTextBox_5Tx1.ControlID = ((System.UInt16)(0));
			this.myTextBox_5Tx1.CurrentValue = null;
			this.myTextBox_5Tx1.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_5Tx1.DecimalOffset = 0;
			this.myTextBox_5Tx1.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_5Tx1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_5Tx1.ForeColor = System.Drawing.Color.White;
			this.myTextBox_5Tx1.IsExternalPaint = false;
			this.myTextBox_5Tx1.IsNumberText = true;
			this.myTextBox_5Tx1.IsSetp = false;
			this.myTextBox_5Tx1.LinkControlID = ((System.UInt16)(0));
			this.myTextBox_5Tx1.Location = new System.Drawing.Point(104, 195);
			this.myTextBox_5Tx1.MaxLength = 0;
			this.myTextBox_5Tx1.MyText = "0";
			this.myTextBox_5Tx1.Name = "myTextBox_5Tx1";
			this.myTextBox_5Tx1.ReadOnly = false;
			this.myTextBox_5Tx1.SelectionLength = 0;
			this.myTextBox_5Tx1.SelectionStart = 0;
			this.myTextBox_5Tx1.Size = new System.Drawing.Size(42, 17);
			this.myTextBox_5Tx1.TabIndex = 37;
			this.myTextBox_5Tx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip.SetToolTip(this.myTextBox_5Tx1, "0,33~64");
			//
			// myTextBox_5Tx2
			//
			this.myTextBox_5Tx2.BackColor = System.Drawing.Color.Transparent;
			this.myTextBox_5Tx2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx2.BackgroundImage")));
			this.myTextBox_5Tx2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_5Tx2.BackImage")));
			this.myTextBox_5Tx2.ControlID = ((System.UInt16)(0));
			this.myTextBox_5Tx2.CurrentValue = null;
			this.myTextBox_5Tx2.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_5Tx2.DecimalOffset = 0;
			this.myTextBox_5Tx2.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_5Tx2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.myTextBox_5Tx2.ForeColor = System.Drawing.Color.White;
			this.myTextBox_5Tx2.IsExternalPaint = false;
			this.myTextBox_5Tx2.IsNumberText = true;
			this.myTextBox_5Tx2.IsSetp = false;
			this.myTextBox_5Tx2.LinkControlID = ((System.UInt16)(0));
		}
	}
}
