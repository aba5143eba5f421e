/*
 * Adds draggable control points on top of the base diagram. Subclasses size the arrays through
 * LinePointNumber and CtrlPointNumber, fill LinePoints and the point paths in UpdateLineAndPoint
 * (UpdateCtrlPointPath builds a circle), and turn a dragged location back into their own values in
 * UpdateParamValueByCtrlPoint. Each paint recomputes the line, draws it and fills each non-empty
 * point path with a gradient. Mouse down marks the hit point as held. Mouse move highlights points
 * and, while the left button is down, forwards the location at most every 20 ms. Mouse up releases
 * every point, and the held state is mirrored into static IsDrawingPoint flags here and on
 * UFlowLayoutPanel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Smart.Common.Lib;
using System.Drawing.Drawing2D;

namespace Smart.WinUI.UserControls
{
    public class DynamicDiagram : DiagramBase
    {
        /// <summary>
        /// Static, so it reflects a drag in any instance, not only this one.
        /// </summary>
        public static bool IsDrawingPoint = false;
        #region 参数，变量
        /// <summary>
        /// Radius in pixels of each control-point circle; 4 gives an 8-pixel diameter.
        /// </summary>
        protected float CtrlCir = 4;
        /// <summary>
        /// 控制点路径集
        /// </summary>
        protected GraphicsPath[] CtrlPointPaths;
        protected PathGradientBrush[] CtrlPathBrushs;
        /// <summary>
        /// 是否控制点
        /// </summary>
        protected bool[] IsControlPoints;
        /// <summary>
        /// 线点集
        /// </summary>
        protected Point[] LinePoints;

        /// <summary>
        /// Read by InitElementStyle from the constructor, so an override runs before the subclass's
        /// constructor body and must not depend on state that body sets.
        /// </summary>
        protected virtual int LinePointNumber
        {
            get { return 3; }
        }
        protected virtual int CtrlPointNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// 初始化刻度值
        /// </summary>
        protected float MinScale = -48;
        /// <summary>
        /// Defaults to 0, so with MinScale -48 and step 6 both axes cover -48 to 0.
        /// </summary>
        protected float MaxScale;
        protected float ScaleSetp = 6;

        /// <summary>
        /// 控制点颜色
        /// </summary>
        protected Color[] CtrlPointColor;
        /// <summary>
        /// Environment.TickCount of the last forwarded drag move, used to throttle forwarding.
        /// </summary>
        private int tick_count = 0;

        #endregion

        #region 构造函数和初始化
        /// <summary>
        /// InitializeComponent applies designer values, InitElement replaces the image and marks
        /// and builds the arrays, and SetdefautSize then sizes the control to the image plus
        /// margins, replacing the designer Size.
        /// </summary>
        public DynamicDiagram()
        {
            InitializeComponent();
            InitElement();
            this.SetdefautSize();
        }
        public void InitElement()
        {
            InitElementStyle();
            InitParmEvent();
        }

        private void InitElementStyle()
        {
            GridBackImage = Smart.WinUI.Properties.Resources.Dynamic_DynamicGridBack;
            // The range call below builds nine x marks -48, -42, ..., 0 and nine y values running
            // from 0 at the top down to -48 at the bottom.
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            
            //范围设置
            this.InitCoordRange(MinScale, MaxScale, ScaleSetp, MaxScale, MinScale, -ScaleSetp);

            // Arrays are sized from the virtual counts; every point starts red with an empty path,
            // so nothing is drawn or hit until a subclass adds a shape.
            this.LinePoints = new Point[LinePointNumber];
            this.CtrlPointPaths = new GraphicsPath[CtrlPointNumber];
            this.CtrlPathBrushs = new PathGradientBrush[CtrlPointNumber];
            this.CtrlPointColor = new Color[CtrlPointNumber];
            this.IsControlPoints = new bool[CtrlPointNumber];
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                CtrlPointPaths[i] = new GraphicsPath();
            }
        }

        protected virtual void InitParmEvent()
        {
        }
        #endregion

        #region 重写/绘制
        protected override void Draw(Graphics g)
        {
            UpdateLineAndPoint();
            DrawLineAndPoint(g);
        }
        protected virtual void UpdateLineAndPoint()
        {
        }

        private void DrawLineAndPoint(Graphics g)
        {
            // Points are filled from the highest index down, so the lowest index ends up on top,
            // matching OnMouseDown, which takes the lowest hit index.
            g.DrawLines(LinePen, LinePoints);
            UpdateBrush();
            for (int i = CtrlPointPaths.Length - 1; i >= 0; i--)
            {
                if (CtrlPointPaths[i].PointCount > 0)
                {
                    DrawHelper.FillPath(g, CtrlPathBrushs[i], CtrlPointPaths[i]);
                }
            }
        }
        public void UpdateBrush()
        {
            for (int i = 0; i < CtrlPathBrushs.Length; i++)
            {
                if (CtrlPointPaths[i].PointCount > 0)
                {
                    // A new brush is built at every paint so the gradient follows the current path
                    // position and highlight colour; empty paths keep their previous brush and are
                    // not drawn.
                    CtrlPathBrushs[i] = new PathGradientBrush(CtrlPointPaths[i]);
                    CtrlPathBrushs[i].CenterColor = CtrlPointColor[i];
                    CtrlPathBrushs[i].SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) };
                }
            }
        }
        #endregion

        #region 与控制点相关
        protected override void OnMouseMove(MouseEventArgs e)
        {
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                // Hovered points turn yellow; others go back to red unless held, so a held point
                // stays yellow while the cursor moves past it.
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    CtrlPointColor[i] = Color.Yellow;
                }
                else if (!IsControlPoints[i])
                {
                    CtrlPointColor[i] = Color.Red;
                }
            }
            this.Invalidate();
            if (e.Button == MouseButtons.Left)
            {
                int tick = Environment.TickCount - tick_count;
                // A throttled move returns before base.OnMouseMove, so MouseMove handlers do not
                // see it.
                if (tick < 20)//20ms刷新一次
                {
                    return;
                }
                tick_count = Environment.TickCount;

                UpdateParamValueByCtrlPoint(e.Location);
            }
            base.OnMouseMove(e);
        }


        protected virtual void UpdateParamValueByCtrlPoint(Point point)
        {
        }

        protected void UpdateCtrlPointPath(GraphicsPath pointPath, Point point, bool isDraw)
        {
            // Reset empties the path, so passing isDraw false hides the point and also stops it
            // being hit.
            pointPath.Reset();
            if (isDraw)
                pointPath.AddEllipse(point.X - CtrlCir, point.Y - CtrlCir, CtrlCir * 2, CtrlCir * 2);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    // Only the first hit point is taken; overlapping points after it are not held.
                    IsControlPoints[i] = true;
                    IsDrawingPoint = true;
                    UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                    break;
                }
            }
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            for (int i = 0; i < IsControlPoints.Length; i++)
            {
                // Releases every point, whichever button went up.
                CtrlPointColor[i] = Color.Red;
                IsControlPoints[i] = false;
                IsDrawingPoint = false;
                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
            }
            this.Invalidate();
            base.OnMouseUp(e);
        }
        #endregion
        #region 初始化组件
        /// <summary>
        /// Designer setup; the image set here is replaced by InitElementStyle, while GridPadding
        /// stays in effect.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicDiagram));
            SuspendLayout();
            GridBackImage = ((System.Drawing.Image)(resources.GetObject("$this.GridBackImage")));
            GridPadding = new Padding(2, 4, 4, 5);

            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            Name = "DynamicDiagram";
            Size = new System.Drawing.Size(193, 189);
            MouseEnter += new EventHandler(DynamicDiagram_MouseEnter);
            ResumeLayout(false);
        }
        #endregion

        private void DynamicDiagram_MouseEnter(object sender, EventArgs e)
        {

        }
    }
}
