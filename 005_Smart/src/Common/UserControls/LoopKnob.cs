/*
 * An endless rotary knob. Dragging around the centre, the mouse wheel and the arrow keys all end
 * in Turn, which moves CurrentAngle by whole steps and raises AngleChanged with the relative turn.
 * During a drag, the fraction of a step not yet turned is carried in pendingAngle from one mouse
 * move to the next. Painting draws evenly spaced marks, a dark disc, and the knob image with a
 * white pointer rotated to CurrentAngle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic.Command;
using Smart.WinUI.UserControls;
using ZenriLor;

namespace Smart.Common.UserControls
{
    /// <summary>
    /// 无限旋转编码器(面板旋钮)：绕圆心拖动、滚轮或方向键转动，每转过 MinStepAngle 度为一格，
    /// 每次转动后引发 AngleChanged(转过的角度、格数，顺时针为正)。
    /// </summary>
    public class LoopKnob : ControlBase
    {
        /// <summary>
        /// This stays within 0..359 because every write goes through the CurrentAngle setter.
        /// </summary>
        private int currentAngle;
        private int minStepAngle = 10;
        private int markCount = 15;
        private Image loopKnobImage;
        private bool isDragging;
        private double lastMouseAngle;
        /// <summary>
        /// Holds the dragged angle not yet converted into whole steps. It is reset on each mouse
        /// press.
        /// </summary>
        private double pendingAngle;

        public LoopKnob()
        {
            SetStyle(ControlStyles.Selectable, true);
            loopKnobImage = Smart.Common.Properties.Resources.LoopKnob;
            Size = new Size(60, 60);
        }

        protected override ControlType HostControlType { get { return ControlType.Knob; } }

        public CommonHost CommonHost { get; set; }

        /// <summary>
        /// 当前角度(0..359)
        /// </summary>
        public int CurrentAngle
        {
            get { return currentAngle; }
            set
            {
                // The double modulo also wraps negative values: -30 gives ((-30 % 360) + 360) %
                // 360 = 330, and 370 gives 10.
                currentAngle = ((value % 360) + 360) % 360;
                Invalidate();
            }
        }

        /// <summary>
        /// 一格的角度
        /// </summary>
        public int MinStepAngle { get { return minStepAngle; } set { minStepAngle = Math.Max(1, value); } }

        /// <summary>
        /// 旋钮周围的刻度数
        /// </summary>
        public int MarkCount { get { return markCount; } set { markCount = Math.Max(0, value); Invalidate(); } }

        public Image LoopKnobImage { get { return loopKnobImage; } set { loopKnobImage = value; Invalidate(); } }

        public event EventHandler<AngleChangeEventArgs> AngleChanged;

        /// <summary>
        /// 转动若干格
        /// </summary>
        private void Turn(int marks)
        {
            if (marks == 0) return;
            // For example, marks -2 with a 10° step gives angle -20. From 5° the knob moves to
            // 345°, and the event reports -20 and -2 without wrapping.
            int angle = marks * minStepAngle;
            CurrentAngle = currentAngle + angle;
            if (AngleChanged != null) AngleChanged(this, new AngleChangeEventArgs(angle, marks));
        }

        private double MouseAngle(Point p)
        {
            // Screen Y grows downward, so this angle grows clockwise. Atan2 returns values from
            // -180 to 180 degrees.
            return Math.Atan2(p.Y - Height / 2.0, p.X - Width / 2.0) * 180 / Math.PI;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            isDragging = true;
            lastMouseAngle = MouseAngle(e.Location);
            pendingAngle = 0;
            // Capturing the mouse keeps move and up events coming when the pointer leaves the
            // control during a drag.
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!isDragging) return;
            double angle = MouseAngle(e.Location);
            double delta = angle - lastMouseAngle;
            // This unwraps a crossing of the ±180 seam. For example, moving from 170 to -170 gives
            // a raw delta of -340, which becomes +20.
            if (delta > 180) delta -= 360;
            if (delta < -180) delta += 360;
            lastMouseAngle = angle;
            pendingAngle += delta;
            // The cast truncates toward zero, so the remainder keeps its sign. With a 10° step, 25
            // gives 2 steps and leaves 5; -25 gives -2 steps and leaves -5.
            int marks = (int)(pendingAngle / minStepAngle);
            if (marks != 0)
            {
                pendingAngle -= marks * minStepAngle;
                Turn(marks);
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
            // Each wheel event turns one step whatever the size of Delta. A positive delta turns
            // clockwise.
            Turn(Math.Sign(e.Delta));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Returning true for the arrow keys makes them reach OnKeyDown instead of being
            // treated as dialog navigation keys.
            return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right) Turn(1);
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Left) Turn(-1);
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            int d = Math.Min(rect.Width, rect.Height) - 2;
            // Controls too small to draw a circle are left blank.
            if (d <= 6) return;
            var circle = new Rectangle(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);
            var center = new PointF(circle.X + d / 2f, circle.Y + d / 2f);
            var mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (var markBrush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < markCount; i++)
                {
                    // Marks start at 12 o'clock (-90°) and are spaced evenly. For example, 15
                    // marks sit 24° apart.
                    double a = (i * 360.0 / markCount - 90) * Math.PI / 180;
                    float r = d / 2f - 2;
                    g.FillEllipse(markBrush, center.X + (float)(r * Math.Cos(a)) - 1.5f, center.Y + (float)(r * Math.Sin(a)) - 1.5f, 3, 3);
                }
            }

            // The disc is inset by d/8 on each side, leaving a ring outside it for the marks.
            var knob = Rectangle.Inflate(circle, -d / 8, -d / 8);
            using (var brush = new SolidBrush(Color.FromArgb(70, 74, 82))) g.FillEllipse(brush, knob);
            var state = g.Save();
            g.TranslateTransform(center.X, center.Y);
            // Translating, rotating and translating back turns the image and the pointer about the
            // centre. The pointer is drawn upward, so angle 0 points to 12 o'clock.
            g.RotateTransform(currentAngle);
            g.TranslateTransform(-center.X, -center.Y);
            DrawImage(g, LoopKnobImage, knob);
            using (var pen = new Pen(Color.White, 2)) g.DrawLine(pen, center.X, knob.Y + 3, center.X, knob.Y + knob.Height / 3f);
            // The transform is restored before the smoothing mode, undoing the changes in reverse
            // order.
            g.Restore(state);
            g.SmoothingMode = mode;
        }
    }
}
