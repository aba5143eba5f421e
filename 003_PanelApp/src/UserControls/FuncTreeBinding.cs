/*
 * Keeps a TreeView in step with the target devices of PanelManager.CurrentPanel. Each root node
 * stands for one TargetDev and holds the function nodes that FuncProcessService returns for that
 * device. PanelManager events reset the cached ShowFuncType snapshot and call RefreshFuncNode.
 * That method rebuilds the tree only when IsNeedRefreshFunc finds a change, then records a new
 * snapshot. Clicking or pressing on a node makes its root device the current target. Dropping a
 * TargetDev onto a root node links it through LinkTarget, and the clear button unlinks the
 * selected root through UnLinkTarget. Drag-linking, mouse-down targeting and enabling the clear
 * button are all refused while SimulationControl.IsSimulation is set.
 */
using ZenriLor;
using PanelApp;
using PanelApp.Service;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using Smart.Common;
using Smart.Common.Lib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PanelApp.UserControls
{
    public class FuncTreeBinding
    {
        private TreeView treeView;
        private Label label_CurrentTarget;
        private Button button_ClearTarget;
      

        /// <summary>
        /// 功能节点绑定
        /// </summary>
        /// <param name="tree">绑定的控件</param>
        /// <param name="currentTarget">当前目标控件</param>
        /// <param name="clearButton">清除按钮</param>
        public FuncTreeBinding(TreeView tree, Label currentTarget, Button clearButton)
        {
            this.treeView = tree;
            this.label_CurrentTarget = currentTarget;
            this.button_ClearTarget = clearButton;

            // Init needs all three controls to be non-null, because it writes to them and attaches
            // handlers right away.
            Init();
        }
        private  void Init()
        {
            // The label stays empty and the button stays disabled until a target is chosen or a
            // linked root node is selected.
            this.label_CurrentTarget.Text = "";                         //当前目标
            this.button_ClearTarget.Enabled = false;                    //清除目标设备按钮

            this.button_ClearTarget.Click += this.button_ClearTarget_Click;
            this.treeView.NodeMouseClick += treeView_NodeMouseClick;
            this.treeView.DragOver += treeView_DragOver;
            this.treeView.DragDrop += treeView_DragDrop;
            this.treeView.MouseDown += treeView_MouseDown;

            // These are static events, so the handlers stay attached, and keep this instance
            // reachable, for as long as PanelManager holds them.
            PanelManager.CurrentPanelChanged += PanelManager_CurrentPanelChanged;       //修改了当前面板
            PanelManager.CurrentControlChagned += PanelManager_CurrentControlChagned;   //修改了当前控件
            PanelManager.CurrentConfigListChanged += PanelManager_CurrentConfigListChanged; //修改了功能参数
            PanelManager.CurrentTargetDevChanged += PanelManager_CurrentTargetDevChanged;//修改了目标控件
            PanelManager.CurrentTargetDevListChanged += PanelManager_CurrentTargetDevListChanged;//修改了设备列表
            PanelManager.SetPanelSysInfoed += PanelManager_SetPanelSysInfoed;//修改了通信参数

            RefreshFuncNode();
        }

        void PanelManager_CurrentConfigListChanged(object sender, EventArgs e)
        {
            if (PanelManager.CurrentPanel != null)
            {
                // The tree is rebuilt only when the current panel lists itself among its own
                // Panel-type targets. Other changes to the function parameters leave the tree as
                // it is.
                if (PanelManager.CurrentPanel.TargetDevs.Any(dev => dev.Type == TargetType.Panel && dev.Panel == PanelManager.CurrentPanel))
                {
                    this.showFuncType.Invalid();
                    RefreshFuncNode();
                }
            }
        }

        void PanelManager_SetPanelSysInfoed(object sender, NetEventArgs e)
        {
            this.showFuncType.Invalid();
            RefreshFuncNode();
        }

        void PanelManager_CurrentPanelChanged(object sender, EventArgs e)
        {
            // A panel change rebuilds the tree and drops the selection, so the clear button is
            // disabled first.
            this.button_ClearTarget.Enabled = false;
            this.showFuncType.Invalid();
            RefreshFuncNode();
        }

        void PanelManager_CurrentTargetDevListChanged(object sender, EventArgs e)
        {
            this.showFuncType.Invalid();

            RefreshFuncNode();
        }

        void PanelManager_CurrentTargetDevChanged(object sender, EventArgs e)
        {
            // A null target or a target of type None clears the label.
            if (PanelManager.CurrentTargetDev != null && PanelManager.CurrentTargetDev.Type != TargetType.None)
            {
                this.label_CurrentTarget.Text = string.Format("{0}", PanelManager.CurrentTargetDev.ToString());
            }
            else
            {
                label_CurrentTarget.Text = "";
            }
        }

        void PanelManager_CurrentControlChagned(object sender, EventArgs e)
        {
            // The snapshot is not reset here, so the tree is rebuilt only if the new control's
            // host ControlType differs from the recorded one.
            RefreshFuncNode();
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The clicked node, right-click included, is made the selection first, so that
            // UpdateButtonStatus judges the node the user acted on.
            this.treeView.SelectedNode = e.Node;
            UpdateButtonStatus();
            TreeNode selectedNode = e.Node;
            TreeNode rootNode = selectedNode;
            // Walks up the Parent links to the root, because only root nodes carry a TargetDev in
            // their Tag; function child nodes do not.
            while (true)
            {
                if (rootNode.Parent == null)
                {
                    break;
                }
                rootNode = rootNode.Parent;
            }
            TargetDev target = rootNode.Tag as TargetDev;
            if (target != null)
            {
                //设置当前目标设备为所点击节点所属的设备
                if (target.Index != -1)
                {
                    PanelManager.CurrentTargetDev = target;
                }
            }
        }

        private void UpdateButtonStatus()
        {
            TreeNode selectNode = this.treeView.SelectedNode;

            if (SimulationControl.IsSimulation)
            {
                button_ClearTarget.Enabled = false;
            }
            else
            {
                // The button is enabled only when a root node is selected whose TargetDev is
                // actually linked, meaning its Type is not None.
                button_ClearTarget.Enabled = selectNode != null
                    && selectNode.Level == 0
                    && selectNode.Tag is TargetDev
                    && (selectNode.Tag as TargetDev).Type != TargetType.None;
            }
        }

        private void button_ClearTarget_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode != null && this.treeView.SelectedNode.Level == 0)
            {
                TargetDev target = this.treeView.SelectedNode.Tag as TargetDev;
                if (UnLinkTarget(target))
                {
                    this.RefreshFuncNode();
                }
            }
        }

        #region 拖拽操作

        void treeView_DragDrop(object sender, DragEventArgs e)
        {
            // GetData returns null when the drag carries no TargetDev, so the null check below
            // also rejects drops of other data.
            TargetDev target = (TargetDev)e.Data.GetData(typeof(TargetDev));
            // DragEventArgs gives screen coordinates, so they are converted to client coordinates
            // before hit-testing.
            Point point = this.treeView.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.treeView.GetNodeAt(point);

            if (target != null && node != null && node.Level == 0 && !SimulationControl.IsSimulation)
            {
                LinkTarget(target, node);
            }
        }

        void treeView_DragOver(object sender, DragEventArgs e)
        {
            TargetDev target = (TargetDev)e.Data.GetData(typeof(TargetDev));
            Point point = this.treeView.PointToClient(new Point(e.X, e.Y));
            TreeNode node = this.treeView.GetNodeAt(point);

            if (target != null && node != null && node.Level == 0 && !SimulationControl.IsSimulation)
            {
                // Only root nodes accept a link. Selecting the hovered node shows the user which
                // slot the drop will fill.
                e.Effect = DragDropEffects.Link;
                this.treeView.SelectedNode = node;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseEventArgs already gives client coordinates, so no conversion is needed here,
            // unlike the drag handlers.
            TreeNode node = this.treeView.GetNodeAt(new Point(e.X, e.Y));
            if (node != null && !SimulationControl.IsSimulation)
            {
                this.treeView.SelectedNode = node;
                TreeNode selectedNode = node;
                TreeNode rootNode = selectedNode;
                while (true)
                {
                    if (rootNode.Parent == null)
                    {
                        break;
                    }
                    rootNode = rootNode.Parent;
                }
                TargetDev target = rootNode.Tag as TargetDev;
                if (target != null)
                {
                    //设置当前目标设备为所点击节点所属的设备
                    if (target.Index != -1)
                    {
                        PanelManager.CurrentTargetDev = target;
                    }
                }
            }
        }
        #endregion


        #region 链接目标设备

        /// <summary>
        /// 链接目标设备
        /// </summary>
        /// <param name="dev">目标设备</param>
        /// <param name="node">绑定的节点</param>
        void LinkTarget(TargetDev dev, TreeNode node)
        {
            // Dropping is allowed only on root nodes, because a root's Tag is the TargetDev slot
            // that gets filled.
            if (dev != null && node.Level == 0)
            {
                //IP是否是同一网段
                if (!CheckLinkTargetIP(dev))
                {
                    MsgBoxEx.OK(Properties.Resources.Tip_LinkTargetIPIsNotSubNet);
                    return;
                }
                if (PanelManager.CurrentPanel != null)
                {
                    List<TargetDev> list = PanelManager.CurrentPanel.TargetDevs.ToList();
                    // Any linked slot with the same IP blocks the link. This includes the
                    // dropped-on slot itself, so dropping the same device again is refused.
                    if (list.Exists(tar => tar.Type != TargetType.None && tar.IP.Equals(dev.IP)))
                    {
                        MsgBoxEx.OK(Properties.Resources.Tip_DeviceHasBeenLinked);
                        return;
                    }
                }
                TargetDev target = node.Tag as TargetDev;
                if (target.Type != TargetType.None)
                {
                    // If the slot is already linked to a device of a different type or subtype, it
                    // is unlinked first. If the user cancels that unlink, nothing changes. A
                    // device of the same type and subtype is simply overwritten.
                    if (dev.Type != target.Type || dev.SubType != target.SubType)
                    {
                        if (!UnLinkTarget(target))
                        {
                            return;
                        }
                    }
                }
                // The slot object keeps its identity and Index; only its Panel or Device reference
                // is replaced with the dropped device's.
                if (dev.Type == TargetType.Panel)
                {
                    target.Panel = dev.Panel;
                }
                else if (dev.Type == TargetType.Device)
                {
                    target.Device = dev.Device;
                }
                // The snapshot is reset first so that RefreshFuncNode is more likely to rebuild
                // the tree with the new device.
                this.showFuncType.Invalid();
                RefreshFuncNode();
            }
        }

        bool UnLinkTarget(TargetDev target)
        {
            if (PanelManager.CurrentPanel != null)
            {
                // The current configuration is saved before the usage check, so that the check
                // sees the latest commands.
                PanelManager.CurrentPanel.SaveCurrentConfig();
                //链接的目标设备的功能不为空
                if (PanelManager.CurrentPanel.TargetDevIsUsedByCommand(target))
                {
                    // The user is asked only when commands use this target. Choosing Cancel
                    // returns false and leaves the target and its commands untouched.
                    if (MsgBoxEx.OKCancel(Properties.Resources.Tip_TargetDevIsUsed) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                PanelManager.CurrentPanel.RemoveCommandIfUsedTarget(target);
                //当原目标设备是当前控制器的当前目标设备时，清空当前目标设备
                if (PanelManager.CurrentTargetDev != null && target.Index == PanelManager.CurrentTargetDev.Index)
                {
                    PanelManager.CurrentTargetDev = null;
                }
                PanelManager.CurrentPanel.OnTargetDevListChanged(EventArgs.Empty);
                return true;
            }
            // With no current panel nothing is unlinked and false is returned, so the caller skips
            // its refresh.
            return false;
        }

        /// <summary>
        /// IP地址是否满足设备通信要求
        /// IP是否是同一网段
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        bool CheckLinkTargetIP(TargetDev target)
        {
            // A target of type None always fails the check. The method also requires
            // PanelManager.CurrentPanel to be non-null.
            if (target.Type != TargetType.None)
            {
                Panel_Sys_t panel_Sys = PanelManager.CurrentPanel.PanelRepInfo.SysCfg;
                if (target.IsOnline)
                {
                    byte[] targetIPMask = null;
                    if (target.Type == TargetType.Device)
                    {
                        string maskStr = target.Device.DevInfo.MainCtrlInfo.netcfginfo.ncNetMask.ToUTF8String();
                        string[] masks = maskStr.Split('.');
                        targetIPMask = masks.Select(b => byte.Parse(b)).ToArray();
                    }
                    else
                    {
                        targetIPMask = target.Panel.PanelRepInfo.SysCfg.Mask;
                    }
                    // An online target is compared with both masks: the panel's own and the
                    // target's.
                    return ZenriLor.ZenriLor.IPAddressHelper.IsSameNetSegment(panel_Sys.IP, panel_Sys.Mask, target.IP.GetAddressBytes(), targetIPMask);
                }
                else //离线情况判断报文是否能送达
                {
                    // An offline target has no mask to read, so only the panel's IP and mask are
                    // used to decide whether messages can reach it.
                    return ZenriLor.ZenriLor.IPAddressHelper.IsMessageArrive(panel_Sys.IP, panel_Sys.Mask, target.IP.GetAddressBytes());
                }
            }
            return false;
        }

        #endregion


        private ShowFuncType showFuncType = new ShowFuncType();
        /// <summary>
        /// Records what the tree was last built for, so that RefreshFuncNode can skip rebuilding.
        /// </summary>
        private class ShowFuncType
        {
            public ControlType ControlType{get;set;}
            public TargetType TargetType{get;set;}
            public VersionModuleInfo ModuleInfo{get;set;}
            public PanelType PanelType { get; set; }

            /// <summary>
            /// 失效
            /// 要求下次重新刷新功能节点
            /// </summary>
            public void Invalid()
            {
                // After Invalid, ControlType is None. The next IsNeedRefreshFunc therefore
                // rebuilds unless the current control's host ControlType is also None.
                ControlType = ControlType.None;
                TargetType = TargetType.None;
                PanelType = PanelType.None;
                ModuleInfo = null;
            }
        }

        /// <summary>
        /// 判断是否需要刷新功能节点
        /// </summary>
        /// <returns></returns>
        private bool IsNeedRefreshFunc()
        {
            // A missing panel, current control or current target always forces a rebuild. With no
            // panel, that rebuild leaves the tree empty.
            if (PanelManager.CurrentPanel == null || PanelManager.CurrentPanel.CurrentControl == null || PanelManager.CurrentPanel.CurrentTargetDev == null)
            {
                return true;
            }
            // Only ControlType is compared. For example, if the snapshot holds None after Invalid
            // and the host control has any other type, ret is true and the tree is rebuilt.
            // TargetType, ModuleInfo and PanelType are recorded but do not affect this decision.
            bool ret = PanelManager.CurrentPanel.CurrentControl.Host.ControlType != showFuncType.ControlType;
            return ret;
        }

        /// <summary>
        /// 刷新面板要使用的参数，用来判断是否需要重新刷新功能节点
        /// </summary>
        private void UpdateShowFuncType()
        {
            if (PanelManager.CurrentPanel != null)
            {
                showFuncType.TargetType = PanelManager.CurrentPanel.CurrentTargetDev == null ? TargetType.None : PanelManager.CurrentPanel.CurrentTargetDev.Type;
                // ModuleInfo is recorded only for Device targets, and PanelType only for Panel
                // targets; otherwise they hold null and None.
                showFuncType.ModuleInfo = showFuncType.TargetType != TargetType.Device ? null : PanelManager.CurrentPanel.CurrentTargetDev.Device.ModuleInfo;
                showFuncType.PanelType = showFuncType.TargetType != TargetType.Panel ? PanelType.None : PanelManager.CurrentPanel.CurrentTargetDev.Panel.PanelRepInfo.Type;
                if (PanelManager.CurrentPanel == null || PanelManager.CurrentPanel.CurrentControl == null)
                {
                    showFuncType.ControlType = ControlType.None;
                }
                else
                {
                    showFuncType.ControlType = PanelManager.CurrentPanel.CurrentControl.Host.ControlType;
                }
            }
        }

        /// <summary>
        /// 刷新功能节点
        /// </summary>
        private void RefreshFuncNode()
        {
            if (IsNeedRefreshFunc())
            {
                // Clearing removes every node, so the selection and any expanded state are lost on
                // each rebuild.
                this.treeView.Nodes.Clear();

                if (PanelManager.CurrentPanel != null)
                {
                    foreach (TargetDev dev in PanelManager.CurrentPanel.TargetDevs)
                    {
                        // An unlinked slot is shown as the invalid-device text followed by its IP.
                        // The label prefix is one-based, so Index 0 appears as "[1]".
                        string text = dev.Type == TargetType.None? Properties.Resources.Tip_InvalidDevice + "(" + dev.IP.ToString() + ")": dev.ToString();
                        TreeNode node = new TreeNode("[" + (dev.Index + 1) + "]" + text);
                        node.Tag = dev;
                        treeView.Nodes.Add(node);

                        //获取目标控制器功能树节点
                        if (dev.Type != TargetType.None && dev.Type != TargetType.None)
                        {
                            // Function child nodes are added only for linked devices; unlinked
                            // slots stay as single root nodes.
                            node.Nodes.AddRange(FuncProcessService.GetFuncNode(dev));
                        }
                    }
                }
                // After a rebuild nothing is selected, so the clear button is disabled to match.
                this.button_ClearTarget.Enabled = false;
            }
            // The snapshot is updated even when no rebuild happened, so the next comparison uses
            // the current state.
            UpdateShowFuncType();
        }

        /// <summary>
        /// 删除设备后更新UI
        /// </summary>
        public void UpdateUIStatus()
        {
            // Only the clear button's enabled state is re-evaluated; the tree itself is not
            // rebuilt.
            UpdateButtonStatus();
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Resetting the snapshot lets RefreshFuncNode rebuild the node texts in the new
            // language, subject to the ControlType comparison in IsNeedRefreshFunc.
            this.showFuncType.Invalid();

            RefreshFuncNode();
        }

    }
}
