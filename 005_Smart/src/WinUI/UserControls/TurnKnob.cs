/*
 * A rotary control that keeps an int value and a step position from 0 to StepCount, converting
 * between them through ScaleMap. The scale is either linear over the bound Min/Max or piecewise
 * over a table given to InitTurnKnob. CurrentValue and OnValueChanged set the value and derive the
 * position. Mouse drag, wheel and keys move the position through SetPosition, which derives the
 * value and sends it out with WriteValue. PaintControl draws the dial turned by the position over
 * a 270° sweep that starts at -135°.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic.Command;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 旋钮：在 270° 内分 StepCount 步，上下拖动每 StepValue 像素一步，滚轮/方向键一步，PageUp/PageDown 十步，
    /// 值域取绑定值的 Min/Max；InitTurnKnob 给出刻度表时按表分段映射(如频率 20..20000)。
    /// </summary>
    public class TurnKnob : ControlBase
    {
        private const float StartAngle = -135f;
        private const float SweepAngle = 270f;

        /// <summary>
        /// The last value set or derived. It can lie outside MinValue..MaxValue, because only the
        /// position is computed from a clamped copy.
        /// </summary>
        private int currentValue;
        /// <summary>
        /// Step index from 0 to StepCount; drawing and all input work from it.
        /// </summary>
        private int position;
        private int stepCount = 60;
        private int stepValue = 4;
        private int[] valueTable;
        private Image turnKnobImage;
        private Image turnKnobBackGroundImage;
        private bool isDragging;
        /// <summary>
        /// Where the drag began, so each move is measured from the start instead of adding up
        /// truncated steps.
        /// </summary>
        private int dragStartY;
        private int dragStartPosition;

        public TurnKnob()
        {
            SetStyle(ControlStyles.Selectable, true);
            turnKnobImage = Smart.Common.Properties.Resources.Knob_Big;
            turnKnobBackGroundImage = Smart.Common.Properties.Resources.Knob_Big_BG;
            Size = new Size(50, 50);
        }

        /// <summary>
        /// 触摸宿主
        /// </summary>
        public CommonHost CommonHost { get; set; }

        public int DecimalOffset { get; set; }

        /// <summary>
        /// 全程步数
        /// </summary>
        public int StepCount { get { return stepCount; } set { stepCount = Math.Max(1, value); CurrentValue = currentValue; } }

        /// <summary>
        /// 拖动一步所需像素
        /// </summary>
        public int StepValue { get { return stepValue; } set { stepValue = Math.Max(1, value); } }

        public Image TurnKnobImage { get { return turnKnobImage; } set { turnKnobImage = value; Invalidate(); } }

        public Image TurnKnobBackGroundImage { get { return turnKnobBackGroundImage; } set { turnKnobBackGroundImage = value; Invalidate(); } }

        /// <summary>
        /// 当前值
        /// </summary>
        public int CurrentValue
        {
            get { return currentValue; }
            set
            {
                // The raw value is kept, but the position uses it clamped to the range. For
                // example, with Min 0, Max 100 and StepCount 60, value 50 gives position 30 and
                // value 150 gives 60.
                currentValue = value;
                int clamped = Math.Max(MinValue, Math.Min(MaxValue, value));
                position = (int)Math.Round(ScaleMap.ToPosition(clamped, Points, StepCount));
                Invalidate();
            }
        }

        /// <summary>
        /// 按刻度表(升序)初始化旋钮，刻度间等分步数
        /// </summary>
        public void InitTurnKnob(int[] valueTable)
        {
            // A table with fewer than two entries is dropped, and the bound Min/Max are used
            // instead. The value is then applied again to recompute the position.
            this.valueTable = valueTable != null && valueTable.Length >= 2 ? valueTable : null;
            CurrentValue = currentValue;
        }

        private int MinValue
        {
            get
            {
                if (valueTable != null) return valueTable[0];
                // Without a table or a bound Min, the range starts at 0.
                return Value != null && Value.Min != null ? Convert.ToInt32(Value.Min) : 0;
            }
        }

        private int MaxValue
        {
            get
            {
                if (valueTable != null) return valueTable[valueTable.Length - 1];
                int max = Value != null && Value.Max != null ? Convert.ToInt32(Value.Max) : 100;
                // A Max that is missing, equal to Min or below it falls back to Min + 100, so the
                // range is never empty.
                return max > MinValue ? max : MinValue + 100;
            }
        }

        private double[] Points
        {
            // Without a table, the scale is a single segment from MinValue to MaxValue.
            get { return ScaleMap.ToDouble(valueTable ?? new int[] { MinValue, MaxValue }); }
        }

        /// <summary>
        /// 当前值所在步位置(0..StepCount)
        /// </summary>
        public int Position
        {
            get { return position; }
        }

        /// <summary>
        /// 转到指定步位置(限制在 0..StepCount)并写回绑定值
        /// </summary>
        private void SetPosition(int position)
        {
            // Because of the clamp and the unchanged check, repeated moves at either end write
            // nothing.
            position = Math.Max(0, Math.Min(StepCount, position));
            if (position == this.position) return;
            this.position = position;
            // For example, with table 20, 200, 2000, 20000 and StepCount 60, position 30 gives
            // 1100.
            currentValue = (int)Math.Round(ScaleMap.ToValue(position, Points, StepCount));
            Invalidate();
            WriteValue(currentValue);
        }

        protected override void OnValueChanged()
        {
            if (Value != null && Value.Value != null)
            {
                // Bound values are converted to int; a null value leaves the knob as it is.
                CurrentValue = Convert.ToInt32(Value.Value);
            }
            base.OnValueChanged();
        }

        #region 输入

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Takes focus first so the arrow keys act on this knob after a click.
                Focus();
                isDragging = true;
                dragStartY = e.Y;
                dragStartPosition = Position;
                // Capture keeps mouse moves arriving while the pointer is outside the control.
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isDragging)
            {
                // Upwards turns the knob clockwise (value up).
                int steps = (dragStartY - e.Y) / StepValue;
                // For example, StepValue 4 and 10 pixels up give 2 steps. Integer division
                // truncates toward zero in both directions.
                SetPosition(dragStartPosition + steps);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isDragging = false;
            Capture = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // One step per wheel event, whatever the size of the delta.
            SetPosition(Position + Math.Sign(e.Delta));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are claimed as input, so they reach OnKeyDown instead of moving focus.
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
                case Keys.Up:
                case Keys.Right:
                    SetPosition(Position + 1);
                    break;
                case Keys.Down:
                case Keys.Left:
                    SetPosition(Position - 1);
                    break;
                case Keys.PageUp:
                    SetPosition(Position + 10);
                    break;
                case Keys.PageDown:
                    SetPosition(Position - 10);
                    break;
                case Keys.Home:
                    SetPosition(0);
                    break;
                case Keys.End:
                    SetPosition(StepCount);
                    break;
            }
        }

        #endregion

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            // The diameter is the shorter side less 2; very small controls draw nothing.
            int d = Math.Min(rect.Width, rect.Height) - 2;
            if (d <= 4) return;
            var circle = new Rectangle(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);
            var center = new PointF(circle.X + d / 2f, circle.Y + d / 2f);
            // Position 0 is -135° and StepCount is +135°. For example, position 30 of 60 gives 0°,
            // with the pointer straight up.
            float angle = StartAngle + SweepAngle * Position / StepCount;

            var mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var back = new SolidBrush(Color.FromArgb(55, 58, 66))) g.FillEllipse(back, circle);
            using (var arcPen = new Pen(Color.FromArgb(38, 139, 210), 3))
            {
                var arcRect = Rectangle.Inflate(circle, -2, -2);
                // GDI+ measures angles from the x axis, while the knob's 0° is straight up, so the
                // arc is shifted by 90°. The arc runs from the start to the current angle and is
                // skipped at position 0.
                if (angle > StartAngle) g.DrawArc(arcPen, arcRect, StartAngle - 90, angle - StartAngle);
            }
            DrawImage(g, TurnKnobBackGroundImage, circle);

            // The rotation is made about the centre and undone by Restore, so the drawing after it
            // is not rotated.
            var state = g.Save();
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-center.X, -center.Y);
            var knob = Rectangle.Inflate(circle, -d / 6, -d / 6);
            if (TurnKnobImage != null)
            {
                DrawImage(g, TurnKnobImage, knob);
            }
            using (var pointer = new Pen(Color.White, 2))
            {
                // The pointer is drawn straight up, and the rotation turns it to the current
                // angle.
                g.DrawLine(pointer, center.X, knob.Y + 2, center.X, knob.Y + knob.Height / 3f);
            }
            g.Restore(state);
            g.SmoothingMode = mode;
        }
    }
}
