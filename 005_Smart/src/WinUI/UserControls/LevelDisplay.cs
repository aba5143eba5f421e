/*
 * Shows a float level as a lit bar over a dark track, vertical when the control is at least as
 * tall as it is wide and horizontal otherwise. A bound value goes into CurrentValue, which
 * repaints when it changes. PaintControl first reserves room for scale text with ScaleMarks.Space.
 * It then converts the value to a pixel length with ScaleMap.ToPosition over the divided points,
 * or over MinValue..MaxValue when there are fewer than two. Finally it fills and clips the lit
 * part from one end, and draws the point labels only when room was reserved.
 */
using System;
using System.Drawing;
using Smart.Basic.Command;
using Smart.Common.Lib;
using ZenriLor;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 电平表：按分段点(DividedPoints)把 CurrentValue 映射为竖直电平条，
    /// 默认自下而上(DownToUpImage)，IsUpToDown 时自上而下(UpToDownImage，如压缩量)；
    /// 宽大于高时横向显示。超出分段点范围的值画在两端，绑定值改变即刷新。
    /// </summary>
    public class LevelDisplay : ControlBase
    {
        private float currentValue;
        /// <summary>
        /// With no divided points, the default range is -60..0, since maxValue starts at 0.
        /// </summary>
        private float minValue = -60f;
        private float maxValue;
        private float[] dividedPoints;
        private MarkAlign markAlign = MarkAlign.None;
        private int markWidth = 20;
        private Image downToUpImage;
        private Image upToDownImage;
        private Image meterBackImage;

        public LevelDisplay()
        {
            downToUpImage = Smart.Common.Properties.Resources.Level_DownToUp;
            upToDownImage = Smart.Common.Properties.Resources.Level_UpToDown;
            meterBackImage = Smart.Common.Properties.Resources.Level_Display_Bg;
            Size = new Size(30, 150);
        }

        protected override HostType HostType { get { return HostType.DisplayHost; } }

        protected override ControlType HostControlType { get { return ControlType.Level_Display; } }

        public float CurrentValue
        {
            get { return currentValue; }
            set
            {
                if (currentValue != value)
                {
                    currentValue = value;
                    Invalidate();
                }
            }
        }

        public float MinValue { get { return minValue; } set { minValue = value; Invalidate(); } }

        public float MaxValue { get { return maxValue; } set { maxValue = value; Invalidate(); } }

        public float[] DividedPoints { get { return dividedPoints; } set { dividedPoints = value; Invalidate(); } }

        public bool IsUpToDown { get; set; }

        public MarkAlign MarkAlign { get { return markAlign; } set { markAlign = value; Invalidate(); } }

        /// <summary>
        /// Negative widths are stored as 0, which reserves no text room.
        /// </summary>
        public int MarkWidth { get { return markWidth; } set { markWidth = Math.Max(0, value); Invalidate(); } }

        public int ValueDecimalOffset { get; set; }

        public Image DownToUpImage { get { return downToUpImage; } set { downToUpImage = value; Invalidate(); } }

        public Image UpToDownImage { get { return upToDownImage; } set { upToDownImage = value; Invalidate(); } }

        public Image MeterBackImage { get { return meterBackImage; } set { meterBackImage = value; Invalidate(); } }

        private double[] Points
        {
            get
            {
                // Fewer than two divided points are ignored.
                if (dividedPoints != null && dividedPoints.Length >= 2) return ScaleMap.ToDouble(dividedPoints);
                // A new array is built on each read, so changes to MinValue or MaxValue take
                // effect on the next paint.
                return new double[] { minValue, maxValue };
            }
        }

        protected override void OnValueChanged()
        {
            if (Value != null && Value.Value != null)
            {
                // Any convertible value is taken as a float. A null value keeps the last level.
                CurrentValue = Convert.ToSingle(Value.Value);
            }
            base.OnValueChanged();
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            // A square control counts as vertical.
            bool vertical = rect.Height >= rect.Width;
            int near, far;
            // near and far come out as 0 when the control is too thin. For example, width 30 with
            // Left and MarkWidth 20 leaves 10, which is less than max(8, 15), so no room is
            // reserved.
            ScaleMarks.Space(vertical ? rect.Width : rect.Height, markAlign, markWidth, out near, out far);
            // The bar keeps at least 1 px across.
            Rectangle bar = vertical
                ? new Rectangle(rect.X + near, rect.Y, Math.Max(1, rect.Width - near - far), rect.Height)
                : new Rectangle(rect.X, rect.Y + near, rect.Width, Math.Max(1, rect.Height - near - far));
            int length = vertical ? bar.Height : bar.Width;
            double[] points = Points;
            // The level is rounded to whole pixels, measured from the bottom (or left) end of the
            // bar.
            int level = (int)Math.Round(ScaleMap.ToPosition(currentValue, points, length));

            // The dark fill shows wherever the background image leaves gaps or is missing.
            using (var back = new SolidBrush(Color.FromArgb(25, 25, 28))) g.FillRectangle(back, bar);
            DrawImage(g, MeterBackImage, bar);

            // The lit part: from the bottom (left) up to the level, or from the top (right) down.
            Rectangle lit;
            // For example, with length 150 and level 100 on a vertical bar, rows 50..150 from the
            // top are lit.
            if (!IsUpToDown)
                lit = vertical ? new Rectangle(bar.X, bar.Bottom - level, bar.Width, level) : new Rectangle(bar.X, bar.Y, level, bar.Height);
            else
            {
                // Up-to-down lights the complement from the top (or right). In the same example,
                // depth 50 lights the top 50 rows.
                int depth = length - level;
                lit = vertical ? new Rectangle(bar.X, bar.Y, bar.Width, depth) : new Rectangle(bar.Right - depth, bar.Y, depth, bar.Height);
            }
            // An empty lit part, such as level 0 going up or a full level going down, draws
            // nothing.
            if (lit.Width > 0 && lit.Height > 0)
            {
                using (var brush = new SolidBrush(IsUpToDown ? Color.FromArgb(230, 160, 30) : Color.FromArgb(40, 200, 70))) g.FillRectangle(brush, lit);
                Image img = IsUpToDown ? UpToDownImage : DownToUpImage;
                if (img != null)
                {
                    // Only the lit part of the full-size image is shown.
                    var state = g.Save();
                    // The clip is intersected with the current clip, and Restore afterwards
                    // removes it before the marks are drawn.
                    g.SetClip(lit, System.Drawing.Drawing2D.CombineMode.Intersect);
                    g.DrawImage(img, bar);
                    g.Restore(state);
                }
            }
            // Labels are drawn only when Space reserved text room, so they never overlap the bar.
            if (near + far > 0)
                ScaleMarks.Draw(g, rect, bar, vertical, markAlign, markWidth, points, length, 0, ValueDecimalOffset, Font, ForeColor);
        }
    }
}
