/*
 * Implements an integer fader: a thumb moves along a track, and its position maps to a value
 * through the divided points, or through MinValue..MaxValue when there are fewer than two. The
 * layout helpers first strip the text area (TrackArea), then size the thumb (ThumbSize) and get
 * its pixel travel (Travel). ThumbRect places the thumb from the value, and ValueAtThumb reverses
 * that. Painting and hit-testing share these helpers, so clicks match what is drawn. Every user
 * action (drag, click, wheel, keys) goes through ChangeValue, which clamps the value and writes it
 * back with WriteValue. A value arriving from the binding sets CurrentValue directly and is not
 * written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.Command;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 推子：滑块在轨道上按分段点(DividedPoints)映射值，值在分段点两端之间(未给分段点时为 MinValue..MaxValue)。
    /// 拖动滑块或点击轨道改变值，滚轮/方向键每步为显示上的 1(ValueDecimalOffset 大于 0 时值以 0.01 为单位，一步 100)，PageUp/PageDown 十步。
    /// 刻度文字按 MarkAlign 画在轨道一侧或两侧，宽 MarkWidth。
    /// </summary>
    public class LevelTrackBar : ControlBase
    {
        private int currentValue;
        private int minValue;
        private int maxValue = 100;
        private int[] dividedPoints;
        private Orientation orientation = Orientation.Vertical;
        private MarkAlign markAlign = MarkAlign.None;
        private int markWidth = 20;
        private Image backImage;
        private Image buttonImage;
        /// <summary>
        /// Set on left-button down and cleared on any button up. Mouse moves change the value only
        /// while it is set.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// The pointer's distance from the thumb's top (or left) edge when the drag started. It
        /// keeps the thumb from jumping under the cursor.
        /// </summary>
        private int dragOffset;

        public LevelTrackBar()
        {
            // Selectable lets the control take focus, so the key handlers receive input.
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(60, 200);
        }

        public CommonHost CommonHost { get; set; }

        public int MinValue { get { return minValue; } set { minValue = value; Invalidate(); } }

        public int MaxValue { get { return maxValue; } set { maxValue = value; Invalidate(); } }

        /// <summary>
        /// 分段点(升序)：各段在轨道上等长
        /// </summary>
        public int[] DividedPoints { get { return dividedPoints; } set { dividedPoints = value; Invalidate(); } }

        public Orientation Orientation { get { return orientation; } set { orientation = value; Invalidate(); } }

        public MarkAlign MarkAlign { get { return markAlign; } set { markAlign = value; Invalidate(); } }

        /// <summary>
        /// 刻度文字区宽度
        /// </summary>
        public int MarkWidth { get { return markWidth; } set { markWidth = Math.Max(0, value); Invalidate(); } }

        /// <summary>
        /// 显示用小数位数
        /// </summary>
        public int ValueDecimalOffset { get; set; }

        /// <summary>
        /// 是否在分段点画刻度线
        /// </summary>
        public bool IsShowGroupPoint { get; set; }

        /// <summary>
        /// 是否在滑块上显示当前值
        /// </summary>
        public bool IsOnButtonLocation { get; set; }

        /// <summary>
        /// 滑块画成矩形(不用滑块图片)
        /// </summary>
        public bool IsButtonRec { get; set; }

        public Image BackImage { get { return backImage; } set { backImage = value; Invalidate(); } }

        public Image ButtonImage { get { return buttonImage; } set { buttonImage = value; Invalidate(); } }

        /// <summary>
        /// 当前值
        /// </summary>
        public int CurrentValue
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

        /// <summary>
        /// 最近一次由用户设定并写回的有效值(已限幅)
        /// </summary>
        public int CurrentValidValue { get; set; }

        private int[] Points
        {
            get
            {
                // The caller's array is returned as it is, not copied.
                if (dividedPoints != null && dividedPoints.Length >= 2) return dividedPoints;
                return new int[] { minValue, maxValue };
            }
        }

        /// <summary>
        /// 值域下限/上限：分段点的两端(调用方常只在代码里给出原始单位的分段点，设计器里的 MinValue/MaxValue 只是初值)
        /// </summary>
        private int Low { get { int[] p = Points; return Math.Min(p[0], p[p.Length - 1]); } }

        /// <summary>
        /// Low and High take the smaller and larger end, so a descending array such as {0, -100}
        /// still gives the range -100..0.
        /// </summary>
        private int High { get { int[] p = Points; return Math.Max(p[0], p[p.Length - 1]); } }

        /// <summary>
        /// Used by the wheel and the arrow keys, and multiplied by 10 for PageUp and PageDown.
        /// </summary>
        private int StepSize
        {
            get
            {
                int step = (int)ControlBase.DisplayScale(ValueDecimalOffset);
                // The step is capped at a tenth of the range and is never below 1. For example, a
                // step of 100 on a 0..500 range is cut to 50, and a 0..5 range gives step 1.
                return Math.Max(1, Math.Min(step, (High - Low) / 10));
            }
        }

        /// <summary>
        /// 用户改值：限幅、刷新并写回绑定值
        /// </summary>
        private void ChangeValue(int value)
        {
            // Clamping happens before the comparison, so pushing past an end when already at that
            // end does nothing.
            value = Math.Max(Low, Math.Min(High, value));
            // No write-back when nothing changed, which keeps a drag from sending the same value
            // repeatedly.
            if (value == currentValue) return;
            CurrentValue = value;
            // CurrentValidValue is updated only here and in OnValueChanged.
            CurrentValidValue = value;
            WriteValue(value);
        }

        protected override void OnValueChanged()
        {
            if (Value != null && Value.Value != null)
            {
                // The bound value is taken as it comes, without clamping to Low..High and without
                // WriteValue, so it is not echoed back.
                CurrentValue = Convert.ToInt32(Value.Value);
                CurrentValidValue = currentValue;
            }
            base.OnValueChanged();
        }

        #region 布局

        private bool IsVertical { get { return orientation == Orientation.Vertical; } }

        /// <summary>
        /// 轨道区域(去掉刻度文字区)
        /// </summary>
        private Rectangle TrackArea(Rectangle rect)
        {
            int near, far;
            // The same rule as the level meter: a control that is too thin gets no text area.
            ScaleMarks.Space(IsVertical ? rect.Width : rect.Height, markAlign, markWidth, out near, out far);
            if (IsVertical) return new Rectangle(rect.X + near, rect.Y, Math.Max(1, rect.Width - near - far), rect.Height);
            return new Rectangle(rect.X, rect.Y + near, rect.Width, Math.Max(1, rect.Height - near - far));
        }

        private Size ThumbSize(Rectangle track)
        {
            // A placeholder image (1x1) gives no usable size.
            if (buttonImage != null && !IsButtonRec && buttonImage.Width > 2 && buttonImage.Height > 2) return buttonImage.Size;
            // Without a usable image, the thumb is 16 px along the track and fits across it within
            // 8..24 px. For example, a 60 px wide track gives 24x16, and a 6 px track still gives
            // 8x16.
            return IsVertical ? new Size(Math.Max(8, Math.Min(track.Width - 2, 24)), 16) : new Size(16, Math.Max(8, Math.Min(track.Height - 2, 24)));
        }

        private int Travel(Rectangle track, Size thumb)
        {
            // Travel is the distance the thumb's edge can move. It is kept at least 1 so the
            // mapping always has a non-zero length. For example, a 200 px track with a 16 px thumb
            // gives 184.
            return Math.Max(1, IsVertical ? track.Height - thumb.Height : track.Width - thumb.Width);
        }

        private Rectangle ThumbRect(Rectangle track)
        {
            Size thumb = ThumbSize(track);
            int travel = Travel(track, thumb);
            int pos = DrawHelper.GetValueLocationOnMark(travel, currentValue, Points);
            // Vertically, pos is measured up from the bottom, so larger values sit higher.
            if (IsVertical)
                return new Rectangle(track.X + (track.Width - thumb.Width) / 2, track.Bottom - thumb.Height - pos, thumb.Width, thumb.Height);
            return new Rectangle(track.X + pos, track.Y + (track.Height - thumb.Height) / 2, thumb.Width, thumb.Height);
        }

        /// <summary>
        /// 滑块起点(顶边或左边)位于 p 时的值
        /// </summary>
        private int ValueAtThumb(Rectangle track, int thumbStart)
        {
            Size thumb = ThumbSize(track);
            int travel = Travel(track, thumb);
            // This reverses the position formula in ThumbRect, so a thumb drawn at a value maps
            // back to that value.
            int pos = IsVertical ? track.Bottom - thumb.Height - thumbStart : thumbStart - track.X;
            // The result is not clamped here. ChangeValue clamps it.
            return DrawHelper.GetPointValueOnMark(travel, pos, Points);
        }

        #endregion

        #region 输入

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button starts a drag.
            if (e.Button != MouseButtons.Left) return;
            // Clicking gives focus, so the keys work afterwards.
            Focus();
            Rectangle track = TrackArea(ClientRectangle);
            Rectangle thumb = ThumbRect(track);
            if (!thumb.Contains(e.Location))
            {
                // Clicking the track centres the thumb on the click, then dragging continues from there.
                int start = IsVertical ? e.Y - thumb.Height / 2 : e.X - thumb.Width / 2;
                // The value is clamped, so near an end the thumb stops at the end and is not
                // centred on the click.
                ChangeValue(ValueAtThumb(track, start));
                // The thumb is measured again after the value moved, so dragOffset is taken from
                // where it is now drawn.
                thumb = ThumbRect(track);
            }
            isDragging = true;
            // For a click inside the thumb, this keeps the grab point, and a later move of 0 px
            // leaves the value unchanged.
            dragOffset = IsVertical ? e.Y - thumb.Y : e.X - thumb.X;
            // Capture keeps mouse moves coming while the pointer is outside the control, so
            // dragging past an end still clamps to Low or High.
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!isDragging) return;
            Rectangle track = TrackArea(ClientRectangle);
            // The grab offset is taken away to get where the thumb edge should now be.
            int start = (IsVertical ? e.Y : e.X) - dragOffset;
            ChangeValue(ValueAtThumb(track, start));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Any button release ends the drag.
            isDragging = false;
            Capture = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only the sign of Delta is used, so each wheel event moves one step whatever its
            // size.
            ChangeValue(currentValue + Math.Sign(e.Delta) * StepSize);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Without this, the arrow keys would move focus to another control instead of reaching
            // OnKeyDown.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                // Up and Right both raise the value, which fits the vertical layout where larger
                // values are higher.
                case Keys.Up:
                case Keys.Right:
                    ChangeValue(currentValue + StepSize);
                    break;
                case Keys.Down:
                case Keys.Left:
                    ChangeValue(currentValue - StepSize);
                    break;
                case Keys.PageUp:
                    ChangeValue(currentValue + StepSize * 10);
                    break;
                case Keys.PageDown:
                    ChangeValue(currentValue - StepSize * 10);
                    break;
                // Home and End jump to the range ends, which come from the divided points when
                // they are given.
                case Keys.Home:
                    ChangeValue(Low);
                    break;
                case Keys.End:
                    ChangeValue(High);
                    break;
            }
        }

        #endregion

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            Rectangle track = TrackArea(rect);
            Size thumbSize = ThumbSize(track);
            int travel = Travel(track, thumbSize);

            // Groove
            Rectangle groove = IsVertical
                ? new Rectangle(track.X + track.Width / 2 - 2, track.Y + thumbSize.Height / 2, 4, travel)
                : new Rectangle(track.X + thumbSize.Width / 2, track.Y + track.Height / 2 - 2, travel, 4);
            // The groove starts half a thumb in from the track end and is travel long, so its ends
            // line up with the thumb centre at the lowest and highest values.
            using (var brush = new SolidBrush(Color.FromArgb(20, 20, 22))) g.FillRectangle(brush, groove);
            // The back image covers the whole track, over the groove.
            DrawImage(g, BackImage, track);

            int[] points = Points;
            // The tick lines are also drawn whenever a mark side is set, even if IsShowGroupPoint
            // is false.
            if (IsShowGroupPoint || markAlign != MarkAlign.None)
            {
                using (var pen = new Pen(Color.FromArgb(140, ForeColor)))
                {
                    foreach (int p in points)
                    {
                        int pos = DrawHelper.GetValueLocationOnMark(travel, p, points);
                        if (IsVertical)
                        {
                            // This matches the thumb centre in ThumbRect: bottom − h − pos + h/2.
                            int y = track.Bottom - thumbSize.Height / 2 - pos;
                            g.DrawLine(pen, groove.X - 5, y, groove.Right + 4, y);
                        }
                        else
                        {
                            // Horizontally, the tick sits at the thumb centre, half a thumb in
                            // from the left plus pos.
                            int x = track.X + thumbSize.Width / 2 + pos;
                            g.DrawLine(pen, x, groove.Y - 5, x, groove.Bottom + 4);
                        }
                    }
                }
            }
            // The track is narrower than the control only when Space reserved text room. The inset
            // of half a thumb lines each label up with its tick.
            if (track.Width < rect.Width || track.Height < rect.Height)
                ScaleMarks.Draw(g, rect, track, IsVertical, markAlign, markWidth, ScaleMap.ToDouble(points), travel,
                IsVertical ? thumbSize.Height / 2 : thumbSize.Width / 2, ValueDecimalOffset, Font, ForeColor);

            // Thumb
            Rectangle thumb = ThumbRect(track);
            // The thumb is painted last so that it lies over the ticks and labels.
            using (var brush = new SolidBrush(Enabled ? Color.FromArgb(200, 200, 205) : Color.Gray)) g.FillRectangle(brush, thumb);
            using (var pen = new Pen(Color.FromArgb(60, 60, 60))) g.DrawRectangle(pen, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
            // The centre line marks the reading position on a vertical thumb.
            if (IsVertical) using (var pen = new Pen(Color.Black)) g.DrawLine(pen, thumb.X + 2, thumb.Y + thumb.Height / 2, thumb.Right - 3, thumb.Y + thumb.Height / 2);
            // The image is drawn over the filled rectangle, at the thumb size.
            if (buttonImage != null && !IsButtonRec)
            {
                DrawImage(g, buttonImage, thumb);
            }
            if (IsOnButtonLocation)
            {
                TextRenderer.DrawText(g, FormatOffset(currentValue, ValueDecimalOffset), Font, thumb, Color.Black,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
            // A fully transparent focus colour turns the focus frame off.
            if (Focused && FocusBorderColor.A != 0)
            {
                using (var pen = new Pen(FocusBorderColor)) g.DrawRectangle(pen, thumb.X - 1, thumb.Y - 1, thumb.Width + 1, thumb.Height + 1);
            }
        }
    }

    /// <summary>
    /// 推子/电平表的刻度文字
    /// </summary>
    internal static class ScaleMarks
    {
        /// <summary>
        /// 近侧：竖向为左，横向为上
        /// </summary>
        public static bool IsNear(MarkAlign align)
        {
            // Both and LongLittleBothSides appear in the near set and the far set, so they reserve
            // and label both sides.
            switch (align)
            {
                case MarkAlign.Left:
                case MarkAlign.Top:
                case MarkAlign.TopLeft:
                case MarkAlign.TopAndLeft:
                case MarkAlign.Near:
                case MarkAlign.Both:
                case MarkAlign.LongLittleBothSides:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 远侧：竖向为右，横向为下
        /// </summary>
        public static bool IsFar(MarkAlign align)
        {
            switch (align)
            {
                case MarkAlign.Right:
                case MarkAlign.Bottom:
                case MarkAlign.BottomCenter:
                case MarkAlign.Below:
                case MarkAlign.Down:
                case MarkAlign.RightAndDown:
                case MarkAlign.Both:
                case MarkAlign.LongLittleBothSides:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 刻度文字区占用的宽度；控件太窄(去掉文字区后不到一半)时不留文字区、不画刻度文字
        /// </summary>
        public static void Space(int crossExtent, MarkAlign align, int markWidth, out int near, out int far)
        {
            // Any value outside both sets, None among them, reserves nothing on either side.
            near = IsNear(align) ? markWidth : 0;
            far = IsFar(align) ? markWidth : 0;
            // For example, crossExtent 60, Both and width 20 leave 20, which is less than max(8,
            // 30), so both sides become 0. With Left alone, 40 remains and near keeps 20.
            if (crossExtent - near - far < Math.Max(8, crossExtent / 2))
            {
                near = far = 0;
            }
        }

        /// <summary>
        /// 在轨道一侧或两侧的文字区画分段点的值
        /// </summary>
        /// <param name="inset">轨道两端到 0 位置的距离(滑块半长)</param>
        public static void Draw(Graphics g, Rectangle rect, Rectangle track, bool isVertical, MarkAlign align, int markWidth,
            double[] points, int travel, int inset, int decimalOffset, Font font, Color color)
        {
            // A negative or zero width, no points, or None draws nothing.
            if (align == MarkAlign.None || markWidth <= 0 || points == null) return;
            using (var brush = new SolidBrush(color))
            {
                foreach (double p in points)
                {
                    // Each label is placed on the same map as the level or thumb, over travel
                    // pixels.
                    int pos = (int)Math.Round(ScaleMap.ToPosition(p, points, travel));
                    string text = ControlBaseText.Format(p, decimalOffset);
                    Size size = Size.Ceiling(g.MeasureString(text, font));
                    if (isVertical)
                    {
                        // Vertically, the text is centred on the point, measured up from the track
                        // bottom after the inset.
                        int y = track.Bottom - inset - pos - size.Height / 2;
                        // The text is clamped inside the control, so the labels at the ends are
                        // not cut off.
                        y = Math.Max(rect.Y, Math.Min(rect.Bottom - size.Height, y));
                        // Near labels end at the track's left edge, and far labels start at its
                        // right edge.
                        if (IsNear(align)) g.DrawString(text, font, brush, track.X - size.Width, y);
                        if (IsFar(align)) g.DrawString(text, font, brush, track.Right, y);
                    }
                    else
                    {
                        int x = track.X + inset + pos - size.Width / 2;
                        // The horizontal labels are clamped the same way, with near labels above
                        // the track and far labels below it.
                        x = Math.Max(rect.X, Math.Min(rect.Right - size.Width, x));
                        if (IsNear(align)) g.DrawString(text, font, brush, x, track.Y - size.Height);
                        if (IsFar(align)) g.DrawString(text, font, brush, x, track.Bottom);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 按小数位数格式化数值
    /// </summary>
    internal static class ControlBaseText
    {
        public static string Format(double value, int decimalOffset)
        {
            // With no decimals, the value is rounded to an integer. Math.Round rounds halves to
            // even, so -6.5 shows "-6".
            if (decimalOffset <= 0) return ((long)Math.Round(value)).ToString();
            // With offset 2, the pattern is "0.##", so at most two decimals show and 1.50 prints
            // as "1.5".
            double shown = value / ControlBase.DisplayScale(decimalOffset);
            // Marks read better without trailing zeros: -7200 shows "-72".
            return shown.ToString("0." + new string('#', decimalOffset));
        }
    }
}
