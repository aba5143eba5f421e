/*
 * Shows a dialog listing discovered wall panels and logic devices, lets the user select rows, and
 * hands the selection back as TargetDev entries. On load it localizes the form, builds the columns
 * and fills the list from PanelManager.SearchPanelList and DevManager.AvableDevices. Search clears
 * the ARP cache, starts both searches and a timer; the timer advances the progress bar, repeats
 * the panel search and then refills the list. OK wraps each selected row's Tag in a TargetDev and
 * sets DialogResult to OK.
 */
using PanelApp.Configuration;
using ZenriLor.ZenriLor;
using Smart.Basic;
using Smart.Basic.Configuration;
using PanelApp.Properties;
using Smart.Basic.Shingle;
using Smart.Common.Lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace PanelApp.Forms
{
    public class DevSearchForm : Form
    {
        public DevSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until OK is pressed with at least one row selected, so callers should read it
        /// only after DialogResult.OK.
        /// </summary>
        public List<TargetDev> SelectedDevList { get; private set; }

        private void DevSearchForm_Load(object sender, EventArgs e)
        {
            InitUI();
            InitData();

            MultiDpi.ChangeDpi(this);
        }

        private void InitData()
        {
            RefreshDataSource();
        }

        private void InitUI()
        {
            Multilanguage.ChangeLanguage(this);

            // The image list holds no images; it is assigned only so each row gets a height of 15
            // pixels.
            var imgList = new ImageList { ImageSize = new Size(1, 15) };
            listView_DevList.SmallImageList = imgList;

            listView_DevList.Columns.Clear();
            // The name column takes the width left after the three fixed columns (110 + 150 + 100
            // = 360) and a 25 pixel margin; with the designer width of 498 it gets 113.
            listView_DevList.Columns.Add(Resources.DevSearchForm_ColumnName, listView_DevList.Width - 385);
            listView_DevList.Columns.Add(Resources.DevSearchForm_ColumnIP, 110);
            listView_DevList.Columns.Add(Resources.DevSearchForm_ColumnType, 150);
            listView_DevList.Columns.Add(Resources.DevSearchForm_ColumnVersion, 100);
        }

        /// <summary>
        /// Rebuilds the list from scratch, panels first and then devices, and stores each source
        /// object in the row's Tag so button_OK_Click can tell the two kinds apart.
        /// </summary>
        private void RefreshDataSource()
        {
            listView_DevList.Items.Clear();

            // 最终显示列表为wallpanel和device的合并列表
            foreach (WallPanel wallPanel in PanelManager.SearchPanelList)
            {
                string ver = wallPanel.PanelRepInfo.SoftVersion.ToUTF8String();
                int lastDot = ver.LastIndexOf('.');
                string[] szList = new string[] { wallPanel.PanelRepInfo.SysCfg.Name.ToUTF8String(), wallPanel.PanelRepInfo.IP.ToString(), wallPanel.PanelRepInfo.Type.ToString(), lastDot < 0 ? ver : ver.Remove(lastDot) };
                listView_DevList.Items.Add(new ListViewItem(szList) { Tag = wallPanel });
            }
            DevManager.Refresh(BasicConfig.TopoKey, PanelAppConfig.AppConfig.UseVLan);
            foreach (LogicDevice device in DevManager.AvableDevices)
            {
                // Device rows put the module's VersionName in the Type column and the main
                // controller's software version in the Version column.
                string[] szList = new string[] { device.DeviceName, device.IP.ToString(), device.ModuleInfo.VersionName, device.DevInfo.MainCtrlInfo.MCSoftVer};
                listView_DevList.Items.Add(new ListViewItem(szList) { Tag = device });
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            listView_DevList.Items.Clear();

            IPAddressHelper.ClearArp();

            DevManager.SearchDevice();
            PanelManager.SearchPanel();
            timer_Search.Start();
            progressBar_Search.Visible = true;
            progressBar_Search.Value = 0;
        }

        /// <summary>
        /// Each tick adds 5, so the search ends after 20 ticks, about two seconds at the timer's
        /// default 100 ms interval, and the panel search runs three times in all against one device
        /// search.
        /// </summary>
        private void timer_Search_Tick(object sender, EventArgs e)
        {
            progressBar_Search.Value += 5;
            // These exact matches work only because the value steps by 5 from 0 and so lands on 25
            // and 50.
            if (progressBar_Search.Value == 25 || progressBar_Search.Value == 50)
            {
                PanelManager.SearchPanel();
            }
            if (progressBar_Search.Value >= 100)
            {
                timer_Search.Stop();
                progressBar_Search.Visible = false;
                progressBar_Search.Value = 0;

                RefreshDataSource();
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected the tip is shown and the dialog stays open with
            // SelectedDevList unchanged.
            if (listView_DevList.SelectedItems.Count == 0)
            {
                MsgBoxEx.OK(Resources.Tip_DevSearchForm_NoSeleted);
                return;
            }

            SelectedDevList = new List<TargetDev>();
            foreach (ListViewItem item in listView_DevList.SelectedItems)
            {
                // Every row's Tag is either a WallPanel or a LogicDevice, so each selected row
                // yields one TargetDev with only the matching property set.
                if (item.Tag is WallPanel)
                {
                    SelectedDevList.Add(new TargetDev() { Panel = item.Tag as WallPanel });
                }
                if (item.Tag is LogicDevice)
                {
                    SelectedDevList.Add(new TargetDev() { Device = item.Tag as LogicDevice });
                }
            }

            DialogResult = DialogResult.OK;
        }
        #region Dispose

        /// <summary> 清理所有正在使用的资源。 </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with components as its container, so disposing components also
            // disposes timer_Search.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows 窗体设计器生成的代码

        /// <summary> 设计器支持所需的方法 - 不要修改 </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_DevList = new System.Windows.Forms.ListView();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.progressBar_Search = new System.Windows.Forms.ProgressBar();
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listView_DevList
            // 
            this.listView_DevList.FullRowSelect = true;
            this.listView_DevList.Location = new System.Drawing.Point(2, 2);
            this.listView_DevList.Name = "listView_DevList";
            this.listView_DevList.Size = new System.Drawing.Size(498, 264);
            this.listView_DevList.TabIndex = 0;
            this.listView_DevList.UseCompatibleStateImageBehavior = false;
            this.listView_DevList.View = System.Windows.Forms.View.Details;
            // 
            // button_Search
            // 
            this.button_Search.AutoSize = true;
            this.button_Search.Location = new System.Drawing.Point(4, 267);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 30);
            this.button_Search.TabIndex = 1;
            this.button_Search.Text = "搜索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_OK
            // 
            this.button_OK.AutoSize = true;
            this.button_OK.Location = new System.Drawing.Point(409, 267);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // progressBar_Search
            // 
            this.progressBar_Search.Location = new System.Drawing.Point(85, 271);
            this.progressBar_Search.Name = "progressBar_Search";
            this.progressBar_Search.Size = new System.Drawing.Size(318, 23);
            this.progressBar_Search.TabIndex = 2;
            this.progressBar_Search.Visible = false;
            // 
            // timer_Search
            // 
            this.timer_Search.Tick += new System.EventHandler(this.timer_Search_Tick);
            // 
            // DevSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 297);
            this.Controls.Add(this.progressBar_Search);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.listView_DevList);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevSearchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备列表";
            this.Load += new System.EventHandler(this.DevSearchForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private ListView listView_DevList;
        private Button button_Search;
        private Button button_OK;
        private ProgressBar progressBar_Search;
        private Timer timer_Search;

        #endregion


    }
}
