/*
 * Edits one device's cascade settings: its ID, master or slave type, and a 16-row table that
 * routes each local channel to a receiving device and channel. Load subscribes to the GetCAS and
 * SetCAS events on ExtendDevManager and, while connected, asks for the current info. Both handlers
 * unpack a CASInfo_t into the form and keep its status, version and reserved bytes in fields.
 * Submit packs the form back into a CASInfo_t with those kept bytes, and FormClosing removes the
 * handlers. When the connection is down, DisConnected disables the inputs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenriLor;
using static ZenriLor.SubDevice;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.WinUI.Forms
{
    /// <summary>
    /// 增加的设备界面类<remarks></remarks>
    /// </summary>
    public partial class ExtendDevForm : Form
    {
        // Fields
        private byte id;
        /// <summary>
        /// Holds 0 or 1 and is taken from the type combo box's SelectedIndex.
        /// </summary>
        private byte isMaster;
        /// <summary>
        /// Rebuilt on every submit with exactly 16 packed bytes, one per grid row.
        /// </summary>
        private List<byte> ChannelText;
        /// <summary>
        /// tdmStatus, extStatus, version and reserved1 are copied from the last received CASInfo_t
        /// and sent back unchanged on submit. They stay 0 if no event has arrived.
        /// </summary>
        private byte tdmStatus;
        private byte extStatus;
        private byte version;
        private byte reserved1;

        // Methods
        public ExtendDevForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached before InitData runs, because InitData issues the info request.
        /// The handlers index grid rows 0–15, and InitData creates those rows before it sends the
        /// request.
        /// </summary>
        private void ExtendDevForm_Load(object sender, EventArgs e)
        {
            this.InitUI();
            ExtendDevManager.GetCAS += ExtendDevManager_GetCAS;
            ExtendDevManager.SetCAS += ExtendDevManager_SetCAS;
            this.InitData();
        }

        private void InitUI()
        {
            Multilanguage.ChangeLanguage(this);
            // Replaces the designer's items by position. Index 0 is slave and index 1 is master,
            // and that index is used directly as the IsMaster byte, so the order must not change.
            this.comboBox_Type.Items[0] = Properties.Resources.ExtendDevForm_TypeSlave;
            this.comboBox_Type.Items[1] = Properties.Resources.ExtendDevForm_TypeMaster;
            dataGridView1.Columns[0].HeaderText = Properties.Resources.ExtendDevForm_CurDevChan;
            dataGridView1.Columns[1].HeaderText = Properties.Resources.ExtendDevForm_RecvDev;
            dataGridView1.Columns[2].HeaderText = Properties.Resources.ExtendDevForm_RecvDevChan;
        }

        private void InitData()
        {
            // Creates one row per local channel 1–16. Column 0 is read-only, and the device and
            // channel columns start at 1.
            for (int i = 1; i <= 16; i++)
            {
                int index = dataGridView1.Rows.Add();
                dataGridView1.Rows[index].Cells[0].Value = i;
                dataGridView1.Rows[index].Cells[1].Value = 1;
                dataGridView1.Rows[index].Cells[2].Value = 1;
            }
            // The form is only filled later, when a GetCAS or SetCAS event reaches the handlers
            // below.
            if (DevManager.ConnState)
            {
                ExtendDevManager.ExtendDevParam.GetExtendDevInfo();
            }
            else
            {
                DisConnected(this);
            }
        }

        /// <summary>
        /// Disables top-level text boxes, combo boxes, buttons and the grid, and leaves labels and
        /// group boxes enabled. Whenever a text box or combo box is found, the extra loop rescans
        /// the direct children of c for TextBoxes.
        /// </summary>
        private void DisConnected(Control c)
        {
            foreach (Control w in this.Controls)
            {
                if ((w is TextBox) || (w is ComboBox))
                {
                    w.Enabled = false;
                    if (c.HasChildren)
                    {
                        foreach (Control c1 in c.Controls)
                        {
                            if (c1 is TextBox)
                            {
                                c1.Enabled = false;
                            }
                        }
                    }
                }
                if (w is Button)
                {
                    w.Enabled = false;
                }
            }
            dataGridView1.Enabled = false;
        }

        /// <summary>
        /// Info.ID is zero-based and is shown one-based.
        /// </summary>
        private void ExtendDevManager_GetCAS(object sender, NetEventArgs e)
        {
            if (DevManager.ConnState)
            {
                CASInfo_t Info = (CASInfo_t)e.obj;
                this.textBox_ID.Text = Convert.ToString(Info.ID + 1);
                // A value other than 0 or 1 here makes ComboBox.SelectedIndex throw
                // ArgumentOutOfRangeException.
                this.comboBox_Type.SelectedIndex = Convert.ToInt32(Info.IsMaster);
                for (int i = 0; i < 16; i++)
                {
                    // Each ChannelNo byte packs device and channel as device*16+channel, both
                    // zero-based. For example, 37 gives 37/16=2, shown as device 3, and 37%16=5,
                    // shown as channel 6.
                    this.dataGridView1.Rows[i].Cells[1].Value = Info.ChannelNo[i] / 16 + 1;
                    this.dataGridView1.Rows[i].Cells[2].Value = Info.ChannelNo[i] % 16 + 1;
                }
                this.extStatus = Info.ExtStatus;
                this.tdmStatus = Info.TdmStatus;
                this.version = Info.vVersion;
                this.reserved1 = Info.Reserved1;
                // Bit 0x20 drives the send lamp and bit 0x02 drives the receive lamp. A set bit
                // shows Checked and a clear bit shows Indeterminate, so these handlers never
                // return a lamp to Unchecked. For example, 0x22 lights both lamps.
                byte sta = Info.ExtStatus;
                switch ((sta & 32))
                {
                    case 0:
                        this.instructLamp_Ext_Send.CheckState = CheckState.Indeterminate;
                        break;

                    case 32:
                        this.instructLamp_Ext_Send.CheckState = CheckState.Checked;
                        break;
                }
                switch ((sta & 2))
                {
                    case 0:
                        this.instructLamp_Ext_Receive.CheckState = CheckState.Indeterminate;
                        break;

                    case 2:
                        this.instructLamp_Ext_Receive.CheckState = CheckState.Checked;
                        break;
                }
                // The TDM status byte is decoded with the same two bits as the EXT byte.
                sta = Info.TdmStatus;
                switch ((sta & 32))
                {
                    case 0:
                        this.instructLamp_Tdm_Send.CheckState = CheckState.Indeterminate;
                        break;

                    case 32:
                        this.instructLamp_Tdm_Send.CheckState = CheckState.Checked;
                        break;
                }
                switch ((sta & 2))
                {
                    case 0:
                        this.instructLamp_Tdm_Receive.CheckState = CheckState.Indeterminate;
                        break;

                    case 2:
                        this.instructLamp_Tdm_Receive.CheckState = CheckState.Checked;
                        break;
                }
            }
            else
            {
                DisConnected(this);
            }
        }

        private void ExtendDevManager_SetCAS(object sender, NetEventArgs e)
        {
            // 处于连接状态
            if (DevManager.ConnState)
            {
                // Events from other addresses are skipped. Only events whose IP equals
                // ExtendDevParam.IP refresh the form here.
                if (!e.IP.Equals(ExtendDevManager.ExtendDevParam.IP)) return;
                // Decodes the payload exactly as ExtendDevManager_GetCAS does, including the /16
                // and %16 split and the 0x20 and 0x02 status bits.
                var Info = (CASInfo_t)e.obj;
                this.textBox_ID.Text = Convert.ToString(Info.ID + 1);
                this.comboBox_Type.SelectedIndex = Convert.ToInt32(Info.IsMaster);
                for (int i = 0; i < 16; i++)
                {
                    this.dataGridView1.Rows[i].Cells[1].Value = Info.ChannelNo[i] / 16 + 1;
                    this.dataGridView1.Rows[i].Cells[2].Value = Info.ChannelNo[i] % 16 + 1;
                }
                this.extStatus = Info.ExtStatus;
                this.tdmStatus = Info.TdmStatus;
                this.version = Info.vVersion;
                this.reserved1 = Info.Reserved1;
                byte sta = Info.ExtStatus;
                switch ((sta & 32))
                {
                    case 0:
                        this.instructLamp_Ext_Send.CheckState = CheckState.Indeterminate;
                        break;

                    case 32:
                        this.instructLamp_Ext_Send.CheckState = CheckState.Checked;
                        break;
                }
                switch ((sta & 2))
                {
                    case 0:
                        this.instructLamp_Ext_Receive.CheckState = CheckState.Indeterminate;
                        break;

                    case 2:
                        this.instructLamp_Ext_Receive.CheckState = CheckState.Checked;
                        break;
                }
                sta = Info.TdmStatus;
                switch ((sta & 32))
                {
                    case 0:
                        this.instructLamp_Tdm_Send.CheckState = CheckState.Indeterminate;
                        break;

                    case 32:
                        this.instructLamp_Tdm_Send.CheckState = CheckState.Checked;
                        break;
                }
                switch ((sta & 2))
                {
                    case 0:
                        this.instructLamp_Tdm_Receive.CheckState = CheckState.Indeterminate;
                        break;

                    case 2:
                        this.instructLamp_Tdm_Receive.CheckState = CheckState.Checked;
                        break;
                }
            }
            else
            {
                DisConnected(this);
            }
        }

        private void button_Submit_Click(object sender, EventArgs e)
        {
            // If the box is empty, id keeps its previous value, which is 0 before any submit. The
            // key filter limits entry to one digit 1–8, so id ends up in 0–7.
            if (this.textBox_ID.Text != "")
            {
                this.id = (byte)(Convert.ToInt32(this.textBox_ID.Text) - 1);
            }
            // With no item selected, SelectedIndex is -1 and Convert.ToByte throws
            // OverflowException.
            this.isMaster = Convert.ToByte(this.comboBox_Type.SelectedIndex);
            this.ChannelText = new List<byte>();
            for (int i = 0; i < 16; i++)
            {
                // The variable named ch holds the zero-based device times 16, and dev holds the
                // zero-based channel. This reverses the decoding in the handlers: device 3,
                // channel 6 gives (3-1)*16+(6-1)=37. The largest clamped pair, device 8 and
                // channel 16, gives 127, which fits in a byte.
                int ch = (Convert.ToInt32(dataGridView1.Rows[i].Cells[1].Value) - 1) * 16;
                int dev = Convert.ToInt32(dataGridView1.Rows[i].Cells[2].Value) - 1;
                ChannelText.Add((byte)(ch + dev));
            }
            // 处于连接状态
            if (DevManager.ConnState)
            {
                // The third argument is always 0. Status, version and reserved bytes come from the
                // last received event.
                var Info = new CASInfo_t(this.id, this.isMaster, 0, this.ChannelText, this.tdmStatus, this.extStatus, this.version, this.reserved1);
                ExtendDevManager.ExtendDevParam.SetExtendDevInfo(Info);
            }
            else
            {
                DisConnected(this);
            }
        }

        /// <summary>
        /// Detaches the handlers added in Load so a closed form no longer gets GetCAS or SetCAS
        /// updates.
        /// </summary>
        private void ExtendDevForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExtendDevManager.GetCAS -= ExtendDevManager_GetCAS;
            ExtendDevManager.SetCAS -= ExtendDevManager_SetCAS;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Accepts only '1' to '8' (0x31–0x38) and backspace (8). Together with MaxLength 1, the ID
        /// is one digit from 1 to 8.
        /// </summary>
        private void textBox_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int key = (int)e.KeyChar;
                if (((key < 0x31) || (key > 0x38)) && (key != 8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void InputInteger(object sender, KeyPressEventArgs e)
        {
            // Lets through digits plus backspace, Enter, Ctrl+V (0x16), Ctrl+C (0x03), Ctrl+X
            // (0x18) and Ctrl+Z (0x1A), and swallows every other key.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && ((((e.KeyChar != '\b') && (e.KeyChar != '\r')) && ((e.KeyChar != '\x0016') && (e.KeyChar != '\x0003'))) && ((e.KeyChar != '\x0018') && (e.KeyChar != '\x001a'))))
            {
                e.Handled = true;
                return;
            }
            // Blocks a leading zero by checking the caret position. The grid's text editing
            // control derives from TextBox, so the cast holds for the cells it edits.
            if ((e.KeyChar == '0') && (((TextBox)sender).SelectionStart == 0))
            {
                e.Handled = true;
            }
            // Turns Enter into Tab so focus moves on instead of the key being handled by the cell.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse one editing control across edits, so removing before adding keeps
            // exactly one InputInteger handler attached.
            e.Control.KeyPress -= this.InputInteger;
            e.Control.KeyPress += this.InputInteger;
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clamps the receiving device to 1–8. A value that converts to 0, such as a null cell,
            // becomes 1.
            if (e.ColumnIndex == 1)
            {
                if (Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 8)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 8;
                }
                if (Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 1)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
            }
            // Clamps the receiving channel to 1–16 (0x10). Together with the device clamp, this
            // keeps each packed byte built in button_Submit_Click within 0–127.
            if (e.ColumnIndex == 2)
            {
                if (Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > 0x10)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0x10;
                }
                if (Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 1)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
            }
        }
    }
}
