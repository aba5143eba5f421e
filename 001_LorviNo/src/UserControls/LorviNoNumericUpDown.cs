using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorviNo.UserControls
{
    /// <summary>
    /// Class tùy chỉnh control <b>NumericUpDown</b> thành UserControl mới hơn để sử dụng bên ngoài dự án
    /// </summary>
    public class LorviNoNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Khởi tạo lớp <see cref="LorviNoNumericUpDown"/>
        /// </summary>
        public LorviNoNumericUpDown()
        {
            InitializeComponent();
            this.Leave += LorviNoNumericUpDown_Leave;
        }

        /// <summary>
        /// Hàm xử lý sự kiện khi nhấn phím
        /// </summary>
        /// <param name="msg">Biến nhấn phím</param>
        /// <param name="keyData">Phím nhấn phím</param>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            TextBox txt = this.Controls[1] as TextBox;

            if (keyData == Keys.Return)
            {
                // Returning true stops Enter from reaching the base handling.
                this.Parent.Focus();
                return true;
            }

            // Only the bare key matches. With Shift or Ctrl held, keyData carries modifier bits
            // and no longer equals these values.
            if (keyData == Keys.NumPad0 || keyData == Keys.D0 || keyData == Keys.Decimal || keyData == Keys.OemPeriod)
            {
                if (txt != null && !this.ReadOnly)
                {
                    int indexKey = txt.SelectionStart;
                    // The selection is removed before inserting, so the new character replaces it.
                    // Example: "1234" with start 1 and length 2 becomes "14", then "104", with the
                    // caret at 2.
                    txt.Text = txt.Text.Remove(indexKey, txt.SelectionLength);
                    string tempResult = txt.Text;
                    string tempChar = string.Empty;
                    if (keyData == Keys.NumPad0 || keyData == Keys.D0)
                    {
                        tempChar = "0";
                    }
                    else if (keyData == Keys.Decimal || keyData == Keys.OemPeriod)
                    {
                        // The decimal separator of the current culture is inserted.
                        tempChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    }
                    txt.Text = tempResult.Substring(0, indexKey) + tempChar + tempResult.Substring(indexKey);
                    txt.SelectionStart = indexKey + 1;
                }
                // The key is consumed even when no TextBox was found, so nothing is typed in that
                // case.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Hàm xử lý sự kiện khi rời khỏi control
        /// </summary>
        private void LorviNoNumericUpDown_Leave(object sender, EventArgs e)
        {
            LorviNoNumericUpDown numericUpDown = sender as LorviNoNumericUpDown;
            if (numericUpDown != null)
            {
                TextBox txt = this.Controls[1] as TextBox;
                // An empty box falls back to Minimum in both the text and Value.
                if (txt != null && string.IsNullOrEmpty(txt.Text))
                {
                    txt.Text = numericUpDown.Minimum.ToString();
                    numericUpDown.Value = numericUpDown.Minimum;
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// Mono leaves ChangingText set when the shown text was already right; the next Text set
        /// from code (SpecialMessageHelp) would then not become Value nor raise ValueChanged.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        /// <summary>
        /// Hàm hủy bỏ control
        /// </summary>
        /// <param name="disposing">trạng thái hủy bỏ</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hàm khởi tạo control
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
