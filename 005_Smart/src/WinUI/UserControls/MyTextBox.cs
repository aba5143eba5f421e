/*
 * Wraps a borderless WinForms TextBox inside a ControlBase, drawn over a painted frame and an
 * optional background image, and ties its text to the bound Value or, when none is bound, to a
 * local currentValue. Typed text goes through TextChanged into MyText; plain text is also written
 * straight to the bound value. Number text is only filtered per keystroke, then parsed, scaled,
 * rounded and clamped in CommitText on Enter or focus loss. Values coming back through
 * OnValueChanged, CurrentValue or DecimalOffset reach the screen via ShowValue and the MyText
 * setter, which raises isUpdatingText so the echo is not written back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 带背景图的文本框(内嵌无边框 TextBox)。
    /// 数字文本(IsNumberText)只接受数字、负号和小数点，回车或离开时按 DecimalOffset 换算成整数值(见 DisplayScale)、
    /// 限制在绑定值的 Min/Max 内写回 Value；输入无效时恢复原值。普通文本随输入写回 Value。
    /// </summary>
    public class MyTextBox : ControlBase
    {
        /// <summary>
        /// The inner editor. Font, ForeColor and LayoutTextBox still test it for null because they
        /// can be called before the constructor body assigns it.
        /// </summary>
        private readonly TextBox textBox;
        private Image backImage;
        /// <summary>
        /// Used only while no Value binding is set; CurrentValue reads the binding first.
        /// </summary>
        private object currentValue;
        private int decimalOffset;
        /// <summary>
        /// Set while MyText pushes text into the TextBox, so textBox_TextChanged ignores that
        /// change instead of treating it as user input and writing it back.
        /// </summary>
        private bool isUpdatingText;

        public MyTextBox()
        {
            textBox = new TextBox();
            textBox.BorderStyle = BorderStyle.None;
            textBox.Location = new Point(4, 3);
            textBox.TextAlign = HorizontalAlignment.Center;
            // The inner TextBox covers most of the surface, so its key and mouse events are raised
            // again as uKeyPress, uKeyDown, uKeyUp and uMouseDown, with this control as the
            // sender.
            textBox.KeyPress += textBox_KeyPress;
            textBox.KeyDown += textBox_KeyDown;
            textBox.KeyUp += (s, e) => { if (uKeyUp != null) uKeyUp(this, e); };
            textBox.MouseDown += (s, e) => { if (uMouseDown != null) uMouseDown(this, e); };
            textBox.TextChanged += textBox_TextChanged;
            // Losing focus commits number text the same way Enter does.
            textBox.Leave += (s, e) => CommitText();
            Controls.Add(textBox);
            Size = new Size(80, 22);
            LayoutTextBox();
        }

        public event KeyPressEventHandler uKeyPress;
        public event MouseEventHandler uMouseDown;
        public event KeyEventHandler uKeyDown;
        public event KeyEventHandler uKeyUp;

        /// <summary>
        /// 背景图
        /// </summary>
        public Image BackImage { get { return backImage; } set { backImage = value; Invalidate(); } }

        public bool ReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public int MaxLength
        {
            // 32767 is the TextBox default limit and is reported as 0. Setting 0 or a negative
            // value restores that limit, so MaxLength = 0 reads back as 0.
            get { return textBox.MaxLength == 32767 ? 0 : textBox.MaxLength; }
            set { textBox.MaxLength = value > 0 ? value : 32767; }
        }

        public HorizontalAlignment TextAlign { get { return textBox.TextAlign; } set { textBox.TextAlign = value; } }

        /// <summary>
        /// Negative positions are clamped to 0 before they reach the TextBox.
        /// </summary>
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = Math.Max(0, value); } }

        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = Math.Max(0, value); } }

        /// <summary>
        /// 是否数字文本
        /// </summary>
        public bool IsNumberText { get; set; }

        /// <summary>
        /// 小数位数：0 时显示整数原值；大于 0 时值以 0.01 为单位，显示 值/100 并保留这么多位小数
        /// </summary>
        public int DecimalOffset
        {
            get { return decimalOffset; }
            // Changing the number of digits shows the current value again at once.
            set { decimalOffset = value; ShowValue(); }
        }

        /// <summary>
        /// 当前值(未绑定 Value 时使用)
        /// </summary>
        [Browsable(false)]
        public object CurrentValue
        {
            // A bound Value wins. While one is set, the setter below still stores into
            // currentValue, but ShowValue displays Value.Value.
            get { return Value != null ? Value.Value : currentValue; }
            set
            {
                currentValue = value;
                ShowValue();
            }
        }

        public override string MyText
        {
            get { return base.MyText; }
            set
            {
                base.MyText = value;
                // The write and the flag are skipped when the TextBox already holds this text.
                if (textBox.Text != base.MyText)
                {
                    isUpdatingText = true;
                    textBox.Text = base.MyText;
                    isUpdatingText = false;
                }
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            // The inner TextBox's preferred height follows its font, so it is centred again.
            set { base.Font = value; if (textBox != null) { textBox.Font = value; LayoutTextBox(); } }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; if (textBox != null) textBox.ForeColor = value; }
        }

        /// <summary>
        /// 复制选中文本(无选中时复制全部)到剪贴板
        /// </summary>
        public void TextCopy()
        {
            // Clipboard.SetText rejects null or empty text, so an empty box copies nothing.
            string text = textBox.SelectionLength > 0 ? textBox.SelectedText : textBox.Text;
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// Hides Control.Focus so that focusing this control puts the caret in the inner TextBox.
        /// </summary>
        public new bool Focus()
        {
            return textBox.Focus();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutTextBox();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateInnerBackColor();
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            UpdateInnerBackColor();
        }

        private void UpdateInnerBackColor()
        {
            // The inner TextBox cannot be transparent; it takes the first opaque colour up the tree.
            Control c = this;
            Color color = BackColor;
            // Climbs the parents while the colour has any transparency. For example, a transparent
            // control on a transparent panel on an opaque form takes the form's colour.
            while (color.A < 255 && c.Parent != null)
            {
                c = c.Parent;
                color = c.BackColor;
            }
            // If even the top of the tree is not opaque, a fixed dark colour is used.
            textBox.BackColor = color.A < 255 ? Color.FromArgb(40, 44, 52) : color;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // A new parent changes which ancestor's colour is inherited.
            UpdateInnerBackColor();
        }

        private void LayoutTextBox()
        {
            if (textBox == null) return;
            int h = textBox.PreferredHeight;
            // Keeps a 3-pixel inset on each side and centres the TextBox at its preferred height,
            // replacing the constructor's initial Location. For example, Height 22 with a
            // preferred height of 16 gives y = 3. On very small sizes y never drops below 0 and
            // the width never below 1.
            textBox.SetBounds(3, Math.Max(0, (Height - h) / 2), Math.Max(1, Width - 6), h);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Subscribers see the key first; if they set Handled, Enter does not commit.
            if (uKeyDown != null) uKeyDown(this, e);
            if (!e.Handled && e.KeyCode == Keys.Enter)
            {
                CommitText();
                // Keeps the Enter character from reaching the TextBox as input.
                e.SuppressKeyPress = true;
            }
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (uKeyPress != null) uKeyPress(this, e);
            // Control characters such as Backspace always pass, so editing keys keep working.
            if (e.Handled || !IsNumberText || char.IsControl(e.KeyChar)) return;

            // The keystroke replaces the selection: judge the text that stays.
            string rest = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength);
            // Digits always pass. '-' passes only at the start and only once; '.' only when
            // DecimalOffset is above 0 and no '.' remains. For example, in "12" with "1" selected,
            // '-' at position 0 passes because the remaining "2" has no minus.
            bool allowed = char.IsDigit(e.KeyChar)
                           || (e.KeyChar == '-' && textBox.SelectionStart == 0 && !rest.Contains("-"))
                           || (e.KeyChar == '.' && DecimalOffset > 0 && !rest.Contains("."));
            // Handled = true swallows the character.
            e.Handled = !allowed;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (isUpdatingText) return;
            base.MyText = textBox.Text;
            // Plain text is written on every change. Number text waits for CommitText, so
            // half-typed input such as "-" or "1." is never parsed.
            if (!IsNumberText && Value != null)
            {
                WriteValue(textBox.Text);
            }
        }

        /// <summary>
        /// 提交输入：数字文本换算、限幅后写回；无效输入恢复原值
        /// </summary>
        private void CommitText()
        {
            // Plain text is already written by textBox_TextChanged, and a read-only box has no new
            // input to commit.
            if (!IsNumberText || ReadOnly) return;

            double number;
            // With invariant culture, '.' is always the decimal separator, matching what the
            // KeyPress filter allows.
            if (double.TryParse(textBox.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                // The displayed number is scaled back to the stored unit through DisplayScale and
                // rounded to a whole number.
                double raw = Math.Round(number * DisplayScale(DecimalOffset));
                if (Value != null)
                {
                    // Clamping applies only when both limits are set and differ; equal Min and Max
                    // count as no range. For example, Min 0, Max 100 and raw 150 store 100.
                    if (Value.Min != null && Value.Max != null && !Value.Min.Equals(Value.Max))
                    {
                        raw = Math.Max(Convert.ToDouble(Value.Min), Math.Min(Convert.ToDouble(Value.Max), raw));
                    }
                    // Keeps the old value so an unchanged result can be shown again below.
                    // Otherwise typed text such as "150", clamped to an unchanged 100, could stay
                    // on screen.
                    object old = Value.Value;
                    WriteValue(raw);
                    if (old != null && old.Equals(Value.Value))
                    {
                        // Value unchanged (e.g. clamped back to the same step): show it again.
                        ShowValue();
                    }
                }
                else
                {
                    // Without a binding the result is kept locally, unclamped, and shown again.
                    currentValue = raw;
                    ShowValue();
                }
            }
            else
            {
                // Text that does not parse is replaced by the last valid value.
                ShowValue();
            }
        }

        protected override void OnValueChanged()
        {
            ShowValue();
            base.OnValueChanged();
        }

        /// <summary>
        /// 显示当前值
        /// </summary>
        private void ShowValue()
        {
            object v = CurrentValue;
            // Nothing to show leaves the current text as it is.
            if (v == null) return;

            string text;
            // Strings are IConvertible too, so they are excluded and shown as they are. Numeric
            // values go through FormatOffset with DecimalOffset.
            if (IsNumberText && v is IConvertible && !(v is string))
            {
                text = FormatOffset(Convert.ToDouble(v), DecimalOffset);
            }
            else
            {
                text = v.ToString();
            }
            MyText = text;
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            // The frame is one pixel smaller because DrawRectangle covers width + 1 and height + 1
            // pixels; this keeps the right and bottom edges inside the control.
            Rectangle frame = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            // Uses the inner TextBox's colour so the area around the TextBox matches it.
            using (var brush = new SolidBrush(textBox.BackColor))
            {
                g.FillRectangle(brush, frame);
            }
            using (var pen = new Pen(Color.FromArgb(110, 110, 116)))
            {
                g.DrawRectangle(pen, frame);
            }
            DrawImage(g, BackImage, rect);
            if (IsExternalPaint || !Visible)
            {
                // Drawn by a container: the inner TextBox is not on that surface, so draw the text.
                TextRenderer.DrawText(g, MyText, Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
