/*
 * Container view that keeps an ordered list of child views and mirrors it in a paged flow panel
 * that fills the control. Adding, inserting and removing update both the list and the panel's
 * children. Insertion also re-sorts the panel so its child order matches the list. Batches of
 * changes can be wrapped in the suspend/resume pair.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 装多个视图的视图（输入/输出通道条、各详细页）：视图放在一个分页流式面板 pageFlowLayoutPanel 里。
    /// </summary>
    [ToolboxItem(false)]
    public class BaseCollectionView : BaseView
    {
        /// <summary>
        /// 放子视图的流式面板
        /// </summary>
        protected UFlowLayoutPanel pageFlowLayoutPanel;

        /// <summary>
        /// Holds the display order and is the reference for it; the Views property only hands out
        /// copies.
        /// </summary>
        private readonly List<BaseView> views = new List<BaseView>();

        public BaseCollectionView()
        {
            this.pageFlowLayoutPanel = new UFlowLayoutPanel();
            this.pageFlowLayoutPanel.Dock = DockStyle.Fill;
            this.pageFlowLayoutPanel.Name = "pageFlowLayoutPanel";
            this.BorderWidth = 0F;
            this.Controls.Add(this.pageFlowLayoutPanel);
        }

        /// <summary>
        /// 面板里的视图（按显示顺序）
        /// </summary>
        [Browsable(false)]
        public List<BaseView> Views
        {
            // Returns a new list, so callers cannot change the internal order.
            get { return new List<BaseView>(views); }
        }

        /// <summary>
        /// 依次加入多个视图
        /// </summary>
        public void AddView(params BaseView[] viewArray)
        {
            foreach (BaseView view in viewArray)
            {
                AddView(view);
            }
        }

        /// <summary>
        /// 加入一个视图（已在面板里则不重复加入）
        /// </summary>
        public virtual void AddView(BaseView view)
        {
            if (view == null)
            {
                return;
            }
            // Membership and parenting are checked separately. A view that is listed but was taken
            // out of the panel is therefore put back without a duplicate entry.
            if (!views.Contains(view))
            {
                views.Add(view);
            }
            if (view.Parent != pageFlowLayoutPanel)
            {
                pageFlowLayoutPanel.AddControl(view);
            }
            view.Visible = true;
        }

        /// <summary>
        /// 从面板移出一个视图（视图本身保留在 ViewCollection 中）
        /// </summary>
        public virtual void RemoveView(BaseView view)
        {
            if (view == null)
            {
                return;
            }
            // Only detaches the view. It is not disposed and its Visible flag is unchanged, so it
            // can be added again later.
            views.Remove(view);
            if (view.Parent == pageFlowLayoutPanel)
            {
                pageFlowLayoutPanel.Controls.Remove(view);
            }
            pageFlowLayoutPanel.UpdatePanelStatus();
        }

        /// <summary>
        /// 把视图插到 GroupID 为 atGroupID 的视图前面；找不到（如 -1）时放到最后
        /// </summary>
        public void InsertView(int atGroupID, BaseView view)
        {
            if (view == null)
            {
                return;
            }
            // Removing the view first turns an insert of an already listed view into a move.
            // Example: with GroupIDs [1,2,3], InsertView(1, view 3) gives [3,1,2]. With an unknown
            // GroupID such as -1, view 3 goes to the end.
            views.Remove(view);
            BaseView at = views.FirstOrDefault(v => v.GroupID == atGroupID);
            int index = at == null ? views.Count : views.IndexOf(at);
            views.Insert(index, view);
            if (view.Parent != pageFlowLayoutPanel)
            {
                pageFlowLayoutPanel.AddControl(view);
            }
            view.Visible = true;
            // 面板按子控件顺序排列
            for (int i = 0; i < views.Count; i++)
            {
                pageFlowLayoutPanel.Controls.SetChildIndex(views[i], i);
            }
            pageFlowLayoutPanel.UpdatePanelStatus();
        }

        /// <summary>
        /// 隐藏（移出）GroupID 为 groupID 的视图
        /// </summary>
        public void SetViewHide(int groupID)
        {
            BaseView view = views.FirstOrDefault(v => v.GroupID == groupID);
            if (view != null)
            {
                RemoveView(view);
            }
        }

        /// <summary>
        /// 移出所有视图
        /// </summary>
        public void ClearView()
        {
            // Iterates a snapshot because RemoveView changes the list. The final Controls.Clear
            // also drops any panel controls that were never in the list.
            foreach (BaseView view in views.ToArray())
            {
                RemoveView(view);
            }
            views.Clear();
            pageFlowLayoutPanel.Controls.Clear();
        }

        public void PageFlowLayoutPanelSuspendLayout()
        {
            pageFlowLayoutPanel.SuspendLayout();
        }

        public void PageFlowLayoutPanelResumeLayout()
        {
            // ResumeLayout(false) skips an immediate layout pass; UpdatePanelStatus then runs
            // once, as the other members that change the panel do.
            pageFlowLayoutPanel.ResumeLayout(false);
            pageFlowLayoutPanel.UpdatePanelStatus();
        }

    }
}
