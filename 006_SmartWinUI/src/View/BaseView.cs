/*
 * Base user control for all views. It paints an optional title bar and a border whose colour and
 * width show the selected or current state. It hooks mouse-down on itself and its non-view child
 * controls, so a click selects the view, marks it current and loads a right-click menu. Selection
 * and current state each have a Can flag that gates setting them true, and each change raises an
 * event. Copy and paste work on the list of view data the view exposes, pairing each target with
 * the first clipboard item it accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 所有视图的基类：标题栏、边框、选中（SelectedBinding）、当前通道（CurrentIOView）、复制粘贴和重置。
    /// </summary>
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, ICurrentView, IPasteable
    {
        /// <summary>
        /// 标题栏高度
        /// </summary>
        protected const int TitleHeight = 22;

        /// <summary>
        /// 当前用户是否有管理员权限（OperateByRight 里设置）
        /// </summary>
        protected bool isAdmin;

        private string title = string.Empty;
        private bool isShowTitle;
        private float borderWidth = 1F;
        /// <summary>
        /// Default border colour, drawn only when the view is neither selected nor shown as
        /// current.
        /// </summary>
        private Color borderColor = Color.FromArgb(90, 110, 120);
        private bool canSelected;
        private bool isSelected;
        private bool canCurrent;
        private bool isCurrent;
        private bool isShowCurrent;
        private bool isAllowDrop = true;

        public BaseView()
        {
            // Double buffering with all painting done in WM_PAINT avoids flicker. ResizeRedraw
            // repaints the inset border whenever the size changes.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            // Controls added later get the mouse-down hook as well, but only after the first
            // HookMouseDown call has set hooked.
            this.ControlAdded += BaseView_ControlAdded;
        }

        #region 属性

        /// <summary>
        /// 标题
        /// </summary>
        [DefaultValue("")]
        public string Title
        {
            get { return title; }
            // Null becomes an empty string, so painting never gets a null title. Each appearance
            // setter invalidates to force a repaint.
            set { title = value ?? string.Empty; Invalidate(); }
        }

        /// <summary>
        /// 是否显示标题栏
        /// </summary>
        [DefaultValue(false)]
        public bool IsShowTitle
        {
            get { return isShowTitle; }
            set { isShowTitle = value; Invalidate(); }
        }

        /// <summary>
        /// 边框宽度（0 不画边框）
        /// </summary>
        public float BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 通道/分组编号（输入输出条里的 ChanViewDetail.ID）
        /// </summary>
        [Browsable(false)]
        public int GroupID { get; set; }

        /// <summary>
        /// 视图所在的容器
        /// </summary>
        [Browsable(false)]
        public ContainerType ContainType { get; set; }

        /// <summary>
        /// 视图类型
        /// </summary>
        [Browsable(false)]
        public ViewType ViewType { get; set; }

        /// <summary>
        /// 是否允许拖放
        /// </summary>
        [DefaultValue(true)]
        public bool IsAllowDrop
        {
            get { return isAllowDrop; }
            // Keeps the WinForms AllowDrop property in step with this flag.
            set { isAllowDrop = value; this.AllowDrop = value; }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IViewData ViewData { get; set; }

        #endregion

        #region ISelectedable

        public event SelectedChangedEventHandler SelectedChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanSelected
        {
            get { return canSelected; }
            set
            {
                canSelected = value;
                if (!canSelected)
                {
                    // Disabling selection clears any existing selection through the IsSelected
                    // setter, which raises SelectedChanged if the view was selected.
                    IsSelected = false;
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // A change applies only when the value differs, and setting true also needs
                // CanSelected; clearing is always allowed. Example: with CanSelected false,
                // IsSelected = true does nothing.
                if (isSelected != value && (canSelected || !value))
                {
                    isSelected = value;
                    Invalidate();
                    if (SelectedChanged != null)
                    {
                        // The event args carry whether Control is held at the moment of the
                        // change, read from ModifierKeys.
                        SelectedChanged(this, new SelectedChangedEventArgs((ModifierKeys & Keys.Control) == Keys.Control));
                    }
                }
            }
        }

        #endregion

        #region ICurrentView

        public event EventHandler CurrentChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanCurrent
        {
            get { return canCurrent; }
            set
            {
                canCurrent = value;
                if (!canCurrent)
                {
                    IsCurrent = false;
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCurrent
        {
            get { return isCurrent; }
            set
            {
                // Same gating as IsSelected: an unchanged value raises no event, and setting true
                // needs CanCurrent.
                if (isCurrent != value && (canCurrent || !value))
                {
                    isCurrent = value;
                    Invalidate();
                    if (CurrentChanged != null)
                    {
                        CurrentChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowCurrent
        {
            get { return isShowCurrent; }
            // Affects only painting: the current-state border is drawn only when IsCurrent and
            // this flag are both true.
            set { isShowCurrent = value; Invalidate(); }
        }

        #endregion

        #region IPasteable

        /// <summary>
        /// 可复制的视图数据（默认是本视图的 ViewData）
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual List<IViewData> CopyViewDataList
        {
            get
            {
                // Builds a fresh list on every call. The property is virtual, so derived views can
                // expose several data objects.
                List<IViewData> list = new List<IViewData>();
                if (ViewData != null)
                {
                    list.Add(ViewData);
                }
                return list;
            }
        }

        /// <summary>
        /// 剪贴板里每一项都有本视图能接收的数据时才可粘贴
        /// </summary>
        public virtual bool CanPaste(List<IViewData> clipboardDataList)
        {
            List<IViewData> targets = CopyViewDataList;
            // Nothing can be pasted from a null or empty clipboard, or into a view that has no
            // data.
            if (clipboardDataList == null || clipboardDataList.Count == 0 || targets.Count == 0)
            {
                return false;
            }
            // Every target must accept at least one clipboard item, and several targets may match
            // the same item. Example: targets A and B with clipboard [a], where A accepts a and B
            // accepts nothing, gives false.
            return targets.All(t => t != null && clipboardDataList.Any(d => t.CanPaste(d)));
        }

        /// <summary>
        /// 把剪贴板里的数据粘贴到对应的视图数据上
        /// </summary>
        public virtual void Paste(List<IViewData> clipboardDataList)
        {
            // Checks again so that a partial paste never happens when some target has no match.
            if (!CanPaste(clipboardDataList))
            {
                return;
            }
            foreach (IViewData target in CopyViewDataList)
            {
                // Each target takes the first clipboard item it accepts, so clipboard order
                // decides which item wins when several fit.
                IViewData source = clipboardDataList.FirstOrDefault(d => target.CanPaste(d));
                if (source != null)
                {
                    target.Paste(source);
                }
            }
        }

        #endregion

        #region 虚方法

        /// <summary>
        /// 初始化（ViewCollection.GetView 创建视图后调用一次）
        /// </summary>
        public virtual void Init()
        {
            // Hooks mouse-down on this control and on its current child tree.
            HookMouseDown(this);
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public virtual void ChangeLanguage()
        {
            // 视图自己的 .resx（有的话）按当前界面语言重新应用
            Multilanguage.ChangeLanguage(this);
        }

        /// <summary>
        /// 切换型号/版本
        /// </summary>
        public virtual void ChangeVersion()
        {
        }

        /// <summary>
        /// 释放视图占用的事件和资源
        /// </summary>
        public virtual void ViewDispose()
        {
            // Clearing both raises SelectedChanged and CurrentChanged if they were set, so
            // listeners see the view leave those states.
            this.IsSelected = false;
            this.IsCurrent = false;
        }

        /// <summary>
        /// 根据用户权限设置操作
        /// </summary>
        public virtual void OperateByRight()
        {
        }

        /// <summary>
        /// 把视图数据恢复为备份的参数（ParamResetService）
        /// </summary>
        public virtual void ResetViewData()
        {
            if (ViewData != null)
            {
                // The reset logic lives on the view data; a view without data does nothing.
                ViewData.Reset();
            }
        }

        /// <summary>
        /// 本视图或其子控件按下鼠标：选中、右键菜单、设为当前视图
        /// </summary>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (CanSelected)
            {
                // With Control held, a left click on a selected view deselects it and a right
                // click leaves it selected. Any other click selects the view.
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left)
                        IsSelected = false;
                }
                else
                {
                    IsSelected = true;
                }
                if (e.Button == MouseButtons.Right)
                {
                    // The menu is fetched again from ContextMenuService on every right mouse-down
                    // rather than once.
                    this.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                }
            }
            if (CanCurrent)
            {
                // Any click, left or right, makes a view that can be current into the current one.
                IsCurrent = true;
            }
        }

        #endregion

        #region 私有

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // 子类的 Init 不一定调用 base.Init，所以显示时再挂一次（先摘后挂，不会重复）
            HookMouseDown(this);
            // 首次显示时（数据已给）按当前语言设置一次标题和文字，与切换语言相同
            ChangeLanguage();
        }

        private void BaseView_ControlAdded(object sender, ControlEventArgs e)
        {
            // Before the first hook, controls added during construction are picked up by the
            // recursive walk instead.
            if (hooked)
            {
                HookMouseDown(e.Control);
            }
        }

        private bool hooked;

        private void HookMouseDown(Control control)
        {
            hooked = true;
            // 视图嵌套时（集合视图里的子视图）子视图自己处理
            if (control != this && control is BaseView)
            {
                // This return also skips all of that view's descendants.
                return;
            }
            // Removing before adding keeps exactly one handler per control, even though hooking
            // runs again from Init, OnCreateControl and ControlAdded.
            control.MouseDown -= Control_MouseDown;
            control.MouseDown += Control_MouseDown;
            foreach (Control child in control.Controls)
            {
                HookMouseDown(child);
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            OnControlAndChild_MouseDown(sender, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (isShowTitle)
            {
                // The title bar spans the full width at the top. It is filled with translucent
                // black (alpha 60), and the title is drawn in white, centred and cut with an
                // ellipsis.
                Rectangle titleRect = new Rectangle(0, 0, Width, TitleHeight);
                using (Brush b = new SolidBrush(Color.FromArgb(60, 0, 0, 0)))
                {
                    g.FillRectangle(b, titleRect);
                }
                TextRenderer.DrawText(g, title, Font, titleRect, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            Color lineColor = borderColor;
            float lineWidth = borderWidth;
            // Selection wins over the current marker; both raise the line width to at least 2.
            if (isSelected)
            {
                lineColor = Color.Orange;
                lineWidth = Math.Max(2F, borderWidth);
            }
            else if (isCurrent && isShowCurrent)
            {
                lineColor = Color.DeepSkyBlue;
                lineWidth = Math.Max(2F, borderWidth);
            }
            // A zero border width draws nothing unless the view is selected or shown as current.
            if (lineWidth > 0)
            {
                using (Pen pen = new Pen(lineColor, lineWidth))
                {
                    // The pen is centred on its path, so starting half a width in keeps the stroke
                    // inside the control. Example: Width 100 and lineWidth 2 give x from 1 to 99,
                    // so the stroke covers 0 to 100.
                    float half = lineWidth / 2;
                    g.DrawRectangle(pen, half, half, Width - lineWidth, Height - lineWidth);
                }
            }
        }

        #endregion
    }
}
