/*
 * Wraps one panel of the main window and shows one view in it at a time. ShowView takes the
 * previous view out of the panel, stamps the new view with the container's region type and docks
 * it to fill the panel.
 */
using System.Windows.Forms;
using Smart.WinUI.View;

namespace Smart.WinUI.Containers
{
    /// <summary>
    /// 主窗口上的一块区域（菜单、详细、输入、输出、语音）：一次只显示一个视图。
    /// </summary>
    public class ViewContainer
    {
        public ViewContainer(Service.ContainerType type, Panel panel)
        {
            this.Type = type;
            this.Panel = panel;
        }

        /// <summary>
        /// 区域类型
        /// </summary>
        public Service.ContainerType Type { get; private set; }

        /// <summary>
        /// 放视图的面板
        /// </summary>
        public Panel Panel { get; private set; }

        /// <summary>
        /// 当前显示的视图
        /// </summary>
        public BaseView View { get; private set; }

        /// <summary>
        /// 显示视图：旧视图移出面板（保留在 ViewCollection 中），新视图填满面板
        /// </summary>
        public void ShowView(BaseView view)
        {
            // A null view, or the view already shown, is ignored, so repeated calls neither re-add
            // the view nor redo the layout.
            if (view == null || view == View)
            {
                return;
            }
            Panel.SuspendLayout();
            // The old view is removed only if it is still a child of this panel, and it is not
            // disposed.
            if (View != null && View.Parent == Panel)
            {
                Panel.Controls.Remove(View);
            }
            view.ContainType = Type;
            view.Dock = DockStyle.Fill;
            view.Visible = true;
            Panel.Controls.Add(view);
            View = view;
            Panel.ResumeLayout(true);
        }
    }
}
