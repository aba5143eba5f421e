namespace Smart.WinUI.Forms
{
    partial class ExtendDevForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendDevForm));
            this.groupBox_TDM = new System.Windows.Forms.GroupBox();
            this.label_Tdm_Receive = new System.Windows.Forms.Label();
            this.label_Tdm_Send = new System.Windows.Forms.Label();
            this.instructLamp_Tdm_Receive = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Tdm_Send = new Smart.WinUI.UserControls.InstructLamp();
            this.groupBox_EXT = new System.Windows.Forms.GroupBox();
            this.label_Ext_Receive = new System.Windows.Forms.Label();
            this.label_Ext_Send = new System.Windows.Forms.Label();
            this.instructLamp_Ext_Receive = new Smart.WinUI.UserControls.InstructLamp();
            this.instructLamp_Ext_Send = new Smart.WinUI.UserControls.InstructLamp();
            this.label_ID = new System.Windows.Forms.Label();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.button_Submit = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_DevState = new System.Windows.Forms.GroupBox();
            this.label_Info = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_TDM.SuspendLayout();
            this.groupBox_EXT.SuspendLayout();
            this.groupBox_DevState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_TDM
            // 
            this.groupBox_TDM.Controls.Add(this.label_Tdm_Receive);
            this.groupBox_TDM.Controls.Add(this.label_Tdm_Send);
            this.groupBox_TDM.Controls.Add(this.instructLamp_Tdm_Receive);
            this.groupBox_TDM.Controls.Add(this.instructLamp_Tdm_Send);
            this.groupBox_TDM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_TDM.Location = new System.Drawing.Point(17, 30);
            this.groupBox_TDM.Name = "groupBox_TDM";
            this.groupBox_TDM.Size = new System.Drawing.Size(162, 97);
            this.groupBox_TDM.TabIndex = 0;
            this.groupBox_TDM.TabStop = false;
            this.groupBox_TDM.Text = "TDM";
            // 
            // label_Tdm_Receive
            // 
            this.label_Tdm_Receive.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Tdm_Receive.Location = new System.Drawing.Point(77, 22);
            this.label_Tdm_Receive.Name = "label_Tdm_Receive";
            this.label_Tdm_Receive.Size = new System.Drawing.Size(70, 20);
            this.label_Tdm_Receive.TabIndex = 3;
            this.label_Tdm_Receive.Text = "接收";
            this.label_Tdm_Receive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Tdm_Send
            // 
            this.label_Tdm_Send.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Tdm_Send.Location = new System.Drawing.Point(8, 22);
            this.label_Tdm_Send.Name = "label_Tdm_Send";
            this.label_Tdm_Send.Size = new System.Drawing.Size(70, 20);
            this.label_Tdm_Send.TabIndex = 2;
            this.label_Tdm_Send.Text = "发送";
            this.label_Tdm_Send.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // instructLamp_Tdm_Receive
            // 
            this.instructLamp_Tdm_Receive.Checked = false;
            this.instructLamp_Tdm_Receive.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Receive.CheckedBackPic")));
            this.instructLamp_Tdm_Receive.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Tdm_Receive.ControlID = ((ushort)(0));
            this.instructLamp_Tdm_Receive.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Tdm_Receive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Tdm_Receive.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Tdm_Receive.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Receive.IndeterminatePic")));
            this.instructLamp_Tdm_Receive.IsExternalPaint = false;
            this.instructLamp_Tdm_Receive.IsRGLed = false;
            this.instructLamp_Tdm_Receive.IsSetp = false;
            this.instructLamp_Tdm_Receive.LinkControlID = ((ushort)(0));
            this.instructLamp_Tdm_Receive.Location = new System.Drawing.Point(95, 51);
            this.instructLamp_Tdm_Receive.Name = "instructLamp_Tdm_Receive";
            this.instructLamp_Tdm_Receive.Size = new System.Drawing.Size(35, 32);
            this.instructLamp_Tdm_Receive.TabIndex = 1;
            this.instructLamp_Tdm_Receive.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Receive.UnCheckedBackPic")));
            this.instructLamp_Tdm_Receive.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Receive.UnEnablePic")));
            // 
            // instructLamp_Tdm_Send
            // 
            this.instructLamp_Tdm_Send.Checked = false;
            this.instructLamp_Tdm_Send.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Send.CheckedBackPic")));
            this.instructLamp_Tdm_Send.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Tdm_Send.ControlID = ((ushort)(0));
            this.instructLamp_Tdm_Send.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Tdm_Send.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Tdm_Send.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Tdm_Send.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Send.IndeterminatePic")));
            this.instructLamp_Tdm_Send.IsExternalPaint = false;
            this.instructLamp_Tdm_Send.IsRGLed = false;
            this.instructLamp_Tdm_Send.IsSetp = false;
            this.instructLamp_Tdm_Send.LinkControlID = ((ushort)(0));
            this.instructLamp_Tdm_Send.Location = new System.Drawing.Point(27, 51);
            this.instructLamp_Tdm_Send.Name = "instructLamp_Tdm_Send";
            this.instructLamp_Tdm_Send.Size = new System.Drawing.Size(35, 32);
            this.instructLamp_Tdm_Send.TabIndex = 0;
            this.instructLamp_Tdm_Send.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Send.UnCheckedBackPic")));
            this.instructLamp_Tdm_Send.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Tdm_Send.UnEnablePic")));
            // 
            // groupBox_EXT
            // 
            this.groupBox_EXT.Controls.Add(this.label_Ext_Receive);
            this.groupBox_EXT.Controls.Add(this.label_Ext_Send);
            this.groupBox_EXT.Controls.Add(this.instructLamp_Ext_Receive);
            this.groupBox_EXT.Controls.Add(this.instructLamp_Ext_Send);
            this.groupBox_EXT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_EXT.Location = new System.Drawing.Point(17, 147);
            this.groupBox_EXT.Name = "groupBox_EXT";
            this.groupBox_EXT.Size = new System.Drawing.Size(162, 97);
            this.groupBox_EXT.TabIndex = 1;
            this.groupBox_EXT.TabStop = false;
            this.groupBox_EXT.Text = "EXT";
            // 
            // label_Ext_Receive
            // 
            this.label_Ext_Receive.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ext_Receive.Location = new System.Drawing.Point(76, 19);
            this.label_Ext_Receive.Name = "label_Ext_Receive";
            this.label_Ext_Receive.Size = new System.Drawing.Size(70, 20);
            this.label_Ext_Receive.TabIndex = 4;
            this.label_Ext_Receive.Text = "接收";
            this.label_Ext_Receive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Ext_Send
            // 
            this.label_Ext_Send.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ext_Send.Location = new System.Drawing.Point(9, 19);
            this.label_Ext_Send.Name = "label_Ext_Send";
            this.label_Ext_Send.Size = new System.Drawing.Size(70, 20);
            this.label_Ext_Send.TabIndex = 4;
            this.label_Ext_Send.Text = "发送";
            this.label_Ext_Send.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // instructLamp_Ext_Receive
            // 
            this.instructLamp_Ext_Receive.Checked = false;
            this.instructLamp_Ext_Receive.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Receive.CheckedBackPic")));
            this.instructLamp_Ext_Receive.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Ext_Receive.ControlID = ((ushort)(0));
            this.instructLamp_Ext_Receive.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Ext_Receive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Ext_Receive.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Ext_Receive.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Receive.IndeterminatePic")));
            this.instructLamp_Ext_Receive.IsExternalPaint = false;
            this.instructLamp_Ext_Receive.IsRGLed = false;
            this.instructLamp_Ext_Receive.IsSetp = false;
            this.instructLamp_Ext_Receive.LinkControlID = ((ushort)(0));
            this.instructLamp_Ext_Receive.Location = new System.Drawing.Point(95, 47);
            this.instructLamp_Ext_Receive.Name = "instructLamp_Ext_Receive";
            this.instructLamp_Ext_Receive.Size = new System.Drawing.Size(35, 32);
            this.instructLamp_Ext_Receive.TabIndex = 3;
            this.instructLamp_Ext_Receive.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Receive.UnCheckedBackPic")));
            this.instructLamp_Ext_Receive.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Receive.UnEnablePic")));
            // 
            // instructLamp_Ext_Send
            // 
            this.instructLamp_Ext_Send.Checked = false;
            this.instructLamp_Ext_Send.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Send.CheckedBackPic")));
            this.instructLamp_Ext_Send.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_Ext_Send.ControlID = ((ushort)(0));
            this.instructLamp_Ext_Send.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_Ext_Send.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_Ext_Send.ForeColor = System.Drawing.Color.White;
            this.instructLamp_Ext_Send.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Send.IndeterminatePic")));
            this.instructLamp_Ext_Send.IsExternalPaint = false;
            this.instructLamp_Ext_Send.IsRGLed = false;
            this.instructLamp_Ext_Send.IsSetp = false;
            this.instructLamp_Ext_Send.LinkControlID = ((ushort)(0));
            this.instructLamp_Ext_Send.Location = new System.Drawing.Point(27, 47);
            this.instructLamp_Ext_Send.Name = "instructLamp_Ext_Send";
            this.instructLamp_Ext_Send.Size = new System.Drawing.Size(35, 32);
            this.instructLamp_Ext_Send.TabIndex = 2;
            this.instructLamp_Ext_Send.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Send.UnCheckedBackPic")));
            this.instructLamp_Ext_Send.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_Ext_Send.UnEnablePic")));
            // 
            // label_ID
            // 
            this.label_ID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ID.Location = new System.Drawing.Point(233, 41);
            this.label_ID.Name = "label_ID";
            this.label_ID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ID.Size = new System.Drawing.Size(68, 20);
            this.label_ID.TabIndex = 2;
            this.label_ID.Text = "设备编号:";
            this.label_ID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_ID
            // 
            this.textBox_ID.Location = new System.Drawing.Point(311, 40);
            this.textBox_ID.MaxLength = 1;
            this.textBox_ID.Name = "textBox_ID";
            this.textBox_ID.Size = new System.Drawing.Size(121, 23);
            this.textBox_ID.TabIndex = 3;
            this.textBox_ID.Text = "1";
            this.textBox_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ID_KeyPress);
            // 
            // label_Type
            // 
            this.label_Type.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Type.Location = new System.Drawing.Point(233, 81);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(68, 20);
            this.label_Type.TabIndex = 4;
            this.label_Type.Text = "设备类型:";
            this.label_Type.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Items.AddRange(new object[] {
            "从",
            "主"});
            this.comboBox_Type.Location = new System.Drawing.Point(311, 76);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new System.Drawing.Size(121, 25);
            this.comboBox_Type.TabIndex = 5;
            // 
            // button_Submit
            // 
            this.button_Submit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Submit.Location = new System.Drawing.Point(371, 294);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(75, 23);
            this.button_Submit.TabIndex = 7;
            this.button_Submit.Text = "提交";
            this.button_Submit.UseVisualStyleBackColor = true;
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Cancel.Location = new System.Drawing.Point(479, 294);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // groupBox_DevState
            // 
            this.groupBox_DevState.Controls.Add(this.groupBox_TDM);
            this.groupBox_DevState.Controls.Add(this.groupBox_EXT);
            this.groupBox_DevState.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_DevState.Location = new System.Drawing.Point(2, 29);
            this.groupBox_DevState.Name = "groupBox_DevState";
            this.groupBox_DevState.Size = new System.Drawing.Size(196, 250);
            this.groupBox_DevState.TabIndex = 9;
            this.groupBox_DevState.TabStop = false;
            this.groupBox_DevState.Text = "设备状态";
            // 
            // label_Info
            // 
            this.label_Info.BackColor = System.Drawing.Color.Transparent;
            this.label_Info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Info.Location = new System.Drawing.Point(19, 294);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(336, 23);
            this.label_Info.TabIndex = 10;
            this.label_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dataGridView1.Location = new System.Drawing.Point(233, 120);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(324, 159);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "当前设备通道号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "接收设备号";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "接收设备通道号";
            this.Column3.Name = "Column3";
            // 
            // ExtendDevForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(575, 329);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.groupBox_DevState);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Submit);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.textBox_ID);
            this.Controls.Add(this.label_ID);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExtendDevForm";
            this.Opacity = 0.98D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "级联配置";
            this.Load += new System.EventHandler(this.ExtendDevForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExtendDevForm_FormClosing);
            this.groupBox_TDM.ResumeLayout(false);
            this.groupBox_EXT.ResumeLayout(false);
            this.groupBox_DevState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox_TDM;
        private System.Windows.Forms.GroupBox groupBox_EXT;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.TextBox textBox_ID;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.Button button_Submit;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.GroupBox groupBox_DevState;
        private System.Windows.Forms.Label label_Info;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_Tdm_Receive;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_Tdm_Send;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_Ext_Receive;
        private Smart.WinUI.UserControls.InstructLamp instructLamp_Ext_Send;
        private System.Windows.Forms.Label label_Tdm_Receive;
        private System.Windows.Forms.Label label_Tdm_Send;
        private System.Windows.Forms.Label label_Ext_Receive;
        private System.Windows.Forms.Label label_Ext_Send;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
