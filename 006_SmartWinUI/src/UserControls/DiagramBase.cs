/*
 * Draws a chart as a WinForms control: a grid rectangle inset by margins, tick labels on the
 * chosen sides, and a virtual Draw hook for subclasses to paint their content. Axis values are
 * kept as arrays, and UpdateBisectrixPoints turns them into pixel positions inside GridValueRect.
 * The vertical bisectrix values and the horizontal mark values are spaced evenly. GetPointByValue
 * interpolates linearly between neighbouring entries in either direction, so value-to-pixel and
 * pixel-to-value conversions share one routine. Positions are recomputed on resize, on location
 * change, on every InitCoordRange call and at the start of each paint, and each paint draws the
 * grid, then the marks, then the subclass content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Subclasses override Draw and convert their data with GetPointByFreqGain and the inverse
    /// methods; the grid and labels need no subclass code.
    /// </summary>
    public class DiagramBase : UserControl
    {
        #region 自定义坐标
        /// <summary>
        /// Pixel x of each entry in VerticalMarkValuePoints, found by interpolating against the
        /// bisectrix arrays; it places the vertical grid lines and the x-axis labels.
        /// </summary>
        private float[] VerticalMarkValuePoints_Position;
        /// <summary>
        /// Pixel x of each entry in VerticalBisectrixPoints_Feqr, evenly spaced across
        /// GridValueRect; together with that array it defines the frequency-to-x mapping.
        /// </summary>
        private float[] VerticalBisectrixPoints_Position;
        /// <summary>
        /// Pixel y of each entry in HorizontalMarkValuePoints, evenly spaced from the top of
        /// GridValueRect to its bottom, so the first value sits at the top.
        /// </summary>
        private float[] HorizontalBisectrixPoints_Position;
        #endregion

        #region 变量
        /// <summary>
        /// 方格画笔
        /// </summary>
        private Pen gridPen = new Pen(Color.Green);
        /// <summary>
        /// 曲线线条画笔
        /// </summary>
        protected Pen LinePen = new Pen(Color.White);

        /// <summary>
        /// 方格刷子
        /// </summary>
        private SolidBrush gridBursh = new SolidBrush(Color.LightSteelBlue);
        /// <summary>
        /// 刻度刷子
        /// </summary>
        private SolidBrush markBrush = new SolidBrush(Color.White);
        /// <summary>
        /// 界面背景图
        /// </summary>
        private Image gridBackImage = Properties.Resources.Diagram_EqGridBack;
        /// <summary>
        /// 刻度位置
        /// </summary>
        private AnchorStyles markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        /// <summary>
        /// FEQR偏移
        /// </summary>
        private Padding gridMargin = new Padding(30, 10, 30, 20);
        /// <summary>
        /// 无刻度边框大小
        /// </summary>
        private int gridNotMarkWidth = 10;
        /// <summary>
        /// //默认边框大小
        /// </summary>
        private Padding defaultMarkPadding = new Padding(30, 20, 30, 20);
        /// <summary>
        /// 坐标内边框大小
        /// </summary>
        private Padding gridPadding = new Padding(5, 5, 5, 6);

        /// <summary>
        /// 刻度点
        /// </summary>
        private float[] VerticalMarkValuePoints = Feqr_MarkValue_Points;
        /// <summary>
        /// 垂直平分点
        /// </summary>
        private float[] HorizontalMarkValuePoints = new float[] { 16, 12, 8, 4, 0, -4, -8, -12, -16 };

        /// <summary>
        /// 垂直平分点
        /// </summary>
        private float[] VerticalBisectrixPoints_Feqr = Feqr_MarkValue_Points;
        #endregion

        #region 构造函数
        /// <summary>
        /// Enables user painting with double buffering, full repaint on resize and painting only in
        /// WM_PAINT to avoid flicker; InitElementStyle then applies DefaultSize, and that resize
        /// already runs OnSizeChanged and a first position update.
        /// </summary>
        public DiagramBase()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            this.DoubleBuffered = true;
            InitializeComponent();

            InitElementStyle();
        }
        #endregion

        #region 初始化元素
        /// <summary>
        /// 初始化元素样式
        /// </summary>
        private void InitElementStyle()
        {
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        /// <summary>
        /// 设置默认Size
        /// </summary>
        protected void SetdefautSize()
        {
            // Sizes the control so GridRect matches the background image pixel for pixel, because
            // GridRect subtracts the same margins: a 300x200 image with margins 30,10,30,20 gives
            // a 360x230 control and a 300x200 grid.
            this.Width = gridBackImage.Width + gridMargin.Left + gridMargin.Right;
            this.Height = gridBackImage.Height + gridMargin.Top + gridMargin.Bottom;
        }

        /// <summary>
        /// 初始化坐标范围
        /// </summary>
        /// <param name="verticalMarkValuePoints">刻度值</param>
        /// <param name="horizontalMarkValuePoints">平分线</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] horizontalMarkValuePoints)
        {
            // Uses one array both for the labels and for the interpolation anchors, so each label
            // falls exactly on an evenly spaced position.
            InitCoordRange(verticalMarkValuePoints, verticalMarkValuePoints, horizontalMarkValuePoints);
        }

        /// <summary>
        /// 初始化坐标范围
        /// </summary>
        /// <param name="minVerticalValue">竖轴最小值</param>
        /// <param name="maxVerticalValue">竖轴最大值</param>
        /// <param name="verticalStep">竖轴步长</param>
        /// <param name="minHorizontalValue">横轴最小值</param>
        /// <param name="maxHorizontalValue">横轴最大值</param>
        /// <param name="horizontalStep">横轴步长</param>
        public void InitCoordRange(float minVerticalValue, float maxVerticalValue, float verticalStep, float minHorizontalValue, float maxHorizontalValue, float horizontalStep)
        {
            // Example: min -48, max 0, step 6 gives the nine values -48 to 0, and both vertical
            // roles get that same array.
            float[] verticalArray = GetArrayByMaxMinStep(minVerticalValue, maxVerticalValue, verticalStep);
            float[] horizontalArray = GetArrayByMaxMinStep(minHorizontalValue, maxHorizontalValue, horizontalStep);
            InitCoordRange(verticalArray, verticalArray, horizontalArray);
        }

        /// <summary>
        /// 初始化坐标范围
        /// </summary>
        /// <param name="verticalMarkValuePoints">刻度值</param>
        /// <param name="verticalBisectrixPoints_Feqr">平分线</param>
        /// <param name="horizontalMarkValuePoints">横线标尺刻度值</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] verticalBisectrixPoints_Feqr, float[] horizontalMarkValuePoints)
        {
            // Arrays are stored by reference, so later changes to the caller's arrays show up at
            // the next position update; positions are rebuilt here so the new values apply before
            // the next paint.
            this.HorizontalMarkValuePoints = horizontalMarkValuePoints;
            this.VerticalMarkValuePoints = verticalMarkValuePoints;
            this.VerticalBisectrixPoints_Feqr = verticalBisectrixPoints_Feqr;
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 初始化垂直轴坐标范围
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直轴刻度值</param>
        public void InitVerticalCoordRange(float[] verticalMarkValuePoints)
        {
            // Only the x-axis labels change; the bisectrix array, and with it the
            // frequency-to-pixel mapping, stays as it was.
            this.VerticalMarkValuePoints = verticalMarkValuePoints;
            UpdateBisectrixPoints();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Static, so the value is shared by every instance and setting it on one control changes
        /// it for all.
        /// </summary>
        private static Size minSize = new Size(150, 150);
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        /// <summary>
        /// 方格颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            // The setters recolour the existing pen or brush in place and invalidate so the
            // control repaints.
            set { gridPen.Color = value; Invalidate(); }
        }

        /// <summary>
        /// 曲线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; Invalidate(); }
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBursh.Color; }
            // This colour is visible only when GridBackImage is null, because DrawGrid fills the
            // rectangle only in that case.
            set { gridBursh.Color = value; Invalidate(); }
        }

        /// <summary>
        /// 界面背景图
        /// </summary>
        public Image GridBackImage
        {
            get { return gridBackImage; }
            // Setting null switches DrawGrid to a filled rectangle with drawn grid lines; the
            // control size is not changed.
            set { gridBackImage = value; Invalidate(); }
        }

        /// <summary>
        /// //刻度
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return markAround; }
            set
            {
                // Order matters: UpdateSize needs the old sides, so it runs before markAround is
                // replaced. The resize it causes recomputes positions with the old margins, so
                // after UpdateGridMargin the explicit OnLocationChanged call runs
                // UpdateBisectrixPoints again with the new margins, and it also raises
                // LocationChanged.
                if (value != markAround)
                {
                    UpdateSize(markAround, value);
                    markAround = value;
                    UpdateGridMargin();
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Grows or shrinks the control by the difference between a marked side
        /// (defaultMarkPadding) and an unmarked side (gridNotMarkWidth), so the grid keeps its
        /// size. With the defaults, dropping Left shrinks Width by 30 - 10 = 20 while the left
        /// margin goes from 30 to 10, so GridRect.Width is unchanged. A side present in both or in
        /// neither leaves the size alone.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool haveOldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool haveOldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool haveOldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool haveOldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool haveNewLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool haveNewRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool haveNewTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool haveNewBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            // Each side is checked on its own, so toggling several sides at once adds up their
            // changes.
            if (haveOldLeft && !haveNewLeft)
                Width -= (defaultMarkPadding.Left - gridNotMarkWidth);
            else if (!haveOldLeft && haveNewLeft)
                Width += (defaultMarkPadding.Left - gridNotMarkWidth);

            if (haveOldRight && !haveNewRight)
                Width -= (defaultMarkPadding.Right - gridNotMarkWidth);
            else if (!haveOldRight && haveNewRight)
                Width += (defaultMarkPadding.Right - gridNotMarkWidth);


            if (haveOldTop && !haveNewTop)
                Height -= (defaultMarkPadding.Top - gridNotMarkWidth);
            else if (!haveOldTop && haveNewTop)
                Height += (defaultMarkPadding.Top - gridNotMarkWidth);

            if (haveOldBottom && !haveNewBottom)
                Height -= (defaultMarkPadding.Bottom - gridNotMarkWidth);
            else if (!haveOldBottom && haveNewBottom)
                Height += (defaultMarkPadding.Bottom - gridNotMarkWidth);
        }

        private void UpdateGridMargin()
        {
            // Every side starts at gridNotMarkWidth, and sides that carry marks take
            // defaultMarkPadding; with the initial values this gives 30,10,30,20, the same as the
            // initial gridMargin.
            Padding newPadding = new Padding(gridNotMarkWidth);

            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
                newPadding.Left = defaultMarkPadding.Left;

            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
                newPadding.Top = defaultMarkPadding.Top;

            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
                newPadding.Right = defaultMarkPadding.Right;

            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                newPadding.Bottom = defaultMarkPadding.Bottom;
            gridMargin = newPadding;
        }

        /// <summary>
        /// Negative values are ignored. Unlike MarkAround, this changes only the margins and not
        /// the control size, so GridRect grows or shrinks instead.
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                if (value >= 0)
                {
                    this.gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 曲线偏移量
        /// </summary>
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set
            {

                // Replaces the margin used for marked sides and recomputes the margins without
                // resizing the control; positions are refreshed at the next paint.
                defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }

        /// <summary>
        /// 曲线内边框(上下左右)显示内容
        /// </summary>
        [Category("CurveDiagram")]
        [TypeConverter(typeof(PaddingConverter))]
        public Padding GridPadding
        {
            get { return gridPadding; }
            set
            {
                // Inner inset between GridRect and GridValueRect. Grid lines and labels are
                // positioned within GridValueRect, but the lines still span the whole of GridRect.
                gridPadding = value;
                Invalidate();
            }
        }

        #endregion

        #region Helper
        /// <summary>
        /// Returns 10 to the power decimalOffset by padding "1" with zeros, e.g. 3 gives "1000" and
        /// so 1000; from 10 upward the number is beyond int range and int.Parse throws
        /// OverflowException.
        /// </summary>
        protected int GetMultiple(int decimalOffset)
        {
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        #region 计算点集
        /// <summary>
        /// 根据最大值最小值和步长计算数组
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <param name="step">步长</param>
        /// <returns>float 数组</returns>
        private float[] GetArrayByMaxMinStep(float min, float max, float step)
        {
            // Rejects a step that would never reach max, such as min 0, max 10, step -1. When min
            // equals max no check applies and the result is just {max}.
            if ((min < max && step <= 0) || (min > max && step >= 0))
            {
                throw new Exception(string.Format("参数错误. 最小值: {0}, 最大值{1}, 步长{2}.", min, max, step));
            }
            List<float> ret = new List<float>();
            float f = min;
            // The loop direction follows the sign of step, so descending ranges work with a
            // negative step, e.g. 0 down to -48 by -6.
            while (step > 0 ? f < max : f > max)
            {
                ret.Add(f);
                f += step;
            }
            // max is always appended, so the last interval may be shorter than step: 0 to 10 by 4
            // gives 0, 4, 8, 10.
            ret.Add(max);
            return ret.ToArray();
        }
        #endregion
        #endregion

        #region 重写方法
        protected override void OnPaint(PaintEventArgs e)
        {
            // The clip is saved and restored so Graphics is left as it was received; clipping to
            // ClientRectangle lets labels outside the grid still be drawn within the control.
            Region oldRegion = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Positions are rebuilt on every paint, so array and margin changes made since the
            // last update are reflected.
            UpdateBisectrixPoints();
            DrawGrid(e.Graphics);
            DrawMark(e.Graphics);
            // Subclass content is skipped in the designer, which shows only the grid and the
            // marks.
            if (!DesignMode)
            {
                Draw(e.Graphics);
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            e.Graphics.Clip = oldRegion;
        }

        /// <summary>
        /// 绘制自己
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        protected virtual void Draw(Graphics g)
        {
        }
        #endregion

        #region 背景
        /// <summary>
        /// 绘制网格
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        private void DrawGrid(Graphics g)
        {
            // With an image, the whole picture is scaled into GridRect and neither the fill nor
            // the grid lines are drawn; without one, the background colour, border and lines are
            // painted.
            if (gridBackImage != null)
            {
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
                DrawVerticalLine(g);
                DrawHorizontalLine(g);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// 绘制整个网格边框
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(gridBursh, GridRect);
            g.DrawRectangle(gridPen, GridRect);
        }
        #endregion

        #region 坐标平分点集 和 内容坐标集

        /// <summary>
        /// 更新垂直方向网格平分坐标
        /// </summary>
        private void UpdateVerticalBisectrixPoints()
        {
            // Bisectrix positions must be computed before mark positions, because
            // GetVerticalPointByFreq interpolates against them. Example: ten bisectrix values over
            // a 900-pixel-wide GridValueRect at x 0 give positions 0, 100, ..., 900. At least two
            // entries are expected so that Length - 1 is not zero.
            Rectangle rect = GridValueRect;
            VerticalBisectrixPoints_Position = new float[VerticalBisectrixPoints_Feqr.Length];

            for (int i = 0; i < VerticalBisectrixPoints_Feqr.Length; i++)
            {
                VerticalBisectrixPoints_Position[i] = rect.Left + (float)rect.Width / (float)(VerticalBisectrixPoints_Feqr.Length - 1) * i;
            }

            VerticalMarkValuePoints_Position = new float[VerticalMarkValuePoints.Length];
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                // A mark value outside the bisectrix range is clamped by GetPointByValue to the
                // nearest edge.
                VerticalMarkValuePoints_Position[i] = GetVerticalPointByFreq(VerticalMarkValuePoints[i]);
            }
        }

        /// <summary>
        /// 更新水平方向网格平分坐标
        /// </summary>
        private void UpdateHorizontalBisectrixPoints()
        {
            Rectangle rect = GridValueRect;
            HorizontalBisectrixPoints_Position = new float[HorizontalMarkValuePoints.Length];
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {
                // Example: nine values 16 to -16 over a 400-pixel height starting at y 0 give y 0,
                // 50, ..., 400, so 16 is at the top and -16 at the bottom.
                HorizontalBisectrixPoints_Position[i] = rect.Top + (float)rect.Height / (float)(HorizontalMarkValuePoints.Length - 1) * i;
            }
        }

        /// <summary>
        /// 由频率获得垂直方向的位置
        /// </summary>
        /// <param name="freq">频率</param>
        /// <returns>垂直方向的值</returns>
        private float GetVerticalPointByFreq(float freq)
        {
            float ret = GetPointByValue(freq, VerticalBisectrixPoints_Feqr, VerticalBisectrixPoints_Position);
            return ret;
        }

        /// <summary>
        /// 由幅度获得水平方向的位置
        /// </summary>
        /// <param name="gain">幅度</param>
        /// <returns>水平方向的位置</returns>
        private float GetHorizontalPointByGain(float gain)
        {
            float ret = GetPointByValue(gain, HorizontalMarkValuePoints, HorizontalBisectrixPoints_Position);
            return ret;
        }

        /// <summary>
        /// 根据垂直的像素获得增益
        /// </summary>
        /// <param name="y">像素</param>
        /// <returns>增益</returns>
        public float GetGainByVerticalPoint(int y)
        {
            // Inverse mapping: the pixel and value arrays swap roles, so a y outside the grid
            // clamps to the top or bottom value. With the nine-value example, y 125 gives gain 6.
            float ret = GetPointByValue(y, HorizontalBisectrixPoints_Position, HorizontalMarkValuePoints);
            return ret;
        }

        /// <summary>
        /// 根据水平方向的位置获得频率值
        /// </summary>
        /// <param name="x">水平方向的位置</param>
        /// <returns>频率值</returns>
        public float GetFreqByHorizontalPoint(int x)
        {
            // Same inverse interpolation for x; an x left or right of the grid returns the first
            // or last frequency.
            float ret = GetPointByValue(x, VerticalBisectrixPoints_Position, VerticalBisectrixPoints_Feqr);
            return ret;
        }

        /// <summary>
        /// 根据频率，幅度获得界面坐标
        /// </summary>
        /// <param name="freq">频率</param>
        /// <param name="gain">幅度</param>
        /// <returns>界面坐标</returns>
        public Point GetPointByFreqGain(float freq, float gain)
        {
            // x comes from the frequency and y from the gain; Point.Round rounds each coordinate
            // to the nearest integer.
            PointF pf = new PointF(GetVerticalPointByFreq(freq), GetHorizontalPointByGain(gain));
            return Point.Round(pf);
        }

        /// <summary>
        /// 由值坐标和像素坐标集
        /// </summary>
        /// <param name="value"></param>
        /// <param name="valueRegion"></param>
        /// <param name="PointRegion"></param>
        /// <returns></returns>
        private float GetPointByValue(float value, float[] valueRegion, float[] PointRegion)
        {
            // Piecewise linear interpolation from valueRegion to PointRegion. The range is taken
            // from the first and last entries, so either array may run ascending or descending,
            // and value is clamped into that range. Arrays of different length give 0.
            float max = Math.Max(valueRegion[0], valueRegion[valueRegion.Length - 1]);
            float min = Math.Min(valueRegion[0], valueRegion[valueRegion.Length - 1]);

            if (valueRegion.Length != PointRegion.Length)
            {
                return 0;
            }

            value = Math.Max(min, Math.Min(value, max));

            // The last entry starts no segment that GetValueRegionIndex could find, so it is
            // returned directly.
            if (value == valueRegion[valueRegion.Length - 1])
            {
                return PointRegion[valueRegion.Length - 1];
            }

            // Example with values {20,50,100,200} at points {0,100,200,300}: 150 falls in segment
            // 2, e = 50, and the result is 200 + (100 / 100) * 50 = 250.
            int valueRegionIndex = GetValueRegionIndex(value, valueRegion);
            if (valueRegionIndex != -1)
            {
                float valueRegionIndexPoint = PointRegion[valueRegionIndex];
                float valueRegionIndexAndOnePoint = PointRegion[valueRegionIndex + 1];
                float valueRegionIndexValue = valueRegion[valueRegionIndex];
                float valueRegionIndexAndOneValue = valueRegion[valueRegionIndex + 1];
                float e = value - valueRegionIndexValue;
                float ret = valueRegionIndexPoint + ((valueRegionIndexAndOnePoint - valueRegionIndexPoint) / (valueRegionIndexAndOneValue - valueRegionIndexValue)) * e;
                return ret;
            }
            // For an array that only rises or only falls, every clamped value finds a segment, so
            // this is reached only for arrays in other orders.
            return 0;
        }

        /// <summary>
        /// 获得某个值的索引
        /// </summary>
        /// <param name="value"></param>
        /// <param name="valueRegion"></param>
        /// <returns></returns>
        private int GetValueRegionIndex(float value, float[] valueRegion)
        {

            // Returns the first segment i whose open interval contains value or whose start equals
            // it; using the min and max of each pair lets descending arrays work too. Returns -1
            // when none matches.
            for (int i = 0; i < valueRegion.Length - 1; i++)
            {
                float max = Math.Max(valueRegion[i], valueRegion[i + 1]);
                float min = Math.Min(valueRegion[i], valueRegion[i + 1]);
                if ((min < value && value < max) || value == valueRegion[i])
                    return i;
            }
            return -1;
        }
        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps positions in step with the new size, so hit tests and coordinate conversions
            // are correct before the next paint.
            UpdateBisectrixPoints();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // Apart from real moves, MarkAround calls this directly to refresh positions after it
            // changes the margins.
            UpdateBisectrixPoints();
        }

        private void UpdateBisectrixPoints()
        {
            UpdateVerticalBisectrixPoints();
            UpdateHorizontalBisectrixPoints();
        }

        #region 矩形

        /// <summary>
        /// 获得网格矩阵
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                // The grid area is the control minus gridMargin; e.g. a 360x230 control with
                // margins 30,10,30,20 gives a 300x200 rectangle at (30,10).
                Rectangle rect = new Rectangle(new Point(gridMargin.Left, gridMargin.Top),
                    new Size(Width - gridMargin.Left - gridMargin.Right, Height - gridMargin.Top - gridMargin.Bottom));
                return rect;
            }
        }

        /// <summary>
        /// 获得坐标系值矩形
        /// </summary>
        public Rectangle GridValueRect
        {
            get
            {
                Rectangle rect = GridRect;
                // Further inset by GridPadding; all value-to-pixel positions are spread across
                // this inner rectangle.
                rect = new Rectangle(
                   new Point(rect.X + gridPadding.Left, rect.Y + gridPadding.Top),
                    new Size(rect.Width - gridPadding.Left - gridPadding.Right, rect.Height - gridPadding.Top - gridPadding.Bottom));
                return rect;
            }
        }
        #endregion

        #region 绘制网格
        /// <summary>
        /// 绘制垂直方向直线
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        public void DrawVerticalLine(Graphics g)
        {
            // Lines are drawn at the mark positions, not at every bisectrix, and run the full
            // height of GridRect rather than GridValueRect; Convert.ToInt32 rounds each position
            // to the nearest integer, with ties going to even.
            Rectangle rect = GridRect;
            int top, bottom;
            top = rect.Top;
            bottom = GridRect.Bottom;

            foreach (var item in VerticalMarkValuePoints_Position)
            {
                float floatValue = (float)item;
                int x = Convert.ToInt32(floatValue);
                g.DrawLine(gridPen, new Point(x, top), new Point(x, bottom));
            }
        }

        /// <summary>
        /// 绘制水平方向直线
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        public void DrawHorizontalLine(Graphics g)
        {
            // Horizontal lines are drawn at every horizontal position and span the full width of
            // GridRect.
            Rectangle rect = GridRect;
            int left, right;
            left = rect.Left;
            right = GridRect.Right;

            foreach (var item in HorizontalBisectrixPoints_Position)
            {
                float floatValue = (float)item;
                int y = Convert.ToInt32(floatValue);
                g.DrawLine(gridPen, new Point(left, y), new Point(right, y));
            }
        }
        #endregion

        #region 绘制刻度
        /// <summary>
        /// 绘制单位刻度
        /// </summary>
        /// <param name="g">GDI+ 绘图表面</param>
        public void DrawMark(Graphics g)
        {
            DrawHorizontalMark(g);
            DrawVerticalMark(g);
        }

        /// <summary>
        /// 绘制水平的
        /// </summary>
        /// <param name="g"></param>
        private void DrawHorizontalMark(Graphics g)
        {
            Rectangle rect = GridRect;
            int top, bottom;
            top = rect.Top;
            bottom = GridRect.Bottom;
            // Each x-axis label is centred on its mark position, just below GridRect when Bottom
            // is set and just above it when Top is set; Width / 2 is integer division.
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                string mark = GetMarkString(VerticalMarkValuePoints[i]);
                Size markSize = Size.Ceiling(g.MeasureString(mark, Font));
                if ((MarkAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                {
                    g.DrawString(mark, Font, markBrush,
                    new PointF(VerticalMarkValuePoints_Position[i] - markSize.Width / 2, bottom));
                }
                if ((MarkAround & AnchorStyles.Top) == AnchorStyles.Top)
                {
                    g.DrawString(mark, Font, markBrush,
                    new PointF(VerticalMarkValuePoints_Position[i] - markSize.Width / 2, top - markSize.Height));
                }
            }
        }

        private string GetMarkString(float mark)
        {
            // Values below 1000 print as they are, so -48 gives "-48"; larger ones are divided by
            // 1000, rounded to three decimals and suffixed, so 2000 gives "2K".
            if (mark < 1000)
            {
                return mark.ToString();
            }
            else
            {
                return Math.Round(mark / 1000, 3).ToString("g") + "K";
            }
        }

        /// <summary>
        /// 绘制垂直刻度
        /// </summary>
        /// <param name="g"></param>
        private void DrawVerticalMark(Graphics g)
        {
            Rectangle rect = GridRect;
            int right, left;
            right = rect.Right;
            left = GridRect.Left;
            // The height of "##" is measured once and used to centre every label on its line, so
            // all labels share the same vertical offset.
            Size markSize = Size.Ceiling(g.MeasureString("##", Font));
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {

                float mark = HorizontalMarkValuePoints[i];
                // Zero and positive values get a leading plus, e.g. 0 gives "+0" and 6 gives "+6".
                string strMark = (mark >= 0 ? "+" : "") + mark.ToString();//添加GAIN正负号
                if ((MarkAround & AnchorStyles.Right) == AnchorStyles.Right)
                {
                    // Right-side labels start at the right edge of GridRect.
                    g.DrawString(strMark, Font, markBrush, new PointF(right, HorizontalBisectrixPoints_Position[i] - markSize.Height / 2));
                }

                if ((MarkAround & AnchorStyles.Left) == AnchorStyles.Left)
                {
                    // Left-side labels are measured one by one so that each ends at the left edge
                    // of GridRect.
                    SizeF str1 = g.MeasureString(strMark, Font);
                    g.DrawString(strMark, Font, markBrush, new PointF(left - str1.Width, HorizontalBisectrixPoints_Position[i] - markSize.Height / 2));
                }
            }
        }
        #endregion


        /// <summary>
        /// Draws a cardinal spline through the given points with the grid pen.
        /// </summary>
        public void DrawLine_Test(Graphics g, Point[] p)
        {
            g.DrawCurve(gridPen, p);
        }

        /// <summary>
        /// Sets the Font that every label is measured and drawn with.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            DoubleBuffered = true;

            this.Font = new Font("微软雅黑", 8);

            this.Name = "DiagramBase";
            ResumeLayout(false);
        }
        /// <summary>
        /// Overrides without calling the base method, so this control does not raise EnabledChanged
        /// from here.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
        }

        #region 预设置坐标范围

        /// <summary>
        /// Default mark and bisectrix values. New instances hold this very array, not a copy, so
        /// changing its elements alters every control still using the defaults.
        /// </summary>
        public static float[] Feqr_MarkValue_Points = new float[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };

        /// <summary>
        /// Thirty-one values from 20 to 20000 in roughly equal ratio steps; passed as bisectrix
        /// points, they space the x axis close to logarithmically, since bisectrix positions are
        /// evenly spaced.
        /// </summary>
        public static float[] Feqr_31Bisectrix_Points = new float[] { 
            20, 25, 31.5f, 40, 50, 63, 80, 
            100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 
            1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 
            10000, 12500, 16000, 20000 };

        #endregion
    }
}
