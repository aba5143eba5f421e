/*
 * Draws a round status lamp whose colour and image follow a CheckState, repainting whenever the
 * state or any image changes. A bound value is turned into that state in OnValueChanged, and
 * PaintControl chooses one colour and image per state before drawing. The disabled look comes
 * before every state. States above Indeterminate are read as LedStatus values, and each of them
 * gets its own fill colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic.Command;
using ZenriLor;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 指示灯：未选中/选中/不定(红灯)三态，按状态显示对应图片；绑定值时 0/false 灭、1/true 亮、其余为不定态。
    /// 面板视图把 LedStatus 强制转换为 CheckState 赋值，大于 Indeterminate 的值按 LED 颜色显示。
    /// </summary>
    public class InstructLamp : ControlBase
    {
        /// <summary>
        /// Starts unlit. Both the CheckState setter and the Checked setter write this field.
        /// </summary>
        private CheckState checkState = CheckState.Unchecked;
        private Image checkedBackPic;
        private Image unCheckedBackPic;
        private Image unEnablePic;
        private Image indeterminatePic;

        public InstructLamp()
        {
            // No disabled image is set here, so unEnablePic stays null until UnEnablePic is
            // assigned, and the paint code then falls back to the off image.
            checkedBackPic = Smart.Common.Properties.Resources.Lamp_On;
            unCheckedBackPic = Smart.Common.Properties.Resources.Lamp_Off;
            indeterminatePic = Smart.Common.Properties.Resources.Lamp_Red;
            Size = new Size(20, 20);
        }

        protected override HostType HostType { get { return HostType.DisplayHost; } }

        protected override ControlType HostControlType { get { return ControlType.RoundKeyBack; } }

        /// <summary>
        /// 状态
        /// </summary>
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                // Assigning the same state again does not repaint.
                if (checkState != value)
                {
                    checkState = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 是否点亮
        /// </summary>
        public bool Checked
        {
            // Indeterminate and every LED state above it also count as lit here.
            get { return checkState != CheckState.Unchecked; }
            // Setting false from any lit state, Indeterminate included, gives Unchecked.
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>
        /// 是否红绿双色灯(不定态显示为红色)
        /// </summary>
        public bool IsRGLed { get; set; }

        public Image CheckedBackPic { get { return checkedBackPic; } set { checkedBackPic = value; Invalidate(); } }

        public Image UnCheckedBackPic { get { return unCheckedBackPic; } set { unCheckedBackPic = value; Invalidate(); } }

        public Image UnEnablePic { get { return unEnablePic; } set { unEnablePic = value; Invalidate(); } }

        public Image IndeterminatePic { get { return indeterminatePic; } set { indeterminatePic = value; Invalidate(); } }

        protected override void OnValueChanged()
        {
            // A missing value leaves the current state as it is, but the base handler is still
            // called.
            if (Value != null && Value.Value != null)
            {
                object v = Value.Value;
                if (v is bool)
                {
                    Checked = (bool)v;
                }
                else
                {
                    // Convert.ToInt32 rounds non-integers: 1.4 gives 1 (Checked) and 0.5 gives 0
                    // (Unchecked). Text that is not a number throws.
                    int state = Convert.ToInt32(v);
                    // Every value other than 0 and 1 becomes Indeterminate, so a binding never
                    // yields the LED colours reached through the cast below.
                    CheckState = state == 0 ? CheckState.Unchecked : state == 1 ? CheckState.Checked : CheckState.Indeterminate;
                }
            }
            base.OnValueChanged();
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            Color color;
            Image img;
            // The disabled look wins over every state.
            if (!Enabled)
            {
                color = Color.FromArgb(80, 80, 80);
                img = UnEnablePic ?? UnCheckedBackPic;
            }
            else if (checkState == CheckState.Unchecked)
            {
                color = Color.FromArgb(50, 60, 50);
                img = UnCheckedBackPic;
            }
            else if (checkState == CheckState.Checked)
            {
                color = Color.FromArgb(60, 220, 60);
                img = CheckedBackPic;
            }
            else
            {
                // Beyond Indeterminate a panel LED state (LedStatus, cast by the panel view) picks the colour.
                switch ((LedStatus)checkState)
                {
                    case LedStatus.Green: color = Color.FromArgb(60, 220, 60); break;
                    case LedStatus.Blue: color = Color.FromArgb(50, 120, 240); break;
                    case LedStatus.Yellow: color = Color.FromArgb(240, 220, 40); break;
                    case LedStatus.Orange: color = Color.FromArgb(250, 150, 30); break;
                    case LedStatus.DarkRed: color = Color.FromArgb(140, 20, 20); break;
                    // Any value not listed above, Indeterminate included, is drawn red.
                    default: color = Color.FromArgb(230, 40, 40); break;
                }
                // If no indeterminate image is set, the on image is drawn over the coloured
                // circle.
                img = IndeterminatePic ?? CheckedBackPic;
            }

            // The 2 px margin keeps the outline inside the rect. For example, a 20x20 rect gives d
            // = 18 and a circle at offset (1,1).
            int d = Math.Min(rect.Width, rect.Height) - 2;
            if (d > 2)
            {
                var circle = new Rectangle(rect.X + (rect.Width - d) / 2, rect.Y + (rect.Height - d) / 2, d, d);
                // The smoothing mode is saved and put back after the circle so that later drawing
                // on the same Graphics is not anti-aliased.
                var mode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (var brush = new SolidBrush(color)) g.FillEllipse(brush, circle);
                using (var pen = new Pen(Color.FromArgb(20, 20, 20))) g.DrawEllipse(pen, circle);
                g.SmoothingMode = mode;
            }
            // The image is drawn after the circle, so it lies on top of the fill.
            DrawImage(g, img, rect);
        }
    }
}
