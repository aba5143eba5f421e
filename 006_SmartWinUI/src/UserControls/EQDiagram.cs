/*
 * Draws a frequency-response curve and draggable control points from a list of Filter objects.
 * Each paint first re-places every band's left, middle and right points from its frequency, gain
 * and Q, then sums each band's peaking-filter response in dB at every pixel column. A left press
 * picks a visible point into MouseEQ. Left-button moves inside GridValueRect go to the virtual
 * OnLeftMouseMove, and a subclass that changes parameters there returns true to get a redraw.
 * Releasing the button clears the pick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 均衡曲线上的控制点：每个波段三个点(左、中、右)，中点调增益和频率，左右点调Q值
    /// </summary>
    [Serializable]
    public class EQCircularPointS
    {
        /// <summary>
        /// 波段号
        /// </summary>
        public int band;

        /// <summary>
        /// 0 中点；-1 左点；1 右点
        /// </summary>
        public int ismidnumber;

        /// <summary>
        /// 直径(像素)
        /// </summary>
        public int diameter = 10;

        /// <summary>
        /// 左上角位置
        /// </summary>
        public Point Location;
    }

    /// <summary>
    /// 可拖动的均衡曲线图基类(参量均衡、图示均衡、分频曲线)：按FilterParamList画出各波段合成的响应曲线和控制点
    /// </summary>
    [Serializable]
    public class EQDiagram : EQDiagramBase
    {
        /// <summary>
        /// 增益的小数位数(增益值 = dB × 10^levelDecimalOffset)
        /// </summary>
        protected int levelDecimalOffset = 2;

        /// <summary>
        /// Q值的小数位数(Q值 = Q × 10^qValueDecimalOffset)
        /// </summary>
        protected int qValueDecimalOffset = 2;

        /// <summary>
        /// 曲线上的点，每个像素列一个
        /// </summary>
        protected Point[] LinePoints = new Point[0];

        /// <summary>
        /// 控制点列表(每个波段三个)
        /// </summary>
        protected List<EQCircularPointS> EQCircularPointList = new List<EQCircularPointS>();

        /// <summary>
        /// 鼠标按下时选中的控制点
        /// </summary>
        protected EQCircularPointS MouseEQ;

        /// <summary>
        /// Null means nothing to draw; setting it to null through FilterParamList also drops the
        /// points and the pick.
        /// </summary>
        private List<Filter> filterParamList;
        private bool isShowSubCtrlPoint = true;
        /// <summary>
        /// Compared with the length of Feqr_31Bisectrix_Points to decide whether band frequencies
        /// come from that table.
        /// </summary>
        private int segmentNumber;

        public EQDiagram()
        {
            // Every paint recomputes and redraws the whole curve, so double buffering stops the
            // flicker.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 曲线所依据的滤波器列表
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected List<Filter> FilterParamList
        {
            get { return filterParamList; }
            set
            {
                filterParamList = value;
                // A non-null list does not rebuild the points here; UpdateCtrlPoints rebuilds them
                // when their count no longer matches.
                if (value == null)
                {
                    EQCircularPointList.Clear();
                    MouseEQ = null;
                }
            }
        }

        /// <summary>
        /// 全部旁通的参数
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected NotifyValue<bool> ParamByPassAll { get; set; }

        /// <summary>
        /// 全部旁通时曲线画平
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool BypassAll { get; set; }

        /// <summary>
        /// 下一次刷新时重算所有控制点
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool ChangeAll { get; set; }

        /// <summary>
        /// 当前波段(高亮)
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected int GdCurrentEQIndex { get; set; }

        /// <summary>
        /// 是否显示调Q值的左右点
        /// </summary>
        [DefaultValue(true)]
        public bool IsShowSubCtrlPoint
        {
            get { return isShowSubCtrlPoint; }
            set { isShowSubCtrlPoint = value; Invalidate(); }
        }

        /// <summary>
        /// 各波段控制点的颜色(按波段号循环取用；为空时用白色)
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Color> EQColorList { get; set; }

        /// <summary>
        /// 固定段数(31段图示均衡时波段频率取1/3倍频程中心频率)
        /// </summary>
        [DefaultValue(0)]
        public int SegmentNumber
        {
            get { return segmentNumber; }
            set { segmentNumber = value; Invalidate(); }
        }

        #region 控制点

        /// <summary>
        /// 按滤波器数重建控制点
        /// </summary>
        protected void InitEQCircularPointList()
        {
            // Points are stored band by band in the order left, middle, right. So band b with side
            // k (-1, 0, 1) sits at index b*3 + k + 1, which ResetCurrentMidEQ depends on.
            EQCircularPointList.Clear();
            MouseEQ = null;
            if (filterParamList == null)
            {
                return;
            }
            for (int band = 0; band < filterParamList.Count; band++)
            {
                for (int k = -1; k <= 1; k++)
                {
                    EQCircularPointList.Add(new EQCircularPointS { band = band, ismidnumber = k, diameter = k == 0 ? 10 : 8 });
                }
            }
        }

        /// <summary>
        /// 按当前参数重新定位所有控制点
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            if (filterParamList == null)
            {
                return;
            }
            // For example, 5 filters need 15 points. A rebuild also clears MouseEQ, which ends any
            // drag in progress.
            if (EQCircularPointList.Count != filterParamList.Count * 3)
            {
                InitEQCircularPointList();
            }
            for (int i = 0; i < filterParamList.Count; i++)
            {
                ResetCurrentMidEQ(filterParamList[i], i);
            }
        }

        /// <summary>
        /// 按一个波段的参数重新定位它的三个控制点
        /// </summary>
        protected void ResetCurrentMidEQ(Filter filter, int band)
        {
            // The band's right point at index band*3+2 must exist, so a band past the end of the
            // list is ignored.
            if (filter == null || band < 0 || band * 3 + 2 >= EQCircularPointList.Count)
            {
                return;
            }
            float freq = GetBandFreq(filter, band);
            float gain = GetBandGain(filter);
            float q = GetBandQ(filter);
            float x = GetX(freq);
            float y = GetY(gain);
            // 左右点放在 -3dB 带宽的边界频率上：f·(√(1+1/(4Q²)) ∓ 1/(2Q))
            double k = 1.0 / (2 * q);
            double r = Math.Sqrt(1 + k * k);
            // When side points are hidden, both are stacked on the middle point's x.
            float xl = isShowSubCtrlPoint ? GetX(Math.Max(1, freq * (r - k))) : x;
            float xr = isShowSubCtrlPoint ? GetX(freq * (r + k)) : x;
            SetPoint(EQCircularPointList[band * 3], xl, y);
            SetPoint(EQCircularPointList[band * 3 + 1], x, y);
            SetPoint(EQCircularPointList[band * 3 + 2], xr, y);
        }

        private static void SetPoint(EQCircularPointS point, float x, float y)
        {
            // Location is the top-left corner, so half the diameter is subtracted from the centre.
            // For example, diameter 10 centred at x = 100 gives 95.
            point.Location = new Point((int)(x - point.diameter / 2f), (int)(y - point.diameter / 2f));
        }

        /// <summary>
        /// 波段频率(Hz)
        /// </summary>
        protected float GetBandFreq(Filter filter, int band)
        {
            float freq = Convert.ToSingle(filter.Freq.Value);
            // 31段图示均衡的波段频率固定(波段滤波器不带频率，默认1kHz)，按波段取
            if (segmentNumber == Feqr_31Bisectrix_Points.Length && band < Feqr_31Bisectrix_Points.Length)
            {
                freq = Feqr_31Bisectrix_Points[band];
            }
            // A zero or negative frequency is clamped to 1 Hz before it reaches GetX or the
            // response calculation.
            return Math.Max(freq, 1f);
        }

        /// <summary>
        /// 波段增益(dB)
        /// </summary>
        protected float GetBandGain(Filter filter)
        {
            // Undoes the integer scaling described on levelDecimalOffset; with offset 2, a stored
            // 600 is 6 dB.
            return Convert.ToSingle(filter.Gain.Value) / GetMultiple(levelDecimalOffset);
        }

        /// <summary>
        /// 波段Q值
        /// </summary>
        protected float GetBandQ(Filter filter)
        {
            float q = Convert.ToSingle(filter.QValue.Value) / GetMultiple(qValueDecimalOffset);
            // The floor keeps q positive, so 1/(2q) in ResetCurrentMidEQ and alpha in
            // PeakingResponse stay finite when the stored Q is 0.
            return Math.Max(q, 0.02f);
        }

        #endregion

        #region 曲线

        /// <summary>
        /// 重算曲线并重画
        /// </summary>
        protected void UpdateControl()
        {
            // ChangeAll is a one-shot request and is reset before the points are re-placed.
            if (ChangeAll)
            {
                ChangeAll = false;
                UpdateCtrlPoints();
            }
            Invalidate();
        }

        /// <summary>
        /// 计算各像素列的曲线点：各未旁通波段(峰值滤波器)响应的dB值相加
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            Rectangle rect = GridValueRect;
            // One point per pixel column of GridValueRect. A zero or negative width gives no
            // points, and Draw then skips the line.
            int count = Math.Max(rect.Width, 0);
            if (LinePoints.Length != count)
            {
                LinePoints = new Point[count];
            }
            for (int i = 0; i < count; i++)
            {
                int x = rect.Left + i;
                double freq = GetF(x);
                double db = 0;
                // Adding dB values matches cascading the bands. With BypassAll or ParamByPassAll
                // set, db stays 0 and the curve is a flat line at GetY(0).
                if (filterParamList != null && !BypassAll && (ParamByPassAll == null || !ParamByPassAll.Value))
                {
                    for (int band = 0; band < filterParamList.Count; band++)
                    {
                        Filter filter = filterParamList[band];
                        if (filter == null || filter.ByPass.Value)
                        {
                            continue;
                        }
                        db += PeakingResponse(freq, GetBandFreq(filter, band), GetBandGain(filter), GetBandQ(filter));
                    }
                }
                LinePoints[i] = new Point(x, (int)GetY(db));
            }
        }

        /// <summary>
        /// 峰值滤波器(RBJ)在频率f处的幅度响应(dB)，采样率48k
        /// </summary>
        private static double PeakingResponse(double f, double f0, double gainDb, double q)
        {
            // Near-zero gain gives A ≈ 1, where numerator and denominator are equal, so the result
            // is 0 dB without computing it.
            if (Math.Abs(gainDb) < 0.001)
            {
                return 0;
            }
            const double fs = 48000;
            // Both the centre and the evaluated frequency are held 1 Hz below Nyquist, 24 kHz at
            // this rate.
            f0 = Math.Min(f0, fs / 2 - 1);
            // A = 10^(dB/40), so the peak magnitude A² equals the requested gain. For example, +6
            // dB gives A ≈ 1.413.
            double a = Math.Pow(10, gainDb / 40);
            double w0 = 2 * Math.PI * f0 / fs;
            double alpha = Math.Sin(w0) / (2 * q);
            double b0 = 1 + alpha * a, b1 = -2 * Math.Cos(w0), b2 = 1 - alpha * a;
            double a0 = 1 + alpha / a, a1 = -2 * Math.Cos(w0), a2 = 1 - alpha / a;
            double w = 2 * Math.PI * Math.Min(f, fs / 2 - 1) / fs;
            // These are the real and imaginary parts of e^(-jw) and e^(-2jw). The numerator and
            // denominator below are H's polynomials evaluated on the unit circle.
            double cr = Math.Cos(w), ci = -Math.Sin(w), c2r = Math.Cos(2 * w), c2i = -Math.Sin(2 * w);
            double nr = b0 + b1 * cr + b2 * c2r, ni = b1 * ci + b2 * c2i;
            double dr = a0 + a1 * cr + a2 * c2r, di = a1 * ci + a2 * c2i;
            // This is the ratio of squared magnitudes, then its square root, converted to dB.
            double mag = Math.Sqrt((nr * nr + ni * ni) / (dr * dr + di * di));
            return 20 * Math.Log10(mag);
        }

        protected override void Draw(Graphics g)
        {
            base.Draw(g);
            // 尺寸在第一次绘制(DrawBase)后才确定，所以每次绘制都按当前参数重算
            UpdateCtrlPoints();
            UpdateLinePoints();
            // The caller's smoothing mode is restored at the end so later drawing on this Graphics
            // is not left anti-aliased.
            SmoothingMode oldMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (LinePoints.Length > 1)
            {
                // A bypassed curve is drawn gray rather than in LinePen's color.
                using (Pen pen = new Pen(BypassAll ? Color.Gray : LinePen.Color, 2f))
                {
                    g.DrawLines(pen, LinePoints);
                }
            }
            foreach (EQCircularPointS point in EQCircularPointList)
            {
                // Every middle point is drawn, but side points only when IsShowSubCtrlPoint is on
                // and they belong to GdCurrentEQIndex. OnMouseDown uses the same rule, so hidden
                // points cannot be grabbed.
                if (point.ismidnumber != 0 && (!isShowSubCtrlPoint || point.band != GdCurrentEQIndex))
                {
                    continue;
                }
                Rectangle r = new Rectangle(point.Location, new Size(point.diameter, point.diameter));
                bool current = point.band == GdCurrentEQIndex;
                // Colors repeat by band; with 3 colors, band 4 uses index 1.
                Color bandColor = EQColorList != null && EQColorList.Count > 0 ? EQColorList[point.band % EQColorList.Count] : Color.White;
                if (current)
                {
                    using (Pen ring = new Pen(CurrentLinePen.Color, 2f))
                    {
                        // The current band's points get a ring 2 px outside the fill.
                        g.DrawEllipse(ring, Rectangle.Inflate(r, 2, 2));
                    }
                }
                using (Brush b = new SolidBrush(bandColor))
                {
                    g.FillEllipse(b, r);
                }
                if (point.ismidnumber == 0)
                {
                    // Band labels start at 1.
                    string mark = (point.band + 1).ToString();
                    g.DrawString(mark, this.Font, Brushes.Black, r.Left + 1, r.Top - 1);
                }
            }
            g.SmoothingMode = oldMode;
        }

        #endregion

        #region 鼠标

        /// <summary>
        /// 左键拖动控制点时由子类改写参数；返回true表示处理了
        /// </summary>
        protected virtual bool OnLeftMouseMove(MouseEventArgs e)
        {
            // The default returns false, so this class alone never redraws on a drag.
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The pick is cleared on every press, so a right click or a disabled control leaves
            // nothing selected.
            MouseEQ = null;
            if (e.Button != MouseButtons.Left || !Enabled)
            {
                return;
            }
            foreach (EQCircularPointS point in EQCircularPointList)
            {
                if (point.ismidnumber != 0 && (!isShowSubCtrlPoint || point.band != GdCurrentEQIndex))
                {
                    continue;
                }
                Rectangle r = new Rectangle(point.Location, new Size(point.diameter, point.diameter));
                // The hit area is 2 px larger on each side than the drawn circle.
                r.Inflate(2, 2);
                // 中点优先于左右点
                if (r.Contains(e.Location) && (MouseEQ == null || MouseEQ.ismidnumber != 0))
                {
                    MouseEQ = point;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves outside GridValueRect are ignored, not clamped, so dragging past the edge
            // leaves the last in-range value.
            if (e.Button == MouseButtons.Left && MouseEQ != null && GridValueRect.Contains(e.Location))
            {
                if (OnLeftMouseMove(e))
                {
                    UpdateControl();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any button ends the drag.
            MouseEQ = null;
        }

        #endregion
    }
}
