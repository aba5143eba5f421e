/*
 * Panel drawn as a rounded rectangle filled with BackColor. It first paints its whole clip area in
 * ParentColor, so the cut-off corners show that colour. It uses DrawHelper.GetRoundedRectPath, and
 * it repaints at once whenever either property changes or the panel resizes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 圆角界限面板
    /// </summary>
    public class RoundPanel:Panel
    {
        private int roundRadius = 8;
        private Color  parentColor = SystemColors.Control;
 
        public Color ParentColor
        {
            get { return parentColor; }
            set
            {
                parentColor = value;
                // Refresh invalidates the panel and repaints it at once, so the new colour shows
                // immediately.
                Refresh();
            }
        }

        /// <summary>
        /// 圆角
        /// </summary>
        public int RoundRadius
        {
            get { return roundRadius; }
            set
            {
                roundRadius = value;
                Refresh();
            }
        }
        
        /// <summary>
        /// 绘制图像到指定的控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //绘制圆角矩形
            int width = Width - Margin.Left - Margin.Right;
            int height = Height - Margin.Top - Margin.Bottom;
            // The rounded shape is inset by Margin on each side.
            Rectangle rect = new Rectangle(Margin.Left , Margin.Top ,width,height);

            // roundRadius is used as the size of the corner arc box.
            GraphicsPath graphicsPath = DrawHelper.GetRoundedRectPath(rect,roundRadius);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var solidBrush = new SolidBrush(BackColor);
            // base.OnPaint is not called, so handlers attached to the Paint event do not run.
            e.Graphics.FillPath(solidBrush, graphicsPath);
            solidBrush.Dispose();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var solidBrush= new SolidBrush(ParentColor);
            // Replaces the default background with ParentColor, which is what shows outside the
            // rounded path.
            e.Graphics.FillRectangle(solidBrush,e.ClipRectangle);
            solidBrush.Dispose();
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Repaints at once so the rounded path is rebuilt for the new size.
            Refresh();
        }
    }
}
