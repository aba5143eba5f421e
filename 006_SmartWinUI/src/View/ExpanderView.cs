/*
 * Presents an expander's parameters in a WinForms panel: threshold, ratio, attack and decay each
 * appear as a knob paired with a text box, next to a gain-reduction meter, a transfer diagram and
 * a bypass button. Data moves one way here: assigning ExpViewData, directly or through ViewData,
 * copies each ExpParam field into its controls and hands the whole ExpParam object to the diagram.
 * Init must run after the members are supplied, because it sets the meter divisions and diagram
 * ranges before base initialization. The reset button only forwards to ResetViewData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 扩展器界面。
    /// </summary>
    [ToolboxItem(false)]
    public class ExpanderView : BaseView
    {
        /// <summary>
        /// 扩展数据。
        /// </summary>
        private ExpanderViewData expViewData = null;

        /// <summary>
        /// 直通。
        /// </summary>
        private UserControls.CheckedButton checkedButton_ByPass;

        /// <summary>
        /// 减益标签。
        /// </summary>
        private Label label_GR;

        /// <summary>
        /// 阈值标签。
        /// </summary>
        private Label label_ThresHold;

        /// <summary>
        /// 比率标签。
        /// </summary>
        private Label label_Ratio;

        /// <summary>
        /// 阈值旋钮控件。
        /// </summary>
        private UserControls.TurnKnob turnKnob_ThresHold;

        /// <summary>
        /// 比率旋钮控件。
        /// </summary>
        private UserControls.TurnKnob turnKnob_Ratio;

        /// <summary>
        /// 阈值文本框控件。
        /// </summary>
        private UserControls.MyTextBox myTextBox_ThresHold;

        /// <summary>
        /// 启动时间标签。
        /// </summary>
        private Label label_Attack;

        /// <summary>
        /// 恢复时间标签。
        /// </summary>
        private Label label_Decay;

        /// <summary>
        /// 启动时间旋钮控件。
        /// </summary>
        private UserControls.TurnKnob turnKnob_Attack;

        /// <summary>
        /// 恢复时间旋钮控件。
        /// </summary>
        private UserControls.TurnKnob turnKnob_Decay;

        /// <summary>
        /// 启动时间文本框控件。
        /// </summary>
        private UserControls.MyTextBox myTextBox_Attack;

        /// <summary>
        /// 恢复时间文本框控件。
        /// </summary>
        private UserControls.MyTextBox myTextBox_Decay;

        /// <summary>
        /// 扩展图层控件。
        /// </summary>
        private UserControls.ExpanderDiagram expanderDiagram;

        /// <summary>
        /// 减益量显示控件。
        /// </summary>
        private UserControls.LevelDisplay levelDisplay_GR;
        
        /// <summary>
        /// 比率文本框控件。
        /// </summary>
        private UserControls.MyTextBox myTextBox_Ratio;

        /// <summary>
        /// 全部复位控件。
        /// </summary>
        private UserControls.NormalButton normalButton_ResetAll;

        /// <summary>
        /// 单位标签。
        /// </summary>
        private Label label1;

        /// <summary>
        /// 单位标签。
        /// </summary>
        private Label label2;

        /// <summary>
        /// 单位标签。
        /// </summary>
        private Label label3;

        /// <summary>
        /// 初始化一个新的<see cref="ExpanderView"/>。
        /// </summary>
        public ExpanderView()
        {
            // Builds every child control and hooks the reset click. Meter divisions and diagram
            // ranges are still the designer defaults until Init runs.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化视图。应在外部输入成员后调用。
        /// </summary>
        public override void Init()
        {
            // Replaces the designer's two-point list (-48, 0) with six marks spaced 600 apart,
            // from -3000 up to 0.
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // Nine values from 0 down to -56 in steps of 7. yCoord holds the same values in
            // ascending order.
            float[] xCoord = new float[] { 0, -7, -14, -21, -28, -35, -42, -49, -56 };
            float[] yCoord = new float[] { -56, -49, -42, -35, -28, -21, -14, -7, 0 };
            // The y array is passed first and the x array second.
            expanderDiagram.InitCoordRange(yCoord, xCoord);
            // Runs last, so the meter and diagram ranges are already in place when base
            // initialization runs.
            base.Init();
        }

        /// <summary>
        /// 扩展视图数据属性。
        /// </summary>
        public ExpanderViewData ExpViewData
        {
            get { return expViewData; }
            set
            {
                expViewData = value;
                // Refreshes the controls on every assignment. Assigning null leaves them showing
                // the previous values, because UpdateParam skips null.
                UpdateParam();
            }
        }

        /// <summary>
        /// 视图数据基类。
        /// </summary>
        public override IViewData ViewData
        {
            get { return ExpViewData; }
            // A null value passes through the cast. Any other IViewData type throws
            // InvalidCastException.
            set { ExpViewData = (ExpanderViewData)value; }
        }

        /// <summary>
        /// 通过语言变更后的回调函数，需要对控件的显示文字进行更改。
        /// </summary>
        public override void ChangeLanguage()
        {
            // Only the base behaviour runs. None of this view's labels are re-texted here.
            base.ChangeLanguage();
        }

        /// <summary>
        /// 更新参数。
        /// </summary>
        private void UpdateParam()
        {
            // When no data is assigned, the method does nothing and the controls keep whatever
            // they showed before.
            if (expViewData != null)
            {
                // The diagram receives the same ExpParam object, not separate values, so it reads
                // the shared parameter object.
                expanderDiagram.ExpParam = expViewData.ExpParam;

                // Each value is written twice, once to a knob and once to a text box, so both show
                // the same number. The designer gives threshold and ratio DecimalOffset 1, and
                // attack and decay 0.
                turnKnob_ThresHold.Value = expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = expViewData.ExpParam.EDecay;

                myTextBox_ThresHold.Value = expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = expViewData.ExpParam.EDecay;

                // Gain reduction is display-only, with no matching knob or text box.
                levelDisplay_GR.Value = expViewData.ExpParam.GR;

                checkedButton_ByPass.Value = expViewData.ExpParam.Bypass;
            }
        }

        /// <summary>
        /// 全部复位按下。
        /// </summary>
        /// <param name="sender">触发源。</param>
        /// <param name="e">未使用。</param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Called directly from the click handler, with no confirmation and no null check on
            // the data.
            ResetViewData();
        }

        /// <summary>
        /// 视图释放。
        /// </summary>
        /// <remarks>与ReleaseView的区别在于，ReleaseView指的是对于固定视图的释放，在视图池时并不执行，而ViewDispose包括了视图池的情况，关闭或者释放都会执行。</remarks>
        public override void ViewDispose()
        {
            // The view-level release runs first, then the control itself is disposed. After this
            // the instance cannot be reused.
            base.ViewDispose();
            base.Dispose();
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(ExpanderView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.myTextBox_Decay = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Attack = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Smart.WinUI.UserControls.MyTextBox();
            this.turnKnob_Decay = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_Attack = new Smart.WinUI.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Smart.WinUI.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.levelDisplay_GR = new Smart.WinUI.UserControls.LevelDisplay();
            this.expanderDiagram = new Smart.WinUI.UserControls.ExpanderDiagram();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GR.Location = new System.Drawing.Point(201, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(53, 17);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "GR.";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.AutoSize = true;
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(19, 226);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(32, 17);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.AutoSize = true;
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(87, 226);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(32, 17);
            this.label_Ratio.TabIndex = 1;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.AutoSize = true;
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(142, 226);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(56, 17);
            this.label_Attack.TabIndex = 1;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.AutoSize = true;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(209, 226);
            this.label_Decay.Margin = new System.Windows.Forms.Padding(0);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(56, 17);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.BackImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Decay.BackImage")));
            this.myTextBox_Decay.ControlID = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(215, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 3;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.BackImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Ratio.BackImage")));
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(83, 311);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 1;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.BackImage = ((System.Drawing.Image)(res.GetObject("myTextBox_Attack.BackImage")));
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(150, 311);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Attack.TabIndex = 2;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(res.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.BackImage = ((System.Drawing.Image)(res.GetObject("myTextBox_ThresHold.BackImage")));
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(15, 311);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.CommonHost = null;
            this.turnKnob_Decay.ControlID = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(215, 262);
            this.turnKnob_Decay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Decay.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.CommonHost = null;
            this.turnKnob_Ratio.ControlID = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(82, 262);
            this.turnKnob_Ratio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Ratio.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.CommonHost = null;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(149, 262);
            this.turnKnob_Attack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Attack.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.CommonHost = null;
            this.turnKnob_ThresHold.ControlID = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = false;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(14, 262);
            this.turnKnob_ThresHold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 4;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_ThresHold.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.AutoSize = true;
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(102, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(70, 22);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_Display;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(216, 44);
            this.levelDisplay_GR.MarkAlign = Smart.Common.Lib.MarkAlign.Below;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(41, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // expanderDiagram
            // 
            this.expanderDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.expanderDiagram.ExpParam = null;
            this.expanderDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.expanderDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.expanderDiagram.GridBackImage = ((System.Drawing.Image)(res.GetObject("expanderDiagram.GridBackImage")));
            this.expanderDiagram.GridColor = System.Drawing.Color.Green;
            this.expanderDiagram.GridNotMarkWidth = 10;
            this.expanderDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.expanderDiagram.LineColor = System.Drawing.Color.White;
            this.expanderDiagram.Location = new System.Drawing.Point(18, 28);
            this.expanderDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expanderDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.expanderDiagram.Name = "expanderDiagram";
            this.expanderDiagram.Size = new System.Drawing.Size(193, 189);
            this.expanderDiagram.TabIndex = 4;
            this.expanderDiagram.TabStop = false;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(186, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(72, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "(dB)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(156, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "(ms)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(221, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "(ms)";
            // 
            // ExpanderView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(66)))), ((int)(((byte)(70)))));
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.expanderDiagram);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "ExpanderView";
            this.Size = new System.Drawing.Size(270, 365);
            this.Title = "扩展器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
