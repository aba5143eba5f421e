/*
 * Draws an equalizer-style chart background: a log-scaled frequency axis across and a linear dB
 * axis up, with grid lines and labels, and gives subclasses a virtual Draw hook plus coordinate
 * conversions. OnPaint clips to the client area and paints the grid background, either a stretched
 * image or a filled and outlined rectangle. It then calls DrawBase for the lines and labels, and
 * calls Draw outside the designer. DrawBase also recomputes graphWidth and graphHeight from the
 * current size and bgMargin; GetY, GetD and GridValueRect read these, so before the first paint
 * they see zero. GetX/GetF and GetY/GetD are inverse pairs sharing MaxF, bgMargin and MinDb/MaxDb,
 * while the MarkAround, GridNotMarkWidth and MarkPadding setters keep gridMargin in step for
 * SetdefautSize.
 */
using Smart.WinUI.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 曲线图基类
    /// </summary>
    public class EQDiagramBase : UserControl
    {
        /// <summary>
        /// Log span divisor for the frequency axis: GetX divides log10(f) - 1 by it and GetF
        /// multiplies by it, so the two stay inverses whatever its value; it scales against Width -
        /// bgMargin.Left, not graphWidth.
        /// </summary>
        private const double MaxF = 3.69897000433602;
        private const int MaxPointCount = 30;
        readonly Pen gridPen = new Pen(Color.Green); //网格线
        protected Pen LinePen = new Pen(Color.Blue, 1.0f);//曲线的本体笔
        protected Pen CurrentLinePen = new Pen(Color.GreenYellow, 2.0f);
        SolidBrush gridBursh = new SolidBrush(Color.LightSteelBlue);  //填充背景
        SolidBrush markBrush = new SolidBrush(Color.White);//标记文字的画笔
        Image gridBackImage = Properties.Resources.Diagram_EqBg;//网格的背景图
        /// <summary>
        /// Default marks sit on left, bottom and right; UpdateSize compares against this stored
        /// value when MarkAround changes.
        /// </summary>
        AnchorStyles markAround = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;//坐标标签的位置
        /// <summary>
        /// Insets of the value area from the control edges; Right is overwritten in the constructor
        /// from maxFre.
        /// </summary>
        Padding bgMargin = new Padding(32, 32, 14, 32);//网格距离邻边距离
        /// <summary>
        /// Read by the constructor to derive bgMargin.Right; the MaxFre setter only stores it,
        /// without recomputing the margin or repainting.
        /// </summary>
        int maxFre = 32000; // 最大的频率
        Padding gridMargin = new Padding(0, 0, 0, 0);
        /// <summary>
        /// Re-entrancy flag for DrawBase: set while grid lines and labels are drawn, so a nested
        /// call returns after updating graphWidth/graphHeight but before drawing anything.
        /// </summary>
        bool blnBusi;

        #region 默认数据
        /// <summary>
        /// 垂直坐标的默认标记值（sp和Fc导引线）
        /// 映射标注的线与值
        /// </summary>
        float[] VerticalMarkValuePoints = Feqr_MarkValue_Points;

        readonly float[] HorizontalMarkValuePoints = { 15, 12, 8, 4, 0, -4, -8, -12, -15 };//U轴对应db的值
        /// <summary>
        /// 垂直参考线的默认位置（波段参考线）
        /// 代表参考线的Fc频率
        /// </summary>
        float[] VerticalBisectrixPoints_Feqr = Feqr_MarkValue_Points;

        #endregion



        /// <summary>
        /// Drawn in array order; the first and last entries get a label but no horizontal line, and
        /// with the defaults they equal MaxDb and MinDb, which GetY maps onto the top and bottom of
        /// the value area.
        /// </summary>
        public int[] dbArray = new int[] { -15, -12, -8, -4, 0, 4, 8, 12, 15 };
        /// <summary>
        /// Every entry gets a vertical line in DrawBase, but only 20, 50, 100, 200, 500, 1000,
        /// 2000, 5000, 10000 and 20000 get labels, whatever this array holds.
        /// </summary>
        public int[] FArray = new int[] { 20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 20000 };


        int MX;
        int My;

        /// <summary>
        /// 当前 的采样点
        /// </summary>
        int intCurP;
        double[] F;
        double[] D;
        double[] Q;
        int graphHeight;
        int graphWidth;

        /// <summary>
        /// MinDb and MaxDb set the dB scale used by GetY and GetD; they must differ, since both
        /// divide by MaxDb - MinDb.
        /// </summary>
        public int MinDb = -15;
        public int MaxDb = 15;
        double f1;
        double f2;

        /// <summary>
        /// 曲线图基类
        /// </summary>
        public EQDiagramBase()
        {
            //双缓冲
            SetStyle(ControlStyles.ResizeRedraw, true);
            // ResizeRedraw matters because every coordinate is derived from Width and Height, so
            // the whole control repaints after a resize; the other styles give double-buffered
            // painting done entirely in OnPaint.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;
            // The right margin becomes the distance from maxFre's x position to the right edge,
            // using the width at this moment; later resizes do not recompute it.
            bgMargin.Right = this.Width - (int)GetX(maxFre);
            InitializeComponent();
            InitElementStyle();

        }


        #region  对外的属性
        /// <summary>
        /// Static, so the MinSize setter changes the value for every instance of this control.
        /// </summary>
        private static Size minSize = new Size(150, 150);
        /// <summary>
        /// 控件最小尺寸
        /// </summary>
        [Browsable(false)]
        protected Size MinSize { get => minSize; set => minSize = value; }

        #endregion

        #region 背景属性/事件
        /// <summary>
        /// 网格线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            set { gridPen.Color = value; Invalidate(); }
        }
        /// <summary>
        /// 线的颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; Invalidate(); }
        }
        /// <summary>
        /// 网格背景色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBursh.Color; }
            set { gridBursh.Color = value; Invalidate(); }
        }
        /// <summary>
        /// 网格背景图，备用
        /// </summary>
        public Image GridBackImage
        {
            get => gridBackImage;

            set
            {
                gridBackImage = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 标记所在位置
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return markAround; }
            set
            {
                if (value != markAround)
                {
                    // UpdateSize runs before markAround is overwritten because it compares the old
                    // and new sides; UpdateGridMargin then needs the new value.
                    UpdateSize(markAround, value);
                    markAround = value;
                    UpdateGridMargin();

                    // Raises LocationChanged even though Location itself is unchanged; the size
                    // change from UpdateSize has already happened.
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 图表边框
        /// </summary>
        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get { return bgMargin; }
            set
            {
                if (value != bgMargin)
                {
                    // Neither repaints nor touches gridMargin; the new margins show on the next
                    // paint.
                    this.bgMargin = value;
                }
            }
        }
        [Category("CurveDiagram")]
        public int MaxFre
        {
            get { return maxFre; }
            set
            {
                if (value != maxFre)
                {
                    this.maxFre = value;
                }
            }
        }

        /// <summary>
        /// For each side whose mark flag flips, grows or shrinks the control by that side's
        /// MarkPadding minus GridNotMarkWidth. Example: Left padding 40 and GridNotMarkWidth 10,
        /// removing Left gives Width -= 30; with the zero default padding the same removal gives
        /// Width -= -10, so the control widens by 10.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool lLeft1 = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool lRight1 = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool lUp1 = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool lDown1 = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool lLeft2 = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool lRight2 = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool lUp2 = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool lDown2 = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            if (lLeft1 && !lLeft2) { Width -= (defaultMarkPadding.Left - gridNotMarkWidth); }
            else if (!lLeft1 && lLeft2) { Width += (defaultMarkPadding.Left - gridNotMarkWidth); }

            if (lRight1 && !lRight2) { Width -= (defaultMarkPadding.Right - gridNotMarkWidth); }
            else if (!lRight1 && lRight2) { Width += (defaultMarkPadding.Right - gridNotMarkWidth); }

            if (lUp1 && !lUp2) { Height -= (defaultMarkPadding.Top - gridNotMarkWidth); }
            else if (!lUp1 && lUp2) { Height += (defaultMarkPadding.Top - gridNotMarkWidth); }

            if (lDown1 && !lDown2) { Height -= (defaultMarkPadding.Bottom - gridNotMarkWidth); }
            else if (!lDown1 && lDown2) { Height += (defaultMarkPadding.Bottom - gridNotMarkWidth); }
        }

        /// <summary>
        /// Every side starts at GridNotMarkWidth and marked sides take their MarkPadding value
        /// instead; with the default Left|Bottom|Right marks only Top keeps GridNotMarkWidth.
        /// gridMargin stays all zero until MarkAround, GridNotMarkWidth or MarkPadding is set.
        /// </summary>
        private void UpdateGridMargin()
        {
            Padding tPadding = new Padding(gridNotMarkWidth);

            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left) { tPadding.Left = defaultMarkPadding.Left; }
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top) { tPadding.Top = defaultMarkPadding.Top; }
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right) { tPadding.Right = defaultMarkPadding.Right; }
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom) { tPadding.Bottom = defaultMarkPadding.Bottom; }

            gridMargin = tPadding;
        }
        private int gridNotMarkWidth = 10;

        /// <summary>
        /// 网格没有标记方向的宽度
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative values are ignored without error, so unmarked sides of gridMargin never
                // go below zero from this setter.
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();

                }
            }
        }
        private Padding defaultMarkPadding = new Padding(0, 0, 0, 0);

        /// <summary>
        /// 坐标轴的距离
        /// </summary>
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set
            {
                // Recomputes gridMargin but does not resize the control; only a MarkAround change
                // resizes, through UpdateSize.
                defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }
        private Padding gridPadding = new Padding(0, 0, 0, 0);
        /// <summary>
        /// 曲线图的网格矩阵边界距离
        /// </summary>
        [Category("CurveDiagram")]
        [TypeConverterAttribute(typeof(PaddingConverter))]
        public Padding GridPadding
        {
            get { return gridPadding; }
            set
            {
                gridPadding = value;
                Invalidate();
            }
        }




        public static float[] Feqr_31Bisectrix_Points = {
            20, 25, 31.5f, 40, 50,  63, 80, 100, 125,160,200, 250, 315,
            400,  500,  630, 800,1000,1250,1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000,12500,16000, 20000
        };

        /// <summary>
        /// 频率点Fc基准线
        /// </summary>
        public static float[] Feqr_MarkValue_Points = {
            20,  50,  100,  200,  500,  1000, 2000, 5000, 10000, 20000
        };

        #endregion

        /// <summary>
        /// 保留N位小数 在调用序列计算值返回后调用
        /// </summary>
        /// <param name="decimalOffset">要保留几位小数</param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Builds "1" followed by decimalOffset zeros and parses it: 2 gives 100, 0 gives 1. -1
            // also gives 1; below -1 PadRight throws ArgumentOutOfRangeException, and 10 or more
            // overflows int.Parse with OverflowException.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }
        #region 图型绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            // The caller's clip is saved and restored at the end, so restricting drawing to the
            // client rectangle here does not carry over to painting that follows.
            Region savedClip = e.Graphics.Clip;
            e.Graphics.Clip = new System.Drawing.Region(ClientRectangle);
            DrawGrid(e.Graphics);//绘制最外部的蓝色背景
            //绘制图形基类
            DrawBase(e.Graphics);
            // Subclass drawing runs only at runtime; the designer shows the grid alone.
            if (!DesignMode)
            {
                Draw(e.Graphics);
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            e.Graphics.Clip = savedClip;
        }
        /// <summary>
        /// 绘制子控件，用以覆盖本方法以实现目的
        /// </summary>
        /// <param name="g"></param>
        protected virtual void Draw(Graphics g)
        {
        }
        /// <summary>
        /// 绘制网格
        /// </summary>
        /// <param name="g"></param>
        private void DrawGrid(Graphics g)
        {
            // The resource image assigned at construction is used unless GridBackImage is set to
            // null, which falls back to the filled and outlined rectangle.
            if (gridBackImage != null)
            {
                // Takes the whole source image and stretches it into GridRect, so it scales with
                // the current grid size rather than being tiled or cropped.
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
        private void DrawGridRect(Graphics g)
        {
            //某背景的区域
            g.FillRectangle(gridBursh, GridRect);

            g.DrawRectangle(gridPen, GridRect);
        }
        /// <summary>
        /// 曲线网格的大小
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {

                // Overhangs the value area by 1 px left and right and 5 px top and bottom.
                // Example: a 400×300 control with bgMargin (32,32,14,32) gives X 31, Y 27, width
                // 356, height 246, against a value area of 32,32,354,236.
                var rect = new Rectangle(new Point(bgMargin.Left - 1, bgMargin.Top - 5), new Size(this.Width - bgMargin.Left - bgMargin.Right + 2, this.Height - bgMargin.Top - bgMargin.Bottom + 10));
                return rect;
            }
        }
        /// <summary>
        /// 曲线图显示值的网格大小
        /// </summary>
        public Rectangle GridValueRect
        {
            get
            {
                Rectangle rect = GridRect;
                // Width and height come from the last DrawBase call, so this is empty until the
                // control has painted once.
                return new Rectangle(bgMargin.Left, bgMargin.Top, graphWidth, graphHeight);
            }
        }
        #endregion

        #region 控件初始化
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // this
            // 
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 8.0f);
            this.Name = "DiagramBase";
            this.ResumeLayout(false);

        }
        private void InitElementStyle()
        {
            this.Width = DefaultSize.Width;
            this.Height = DefaultSize.Height;
        }
        protected void SetdefautSize()
        {
            // Sizes the control to the background image plus gridMargin; requires GridBackImage to
            // be non-null.
            this.Width = this.gridBackImage.Width + gridMargin.Left + gridMargin.Right;
            this.Height = this.gridBackImage.Height + gridMargin.Top + gridMargin.Bottom;
        }
        #endregion

        /// <summary>
        /// 图像绘制标准的方法
        /// </summary>
        /// <param name="g"></param>
        public void DrawBase(Graphics g)
        {
            // Computed before the busy check so GetY, GetD and GridValueRect track the current
            // size even when a nested call returns early.
            graphHeight = (this.Height - bgMargin.Bottom - bgMargin.Top);
            graphWidth = (this.Width - bgMargin.Left - bgMargin.Right);
            if (blnBusi) { return; }
            blnBusi = true;

            long i = 0;

            //绘画db的0基线
            double db = GetY(0);

            Color tColor;
            for (i = 0; i < dbArray.Length; i++)
            {
                if (dbArray[i] == 0)
                {
                    tColor = Color.LightGray;
                }
                else
                {
                    tColor = Color.Gray;
                }

                float y = GetY(dbArray[i]);

                // Positive values get an explicit "+", so 4 reads "+4" while 0 and negatives print
                // unchanged.
                string strMark = (dbArray[i] > 0 ? "+" + dbArray[i].ToString() : dbArray[i].ToString());

                SizeF size = g.MeasureString(strMark, this.Font);
                if (i != 0 && i != dbArray.Length - 1)
                {
                    // Lines span the value area horizontally, from bgMargin.Left to Width -
                    // bgMargin.Right.
                    g.DrawLine(new Pen(tColor), bgMargin.Left, y, this.Width - bgMargin.Right, y);
                }

                // The label is right-aligned 5 px left of the value area and vertically centred on
                // its line.
                g.DrawString(strMark, this.Font, new SolidBrush(Color.White), bgMargin.Left - size.Width - 5, y - size.Height / 2);
            }




            float x = 0;
            tColor = Color.LightGray;
            for (i = 0; i < FArray.Length; i++)
            {
                tColor = Color.Gray;
                // The 100, 1000 and 10000 decade lines are drawn lighter than the rest.
                if (FArray[i] == 100 || FArray[i] == 1000 || FArray[i] == 10000)
                {
                    tColor = Color.LightGray;
                }
                else
                {
                    tColor = Color.Gray;
                }

                x = GetX(FArray[i]);
                // Each frequency line spans exactly the value area height, from bgMargin.Top down
                // graphHeight pixels.
                g.DrawLine(new Pen(tColor), x, bgMargin.Top, x, graphHeight + bgMargin.Top);
                if (
                     FArray[i] == 20 || FArray[i] == 50 || FArray[i] == 100 || FArray[i] == 200 || FArray[i] == 500 ||
                     FArray[i] == 1000 || FArray[i] == 2000 || FArray[i] == 5000 || FArray[i] == 10000 || FArray[i] == 20000
                    )
                {
                    // Values of 1000 and up print in thousands by integer division, e.g. 2000 as
                    // "2K" and 20000 as "20K".
                    string strMark = FArray[i] >= 1000 ? ((int)(FArray[i] / 1000)).ToString() + "K" : FArray[i].ToString();
                    SizeF size = g.MeasureString(strMark, this.Font);
                    // Centred under its line, 2 px below the bottom of the value area.
                    g.DrawString(strMark, this.Font, new SolidBrush(Color.LightGray), x - size.Width / 2, graphHeight + bgMargin.Top + 2);
                }
            }

            blnBusi = false;
        }

        protected float GetX(double Frequen)
        {
            // Maps 10 Hz to bgMargin.Left and spaces decades evenly. Example: Width 400,
            // bgMargin.Left 32, f = 100 gives (2 - 1) / 3.699 × 368 + 32 ≈ 131.5.
            return ((float)(((Math.Log(Frequen) / Math.Log(10)) - 1) / MaxF * (this.Width - bgMargin.Left)) + bgMargin.Left);
        }

        protected float GetY(double db)
        {
            // Linear: with MinDb -15 and MaxDb 15, +15 dB lands on bgMargin.Top, 0 dB at
            // bgMargin.Top + graphHeight / 2 and -15 dB at the bottom of the value area; before
            // the first paint graphHeight is 0 and every value maps to bgMargin.Top.
            return ((float)((MaxDb - db) / (MaxDb - MinDb) * graphHeight) + bgMargin.Top);
        }

        protected float GetF(double X)
        {
            X -= bgMargin.Left;
            // Inverse of GetX: x = bgMargin.Left gives 10^1 = 10 Hz, and GetF(GetX(f)) returns f
            // up to float rounding.
            return (float)(Math.Pow(10, X * MaxF / (this.Width - bgMargin.Left) + 1));
        }

        protected float GetD(double Y)
        {
            Y -= bgMargin.Top;
            // Inverse of GetY: Y = bgMargin.Top gives MaxDb, Y = bgMargin.Top + graphHeight gives
            // MinDb, and halfway gives 0 with the default range; it divides by graphHeight, so it
            // needs a prior DrawBase.
            return (float)(-((Y / graphHeight) * (MaxDb - MinDb) - MaxDb));
        }   
    }
}
