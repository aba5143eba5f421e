/*
 * Dialog for editing one phonebook entry. The constructors fill the two text boxes, and
 * InitializeComponent builds a fixed-size layout with a 15-character limit on each box. The number
 * box drops unwanted keys as they are typed. The OK handler closes with DialogResult.OK only when
 * the trimmed number is not empty, and callers then read the trimmed UserName and TelNumber.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Properties;

namespace Smart.WinUI
{
    /// <summary>
    /// 电话簿条目编辑窗口：联系人姓名和电话号码。确定时返回 DialogResult.OK，
    /// 调用者（TelView、PhoneView）再读 UserName 和 TelNumber 写入设备电话簿。
    /// </summary>
    public class TelRegForm : Form
    {
        private Label label_UserName;
        private Label label_TelNumber;
        private TextBox textBox_UserName;
        private TextBox textBox_TelNumber;
        private Button button_OK;
        private Button button_Cancel;

        /// <summary>
        /// 新建条目
        /// </summary>
        public TelRegForm()
            : this(string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// 编辑条目：以已有的姓名和号码开始
        /// </summary>
        public TelRegForm(string userName, string telNumber)
        {
            InitializeComponent();
            // A null argument becomes an empty box, so passing null gives the same start as the
            // parameterless constructor.
            this.textBox_UserName.Text = userName ?? string.Empty;
            this.textBox_TelNumber.Text = telNumber ?? string.Empty;
        }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string UserName
        {
            // Trimming applies only when read, so the 15-character MaxLength counts any leading or
            // trailing spaces too.
            get { return this.textBox_UserName.Text.Trim(); }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string TelNumber
        {
            get { return this.textBox_TelNumber.Text.Trim(); }
        }

        /// <summary>
        /// Because AcceptButton is button_OK, Enter runs the same empty-number check. Esc and
        /// Cancel close through DialogResult.Cancel with no check at all.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_UserName = new Label();
            this.label_TelNumber = new Label();
            this.textBox_UserName = new TextBox();
            this.textBox_TelNumber = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.label_UserName.AutoSize = true;
            this.label_UserName.Location = new Point(16, 20);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Text = Resources.TelView_TelName;
            this.textBox_UserName.Location = new Point(110, 16);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new Size(170, 23);
            // 设备电话簿每项姓名、号码各 16 字节（末字节为结束符）
            this.textBox_UserName.MaxLength = 15;
            this.label_TelNumber.AutoSize = true;
            this.label_TelNumber.Location = new Point(16, 56);
            this.label_TelNumber.Name = "label_TelNumber";
            this.label_TelNumber.Text = Resources.TelView_TelNumber;
            this.textBox_TelNumber.Location = new Point(110, 52);
            this.textBox_TelNumber.Name = "textBox_TelNumber";
            this.textBox_TelNumber.Size = new Size(170, 23);
            this.textBox_TelNumber.MaxLength = 15;
            this.textBox_TelNumber.KeyPress += new KeyPressEventHandler(this.textBox_TelNumber_KeyPress);
            this.button_OK.Location = new Point(110, 92);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(80, 28);
            this.button_OK.Text = Resources.IPLink_OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(200, 92);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(80, 28);
            this.button_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(300, 136);
            this.Controls.Add(this.label_UserName);
            this.Controls.Add(this.textBox_UserName);
            this.Controls.Add(this.label_TelNumber);
            this.Controls.Add(this.textBox_TelNumber);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelRegForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.TelView_Add;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 号码只收数字、'-'、'*'、'#'（与拨号框相同）以及退格
        /// </summary>
        private void textBox_TelNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace must pass, or the user could not delete. Any
            // other key that is not a digit or one of -*# is marked Handled and never reaches the
            // box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-*#".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 号码为空时不关闭
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // This uses the trimmed TelNumber, so a box seeded by the constructor with only spaces
            // also keeps the dialog open, with focus on the number.
            if (this.TelNumber.Length == 0)
            {
                this.textBox_TelNumber.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
