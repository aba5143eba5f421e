/*
 * A panel that can switch on double-buffered user painting. After its own paint, it lets each
 * child draw itself onto the panel's Graphics, within the child's Bounds, if the child implements
 * IPaintIts, has IsExternalPaint set and is Visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 双缓冲面板：IsGetMemoryPaint 为 true 时在内存位图中绘制，并替实现 IPaintIts 且 IsExternalPaint 的子控件在面板画布上绘制。
    /// </summary>
    public class SmartPanel : Panel, IPaintChildIts
    {
        private bool isGetMemoryPaint;

        /// <summary>
        /// 是否内存(双缓冲)绘制
        /// </summary>
        public bool IsGetMemoryPaint
        {
            get { return isGetMemoryPaint; }
            set
            {
                isGetMemoryPaint = value;
                // The three styles are switched together, and UpdateStyles applies them to the
                // existing window.
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, value);
                UpdateStyles();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Control child in Controls)
            {
                PaintChildIts(e, child);
            }
        }

        /// <summary>
        /// 在面板画布上绘制外部绘制的子控件
        /// </summary>
        public void PaintChildIts(PaintEventArgs e, Control control)
        {
            var painter = control as IPaintIts;
            if (painter != null && painter.IsExternalPaint && control.Visible)
            {
                // The child draws in panel coordinates: the rectangle passed to it is its Bounds
                // within this panel.
                painter.PaintIts(new PaintEventArgs(e.Graphics, control.Bounds));
            }
        }
    }
}
