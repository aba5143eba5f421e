/*
 * A borderless popup list that shows the keys of a supplied dictionary and, when a non-blank entry
 * is double-clicked, hands a one-entry dictionary holding that key and its value to the caller's
 * callback, then closes. The parameterless constructor leaves both the dictionary and the callback
 * unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenriLor;

namespace Smart.WinUI.Forms
{
	public class FilterTypeForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox ListBox_FilterType;

		public FilterTypeForm()
		{
			InitializeComponent();
		}

        public FilterTypeForm(SelListBox_FilterTypeDele FilterTypeDele, Dictionary<string, object> InputListDic)
		{
			InitializeComponent();
			ListDic = InputListDic;
			foreach (string key in ListDic.Keys)
			{
				ListBox_FilterType.Items.Add(key);
			}
			thisFilterTypeDele = FilterTypeDele;
		}

        Dictionary<string, object> ListDic
		{
			set;
			get;
		}

        SelListBox_FilterTypeDele thisFilterTypeDele;

		private void ListBox_FilterType_DoubleClick(object sender, EventArgs e)
		{
			// Text is the selected item's key, so it is empty when nothing is selected and the
			// double-click does nothing.
			if (ListBox_FilterType.Text.Trim() != "")
			{
				Dictionary<string, object> tempDic = new Dictionary<string,object>();
				// For the selected key "A", the callback receives { "A": ListDic["A"] }.
				tempDic.Add(ListBox_FilterType.Text, ListDic[ListBox_FilterType.Text]);
				thisFilterTypeDele(tempDic);
				Close();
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

		private void InitializeComponent()
		{
			this.ListBox_FilterType = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// ListBox_FilterType
			// 
			this.ListBox_FilterType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ListBox_FilterType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListBox_FilterType.FormattingEnabled = true;
			this.ListBox_FilterType.ItemHeight = 17;
			this.ListBox_FilterType.Location = new System.Drawing.Point(0, 0);
			this.ListBox_FilterType.Name = "ListBox_FilterType";
			this.ListBox_FilterType.Size = new System.Drawing.Size(132, 204);
			this.ListBox_FilterType.TabIndex = 0;
			this.ListBox_FilterType.DoubleClick += new System.EventHandler(this.ListBox_FilterType_DoubleClick);
			// 
			// FilterTypeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(132, 206);
			this.ControlBox = false;
			this.Controls.Add(this.ListBox_FilterType);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilterTypeForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "滤波器类型";
			this.ResumeLayout(false);
		}
	}
}
