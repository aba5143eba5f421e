/*
 * Manages a WinForms list of the project's target devices and panels, keeping it in step with the
 * shared static PanelManager state. The constructor captures the list and buttons, builds columns,
 * wires handlers, then fills the list. User actions (search, add, edit, delete, link, set current)
 * change PanelManager.ProjectDevList or CurrentPanel and then call ShowTargetDevs to rebuild the
 * rows. PanelManager events trigger the same rebuild, and button enabling follows the selection
 * and the simulation flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZenriLor;
using Smart.Basic;
using Smart.Basic.Shingle;
using Smart.Common.Lib;
using PanelApp.Forms;
using PanelApp.Properties;

namespace PanelApp.UserControls
{
    public class ProjectDevListBinding
    {
        ListView listView_DevList;
        ToolStripButton button_Search;
        Button button_Add, button_Del;
        Button button_Link;
        Button button_SetCurr;

        /// <summary>
        /// The call order matters: InitEvent must run before InitData, so that the row selected by
        /// the first ShowTargetDevs raises SelectedIndexChanged into UpdateButtonStatus.
        /// </summary>
        public ProjectDevListBinding(ListView targetListView, ToolStripButton searchButton, Button addButton, Button delButton, Button linkButton, Button setCurrButton)
        {
            this.listView_DevList = targetListView;
            this.button_Search = searchButton;
            this.button_Add = addButton;
            this.button_Del = delButton;
            this.button_Link = linkButton;
            this.button_SetCurr = setCurrButton;
            InitUI();
            InitEvent();
            InitData();
        }

        #region 初始化数据和事件

        void InitUI()
        {
            // These three start disabled until a selection exists; UpdateButtonStatus sets them
            // later.
            this.button_Del.Enabled = false;
            this.button_Link.Enabled = false;
            this.button_SetCurr.Enabled = false;
            ImageList im = new ImageList();
            // The image list holds no images; its 15-pixel height only sets the row height, and
            // the 1-pixel width keeps the image column narrow.
            im.ImageSize = new Size(1, 15);// 行间距
            listView_DevList.SmallImageList = im;
            listView_DevList.Columns.Clear();
            // The name column takes whatever is left after the type (100) and IP (110) columns
            // plus 22 more pixels. For example, a 500-pixel list gives it 268. Columns are cleared
            // first so ChangeLanguage can call this again without adding duplicates.
            listView_DevList.Columns.Add(Resources.PanelManagerForm_ProjectDevList_DeviceName, listView_DevList.Width - 232);
            listView_DevList.Columns.Add(Resources.PanelManagerForm_ProjectDevList_DeviceType, 100);
            listView_DevList.Columns.Add(Resources.PanelManagerForm_ProjectDevList_DeviceIP, 110);
        }

        void InitEvent()
        {
            this.button_Search.Click += new System.EventHandler(button_Search_Click);
            this.button_Add.Click += new System.EventHandler(button_Add_Click);
            this.button_Del.Click += new System.EventHandler(button_Del_Click);
            this.listView_DevList.ItemDrag += new ItemDragEventHandler(listView_DevList_ItemDrag);
            this.listView_DevList.MouseDoubleClick += new MouseEventHandler(listView_DevList_MouseDoubleClick);
            this.listView_DevList.SelectedIndexChanged += new System.EventHandler(listView_DevList_SelectedIndexChanged);
            this.button_Link.Click += new System.EventHandler(button_Link_Click);
            this.button_SetCurr.Click += new System.EventHandler(button_SetCurr_Click);
            this.listView_DevList.KeyPress += new KeyPressEventHandler(listView_DevList_KeyPress);
            // These PanelManager events are static, so changes made elsewhere in the application
            // also refresh this list.
            PanelManager.SetPanelSysInfoed += new System.EventHandler<NetEventArgs>(PanelManager_SetPanelSysInfoed);
            PanelManager.GetPanelBindListed += new System.EventHandler<NetEventArgs>(PanelManager_GetPanelBindListed);
            PanelManager.CurrentTargetDevListChanged += new System.EventHandler(PanelManager_CurrentTargetDevListChanged);
        }

        void InitData()
        {
            ShowTargetDevs();
        }
        #endregion

        void PanelManager_CurrentTargetDevListChanged(object sender, System.EventArgs e)
        {
            ShowTargetDevs();
            // The list is rebuilt before the notification is raised, so listeners see rows that
            // match the new device list.
            PanelManager.OnCurrentTargetDevChanged(EventArgs.Empty);
        }

        void PanelManager_GetPanelBindListed(object sender, NetEventArgs e)
        {
        }

        void PanelManager_SetPanelSysInfoed(object sender, NetEventArgs e)
        {
            ShowTargetDevs();
        }

        // 拖动事件
        void listView_DevList_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Dragging is disabled in simulation mode. The dragged data is the TargetDev itself,
            // not the list item.
            if (e.Button == MouseButtons.Left && !SimulationControl.IsSimulation)
            {
                TargetDev dev = (e.Item as ListViewItem).Tag as TargetDev;
                if (dev != null)
                {
                    // DoDragDrop returns only when the drag ends. The other rows are then
                    // deselected, leaving only the dragged row selected.
                    this.listView_DevList.DoDragDrop(dev, DragDropEffects.Link);
                    foreach (ListViewItem item in this.listView_DevList.SelectedItems)
                    {
                        if (item != (ListViewItem)e.Item)
                        {
                            item.Selected = false;
                        }
                    }
                }
            }
        }

        //列表双击事件
        void listView_DevList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (SimulationControl.IsSimulation) return;
            if (listView_DevList.SelectedItems.Count > 0)
            {
                TargetDev dev = listView_DevList.SelectedItems[0].Tag as TargetDev;
                // The edit form is told whether any panel already links this device.
                bool IsLinked = ProjectDevIsLinkToPanel(dev);
                TargetDevDefineForm frm = new TargetDevDefineForm(dev, IsLinked, Resources.TargetDevDefineForm_Text_Edit);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The three sub-items are refreshed in place rather than rebuilding the whole
                    // list, and the Tag is then replaced with the form's targetDev.
                    string[] txts = GetItemsText(dev);
                    this.listView_DevList.SelectedItems[0].SubItems[0].Text = txts[0];
                    this.listView_DevList.SelectedItems[0].SubItems[1].Text = txts[1];
                    this.listView_DevList.SelectedItems[0].SubItems[2].Text = txts[2];
                    this.listView_DevList.SelectedItems[0].Tag = frm.targetDev;
                    PanelManager.OnSetPanelSysInfoed();

                    // If the edited device wraps the current panel, it is made current again,
                    // which also rebuilds the list so the current marker is redrawn.
                    if (PanelManager.CurrentPanel != null && PanelManager.CurrentPanel.Equals(dev.Panel))
                        SetCurrent();
                }
            }
        }

        void listView_DevList_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtonStatus();
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        void ShowTargetDevs()
        {
            // The first selected row index is remembered before the rows are rebuilt, so the
            // selection can be restored at the same position.
            int index = listView_DevList.SelectedItems.Count > 0 ? listView_DevList.SelectedItems[0].Index : 0;
            this.listView_DevList.Items.Clear();
            foreach (TargetDev dev in PanelManager.ProjectDevList)
            {
                ListViewItem item = new ListViewItem(GetItemsText(dev));
                item.Tag = dev;
                this.listView_DevList.Items.Add(item);
            }

            if (this.listView_DevList.Items.Count > 0)
            {
                // The old index is clamped to the new row count. For example, if row 5 was
                // selected and only 3 rows remain, row 2 is selected; with nothing selected
                // before, row 0 is chosen.
                index = (listView_DevList.Items.Count > index ? index : listView_DevList.Items.Count - 1);
                this.listView_DevList.Items[index].Selected = true;
            }
            else
                listView_DevList_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the name, type and IP columns. The type text comes from the module version name
        /// for a Dev and from the panel type for a Panel; for any other type it stays null.
        /// </summary>
        string[] GetItemsText(TargetDev target)
        {
            string[] txt = new string[3];
            txt[0] = target.Name;
            txt[2] = target.IP.ToString();
            if (target.Type == TargetType.Dev)
                txt[1] = target.Device.ModuleInfo.VersionName;
            else if (target.Type == TargetType.Panel)
                txt[1] = target.Panel.PanelRepInfo.Type.ToString();

            if (target.Type == TargetType.Panel)
            {
                // A panel row is marked current when its type and IP match the current panel's, so
                // an equal panel held in a different object is still marked.
                if (PanelManager.CurrentPanel != null && target.Panel.PanelRepInfo.Type == PanelManager.CurrentPanel.PanelRepInfo.Type)
                {
                    var tarPanelRepInfo = target.Panel.PanelRepInfo;
                    if (tarPanelRepInfo.IP.Equals(PanelManager.CurrentPanel.PanelRepInfo.IP))
                        txt[0] += "(" + Resources.PanelManagerForm_Current + ")";
                }
            }
            return txt;
        }

        void button_SetCurr_Click(object sender, EventArgs e)
        {
            if (listView_DevList.SelectedItems.Count > 0)
                SetCurrent();
        }

        void listView_DevList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (listView_DevList.SelectedItems.Count > 0 && !SimulationControl.IsSimulation)
            {
                // Pressing C in either case is a shortcut for the set-current button.
                if (e.KeyChar == 'c' || e.KeyChar == 'C')
                    SetCurrent();
            }
        }

        void SetCurrent()
        {
            // Only panel entries can become current; for a Dev this does nothing.
            TargetDev tar = this.listView_DevList.SelectedItems[0].Tag as TargetDev;
            if (tar.Type == TargetType.Panel)
            {
                // If the chosen panel is already current, the property is cleared and then set
                // again, so the assignment passes through null instead of repeating the same
                // value.
                if (PanelManager.CurrentPanel == tar.Panel)
                    PanelManager.CurrentPanel = null;

                PanelManager.CurrentPanel = tar.Panel;

                ShowTargetDevs();
            }
        }

        //字典下搜索设备
        void button_Search_Click(object sender, EventArgs e)
        {
            DevSearchForm frm = new DevSearchForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //保留之前列表
                List<TargetDev> devList = frm.SelectedDevList;
                foreach (TargetDev dev in devList)//添加至列表
                {
                    // Only devices with no Equals match in the project list are added, and they
                    // are added as DeepClone results rather than as the search form's objects.
                    TargetDev tar = PanelManager.ProjectDevList.FirstOrDefault(_tar => _tar.Equals(dev));
                    if (tar == null)
                        PanelManager.ProjectDevList.Add((TargetDev)dev.DeepClone());
                }

                // After merging, every panel entry in the project list is matched against
                // PanelManager.SearchPanelList by panel type and IP.
                foreach (TargetDev dev in PanelManager.ProjectDevList)//检查搜索到的面板中是否有与搜索到的墙板一样的IP，有的话将将其Panel设置为搜索到的
                {
                    if (dev.Type == TargetType.Panel)
                    {
                        WallPanel panel = PanelManager.SearchPanelList.FirstOrDefault(pan => pan.PanelRepInfo.Type == dev.Panel.PanelRepInfo.Type &&
                            pan.PanelRepInfo.IP.Equals(dev.Panel.PanelRepInfo.IP));//搜索到的墙板IP跟列表的IP一样
                        if (panel != null)
                        {
                            // When a match is found, the entry's Panel is replaced by a new
                            // WallPanel that holds only the found PanelRepInfo and IsAllocate =
                            // true.
                            dev.Panel = new WallPanel()
                            {
                                PanelRepInfo = panel.PanelRepInfo,
                                IsAllocate = true,
                            };
                        }
                    }
                }
                ShowTargetDevs();
            }
        }

        void button_Add_Click(object sender, EventArgs e)
        {
            // The form fills in this new TargetDev. It is added to both the list and
            // ProjectDevList only when the user confirms with OK.
            TargetDev dev = new TargetDev();
            TargetDevDefineForm frm = new TargetDevDefineForm(dev, false, Resources.TargetDevDefineForm_Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = new ListViewItem(GetItemsText(dev));
                item.Tag = dev;
                // The previous selection is cleared so only the new row ends up selected.
                this.listView_DevList.SelectedItems.Clear();
                item.Selected = true;
                this.listView_DevList.Items.Add(item);
                PanelManager.ProjectDevList.Add(dev);
            }
        }

        void button_Del_Click(object sender, EventArgs e)
        {
            if (listView_DevList.SelectedItems.Count > 0)
            {
                // The current panel's configuration is saved before any devices are removed. This
                // also happens when the user later cancels.
                if (PanelManager.CurrentPanel != null)
                    PanelManager.CurrentPanel.SaveCurrentConfig();

                List<TargetDev> delList = new List<TargetDev>();
                foreach (ListViewItem item in listView_DevList.SelectedItems)
                {
                    delList.Add(item.Tag as TargetDev);
                }
                // A single confirmation covers the whole selection: if any selected device is used
                // by a command, cancelling aborts every deletion.
                if (delList.Exists(dev => ProjectDevIsUsedByCommand(dev)))//如果删除的墙板被命令连接了
                {
                    if (MsgBoxEx.OKCancel(Resources.Tip_SelectedDevIsLinkToPanel) == DialogResult.Cancel)
                        return;
                }

                // Each device is removed after the commands that use it have been stripped from
                // every panel; see RemoveProjectDev.
                delList.ForEach(dev => RemoveProjectDev(dev));

                // Deleting the current panel's entry clears CurrentPanel, so later code cannot act
                // on a removed panel.
                if (delList.Exists(target => target.Type == TargetType.Panel && target.Panel == PanelManager.CurrentPanel))
                {
                    PanelManager.CurrentPanel = null;
                }

                ShowTargetDevs();
                // The notification fires on whatever panel is current after the deletion; if none
                // remains, nothing is raised.
                if (PanelManager.CurrentPanel != null)
                    PanelManager.CurrentPanel.OnConfigListChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 判断某设备是否已连接墙板
        /// </summary>
        /// <param name="delDev"></param>
        /// <returns></returns>
        bool ProjectDevIsLinkToPanel(TargetDev delDev)
        {
            // Scans the target slots of every panel in the project. A slot whose Type is None is
            // empty and never counts as a link.
            foreach (TargetDev dev in PanelManager.ProjectDevList)
            {
                if (dev.Type == TargetType.Panel)
                {
                    TargetDev tar = dev.Panel.TargetDevs.FirstOrDefault(
                        _tar => _tar.Type != TargetType.None && _tar.Equals(delDev));

                    if (tar != null)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断某设备是否已被使用
        /// </summary>
        /// <param name="delDev"></param>
        /// <returns></returns>
        bool ProjectDevIsUsedByCommand(TargetDev delDev)
        {
            foreach (TargetDev dev in PanelManager.ProjectDevList)
            {
                if (dev.Type == TargetType.Panel)
                {
                    TargetDev tar = dev.Panel.TargetDevs.FirstOrDefault(
                        _tar => _tar.Type != TargetType.None && _tar.Equals(delDev));

                    // A device counts as used only when it fills a slot and that panel reports the
                    // slot as used by one of its commands.
                    if (tar != null && dev.Panel.TargetDevIsUsedByCommand(tar))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 删除项目中设备的同时清空对应命令中的关联控制
        /// </summary>
        /// <param name="delDev"></param>
        void RemoveProjectDev(TargetDev delDev)
        {
            // Commands are cleared on every panel that links the device before the device is
            // removed from the project list.
            foreach (TargetDev dev in PanelManager.ProjectDevList)
            {
                if (dev.Type == TargetType.Panel)
                {
                    TargetDev tar = dev.Panel.TargetDevs.FirstOrDefault(
                        _tar => _tar.Type != TargetType.None && _tar.Equals(delDev));
                    if (tar != null)
                    {
                        dev.Panel.RemoveCommandIfUsedTarget(tar);
                    }
                }
            }
            PanelManager.ProjectDevList.Remove(delDev);
        }

        void button_Link_Click(object sender, EventArgs e)
        {
            // Linking needs both a selection and a current panel. The button state enforces this
            // too, but the check also covers direct calls.
            if (listView_DevList.SelectedItems.Count == 0 || PanelManager.CurrentPanel == null)
                return;

            PanelManager.CurrentPanel.SaveCurrentConfig();

            List<TargetDev> targetDevs = new List<TargetDev>();
            foreach (ListViewItem item in listView_DevList.SelectedItems)
            {
                targetDevs.Add(item.Tag as TargetDev);
            }
            // Devices already in the current panel's target list are skipped, so linking the same
            // selection twice adds nothing.
            List<TargetDev> link = targetDevs.Where<TargetDev>(dev => !CurrentPanelTargetListExist(dev)).ToList();
            LinkTargetDevs(link);
            // The change event is raised even when LinkTargetDevs rejected the request and left
            // the panel unchanged.
            PanelManager.CurrentPanel.OnTargetDevListChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 判断设备是否已经存在当前墙板的设备列表中
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        bool CurrentPanelTargetListExist(TargetDev dev)
        {
            // An entry of Type None never counts as present.
            return dev.Type != TargetType.None
                && PanelManager.CurrentPanel.TargetDevs.Contains(dev);
        }

        /// <summary>
        /// 将设备与当前板关联
        /// </summary>
        /// <param name="targetDevs"></param>
        void LinkTargetDevs(List<TargetDev> targetDevs)
        {
            // Empty slots are those of Type None. Devices fill them in order: the i-th device goes
            // into the i-th empty slot.
            List<TargetDev> targetList = PanelManager.CurrentPanel.TargetDevs.Where<TargetDev>(td => td.Type == TargetType.None).ToList();
            // If there are not enough free slots, nothing is linked. For example, 3 free slots and
            // 4 devices shows the message and changes nothing.
            if (targetList.Count < targetDevs.Count)
            {
                MsgBoxEx.OK(Resources.Tip_TargetOutOfMaxLenght);
                return;
            }

            // Every IP check runs before any slot is written, so a single failing device leaves
            // the panel untouched.
            if (targetDevs.Exists(td => !CheckLinkTargetIP(td)))
            {
                MsgBoxEx.OK(Resources.Tip_LinkTargetIPIsNotSubNet);
                return;
            }

            for (int i = 0; i < targetDevs.Count; i++)
            {
                if (targetDevs[i].Type == TargetType.Panel)
                    targetList[i].Panel = targetDevs[i].Panel;
                else if (targetDevs[i].Type == TargetType.Dev)
                    targetList[i].Device = targetDevs[i].Device;

                // The project device records the slot Index it was placed in.
                targetDevs[i].Index = targetList[i].Index;
            }
        }

        bool CheckLinkTargetIP(TargetDev target)
        {
            // Only a Panel or Dev can pass; a Type None target is always rejected.
            if (target.Type != TargetType.None)
            {
                Panel_Sys_t sysCfg = PanelManager.CurrentPanel.PanelRepInfo.SysCfg;
                if (target.IsOnline)//在线
                {
                    byte[] tarMsk = null;
                    if (target.Type == TargetType.Dev)
                    {
                        string mac = target.Device.DevInfo.MainCtrlInfo.netcfginfo.ncNetMask.ToUTF8String();
                        string[] span = mac.Split(new char[] { '.' });

                        tarMsk = span.Select(b => (byte.Parse(b))).ToArray();
                    }
                    else
                        tarMsk = target.Panel.PanelRepInfo.SysCfg.Mask;
                    // For an online target, the current panel's IP and mask are compared with the
                    // target's IP and its own mask.
                    return ZenriLor.ZenriLor.IPAddressHelper.IsSameNetSegment(sysCfg.IP, sysCfg.Mask, target.IP.GetAddressBytes(), tarMsk);
                }
                else//离线
                    return ZenriLor.ZenriLor.IPAddressHelper.IsMessageArrive(sysCfg.IP, sysCfg.Mask, target.IP.GetAddressBytes());
            }

            return false;
        }

        void UpdateButtonStatus()
        {
            // In simulation mode every editing button is disabled, whatever the selection.
            if (SimulationControl.IsSimulation)
            {
                button_Add.Enabled = false;
                button_Del.Enabled = false;
                button_Link.Enabled = false;
                button_SetCurr.Enabled = false;
            }
            else
            {
                this.button_Add.Enabled = true;
                this.button_Del.Enabled = listView_DevList.SelectedItems.Count > 0;
                this.button_Link.Enabled = (listView_DevList.SelectedItems.Count > 0) && (PanelManager.CurrentPanel != null);
                // Set-current is enabled only for exactly one selected row holding a Panel, which
                // matches what SetCurrent can act on.
                this.button_SetCurr.Enabled = listView_DevList.SelectedItems.Count == 1
                    && (listView_DevList.SelectedItems[0].Tag as TargetDev).Type == TargetType.Panel;
            }
        }

        public void UpdateUIStatus()
        {
            this.UpdateButtonStatus();
        }

        /// <summary>
        /// Re-running InitUI rebuilds the column headers from the resources for the new language.
        /// It also disables the buttons, and ShowTargetDevs then restores their state by
        /// reselecting a row.
        /// </summary>
        public void ChangeLanguage()
        {
            this.InitUI();
            ShowTargetDevs();
        }
    }
}
