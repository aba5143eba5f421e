/*
 * Displays one automatic gain control parameter set. Assigning AgcViewData, directly or through
 * the ViewData override, stores it and copies its AgcParam values into the diagram, both level
 * meters, the five knobs with their matching text boxes, and the bypass button. Init must set up
 * the diagram range and meter division points before base Init runs. The reset button hands the
 * work to the base class ResetViewData, and ViewDispose runs the base cleanup before disposing the
 * control.
 */
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 自动增益视图(可视化)。
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class AGCView : BaseView
    {
        /// <summary>
        /// 自动增益视图为数据。
        /// </summary>
        AGCViewData agcViewData = null;

        /// <summary>
        /// 自动增益视图实例化对象。
        /// </summary>
		public AGCView()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 基类虚函数重写，初始化相关测量表及预设显示。
        /// </summary>
		public override void Init()
		{
            agcDiagram.InitCoordRange(-60f,0,6,0,-60f,-6f);
            // Replaces the two-point array set in the designer with eight points spaced 1200
            // apart, from -6000 to 2400; the same array is assigned to both meters.
            float[] divide = new float[] { -6000, -4800f, -3600, -2400, -1200, 0, 1200, 2400 };
            this.levelDisplay_OutputMeter.DividedPoints = divide;
            this.levelDisplay_InputMeter.DividedPoints = divide;
            base.Init();
		}

        /// <summary>
        /// 自动增益视图为数据。
        /// </summary>
        public AGCViewData AgcViewData
        {
            get
            {
                return agcViewData;
            }
            set
            {
                agcViewData = value;
                // Every assignment refreshes the display at once, so callers do not need to call
                // UpdateParam themselves.
                UpdateParam();
            }
        }

        /// <summary>
        /// 视图数据。
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return this.AgcViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any other IViewData type; a null value
                // passes through and leaves the display unchanged.
                this.AgcViewData = (AGCViewData)value;
            }
        }

        /// <summary>
        /// 基类虚函数重写，实现语言切换。
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        /// <summary>
        /// 根据数据层的参数更新显示界面。
        /// </summary>
        void UpdateParam()
        {
            // With no data the controls keep whatever values they last showed.
            if (agcViewData != null)
            {
                agcDiagram.AGCParam =agcViewData.AgcParam;
                levelDisplay_InputMeter.Value = agcViewData.AgcParam.InputMeter;
                levelDisplay_OutputMeter.Value = agcViewData.AgcParam.OuputMeter;
                // Each parameter goes to both its knob and its text box, so the two start out
                // showing the same value.
                turnKnob_ThresHold.Value = agcViewData.AgcParam.Threshold;
                turnKnob_Ratio.Value = agcViewData.AgcParam.Ratio;
                turnKnob_Attack.Value = agcViewData.AgcParam.AttackTime;
                turnKnob_Decay.Value = agcViewData.AgcParam.DecayTime;
                turnKnob_TargetLevel.Value = agcViewData.AgcParam.TargetLevel;
                myTextBox_ThresHold.Value = agcViewData.AgcParam.Threshold;
                myTextBox_Ratio.Value = agcViewData.AgcParam.Ratio;
                myTextBox_Attack.Value = agcViewData.AgcParam.AttackTime;
                myTextBox_Decay.Value = agcViewData.AgcParam.DecayTime;
                myTextBox_TargetLevel.Value = agcViewData.AgcParam.TargetLevel;
                this.checkedButton_ByPass.Value = agcViewData.AgcParam.Bypass;
            }
        }

        /// <summary>
        /// 处理复位按钮的单击事件
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, System.EventArgs e)
        {
            ResetViewData();
        }

        /// <summary>
        /// 释放视图对象资源
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }
	}
}
