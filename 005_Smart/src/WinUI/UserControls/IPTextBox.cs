using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// IP 地址输入框：四段数字框，每段只收数字、最多 3 位，大于 255 的段被拒绝(改回 255 并提示)，
    /// 输入 '.' 或满 3 位跳到下一段，退格在空段时回到上一段。
    /// Value 为 4 字节地址(有空段时为 null)，text 为 "a.b.c.d"。
    /// </summary>
    public class IPTextBox : UserControl
    {
        private readonly TextBox[] parts = new TextBox[4];
        private readonly ToolTip tip = new ToolTip();
        private bool isSettingText;

        public IPTextBox()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.Fixed3D;
            for (int i = 0; i < 4; i++)
            {
                var box = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, MaxLength = 3, Tag = i };
                box.KeyPress += part_KeyPress;
                box.KeyDown += part_KeyDown;
                box.KeyUp += (s, e) => { if (IPKeyUp != null) IPKeyUp(this, e); };
                box.TextChanged += part_TextChanged;
                parts[i] = box;
                Controls.Add(box);
            }
            Size = new Size(150, 24);
            LayoutParts();
        }

        /// <summary>
        /// 任一段松开按键
        /// </summary>
        public event KeyEventHandler IPKeyUp;

        /// <summary>
        /// 提示语言("zh-CN" 等中文为中文提示，其余为英文)
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// 地址字节；有空段或无效段时为 null，设为 null 清空
        /// </summary>
        public byte[] Value
        {
            get
            {
                var bytes = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    int v;
                    if (!TryPart(i, out v)) return null;
                    bytes[i] = (byte)v;
                }
                return bytes;
            }
            set
            {
                isSettingText = true;
                for (int i = 0; i < 4; i++)
                {
                    parts[i].Text = value != null && value.Length == 4 ? value[i].ToString() : string.Empty;
                }
                isSettingText = false;
            }
        }

        /// <summary>
        /// "a.b.c.d" 形式的文本；设置时忽略末尾的 \0 和空白，超过 255 的段被清空
        /// </summary>
        public string text
        {
            get { return string.Join(".", Array.ConvertAll(parts, p => p.Text)); }
            set
            {
                string[] items = (value ?? string.Empty).Trim('\0', ' ', '\r', '\n').Split('.');
                isSettingText = true;
                for (int i = 0; i < 4; i++)
                {
                    int v;
                    string item = i < items.Length ? items[i].Trim('\0', ' ') : string.Empty;
                    parts[i].Text = int.TryParse(item, NumberStyles.None, CultureInfo.InvariantCulture, out v) && v <= 255 ? v.ToString() : string.Empty;
                }
                isSettingText = false;
            }
        }

        /// <summary>
        /// 四段均为 0..255 的数字
        /// </summary>
        public bool IsValueValid
        {
            get { return Value != null; }
        }

        /// <summary>
        /// 是有效的子网掩码(高位连续的 1，后接连续的 0，且不全为 0)
        /// </summary>
        public bool IsMaskValid
        {
            get
            {
                byte[] v = Value;
                if (v == null) return false;
                uint mask = ((uint)v[0] << 24) | ((uint)v[1] << 16) | ((uint)v[2] << 8) | v[3];
                if (mask == 0) return false;
                uint inverted = ~mask;
                return (inverted & (inverted + 1)) == 0;
            }
        }

        private bool TryPart(int i, out int v)
        {
            return int.TryParse(parts[i].Text, NumberStyles.None, CultureInfo.InvariantCulture, out v) && v >= 0 && v <= 255;
        }

        private void part_KeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                e.Handled = true;
                if (index < 3 && box.Text.Length > 0 && box.SelectionLength == 0)
                {
                    parts[index + 1].Focus();
                    parts[index + 1].SelectAll();
                }
                return;
            }
            if (e.KeyChar == '\b')
            {
                if (box.Text.Length == 0 && index > 0)
                {
                    parts[index - 1].Focus();
                    parts[index - 1].SelectionStart = parts[index - 1].Text.Length;
                }
                return;
            }
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void part_KeyDown(object sender, KeyEventArgs e)
        {
            var box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyCode == Keys.Right && box.SelectionStart == box.Text.Length && index < 3)
            {
                parts[index + 1].Focus();
                parts[index + 1].SelectionStart = 0;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Left && box.SelectionStart == 0 && index > 0)
            {
                parts[index - 1].Focus();
                parts[index - 1].SelectionStart = parts[index - 1].Text.Length;
                e.Handled = true;
            }
        }

        private void part_TextChanged(object sender, EventArgs e)
        {
            if (isSettingText) return;
            var box = (TextBox)sender;
            int index = (int)box.Tag;
            int v;
            if (box.Text.Length > 0 && (!int.TryParse(box.Text, NumberStyles.None, CultureInfo.InvariantCulture, out v) || v > 255))
            {
                // An octet above 255 is refused: the part is set back to 255 and the user is told.
                isSettingText = true;
                box.Text = "255";
                box.SelectAll();
                isSettingText = false;
                bool chinese = Language != null && Language.StartsWith("zh", StringComparison.OrdinalIgnoreCase);
                // The hint needs the box to be on a shown form.
                if (Visible && FindForm() != null)
                    tip.Show(chinese ? "请输入 0 到 255 之间的数值" : "Please enter a value between 0 and 255", this, box.Left, Height, 2000);
                return;
            }
            if (box.Text.Length == 3 && box.Focused && index < 3)
            {
                parts[index + 1].Focus();
                parts[index + 1].SelectAll();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutParts();
            Invalidate();
        }

        // The parts are laid out from the box's size; a form's auto-scaling must not move them again.
        protected override bool ScaleChildren { get { return false; } }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutParts();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The dots between the parts.
            using (var brush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < 3; i++)
                {
                    int x = parts[i].Right + 2;
                    int y = parts[i].Bottom - 4;
                    e.Graphics.FillRectangle(brush, x, y, 2, 2);
                }
            }
        }

        private void LayoutParts()
        {
            if (parts[3] == null) return;
            int dotWidth = 6;
            int partWidth = Math.Max(10, (ClientSize.Width - dotWidth * 3) / 4);
            int h = parts[0].PreferredHeight;
            int y = Math.Max(0, (ClientSize.Height - h) / 2);
            for (int i = 0; i < 4; i++)
            {
                parts[i].SetBounds(i * (partWidth + dotWidth), y, partWidth, h);
            }
        }
    }
}
