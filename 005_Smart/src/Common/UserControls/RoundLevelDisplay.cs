/*
 * A round level meter. LitAngle maps CurrentValue between MinValue and MaxValue onto a fraction of
 * MaxDisplayAngle. Painting draws a grey track over the full sweep, then the background image, and
 * when anything is lit, a green arc plus a pie-shaped cut of the level image. The track, arc and
 * pie all start at the same angle, so the gap stays centred at the bottom.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using ZenriLor;

namespace Smart.Common.UserControls
{
    /// <summary>
    /// 环形电平表：底部留缺口，从左下顺时针点亮 MaxDisplayAngle 度中与 (CurrentValue-MinValue)/(MaxValue-MinValue) 成比例的一段，
    /// 点亮部分取 LevelDisplayImage 的扇形(DrawHelper.GetPieImage)。
    /// </summary>
    public class RoundLevelDisplay : ControlBase
    {
        private int currentValue;
        private int minValue;
        private int maxValue = 100;
        /// <summary>
        /// The sweep of the full scale in degrees. The setter clamps it to 0..360.
        /// </summary>
        private int maxDisplayAngle = 300;
        private Image levelDisplayImage;
        private Image leevlDisplayGBImage;

        public RoundLevelDisplay()
        {
            levelDisplayImage = Smart.Common.Properties.Resources.RoundLevel_Display;
            leevlDisplayGBImage = Smart.Common.Properties.Resources.RoundLevel_Display_BG;
            Size = new Size(44, 44);
        }

        protected override HostType HostType { get { return HostType.DisplayHost; } }

        protected override ControlType HostControlType { get { return ControlType.Level_Display; } }

        public int CurrentValue { get { return currentValue; } set { currentValue = value; Invalidate(); } }

        public int MinValue { get { return minValue; } set { minValue = value; Invalidate(); } }

        public int MaxValue { get { return maxValue; } set { maxValue = value; Invalidate(); } }

        /// <summary>
        /// 满量程对应的角度
        /// </summary>
        public int MaxDisplayAngle { get { return maxDisplayAngle; } set { maxDisplayAngle = Math.Max(0, Math.Min(360, value)); Invalidate(); } }

        public Image LevelDisplayImage { get { return levelDisplayImage; } set { levelDisplayImage = value; Invalidate(); } }

        public Image LeevlDisplayGBImage { get { return leevlDisplayGBImage; } set { leevlDisplayGBImage = value; Invalidate(); } }

        /// <summary>
        /// 当前点亮的角度
        /// </summary>
        public int LitAngle
        {
            get
            {
                // Equal bounds would divide by zero, so nothing is lit.
                if (maxValue == minValue) return 0;
                double ratio = (double)(currentValue - minValue) / (maxValue - minValue);
                // For example, min 0, max 100, value 50 and a 300° sweep give a ratio of 0.5 and
                // 150°. Values past the bounds clamp to 0° or 300°.
                return (int)Math.Round(maxDisplayAngle * Math.Max(0, Math.Min(1, ratio)));
            }
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            int d = Math.Min(rect.Width, rect.Height) - 4;
            if (d <= 4) return;
            // With a 300° sweep, start = 90 + 30 = 120°, so the arc runs clockwise from lower left
            // to lower right around a 60° gap at 6 o'clock.
            var circle = new Rectangle(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);
            // GDI+ angles run clockwise from 3 o'clock; the gap is centred at 6 o'clock (90°).
            float start = 90 + (360 - maxDisplayAngle) / 2f;
            int lit = LitAngle;

            var mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The track is drawn first, so the background image is painted over it.
            using (var pen = new Pen(Color.FromArgb(60, 60, 64), 4)) g.DrawArc(pen, circle, start, maxDisplayAngle);
            DrawImage(g, LeevlDisplayGBImage, rect);
            // With nothing lit, only the track and the background are drawn.
            if (lit > 0)
            {
                using (var pen = new Pen(Color.FromArgb(40, 200, 70), 4)) g.DrawArc(pen, circle, start, lit);
                var bmp = LevelDisplayImage as Bitmap;
                // Images that are not bitmaps, or that are 1 px or smaller, are skipped; the green
                // arc alone shows the level.
                if (bmp != null && bmp.Width > 1 && bmp.Height > 1)
                {
                    // The start angle is truncated to an int for the pie cut. The cut image is
                    // disposed once drawn.
                    using (Image pie = DrawHelper.GetPieImage(bmp, (int)start, lit))
                    {
                        g.DrawImage(pie, rect);
                    }
                }
            }
            g.SmoothingMode = mode;
        }
    }
}
