namespace Smart.WinUI.View
{
    partial class EQView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQView));
            this.label_Freq = new System.Windows.Forms.Label();
            this.myTextBox_Freq1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Freq0 = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Freq1 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Freq0 = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_ByPassAll = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ByPass0 = new Smart.WinUI.UserControls.CheckedButton();
            this.turnKnob_Gain0 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Gain1 = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_Gain0 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain1 = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_QValue0 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_QValue1 = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_QValue0 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_QValue1 = new Smart.WinUI.UserControls.MyTextBox();
            this.checkedButton_ByPass1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ByPass2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ByPass3 = new Smart.WinUI.UserControls.CheckedButton();
            this.turnKnob_Freq2 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Gain2 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_QValue2 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Freq3 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Gain3 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_QValue3 = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_Freq2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_QValue2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Freq3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_QValue3 = new Smart.WinUI.UserControls.MyTextBox();
            this.checkedButton_ByPass4 = new Smart.WinUI.UserControls.CheckedButton();
            this.turnKnob_Freq4 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Gain4 = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_QValue4 = new Smart.WinUI.UserControls.TurnKnob();
            this.myTextBox_Freq4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Gain4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_QValue4 = new Smart.WinUI.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Gain = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_QValue = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.peqDiagram = new Smart.WinUI.UserControls.PeqDiagram();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.smartPanel1 = new Smart.WinUI.UserControls.SmartPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.smartPanel2 = new Smart.WinUI.UserControls.SmartPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.smartPanel3 = new Smart.WinUI.UserControls.SmartPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.smartPanel4 = new Smart.WinUI.UserControls.SmartPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.smartPanel5 = new Smart.WinUI.UserControls.SmartPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.smartPanel1.SuspendLayout();
            this.smartPanel2.SuspendLayout();
            this.smartPanel3.SuspendLayout();
            this.smartPanel4.SuspendLayout();
            this.smartPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Freq
            // 
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Freq.Location = new System.Drawing.Point(12, 160);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(58, 16);
            this.label_Freq.TabIndex = 1;
            this.label_Freq.Text = "中心频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Freq1
            // 
            this.myTextBox_Freq1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq1.BackgroundImage")));
            this.myTextBox_Freq1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq1.BackImage")));
            this.myTextBox_Freq1.ControlID = ((ushort)(0));
            this.myTextBox_Freq1.CurrentValue = null;
            this.myTextBox_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq1.DecimalOffset = 0;
            this.myTextBox_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq1.IsExternalPaint = false;
            this.myTextBox_Freq1.IsNumberText = true;
            this.myTextBox_Freq1.IsSetp = false;
            this.myTextBox_Freq1.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq1.Location = new System.Drawing.Point(11, 47);
            this.myTextBox_Freq1.MaxLength = 0;
            this.myTextBox_Freq1.MyText = "";
            this.myTextBox_Freq1.Name = "myTextBox_Freq1";
            this.myTextBox_Freq1.ReadOnly = false;
            this.myTextBox_Freq1.SelectionLength = 0;
            this.myTextBox_Freq1.SelectionStart = 0;
            this.myTextBox_Freq1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq1.TabIndex = 0;
            this.myTextBox_Freq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq0
            // 
            this.myTextBox_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq0.BackgroundImage")));
            this.myTextBox_Freq0.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq0.BackImage")));
            this.myTextBox_Freq0.ControlID = ((ushort)(0));
            this.myTextBox_Freq0.CurrentValue = null;
            this.myTextBox_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq0.DecimalOffset = 0;
            this.myTextBox_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq0.IsExternalPaint = false;
            this.myTextBox_Freq0.IsNumberText = true;
            this.myTextBox_Freq0.IsSetp = false;
            this.myTextBox_Freq0.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq0.Location = new System.Drawing.Point(11, 51);
            this.myTextBox_Freq0.MaxLength = 0;
            this.myTextBox_Freq0.MyText = "";
            this.myTextBox_Freq0.Name = "myTextBox_Freq0";
            this.myTextBox_Freq0.ReadOnly = false;
            this.myTextBox_Freq0.SelectionLength = 0;
            this.myTextBox_Freq0.SelectionStart = 0;
            this.myTextBox_Freq0.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq0.TabIndex = 0;
            this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq1
            // 
            this.turnKnob_Freq1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq1.CommonHost = null;
            this.turnKnob_Freq1.ControlID = ((ushort)(0));
            this.turnKnob_Freq1.CurrentValue = -100;
            this.turnKnob_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq1.DecimalOffset = 0;
            this.turnKnob_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq1.IsExternalPaint = false;
            this.turnKnob_Freq1.IsSetp = false;
            this.turnKnob_Freq1.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq1.Location = new System.Drawing.Point(10, 7);
            this.turnKnob_Freq1.Name = "turnKnob_Freq1";
            this.turnKnob_Freq1.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq1.StepCount = 200;
            this.turnKnob_Freq1.StepValue = 4;
            this.turnKnob_Freq1.TabIndex = 0;
            this.turnKnob_Freq1.TabStop = false;
            this.turnKnob_Freq1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq1.TurnKnobBackGroundImage")));
            this.turnKnob_Freq1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq1.TurnKnobImage")));
            // 
            // turnKnob_Freq0
            // 
            this.turnKnob_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq0.CommonHost = null;
            this.turnKnob_Freq0.ControlID = ((ushort)(0));
            this.turnKnob_Freq0.CurrentValue = -100;
            this.turnKnob_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq0.DecimalOffset = 0;
            this.turnKnob_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq0.IsExternalPaint = false;
            this.turnKnob_Freq0.IsSetp = false;
            this.turnKnob_Freq0.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq0.Location = new System.Drawing.Point(10, 7);
            this.turnKnob_Freq0.Name = "turnKnob_Freq0";
            this.turnKnob_Freq0.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq0.StepCount = 200;
            this.turnKnob_Freq0.StepValue = 4;
            this.turnKnob_Freq0.TabIndex = 0;
            this.turnKnob_Freq0.TabStop = false;
            this.turnKnob_Freq0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobBackGroundImage")));
            this.turnKnob_Freq0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobImage")));
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.Checked = false;
            this.checkedButton_ByPassAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPassAll.CheckText = null;
            this.checkedButton_ByPassAll.ControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(6, 340);
            this.checkedButton_ByPassAll.MyText = "全部直通";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(68, 22);
            this.checkedButton_ByPassAll.TabIndex = 6;
            this.checkedButton_ByPassAll.TabStop = false;
            this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPassAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPassAll.UnCheckText = null;
            this.checkedButton_ByPassAll.UnEnablePic = null;
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = false;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckText = null;
            this.checkedButton_ByPass0.ControlID = ((ushort)(0));
            this.checkedButton_ByPass0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass0.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(81, 340);
            this.checkedButton_ByPass0.MyText = "一段直通";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass0.TabIndex = 7;
            this.checkedButton_ByPass0.TabStop = false;
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass0.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass0.UnCheckText = null;
            this.checkedButton_ByPass0.UnEnablePic = null;
            // 
            // turnKnob_Gain0
            // 
            this.turnKnob_Gain0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Gain0.CommonHost = null;
            this.turnKnob_Gain0.ControlID = ((ushort)(0));
            this.turnKnob_Gain0.CurrentValue = -100;
            this.turnKnob_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain0.DecimalOffset = 1;
            this.turnKnob_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain0.IsExternalPaint = false;
            this.turnKnob_Gain0.IsSetp = false;
            this.turnKnob_Gain0.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain0.Location = new System.Drawing.Point(10, 69);
            this.turnKnob_Gain0.Name = "turnKnob_Gain0";
            this.turnKnob_Gain0.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Gain0.StepCount = 60;
            this.turnKnob_Gain0.StepValue = 4;
            this.turnKnob_Gain0.TabIndex = 6;
            this.turnKnob_Gain0.TabStop = false;
            this.turnKnob_Gain0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobBackGroundImage")));
            this.turnKnob_Gain0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobImage")));
            // 
            // turnKnob_Gain1
            // 
            this.turnKnob_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain1.CommonHost = null;
            this.turnKnob_Gain1.ControlID = ((ushort)(0));
            this.turnKnob_Gain1.CurrentValue = -100;
            this.turnKnob_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain1.DecimalOffset = 1;
            this.turnKnob_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain1.IsExternalPaint = false;
            this.turnKnob_Gain1.IsSetp = false;
            this.turnKnob_Gain1.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain1.Location = new System.Drawing.Point(10, 69);
            this.turnKnob_Gain1.Name = "turnKnob_Gain1";
            this.turnKnob_Gain1.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Gain1.StepCount = 60;
            this.turnKnob_Gain1.StepValue = 4;
            this.turnKnob_Gain1.TabIndex = 3;
            this.turnKnob_Gain1.TabStop = false;
            this.turnKnob_Gain1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobBackGroundImage")));
            this.turnKnob_Gain1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobImage")));
            // 
            // myTextBox_Gain0
            // 
            this.myTextBox_Gain0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain0.BackgroundImage")));
            this.myTextBox_Gain0.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain0.BackImage")));
            this.myTextBox_Gain0.ControlID = ((ushort)(0));
            this.myTextBox_Gain0.CurrentValue = null;
            this.myTextBox_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain0.DecimalOffset = 1;
            this.myTextBox_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain0.IsExternalPaint = false;
            this.myTextBox_Gain0.IsNumberText = true;
            this.myTextBox_Gain0.IsSetp = false;
            this.myTextBox_Gain0.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain0.Location = new System.Drawing.Point(11, 113);
            this.myTextBox_Gain0.MaxLength = 0;
            this.myTextBox_Gain0.MyText = "";
            this.myTextBox_Gain0.Name = "myTextBox_Gain0";
            this.myTextBox_Gain0.ReadOnly = false;
            this.myTextBox_Gain0.SelectionLength = 0;
            this.myTextBox_Gain0.SelectionStart = 0;
            this.myTextBox_Gain0.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain0.TabIndex = 1;
            this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain1
            // 
            this.myTextBox_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain1.BackgroundImage")));
            this.myTextBox_Gain1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain1.BackImage")));
            this.myTextBox_Gain1.ControlID = ((ushort)(0));
            this.myTextBox_Gain1.CurrentValue = null;
            this.myTextBox_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain1.DecimalOffset = 1;
            this.myTextBox_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain1.IsExternalPaint = false;
            this.myTextBox_Gain1.IsNumberText = true;
            this.myTextBox_Gain1.IsSetp = false;
            this.myTextBox_Gain1.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain1.Location = new System.Drawing.Point(11, 113);
            this.myTextBox_Gain1.MaxLength = 0;
            this.myTextBox_Gain1.MyText = "";
            this.myTextBox_Gain1.Name = "myTextBox_Gain1";
            this.myTextBox_Gain1.ReadOnly = false;
            this.myTextBox_Gain1.SelectionLength = 0;
            this.myTextBox_Gain1.SelectionStart = 0;
            this.myTextBox_Gain1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain1.TabIndex = 1;
            this.myTextBox_Gain1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_QValue0
            // 
            this.turnKnob_QValue0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue0.CommonHost = null;
            this.turnKnob_QValue0.ControlID = ((ushort)(0));
            this.turnKnob_QValue0.CurrentValue = -100;
            this.turnKnob_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue0.DecimalOffset = 2;
            this.turnKnob_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue0.IsExternalPaint = false;
            this.turnKnob_QValue0.IsSetp = false;
            this.turnKnob_QValue0.LinkControlID = ((ushort)(0));
            this.turnKnob_QValue0.Location = new System.Drawing.Point(10, 131);
            this.turnKnob_QValue0.Name = "turnKnob_QValue0";
            this.turnKnob_QValue0.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_QValue0.StepCount = 60;
            this.turnKnob_QValue0.StepValue = 4;
            this.turnKnob_QValue0.TabIndex = 4;
            this.turnKnob_QValue0.TabStop = false;
            this.turnKnob_QValue0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobBackGroundImage")));
            this.turnKnob_QValue0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobImage")));
            // 
            // turnKnob_QValue1
            // 
            this.turnKnob_QValue1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue1.CommonHost = null;
            this.turnKnob_QValue1.ControlID = ((ushort)(0));
            this.turnKnob_QValue1.CurrentValue = -100;
            this.turnKnob_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue1.DecimalOffset = 2;
            this.turnKnob_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue1.IsExternalPaint = false;
            this.turnKnob_QValue1.IsSetp = false;
            this.turnKnob_QValue1.LinkControlID = ((ushort)(0));
            this.turnKnob_QValue1.Location = new System.Drawing.Point(10, 131);
            this.turnKnob_QValue1.Name = "turnKnob_QValue1";
            this.turnKnob_QValue1.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_QValue1.StepCount = 60;
            this.turnKnob_QValue1.StepValue = 4;
            this.turnKnob_QValue1.TabIndex = 4;
            this.turnKnob_QValue1.TabStop = false;
            this.turnKnob_QValue1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobBackGroundImage")));
            this.turnKnob_QValue1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobImage")));
            // 
            // myTextBox_QValue0
            // 
            this.myTextBox_QValue0.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue0.BackgroundImage")));
            this.myTextBox_QValue0.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue0.BackImage")));
            this.myTextBox_QValue0.ControlID = ((ushort)(0));
            this.myTextBox_QValue0.CurrentValue = null;
            this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue0.DecimalOffset = 2;
            this.myTextBox_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue0.IsExternalPaint = false;
            this.myTextBox_QValue0.IsNumberText = true;
            this.myTextBox_QValue0.IsSetp = false;
            this.myTextBox_QValue0.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue0.Location = new System.Drawing.Point(11, 175);
            this.myTextBox_QValue0.MaxLength = 0;
            this.myTextBox_QValue0.MyText = "";
            this.myTextBox_QValue0.Name = "myTextBox_QValue0";
            this.myTextBox_QValue0.ReadOnly = false;
            this.myTextBox_QValue0.SelectionLength = 0;
            this.myTextBox_QValue0.SelectionStart = 0;
            this.myTextBox_QValue0.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue0.TabIndex = 2;
            this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue1
            // 
            this.myTextBox_QValue1.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue1.BackgroundImage")));
            this.myTextBox_QValue1.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue1.BackImage")));
            this.myTextBox_QValue1.ControlID = ((ushort)(0));
            this.myTextBox_QValue1.CurrentValue = null;
            this.myTextBox_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue1.DecimalOffset = 2;
            this.myTextBox_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue1.IsExternalPaint = false;
            this.myTextBox_QValue1.IsNumberText = true;
            this.myTextBox_QValue1.IsSetp = false;
            this.myTextBox_QValue1.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue1.Location = new System.Drawing.Point(11, 175);
            this.myTextBox_QValue1.MaxLength = 0;
            this.myTextBox_QValue1.MyText = "";
            this.myTextBox_QValue1.Name = "myTextBox_QValue1";
            this.myTextBox_QValue1.ReadOnly = false;
            this.myTextBox_QValue1.SelectionLength = 0;
            this.myTextBox_QValue1.SelectionStart = 0;
            this.myTextBox_QValue1.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue1.TabIndex = 2;
            this.myTextBox_QValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_ByPass1
            // 
            this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.Checked = false;
            this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
            this.checkedButton_ByPass1.CheckText = null;
            this.checkedButton_ByPass1.ControlID = ((ushort)(0));
            this.checkedButton_ByPass1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass1.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass1.IsExternalPaint = false;
            this.checkedButton_ByPass1.IsSetp = false;
            this.checkedButton_ByPass1.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass1.Location = new System.Drawing.Point(152, 340);
            this.checkedButton_ByPass1.MyText = "二段直通";
            this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
            this.checkedButton_ByPass1.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass1.TabIndex = 8;
            this.checkedButton_ByPass1.TabStop = false;
            this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
            this.checkedButton_ByPass1.UnCheckText = null;
            this.checkedButton_ByPass1.UnEnablePic = null;
            // 
            // checkedButton_ByPass2
            // 
            this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.Checked = false;
            this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
            this.checkedButton_ByPass2.CheckText = null;
            this.checkedButton_ByPass2.ControlID = ((ushort)(0));
            this.checkedButton_ByPass2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass2.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass2.IsExternalPaint = false;
            this.checkedButton_ByPass2.IsSetp = false;
            this.checkedButton_ByPass2.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass2.Location = new System.Drawing.Point(223, 340);
            this.checkedButton_ByPass2.MyText = "三段直通";
            this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
            this.checkedButton_ByPass2.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass2.TabIndex = 9;
            this.checkedButton_ByPass2.TabStop = false;
            this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
            this.checkedButton_ByPass2.UnCheckText = null;
            this.checkedButton_ByPass2.UnEnablePic = null;
            // 
            // checkedButton_ByPass3
            // 
            this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.Checked = false;
            this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
            this.checkedButton_ByPass3.CheckText = null;
            this.checkedButton_ByPass3.ControlID = ((ushort)(0));
            this.checkedButton_ByPass3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass3.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass3.IsExternalPaint = false;
            this.checkedButton_ByPass3.IsSetp = false;
            this.checkedButton_ByPass3.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass3.Location = new System.Drawing.Point(293, 340);
            this.checkedButton_ByPass3.MyText = "四段直通";
            this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
            this.checkedButton_ByPass3.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass3.TabIndex = 10;
            this.checkedButton_ByPass3.TabStop = false;
            this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
            this.checkedButton_ByPass3.UnCheckText = null;
            this.checkedButton_ByPass3.UnEnablePic = null;
            // 
            // turnKnob_Freq2
            // 
            this.turnKnob_Freq2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq2.CommonHost = null;
            this.turnKnob_Freq2.ControlID = ((ushort)(0));
            this.turnKnob_Freq2.CurrentValue = -100;
            this.turnKnob_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq2.DecimalOffset = 0;
            this.turnKnob_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq2.IsExternalPaint = false;
            this.turnKnob_Freq2.IsSetp = false;
            this.turnKnob_Freq2.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq2.Location = new System.Drawing.Point(10, 7);
            this.turnKnob_Freq2.Name = "turnKnob_Freq2";
            this.turnKnob_Freq2.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq2.StepCount = 200;
            this.turnKnob_Freq2.StepValue = 4;
            this.turnKnob_Freq2.TabIndex = 0;
            this.turnKnob_Freq2.TabStop = false;
            this.turnKnob_Freq2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobBackGroundImage")));
            this.turnKnob_Freq2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobImage")));
            // 
            // turnKnob_Gain2
            // 
            this.turnKnob_Gain2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain2.CommonHost = null;
            this.turnKnob_Gain2.ControlID = ((ushort)(0));
            this.turnKnob_Gain2.CurrentValue = -100;
            this.turnKnob_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain2.DecimalOffset = 1;
            this.turnKnob_Gain2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain2.IsExternalPaint = false;
            this.turnKnob_Gain2.IsSetp = false;
            this.turnKnob_Gain2.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain2.Location = new System.Drawing.Point(10, 69);
            this.turnKnob_Gain2.Name = "turnKnob_Gain2";
            this.turnKnob_Gain2.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Gain2.StepCount = 60;
            this.turnKnob_Gain2.StepValue = 4;
            this.turnKnob_Gain2.TabIndex = 2;
            this.turnKnob_Gain2.TabStop = false;
            this.turnKnob_Gain2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobBackGroundImage")));
            this.turnKnob_Gain2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobImage")));
            // 
            // turnKnob_QValue2
            // 
            this.turnKnob_QValue2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue2.CommonHost = null;
            this.turnKnob_QValue2.ControlID = ((ushort)(0));
            this.turnKnob_QValue2.CurrentValue = -100;
            this.turnKnob_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue2.DecimalOffset = 2;
            this.turnKnob_QValue2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue2.IsExternalPaint = false;
            this.turnKnob_QValue2.IsSetp = false;
            this.turnKnob_QValue2.LinkControlID = ((ushort)(0));
            this.turnKnob_QValue2.Location = new System.Drawing.Point(10, 131);
            this.turnKnob_QValue2.Name = "turnKnob_QValue2";
            this.turnKnob_QValue2.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_QValue2.StepCount = 60;
            this.turnKnob_QValue2.StepValue = 4;
            this.turnKnob_QValue2.TabIndex = 4;
            this.turnKnob_QValue2.TabStop = false;
            this.turnKnob_QValue2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobBackGroundImage")));
            this.turnKnob_QValue2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobImage")));
            // 
            // turnKnob_Freq3
            // 
            this.turnKnob_Freq3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq3.CommonHost = null;
            this.turnKnob_Freq3.ControlID = ((ushort)(0));
            this.turnKnob_Freq3.CurrentValue = -100;
            this.turnKnob_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq3.DecimalOffset = 0;
            this.turnKnob_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq3.IsExternalPaint = false;
            this.turnKnob_Freq3.IsSetp = false;
            this.turnKnob_Freq3.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq3.Location = new System.Drawing.Point(10, 7);
            this.turnKnob_Freq3.Name = "turnKnob_Freq3";
            this.turnKnob_Freq3.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq3.StepCount = 200;
            this.turnKnob_Freq3.StepValue = 4;
            this.turnKnob_Freq3.TabIndex = 0;
            this.turnKnob_Freq3.TabStop = false;
            this.turnKnob_Freq3.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq3.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // turnKnob_Gain3
            // 
            this.turnKnob_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain3.CommonHost = null;
            this.turnKnob_Gain3.ControlID = ((ushort)(0));
            this.turnKnob_Gain3.CurrentValue = -100;
            this.turnKnob_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain3.DecimalOffset = 1;
            this.turnKnob_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain3.IsExternalPaint = false;
            this.turnKnob_Gain3.IsSetp = false;
            this.turnKnob_Gain3.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain3.Location = new System.Drawing.Point(10, 69);
            this.turnKnob_Gain3.Name = "turnKnob_Gain3";
            this.turnKnob_Gain3.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Gain3.StepCount = 60;
            this.turnKnob_Gain3.StepValue = 4;
            this.turnKnob_Gain3.TabIndex = 2;
            this.turnKnob_Gain3.TabStop = false;
            this.turnKnob_Gain3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobBackGroundImage")));
            this.turnKnob_Gain3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobImage")));
            // 
            // turnKnob_QValue3
            // 
            this.turnKnob_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue3.CommonHost = null;
            this.turnKnob_QValue3.ControlID = ((ushort)(0));
            this.turnKnob_QValue3.CurrentValue = -100;
            this.turnKnob_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue3.DecimalOffset = 2;
            this.turnKnob_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue3.IsExternalPaint = false;
            this.turnKnob_QValue3.IsSetp = false;
            this.turnKnob_QValue3.LinkControlID = ((ushort)(0));
            this.turnKnob_QValue3.Location = new System.Drawing.Point(10, 131);
            this.turnKnob_QValue3.Name = "turnKnob_QValue3";
            this.turnKnob_QValue3.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_QValue3.StepCount = 60;
            this.turnKnob_QValue3.StepValue = 4;
            this.turnKnob_QValue3.TabIndex = 4;
            this.turnKnob_QValue3.TabStop = false;
            this.turnKnob_QValue3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobBackGroundImage")));
            this.turnKnob_QValue3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobImage")));
            // 
            // myTextBox_Freq2
            // 
            this.myTextBox_Freq2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq2.BackgroundImage")));
            this.myTextBox_Freq2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq2.BackImage")));
            this.myTextBox_Freq2.ControlID = ((ushort)(0));
            this.myTextBox_Freq2.CurrentValue = null;
            this.myTextBox_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq2.DecimalOffset = 0;
            this.myTextBox_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq2.IsExternalPaint = false;
            this.myTextBox_Freq2.IsNumberText = true;
            this.myTextBox_Freq2.IsSetp = false;
            this.myTextBox_Freq2.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq2.Location = new System.Drawing.Point(11, 50);
            this.myTextBox_Freq2.MaxLength = 0;
            this.myTextBox_Freq2.MyText = "";
            this.myTextBox_Freq2.Name = "myTextBox_Freq2";
            this.myTextBox_Freq2.ReadOnly = false;
            this.myTextBox_Freq2.SelectionLength = 0;
            this.myTextBox_Freq2.SelectionStart = 0;
            this.myTextBox_Freq2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq2.TabIndex = 0;
            this.myTextBox_Freq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain2
            // 
            this.myTextBox_Gain2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain2.BackgroundImage")));
            this.myTextBox_Gain2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain2.BackImage")));
            this.myTextBox_Gain2.ControlID = ((ushort)(0));
            this.myTextBox_Gain2.CurrentValue = null;
            this.myTextBox_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain2.DecimalOffset = 1;
            this.myTextBox_Gain2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain2.IsExternalPaint = false;
            this.myTextBox_Gain2.IsNumberText = true;
            this.myTextBox_Gain2.IsSetp = false;
            this.myTextBox_Gain2.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain2.Location = new System.Drawing.Point(11, 113);
            this.myTextBox_Gain2.MaxLength = 0;
            this.myTextBox_Gain2.MyText = "";
            this.myTextBox_Gain2.Name = "myTextBox_Gain2";
            this.myTextBox_Gain2.ReadOnly = false;
            this.myTextBox_Gain2.SelectionLength = 0;
            this.myTextBox_Gain2.SelectionStart = 0;
            this.myTextBox_Gain2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain2.TabIndex = 1;
            this.myTextBox_Gain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue2
            // 
            this.myTextBox_QValue2.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue2.BackgroundImage")));
            this.myTextBox_QValue2.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue2.BackImage")));
            this.myTextBox_QValue2.ControlID = ((ushort)(0));
            this.myTextBox_QValue2.CurrentValue = null;
            this.myTextBox_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue2.DecimalOffset = 2;
            this.myTextBox_QValue2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue2.IsExternalPaint = false;
            this.myTextBox_QValue2.IsNumberText = true;
            this.myTextBox_QValue2.IsSetp = false;
            this.myTextBox_QValue2.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue2.Location = new System.Drawing.Point(11, 175);
            this.myTextBox_QValue2.MaxLength = 0;
            this.myTextBox_QValue2.MyText = "";
            this.myTextBox_QValue2.Name = "myTextBox_QValue2";
            this.myTextBox_QValue2.ReadOnly = false;
            this.myTextBox_QValue2.SelectionLength = 0;
            this.myTextBox_QValue2.SelectionStart = 0;
            this.myTextBox_QValue2.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue2.TabIndex = 2;
            this.myTextBox_QValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq3
            // 
            this.myTextBox_Freq3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq3.BackgroundImage")));
            this.myTextBox_Freq3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq3.BackImage")));
            this.myTextBox_Freq3.ControlID = ((ushort)(0));
            this.myTextBox_Freq3.CurrentValue = null;
            this.myTextBox_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq3.DecimalOffset = 0;
            this.myTextBox_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq3.IsExternalPaint = false;
            this.myTextBox_Freq3.IsNumberText = true;
            this.myTextBox_Freq3.IsSetp = false;
            this.myTextBox_Freq3.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq3.Location = new System.Drawing.Point(11, 50);
            this.myTextBox_Freq3.MaxLength = 0;
            this.myTextBox_Freq3.MyText = "";
            this.myTextBox_Freq3.Name = "myTextBox_Freq3";
            this.myTextBox_Freq3.ReadOnly = false;
            this.myTextBox_Freq3.SelectionLength = 0;
            this.myTextBox_Freq3.SelectionStart = 0;
            this.myTextBox_Freq3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq3.TabIndex = 0;
            this.myTextBox_Freq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain3
            // 
            this.myTextBox_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain3.BackgroundImage")));
            this.myTextBox_Gain3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain3.BackImage")));
            this.myTextBox_Gain3.ControlID = ((ushort)(0));
            this.myTextBox_Gain3.CurrentValue = null;
            this.myTextBox_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain3.DecimalOffset = 1;
            this.myTextBox_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain3.IsExternalPaint = false;
            this.myTextBox_Gain3.IsNumberText = true;
            this.myTextBox_Gain3.IsSetp = false;
            this.myTextBox_Gain3.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain3.Location = new System.Drawing.Point(11, 113);
            this.myTextBox_Gain3.MaxLength = 0;
            this.myTextBox_Gain3.MyText = "";
            this.myTextBox_Gain3.Name = "myTextBox_Gain3";
            this.myTextBox_Gain3.ReadOnly = false;
            this.myTextBox_Gain3.SelectionLength = 0;
            this.myTextBox_Gain3.SelectionStart = 0;
            this.myTextBox_Gain3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain3.TabIndex = 1;
            this.myTextBox_Gain3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue3
            // 
            this.myTextBox_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue3.BackgroundImage")));
            this.myTextBox_QValue3.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue3.BackImage")));
            this.myTextBox_QValue3.ControlID = ((ushort)(0));
            this.myTextBox_QValue3.CurrentValue = null;
            this.myTextBox_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue3.DecimalOffset = 2;
            this.myTextBox_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue3.IsExternalPaint = false;
            this.myTextBox_QValue3.IsNumberText = true;
            this.myTextBox_QValue3.IsSetp = false;
            this.myTextBox_QValue3.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue3.Location = new System.Drawing.Point(11, 175);
            this.myTextBox_QValue3.MaxLength = 0;
            this.myTextBox_QValue3.MyText = "";
            this.myTextBox_QValue3.Name = "myTextBox_QValue3";
            this.myTextBox_QValue3.ReadOnly = false;
            this.myTextBox_QValue3.SelectionLength = 0;
            this.myTextBox_QValue3.SelectionStart = 0;
            this.myTextBox_QValue3.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue3.TabIndex = 2;
            this.myTextBox_QValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_ByPass4
            // 
            this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.Checked = false;
            this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
            this.checkedButton_ByPass4.CheckText = null;
            this.checkedButton_ByPass4.ControlID = ((ushort)(0));
            this.checkedButton_ByPass4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass4.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass4.IsExternalPaint = false;
            this.checkedButton_ByPass4.IsSetp = false;
            this.checkedButton_ByPass4.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass4.Location = new System.Drawing.Point(365, 340);
            this.checkedButton_ByPass4.MyText = "五段直通";
            this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
            this.checkedButton_ByPass4.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass4.TabIndex = 11;
            this.checkedButton_ByPass4.TabStop = false;
            this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
            this.checkedButton_ByPass4.UnCheckText = null;
            this.checkedButton_ByPass4.UnEnablePic = null;
            // 
            // turnKnob_Freq4
            // 
            this.turnKnob_Freq4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq4.CommonHost = null;
            this.turnKnob_Freq4.ControlID = ((ushort)(0));
            this.turnKnob_Freq4.CurrentValue = -100;
            this.turnKnob_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq4.DecimalOffset = 0;
            this.turnKnob_Freq4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq4.IsExternalPaint = false;
            this.turnKnob_Freq4.IsSetp = false;
            this.turnKnob_Freq4.LinkControlID = ((ushort)(0));
            this.turnKnob_Freq4.Location = new System.Drawing.Point(10, 7);
            this.turnKnob_Freq4.Name = "turnKnob_Freq4";
            this.turnKnob_Freq4.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq4.StepCount = 200;
            this.turnKnob_Freq4.StepValue = 4;
            this.turnKnob_Freq4.TabIndex = 0;
            this.turnKnob_Freq4.TabStop = false;
            this.turnKnob_Freq4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobBackGroundImage")));
            this.turnKnob_Freq4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobImage")));
            // 
            // turnKnob_Gain4
            // 
            this.turnKnob_Gain4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain4.CommonHost = null;
            this.turnKnob_Gain4.ControlID = ((ushort)(0));
            this.turnKnob_Gain4.CurrentValue = -100;
            this.turnKnob_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain4.DecimalOffset = 1;
            this.turnKnob_Gain4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain4.IsExternalPaint = false;
            this.turnKnob_Gain4.IsSetp = false;
            this.turnKnob_Gain4.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain4.Location = new System.Drawing.Point(10, 69);
            this.turnKnob_Gain4.Name = "turnKnob_Gain4";
            this.turnKnob_Gain4.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Gain4.StepCount = 60;
            this.turnKnob_Gain4.StepValue = 4;
            this.turnKnob_Gain4.TabIndex = 2;
            this.turnKnob_Gain4.TabStop = false;
            this.turnKnob_Gain4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobBackGroundImage")));
            this.turnKnob_Gain4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobImage")));
            // 
            // turnKnob_QValue4
            // 
            this.turnKnob_QValue4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue4.CommonHost = null;
            this.turnKnob_QValue4.ControlID = ((ushort)(0));
            this.turnKnob_QValue4.CurrentValue = -100;
            this.turnKnob_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue4.DecimalOffset = 2;
            this.turnKnob_QValue4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue4.IsExternalPaint = false;
            this.turnKnob_QValue4.IsSetp = false;
            this.turnKnob_QValue4.LinkControlID = ((ushort)(0));
            this.turnKnob_QValue4.Location = new System.Drawing.Point(10, 131);
            this.turnKnob_QValue4.Name = "turnKnob_QValue4";
            this.turnKnob_QValue4.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_QValue4.StepCount = 60;
            this.turnKnob_QValue4.StepValue = 4;
            this.turnKnob_QValue4.TabIndex = 4;
            this.turnKnob_QValue4.TabStop = false;
            this.turnKnob_QValue4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobBackGroundImage")));
            this.turnKnob_QValue4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobImage")));
            // 
            // myTextBox_Freq4
            // 
            this.myTextBox_Freq4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq4.BackgroundImage")));
            this.myTextBox_Freq4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq4.BackImage")));
            this.myTextBox_Freq4.ControlID = ((ushort)(0));
            this.myTextBox_Freq4.CurrentValue = null;
            this.myTextBox_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq4.DecimalOffset = 0;
            this.myTextBox_Freq4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq4.IsExternalPaint = false;
            this.myTextBox_Freq4.IsNumberText = true;
            this.myTextBox_Freq4.IsSetp = false;
            this.myTextBox_Freq4.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq4.Location = new System.Drawing.Point(11, 51);
            this.myTextBox_Freq4.MaxLength = 0;
            this.myTextBox_Freq4.MyText = "";
            this.myTextBox_Freq4.Name = "myTextBox_Freq4";
            this.myTextBox_Freq4.ReadOnly = false;
            this.myTextBox_Freq4.SelectionLength = 0;
            this.myTextBox_Freq4.SelectionStart = 0;
            this.myTextBox_Freq4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq4.TabIndex = 0;
            this.myTextBox_Freq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain4
            // 
            this.myTextBox_Gain4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain4.BackgroundImage")));
            this.myTextBox_Gain4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain4.BackImage")));
            this.myTextBox_Gain4.ControlID = ((ushort)(0));
            this.myTextBox_Gain4.CurrentValue = null;
            this.myTextBox_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain4.DecimalOffset = 1;
            this.myTextBox_Gain4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain4.IsExternalPaint = false;
            this.myTextBox_Gain4.IsNumberText = true;
            this.myTextBox_Gain4.IsSetp = false;
            this.myTextBox_Gain4.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain4.Location = new System.Drawing.Point(11, 113);
            this.myTextBox_Gain4.MaxLength = 0;
            this.myTextBox_Gain4.MyText = "";
            this.myTextBox_Gain4.Name = "myTextBox_Gain4";
            this.myTextBox_Gain4.ReadOnly = false;
            this.myTextBox_Gain4.SelectionLength = 0;
            this.myTextBox_Gain4.SelectionStart = 0;
            this.myTextBox_Gain4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain4.TabIndex = 1;
            this.myTextBox_Gain4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue4
            // 
            this.myTextBox_QValue4.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue4.BackgroundImage")));
            this.myTextBox_QValue4.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue4.BackImage")));
            this.myTextBox_QValue4.ControlID = ((ushort)(0));
            this.myTextBox_QValue4.CurrentValue = null;
            this.myTextBox_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue4.DecimalOffset = 2;
            this.myTextBox_QValue4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue4.IsExternalPaint = false;
            this.myTextBox_QValue4.IsNumberText = true;
            this.myTextBox_QValue4.IsSetp = false;
            this.myTextBox_QValue4.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue4.Location = new System.Drawing.Point(11, 175);
            this.myTextBox_QValue4.MaxLength = 0;
            this.myTextBox_QValue4.MyText = "";
            this.myTextBox_QValue4.Name = "myTextBox_QValue4";
            this.myTextBox_QValue4.ReadOnly = false;
            this.myTextBox_QValue4.SelectionLength = 0;
            this.myTextBox_QValue4.SelectionStart = 0;
            this.myTextBox_QValue4.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue4.TabIndex = 2;
            this.myTextBox_QValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(26, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "(Hz)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Gain
            // 
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.Location = new System.Drawing.Point(12, 218);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(58, 16);
            this.label_Gain.TabIndex = 1;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(25, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "(dB)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_QValue
            // 
            this.label_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QValue.Location = new System.Drawing.Point(12, 277);
            this.label_QValue.Name = "label_QValue";
            this.label_QValue.Size = new System.Drawing.Size(58, 16);
            this.label_QValue.TabIndex = 1;
            this.label_QValue.Text = "带宽";
            this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(24, 295);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "(oct)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // peqDiagram
            // 
            this.peqDiagram.BackColor = System.Drawing.Color.Transparent;
            this.peqDiagram.BgMargin = new System.Windows.Forms.Padding(32, 23, 20, 32);
            this.peqDiagram.CurrentEQIndex = 0;
            this.peqDiagram.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.peqDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.peqDiagram.GridBackImage = global::Smart.WinUI.Properties.Resources.Diagram_EqBg;
            this.peqDiagram.GridColor = System.Drawing.Color.Green;
            this.peqDiagram.GridNotMarkWidth = 4;
            this.peqDiagram.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram.LineColor = System.Drawing.Color.White;
            this.peqDiagram.Location = new System.Drawing.Point(3, 7);
            this.peqDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peqDiagram.MarkPadding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.peqDiagram.MaxFre = 32000;
            this.peqDiagram.Name = "peqDiagram";
            this.peqDiagram.PeqParam = null;
            this.peqDiagram.Size = new System.Drawing.Size(445, 146);
            this.peqDiagram.TabIndex = 8;
            this.peqDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(6, 314);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(68, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // smartPanel1
            // 
            this.smartPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(68)))), ((int)(((byte)(69)))));
            this.smartPanel1.Controls.Add(this.label8);
            this.smartPanel1.Controls.Add(this.turnKnob_Freq4);
            this.smartPanel1.Controls.Add(this.turnKnob_Gain4);
            this.smartPanel1.Controls.Add(this.myTextBox_QValue4);
            this.smartPanel1.Controls.Add(this.turnKnob_QValue4);
            this.smartPanel1.Controls.Add(this.myTextBox_Gain4);
            this.smartPanel1.Controls.Add(this.myTextBox_Freq4);
            this.smartPanel1.IsGetMemoryPaint = false;
            this.smartPanel1.Location = new System.Drawing.Point(366, 143);
            this.smartPanel1.Name = "smartPanel1";
            this.smartPanel1.Size = new System.Drawing.Size(64, 193);
            this.smartPanel1.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(29, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 6);
            this.label8.TabIndex = 14;
            // 
            // smartPanel2
            // 
            this.smartPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(68)))), ((int)(((byte)(69)))));
            this.smartPanel2.Controls.Add(this.label7);
            this.smartPanel2.Controls.Add(this.turnKnob_Freq3);
            this.smartPanel2.Controls.Add(this.turnKnob_Gain3);
            this.smartPanel2.Controls.Add(this.myTextBox_QValue3);
            this.smartPanel2.Controls.Add(this.turnKnob_QValue3);
            this.smartPanel2.Controls.Add(this.myTextBox_Gain3);
            this.smartPanel2.Controls.Add(this.myTextBox_Freq3);
            this.smartPanel2.IsGetMemoryPaint = false;
            this.smartPanel2.Location = new System.Drawing.Point(294, 143);
            this.smartPanel2.Name = "smartPanel2";
            this.smartPanel2.Size = new System.Drawing.Size(64, 193);
            this.smartPanel2.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(29, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(6, 6);
            this.label7.TabIndex = 13;
            // 
            // smartPanel3
            // 
            this.smartPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(68)))), ((int)(((byte)(69)))));
            this.smartPanel3.Controls.Add(this.label5);
            this.smartPanel3.Controls.Add(this.turnKnob_Freq2);
            this.smartPanel3.Controls.Add(this.turnKnob_Gain2);
            this.smartPanel3.Controls.Add(this.myTextBox_QValue2);
            this.smartPanel3.Controls.Add(this.turnKnob_QValue2);
            this.smartPanel3.Controls.Add(this.myTextBox_Gain2);
            this.smartPanel3.Controls.Add(this.myTextBox_Freq2);
            this.smartPanel3.IsGetMemoryPaint = false;
            this.smartPanel3.Location = new System.Drawing.Point(223, 143);
            this.smartPanel3.Name = "smartPanel3";
            this.smartPanel3.Size = new System.Drawing.Size(64, 193);
            this.smartPanel3.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(29, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(6, 6);
            this.label5.TabIndex = 13;
            // 
            // smartPanel4
            // 
            this.smartPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(68)))), ((int)(((byte)(69)))));
            this.smartPanel4.Controls.Add(this.label3);
            this.smartPanel4.Controls.Add(this.turnKnob_Freq1);
            this.smartPanel4.Controls.Add(this.turnKnob_Gain1);
            this.smartPanel4.Controls.Add(this.myTextBox_QValue1);
            this.smartPanel4.Controls.Add(this.turnKnob_QValue1);
            this.smartPanel4.Controls.Add(this.myTextBox_Gain1);
            this.smartPanel4.Controls.Add(this.myTextBox_Freq1);
            this.smartPanel4.IsGetMemoryPaint = false;
            this.smartPanel4.Location = new System.Drawing.Point(152, 143);
            this.smartPanel4.Name = "smartPanel4";
            this.smartPanel4.Size = new System.Drawing.Size(64, 193);
            this.smartPanel4.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(29, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(6, 6);
            this.label3.TabIndex = 7;
            // 
            // smartPanel5
            // 
            this.smartPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(68)))), ((int)(((byte)(69)))));
            this.smartPanel5.Controls.Add(this.label2);
            this.smartPanel5.Controls.Add(this.turnKnob_Freq0);
            this.smartPanel5.Controls.Add(this.turnKnob_Gain0);
            this.smartPanel5.Controls.Add(this.turnKnob_QValue0);
            this.smartPanel5.Controls.Add(this.myTextBox_Freq0);
            this.smartPanel5.Controls.Add(this.myTextBox_Gain0);
            this.smartPanel5.Controls.Add(this.myTextBox_QValue0);
            this.smartPanel5.IsGetMemoryPaint = false;
            this.smartPanel5.Location = new System.Drawing.Point(81, 143);
            this.smartPanel5.Name = "smartPanel5";
            this.smartPanel5.Size = new System.Drawing.Size(64, 193);
            this.smartPanel5.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(29, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(6, 6);
            this.label2.TabIndex = 6;
            // 
            // EQView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.smartPanel2);
            this.Controls.Add(this.smartPanel5);
            this.Controls.Add(this.smartPanel4);
            this.Controls.Add(this.smartPanel3);
            this.Controls.Add(this.smartPanel1);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.label_QValue);
            this.Controls.Add(this.label_Gain);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.checkedButton_ByPass4);
            this.Controls.Add(this.checkedButton_ByPass3);
            this.Controls.Add(this.checkedButton_ByPassAll);
            this.Controls.Add(this.checkedButton_ByPass2);
            this.Controls.Add(this.checkedButton_ByPass1);
            this.Controls.Add(this.checkedButton_ByPass0);
            this.Controls.Add(this.peqDiagram);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "EQView";
            this.Size = new System.Drawing.Size(438, 365);
            this.Title = "均衡器";
            this.smartPanel1.ResumeLayout(false);
            this.smartPanel2.ResumeLayout(false);
            this.smartPanel3.ResumeLayout(false);
            this.smartPanel4.ResumeLayout(false);
            this.smartPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPassAll;
        private System.Windows.Forms.Label label_Freq;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Freq0;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Freq1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Freq0;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Freq1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass0;
        private Smart.WinUI.UserControls.PeqDiagram peqDiagram;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Gain0;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Gain1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain0;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain1;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_QValue0;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_QValue1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_QValue0;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_QValue1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass3;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Freq2;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Gain2;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_QValue2;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Freq3;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Gain3;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_QValue3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Freq2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_QValue2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Freq3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_QValue3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass4;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Freq4;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_Gain4;
        private Smart.WinUI.UserControls.TurnKnob turnKnob_QValue4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Freq4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Gain4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_QValue4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Gain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_QValue;
        private System.Windows.Forms.Label label6;
        private Smart.WinUI.UserControls.NormalButton normalButton_ResetAll;
        private Smart.WinUI.UserControls.SmartPanel smartPanel1;
        private Smart.WinUI.UserControls.SmartPanel smartPanel2;
        private Smart.WinUI.UserControls.SmartPanel smartPanel3;
        private Smart.WinUI.UserControls.SmartPanel smartPanel4;
        private Smart.WinUI.UserControls.SmartPanel smartPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
    }
}
