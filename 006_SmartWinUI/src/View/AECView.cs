/*
 * Displays one set of gain parameters as a curve diagram, five knobs, five matching text boxes and
 * a bypass button. Assigning AecViewData stores the object and then UpdateParam copies each
 * parameter into its knob and text box. Assigning ViewData only stores it, without touching the
 * controls. Init sets the diagram's coordinate ranges before the base initialization runs. The
 * reset button calls the base ResetViewData.
 */
namespace Smart.WinUI.View
{
	using System;
	using System.Windows.Forms;

	using Smart.WinUI.Properties;
    using Smart.WinUI.UserControls;
    using Smart.Basic;

	public partial class AECView : BaseView
	{
		#region 字段

        private AECViewData aecViewData;

		#endregion

		#region 构造函数

		public AECView()
		{
			InitializeComponent();
		}

		#endregion

		#region 重载函数


        public override void Init()
        {
            // The diagram's ranges are set before base.Init runs.
            agcDiagram.InitCoordRange(-60, 0, 6, 0,-60,-6);
            base.Init();
        }

        public AECViewData AecViewData
        {
            get { return aecViewData;}
            // Only this setter refreshes the controls.
            set 
            {
                aecViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return aecViewData;
            }
            set
            {
                // Any IViewData other than an AECViewData makes this cast throw
                // InvalidCastException. The controls keep their old values.
                aecViewData = (AECViewData)value;
            }
        }

		public override void ChangeLanguage()
		{
            // The labels and buttons take their text from the AGCView resource strings.
            label_Attack.Text = Resources.AGCView_Attack;
            label_Decay.Text = Resources.AGCView_Decay;
            label_Ratio.Text = Resources.AGCView_Ratio;
            label_TargetLevel.Text = Resources.AGCView_TargetLevel;
            label_ThresHold.Text = Resources.AGCView_ThresHold;
            normalButton_ResetAll.MyText = Resources.AGCView_ResetAll;
            checkedButton_ByPass.MyText = Resources.AGCView_ByPass;

            base.ChangeLanguage();
		}
		#endregion
        /// <summary>
        /// 更新AECViewData数据
        /// </summary>
        private void UpdateParam()
        {
            // With null, every control keeps the values it already shows.
            if (aecViewData != null)
            {
                agcDiagram.AGCParam = aecViewData.AgcParam;
                turnKnob_ThresHold.Value = aecViewData.AgcParam.Threshold;
                turnKnob_Ratio.Value = aecViewData.AgcParam.Ratio;
                turnKnob_Attack.Value = aecViewData.AgcParam.AttackTime;
                turnKnob_Decay.Value = aecViewData.AgcParam.DecayTime;
                turnKnob_TargetLevel.Value = aecViewData.AgcParam.TargetLevel;
                myTextBox_ThresHold.Value = aecViewData.AgcParam.Threshold;
                myTextBox_Ratio.Value = aecViewData.AgcParam.Ratio;
                myTextBox_Attack.Value = aecViewData.AgcParam.AttackTime;
                myTextBox_Decay.Value = aecViewData.AgcParam.DecayTime;
                myTextBox_TargetLevel.Value = aecViewData.AgcParam.TargetLevel;
                checkedButton_ByPass.Value = aecViewData.AgcParam.Bypass;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            this.ResetViewData();
        }

        public override void ViewDispose()
        {
            // The base teardown runs first, then the control itself is disposed.
            base.ViewDispose();
            this.Dispose();
        }

	}
}
