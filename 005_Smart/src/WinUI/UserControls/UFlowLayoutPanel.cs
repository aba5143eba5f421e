/*
 * Lays out the panel's children itself in one row or column and pages through them by moving
 * BeginShowIndex. Children before that index are placed out of view before the start edge; the
 * rest follow in order. UpdatePanelStatus is the single layout pass: adding, removing, drag
 * reordering, resizing, becoming visible, paging and the wheel all end in it. It also sets the
 * page flags, whose setters raise the change events. Children it hides for lying outside the view
 * are kept in hiddenByPanel, so they still count in the sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 分页流式面板：可见子控件按 OrientationHV 排成一行(列)，间距至少 MinMargin，
    /// 从第 BeginShowIndex 个开始显示；PageUp/PageDown 翻一页(一屏能放下的个数)，滚轮翻一个，
    /// 翻页后 IsPageUpEnabled/IsPageDownEnabled 随之改变并引发对应事件；关联面板(OtherUFlowLayoutPanel)随滚轮同步。
    /// 不出现系统滚动条。
    /// </summary>
    public class UFlowLayoutPanel : UserControl
    {
        private int beginShowIndex;
        private bool isPageUpEnabled;
        private bool isPageDownEnabled;
        /// <summary>
        /// Guards UpdatePanelStatus against re-entry, because moving, resizing and hiding children
        /// can raise events that call it again.
        /// </summary>
        private bool isLayingOut;

        /// <summary>
        /// 为 true 时(曲线上正在拖点)不响应滚轮翻页
        /// </summary>
        public static bool IsDrawingPoint;

        public UFlowLayoutPanel()
        {
            MinMargin = 5;
            IsAllowUpdate = true;
            OrientationHV = Orientation.Horizontal;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public event EventHandler IsPageUpEnabledChange;

        public event EventHandler IsPageDownEnabledChange;

        /// <summary>
        /// 排列方向
        /// </summary>
        public Orientation OrientationHV { get; set; }

        /// <summary>
        /// 子控件间最小间距
        /// </summary>
        public int MinMargin { get; set; }

        /// <summary>
        /// 第一个显示的子控件序号
        /// </summary>
        public int BeginShowIndex
        {
            get { return beginShowIndex; }
            // Negative indices clamp to 0; UpdatePanelStatus pulls back an index past the end.
            set { beginShowIndex = Math.Max(0, value); }
        }

        /// <summary>
        /// 关联面板：滚轮翻动时一起翻
        /// </summary>
        public UFlowLayoutPanel OtherUFlowLayoutPanel { get; set; }

        /// <summary>
        /// 关联的水平滚动条
        /// </summary>
        public SmartScrollBar hSmartScroll { get; set; }

        /// <summary>
        /// 系统自动滚动条不使用(翻页由面板自己排列)
        /// </summary>
        [DefaultValue(false)]
        public new bool AutoScroll { get; set; }

        public bool IsAllowScale { get; set; }

        /// <summary>
        /// 为 false 时 UpdatePanelStatus 不重新排列
        /// </summary>
        public bool IsAllowUpdate { get; set; }

        /// <summary>
        /// 放得下时把剩余空间平均分给间距
        /// </summary>
        public bool IsAutoMargin { get; set; }

        public bool IsCompelScale { get; set; }

        /// <summary>
        /// 隐藏没有完全落在面板内的子控件
        /// </summary>
        public bool IsHideOutOfRect { get; set; }

        /// <summary>
        /// 放得下时居中
        /// </summary>
        public bool IsSetCenter { get; set; }

        public bool IsShiftSelected { get; set; }

        public bool IsVerticalSlide { get; set; }

        public bool IsPageUpEnabled
        {
            get { return isPageUpEnabled; }
            set
            {
                // The events fire only on an actual change, so repeated layout passes do not raise
                // them again.
                if (isPageUpEnabled != value)
                {
                    isPageUpEnabled = value;
                    if (IsPageUpEnabledChange != null) IsPageUpEnabledChange(this, EventArgs.Empty);
                }
            }
        }

        public bool IsPageDownEnabled
        {
            get { return isPageDownEnabled; }
            set
            {
                if (isPageDownEnabled != value)
                {
                    isPageDownEnabled = value;
                    if (IsPageDownEnabledChange != null) IsPageDownEnabledChange(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 加入子控件并重新排列
        /// </summary>
        public void AddControl(Control control)
        {
            if (control == null) return;
            // Adding a child that is already present only lays the panel out again.
            if (!Controls.Contains(control)) Controls.Add(control);
            UpdatePanelStatus();
        }

        /// <summary>
        /// 加入可拖动排序的子控件：实现 IDragDrop 且 IsAllowDrop 时，按住拖到另一子控件上即移到它的位置
        /// </summary>
        public void AdddragControl(Control control)
        {
            if (control == null) return;
            var drag = control as IDragDrop;
            // Handlers are attached only while the control is not yet a child, so adding the same
            // control twice does not subscribe twice.
            if (drag != null && !Controls.Contains(control))
            {
                drag.PanelMouseDown += dragItem_MouseDown;
                drag.PanelDragEnter += dragItem_DragEnter;
                drag.PanelDragDrop += dragItem_DragDrop;
                control.AllowDrop = true;
            }
            AddControl(control);
        }

        private void dragItem_MouseDown(object sender, MouseEventArgs e)
        {
            var drag = sender as IDragDrop;
            var control = sender as Control;
            if (e.Button == MouseButtons.Left && drag != null && drag.IsAllowDrop && control != null)
            {
                // DoDragDrop blocks until the drop ends; the data carried is the control itself.
                control.DoDragDrop(control, DragDropEffects.Move);
            }
        }

        private Control DraggedItem(DragEventArgs e)
        {
            // Looks through every format for a Control that is a child of this panel, so drags
            // from anywhere else are refused.
            foreach (string format in e.Data.GetFormats())
            {
                var c = e.Data.GetData(format) as Control;
                if (c != null && c.Parent == this) return c;
            }
            return null;
        }

        private void dragItem_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DraggedItem(e) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void dragItem_DragDrop(object sender, DragEventArgs e)
        {
            var dragged = DraggedItem(e);
            var target = sender as Control;
            if (dragged == null || target == null || dragged == target || target.Parent != this) return;
            // The dragged child takes the target's index and the others shift. For example, moving
            // index 4 onto index 1 leaves the target at index 2.
            Controls.SetChildIndex(dragged, Controls.GetChildIndex(target));
            UpdatePanelStatus();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        public void PageUp()
        {
            // A page back is as many items as fit in the view ending just before the current first one.
            var shown = ShownControls();
            // Walks back from the item before BeginShowIndex, adding extents and gaps until the
            // next item would overflow. For example, with Available 100, items 40 wide and
            // MinMargin 5: 40, then 85, then 130 overflows, so the page goes back 2.
            int used = 0, count = 0;
            for (int i = Math.Min(beginShowIndex, shown.Count) - 1; i >= 0; i--)
            {
                int need = Extent(shown[i]) + (count > 0 ? MinMargin : 0);
                if (used + need > Available && count > 0) break;
                used += need;
                count++;
            }
            // Max(1, count) moves back one item even when none fits, and Max(0, ...) stops at the
            // start.
            BeginShowIndex = Math.Max(0, beginShowIndex - Math.Max(1, count));
            UpdatePanelStatus();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        public void PageDown()
        {
            var shown = ShownControls();
            // At least one item is skipped even if the first does not fit. The index only moves
            // while items remain beyond the current page.
            int fit = Math.Max(1, CountFitting(shown));
            if (beginShowIndex + fit < shown.Count)
            {
                BeginShowIndex = beginShowIndex + fit;
            }
            UpdatePanelStatus();
        }

        private bool IsHorizontal { get { return OrientationHV == Orientation.Horizontal; } }

        private int Extent(Control c) { return IsHorizontal ? c.Width : c.Height; }

        /// <summary>
        /// Length along the row or column, inside the padding.
        /// </summary>
        private int Available { get { return IsHorizontal ? ClientSize.Width - Padding.Horizontal : ClientSize.Height - Padding.Vertical; } }

        /// <summary>
        /// 参与排列的子控件(调用方隐藏的不算)
        /// </summary>
        private List<Control> ShownControls()
        {
            var list = new List<Control>();
            // While this panel itself is hidden every child reports Visible false, so all count.
            bool selfVisible = Visible;
            foreach (Control c in Controls)
            {
                // Children hidden by this panel still count, so they can come back into view;
                // children hidden by a caller are left out.
                if (!selfVisible || c.Visible || hiddenByPanel.Contains(c)) list.Add(c);
            }
            return list;
        }

        /// <summary>
        /// Children set invisible by this panel's IsHideOutOfRect pass, kept apart from children
        /// hidden by callers.
        /// </summary>
        private readonly HashSet<Control> hiddenByPanel = new HashSet<Control>();

        /// <summary>
        /// 从 BeginShowIndex 起一屏放得下的个数
        /// </summary>
        private int CountFitting(List<Control> shown)
        {
            int used = 0, count = 0;
            // Same fitting rule as PageUp, but forward from BeginShowIndex. The first item counts
            // even when it is wider than Available.
            for (int i = Math.Min(beginShowIndex, shown.Count); i < shown.Count; i++)
            {
                int need = Extent(shown[i]) + (count > 0 ? MinMargin : 0);
                if (used + need > Available && count > 0) break;
                used += need;
                count++;
            }
            return count;
        }

        /// <summary>
        /// 重新排列并更新翻页状态
        /// </summary>
        public void UpdatePanelStatus()
        {
            // With IsAllowUpdate false, layout is skipped entirely.
            if (!IsAllowUpdate || isLayingOut) return;
            isLayingOut = true;
            SuspendLayout();
            try
            {
                var shown = ShownControls();
                // An index past the end is pulled back to the last shown child, or to 0 when there
                // are none.
                if (beginShowIndex >= shown.Count) beginShowIndex = Math.Max(0, shown.Count - 1);

                int total = 0;
                for (int i = beginShowIndex; i < shown.Count; i++) total += Extent(shown[i]) + (i > beginShowIndex ? MinMargin : 0);
                // Extra margin and centring apply only when the first page holds everything. For
                // example, three items 20 wide with MinMargin 5 total 70 in 100 pixels.
                bool fitsAll = beginShowIndex == 0 && total <= Available;

                int margin = MinMargin;
                int start = IsHorizontal ? Padding.Left : Padding.Top;
                int visibleCount = shown.Count - beginShowIndex;
                if (fitsAll && IsAutoMargin && visibleCount > 1)
                {
                    // Spare space goes into the gaps: 100 - 70 = 30 over two gaps gives a margin
                    // of 5 + 15 = 20. IsAutoMargin takes precedence over IsSetCenter.
                    margin += (Available - total) / (visibleCount - 1);
                }
                else if (fitsAll && IsSetCenter)
                {
                    // Otherwise the whole row shifts by half the spare space, 15 in the example.
                    start += (Available - total) / 2;
                }

                // Items before BeginShowIndex go out of view before the start; the rest follow in a row.
                int pos = start;
                // Earlier items are stacked backwards so they end just before start, keeping their
                // order out of view.
                for (int i = beginShowIndex - 1; i >= 0; i--)
                {
                    pos -= Extent(shown[i]) + margin;
                    Place(shown[i], pos);
                }
                pos = start;
                for (int i = beginShowIndex; i < shown.Count; i++)
                {
                    Place(shown[i], pos);
                    pos += Extent(shown[i]) + margin;
                }

                if (IsHideOutOfRect)
                {
                    foreach (Control c in shown)
                    {
                        // Contains on Bounds needs the child to lie fully inside the client area.
                        bool inside = ClientRectangle.Contains(c.Bounds);
                        // Only children visible at this point are hidden and recorded, and only
                        // recorded children are shown again, so children hidden by callers stay
                        // hidden.
                        if (!inside && c.Visible) { hiddenByPanel.Add(c); c.Visible = false; }
                        else if (inside && hiddenByPanel.Remove(c)) c.Visible = true;
                    }
                }

                IsPageUpEnabled = beginShowIndex > 0;
                // Page down stays enabled while children remain after the ones that fit from
                // BeginShowIndex.
                IsPageDownEnabled = beginShowIndex + CountFitting(shown) < shown.Count;
            }
            finally
            {
                // Positions were set directly, so no layout is forced on resume. The flag is
                // cleared in finally so that an exception cannot block later passes.
                ResumeLayout(false);
                isLayingOut = false;
            }
            Invalidate();
        }

        private void Place(Control c, int pos)
        {
            // IsCompelScale fits every item to the panel's cross size; IsAllowScale shrinks only items too big for it.
            int cross = IsHorizontal ? ClientSize.Height - Padding.Vertical : ClientSize.Width - Padding.Horizontal;
            // Only the size across the row is changed, so the extent along the row and the
            // positions already computed from it stay valid.
            if (IsCompelScale || IsAllowScale && (IsHorizontal ? c.Height : c.Width) > cross) c.Size = IsHorizontal ? new Size(c.Width, cross) : new Size(cross, c.Height);
            if (IsHorizontal)
            {
                // Centring across the row never moves a child past the top padding.
                int y = IsSetCenter ? Math.Max(Padding.Top, (ClientSize.Height - c.Height) / 2) : Padding.Top;
                c.Location = new Point(pos, y);
            }
            else
            {
                int x = IsSetCenter ? Math.Max(Padding.Left, (ClientSize.Width - c.Width) / 2) : Padding.Left;
                c.Location = new Point(x, pos);
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // A child the panel hid leaves visible, so it counts again when added back.
            if (hiddenByPanel.Remove(e.Control)) e.Control.Visible = true;
            // The remaining children are laid out again.
            UpdatePanelStatus();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdatePanelStatus();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs the layout again on becoming visible, once children report their own visibility
            // again.
            if (Visible) UpdatePanelStatus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The flag is static, so it blocks wheel paging on every panel at once.
            if (IsDrawingPoint) return;
            // Wheel up goes back one item and wheel down forward one, whatever the size of the
            // delta.
            Scroll(e.Delta > 0 ? -1 : 1);
            if (OtherUFlowLayoutPanel != null && OtherUFlowLayoutPanel != this)
            {
                // The linked panel copies the index rather than the step, so both show the same
                // first item; its own UpdatePanelStatus may still clamp it.
                OtherUFlowLayoutPanel.BeginShowIndex = BeginShowIndex;
                OtherUFlowLayoutPanel.UpdatePanelStatus();
            }
        }

        private void Scroll(int items)
        {
            // Forward steps stop once the last page is reached; backward steps at index 0 are
            // absorbed by the BeginShowIndex clamp.
            if (items > 0 && !IsPageDownEnabled) return;
            BeginShowIndex = beginShowIndex + items;
            UpdatePanelStatus();
        }
    }
}
