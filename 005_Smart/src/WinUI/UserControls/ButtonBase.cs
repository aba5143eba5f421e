/*
 * Image buttons built on ControlBase. ButtonBase paints a coloured rounded shape for its state,
 * then the state image, stretched at fixed-width ends or scaled, then the checked or unchecked
 * text. It raises Click and DoubleClick itself on mouse release inside the control, and Click on
 * Space or Enter key release. CheckedButton toggles Checked and writes it to its bound value.
 * NormalButton is checked only while pressed. RadioCheckButton checks on click and writes
 * DesiredValue, or true when DesiredValue is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 图片按钮基类：选中/未选中/不可用三态背景图，选中与未选中文本，
    /// 背景图可按左右分割宽度水平拉伸(DrawHelper.HorizontalStretchImage)。
    /// 单击由 MouseDown/MouseUp 自行判定(按下并在控件内松开)，空格/回车键同样触发单击。
    /// </summary>
    public class ButtonBase : ControlBase
    {
        private bool isChecked;
        private Image checkedBackPic;
        private Image unCheckedBackPic;
        private Image unEnablePic;
        private bool isMousePressed;
        /// <summary>
        /// Records at press time whether this is the second click of a double click, for use on
        /// release.
        /// </summary>
        private bool isDoubleClickPress;

        public ButtonBase()
        {
            // Click and DoubleClick are raised from OnMouseUp below, so the same rule holds for
            // mouse and for the keyboard.
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            // Makes the button focusable so it can receive Space and Enter.
            SetStyle(ControlStyles.Selectable, true);
            // By default the 5 px at each end of the background image are kept unstretched.
            ImageLeftRightSpiltWidth = 5;
            TextAlign = ContentAlignment.MiddleCenter;
            TextFormat = StringFormatFlags.NoWrap;
        }

        /// <summary>
        /// 选中状态
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                // Assigning the current value neither repaints nor raises CheckedChanged.
                if (isChecked != value)
                {
                    isChecked = value;
                    Invalidate();
                    OnCheckedChanged(EventArgs.Empty);
                }
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null) CheckedChanged(this, e);
        }

        /// <summary>
        /// 选中背景图
        /// </summary>
        public Image CheckedBackPic { get { return checkedBackPic; } set { checkedBackPic = value; Invalidate(); } }

        /// <summary>
        /// 未选中背景图
        /// </summary>
        public Image UnCheckedBackPic { get { return unCheckedBackPic; } set { unCheckedBackPic = value; Invalidate(); } }

        /// <summary>
        /// 不可用背景图
        /// </summary>
        public Image UnEnablePic { get { return unEnablePic; } set { unEnablePic = value; Invalidate(); } }

        /// <summary>
        /// 选中时文本(为空时显示 MyText)
        /// </summary>
        public string CheckText { get; set; }

        /// <summary>
        /// 未选中时文本(为空时显示 MyText)
        /// </summary>
        public string UnCheckText { get; set; }

        /// <summary>
        /// 背景图左右两端保持原样的宽度
        /// </summary>
        public ushort ImageLeftRightSpiltWidth { get; set; }

        /// <summary>
        /// 是否按左右分割宽度拉伸背景图(否则整图缩放)
        /// </summary>
        public bool IsAutoSpiltStretchGB { get; set; }

        /// <summary>
        /// 文本对齐
        /// </summary>
        public ContentAlignment TextAlign { get; set; }

        /// <summary>
        /// 文本格式(方向、换行)
        /// </summary>
        public StringFormatFlags TextFormat { get; set; }

        /// <summary>
        /// 当前显示文本
        /// </summary>
        protected string CurrentText
        {
            get
            {
                // An empty CheckText falls back to MyText, not to UnCheckText.
                if (Checked && !string.IsNullOrEmpty(CheckText)) return CheckText;
                if (!Checked && !string.IsNullOrEmpty(UnCheckText)) return UnCheckText;
                return MyText;
            }
        }

        #region 输入

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                isMousePressed = true;
                // The release after a double-click press raises Click and then DoubleClick, so a
                // double click produces two Click events and one DoubleClick.
                isDoubleClickPress = e.Clicks >= 2;
                if (CanFocus) Focus();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && isMousePressed)
            {
                isMousePressed = false;
                // Releasing outside the bounds, or while disabled, cancels the click.
                if (Enabled && ClientRectangle.Contains(e.Location))
                {
                    OnClick(e);
                    OnMouseClick(e);
                    if (isDoubleClickPress)
                    {
                        OnDoubleClick(e);
                        OnMouseDoubleClick(e);
                    }
                }
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Space and Enter would otherwise not reach the key handlers below.
            return keyData == Keys.Space || keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // The click fires on key release, once per press, and never raises DoubleClick.
            if (Enabled && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter))
            {
                OnClick(EventArgs.Empty);
            }
        }

        #endregion

        #region 绘制

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The fill colour, the image and the text colour all depend on Enabled.
            Invalidate();
        }

        /// <summary>
        /// 当前状态的背景图
        /// </summary>
        protected virtual Image CurrentImage
        {
            get
            {
                // When disabled with no UnEnablePic, the unchecked image shows even if Checked is
                // true.
                if (!Enabled) return UnEnablePic ?? UnCheckedBackPic;
                return Checked ? CheckedBackPic : UnCheckedBackPic;
            }
        }

        protected override void PaintControl(Graphics g, Rectangle rect)
        {
            // Base shape first, so the button shows its state even without (or with blank) images.
            // The state stays visible when disabled too (a dimmer blue when checked).
            Color fill = !Enabled ? (Checked ? Color.FromArgb(60, 95, 125) : Color.FromArgb(90, 90, 90))
                : (Checked ? Color.FromArgb(38, 139, 210) : Color.FromArgb(64, 68, 76));
            // The shape is one pixel smaller so the right and bottom outline stays inside the
            // control.
            Rectangle shape = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            if (shape.Width > 2 && shape.Height > 2)
            {
                // The corner radius is 8, or smaller on buttons whose shorter side is under 8.
                using (GraphicsPath path = DrawHelper.GetRoundedRectPath(shape, Math.Min(8, Math.Min(shape.Width, shape.Height))))
                using (SolidBrush brush = new SolidBrush(fill))
                using (Pen pen = new Pen(Color.FromArgb(30, 30, 30)))
                {
                    DrawHelper.FillPath(g, brush, path);
                    g.DrawPath(pen, path);
                }
            }

            Image img = CurrentImage;
            if (img != null)
            {
                // Stretching needs both the image and the target wider than the two fixed ends
                // together. With 5 px ends, both must exceed 10 px.
                if (IsAutoSpiltStretchGB && ImageLeftRightSpiltWidth > 0 && img.Width > ImageLeftRightSpiltWidth * 2 && rect.Width > ImageLeftRightSpiltWidth * 2)
                {
                    using (Image stretched = DrawHelper.HorizontalStretchImage(img, rect.Size, ImageLeftRightSpiltWidth))
                    {
                        // The stretched image already has rect's size, so it is drawn unscaled and
                        // then disposed.
                        g.DrawImage(stretched, rect.Location);
                    }
                }
                else
                {
                    DrawImage(g, img, rect);
                }
            }

            string text = CurrentText;
            if (!string.IsNullOrEmpty(text))
            {
                // Disabled text is always grey, whatever ForeColor is.
                Color color = Enabled ? ForeColor : Color.FromArgb(160, 160, 160);
                using (StringFormat format = new StringFormat(TextFormat))
                using (SolidBrush textBrush = new SolidBrush(color))
                {
                    Point p = DrawHelper.GetTextLocationPoint(g, text, Font, rect, TextAlign, TextFormat);
                    g.DrawString(text, Font, textBrush, p, format);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 开关按钮：单击切换选中状态；绑定值时选中状态与值(布尔或0/1)双向同步
    /// </summary>
    public class CheckedButton : ButtonBase
    {
        public CheckedButton()
        {
            CheckedBackPic = Smart.Common.Properties.Resources.CheckedBackPic;
            UnCheckedBackPic = Smart.Common.Properties.Resources.UNCheckedBackPic;
            UnEnablePic = Smart.Common.Properties.Resources.UNEnabledBackPic;
        }

        protected override void OnClick(EventArgs e)
        {
            // Checked is toggled before WriteValue, so the new state is written. base.OnClick runs
            // last, so Click handlers see the new state.
            Checked = !Checked;
            WriteValue(Checked);
            base.OnClick(e);
        }

        protected override void OnValueChanged()
        {
            if (Value != null && Value.Value != null)
            {
                // Numeric values map 0 to false and any other number to true. Setting Checked here
                // does not call WriteValue, so the value is not written back.
                Checked = Convert.ToBoolean(Value.Value);
            }
            base.OnValueChanged();
        }
    }

    /// <summary>
    /// 普通(点动)按钮：按下时选中，松开后复位；每次按下都引发 CheckedChanged(Checked 为 true)
    /// </summary>
    public class NormalButton : ButtonBase
    {
        public NormalButton()
        {
            CheckedBackPic = Smart.Common.Properties.Resources.Button_On;
            UnCheckedBackPic = Smart.Common.Properties.Resources.Button_Off;
            UnEnablePic = Smart.Common.Properties.Resources.UNEnabledBackPic;
        }

        protected override ZenriLor.ControlType HostControlType { get { return ZenriLor.ControlType.Normal_Key; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enabled)
            {
                // Checked is set before the base press handling, so CheckedChanged fires first.
                Checked = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The base call raises Click while Checked is still true, and the reset follows. Any
            // left release resets Checked, even outside the control.
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                Checked = false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Key auto-repeat sets Checked to true again, which the setter ignores, so
            // CheckedChanged fires once per press.
            if (Enabled && (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter))
            {
                Checked = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The reset comes before base.OnKeyUp raises Click, so on the keyboard Click handlers
            // see Checked false, unlike the mouse path.
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                Checked = false;
            }
            base.OnKeyUp(e);
        }
    }

    /// <summary>
    /// 单选按钮：单击选中；已选中时只有 IsAllowUnChecked 才能取消。
    /// 同组互斥由 GruopRadio 或 NotifyValueBinding.BindingRadio 完成；绑定 Value 时选中即写入 DesiredValue，
    /// DesiredValue 为空时是布尔开关(选中写 true，取消写 false)。
    /// </summary>
    public class RadioCheckButton : ButtonBase
    {
        public RadioCheckButton()
        {
            CheckedBackPic = Smart.Common.Properties.Resources.CheckedBackPic;
            UnCheckedBackPic = Smart.Common.Properties.Resources.UNCheckedBackPic;
            UnEnablePic = Smart.Common.Properties.Resources.UNEnabledBackPic;
        }

        /// <summary>
        /// 选中时代表的值
        /// </summary>
        public object DesiredValue { get; set; }

        /// <summary>
        /// 是否允许再次单击取消选中
        /// </summary>
        public bool IsAllowUnChecked { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // Without a DesiredValue the button is an on/off toggle of a boolean value.
            if (!Checked)
            {
                Checked = true;
                // For example, DesiredValue 3 writes 3, and a null DesiredValue writes true.
                WriteValue(DesiredValue ?? true);
            }
            else if (IsAllowUnChecked)
            {
                Checked = false;
                // With a DesiredValue set, unchecking writes nothing and the bound value stays as
                // it was.
                if (DesiredValue == null) WriteValue(false);
            }
            base.OnClick(e);
        }

        protected override void OnValueChanged()
        {
            if (Value != null && Value.Value != null)
            {
                // With a DesiredValue, the button matches by Equals or by string form, so int 3
                // and "3" both check it.
                Checked = DesiredValue == null
                    ? Convert.ToBoolean(Value.Value)
                    : Value.Value.Equals(DesiredValue) || Value.Value.ToString() == DesiredValue.ToString();
            }
            base.OnValueChanged();
        }
    }
}
