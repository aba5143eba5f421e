/*
 * Shows a limiter's parameters in one panel: a curve diagram, two level meters, threshold and
 * decay knobs each paired with a text box, a bypass button and a reset-all button. Assigning
 * LimViewData, directly or through ViewData, stores the data and immediately copies its LimParam
 * values into every control. Init refines the meter scales after base setup, and ViewDispose
 * unhooks the reset handler before disposing the control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class LimiterView : BaseView
    {
        private LimiterViewData limViewData;
        private CheckedButton checkedButton_ByPass;
        private Label label_EffectsDis;
        private Label label_ThresHold;
        private TurnKnob turnKnob_Threshold;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Output;
        private LevelDisplay levelDisplay_EffectsDis;
        private LevelDisplay levelDisplay_Output;
        private LimiterDiagram limiterDiagram;
        private Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private NormalButton normalButton_ResetAll;

        public LimiterView()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// 基类进行初始
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Replaces the two-point scales set in the designer with evenly spaced marks: 600
            // apart from -3000 to 0 here (six points), and 1200 apart from -6000 to 2400 for the
            // output meter (eight points).
            levelDisplay_EffectsDis.DividedPoints = new[] { -3000f, -2400f, -1800f, -1200f, -600f, 0f };
            levelDisplay_Output.DividedPoints = new[] { -6000f, -4800f, -3600f, -2400f, -1200f, 0f, 1200f, 2400f };
        }

        public LimiterViewData LimViewData
        {
            get
            {
                return limViewData;
            }
            set
            {
                limViewData = value;
                // Every assignment refreshes the controls, so callers need no separate redraw
                // call.
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return LimViewData;
            }
            set
            {
                // A non-null object of another type throws InvalidCastException here; null passes
                // the cast and UpdateParam then leaves the controls unchanged.
                LimViewData = (LimiterViewData)value;
            }
        }

        /// <summary>
        /// 实时更新参数显示
        /// </summary>
        private void UpdateParam()
        {
            if (LimViewData != null)
            {
                limiterDiagram.LimitParam = LimViewData.LimParam;
                levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;
                // The knob and its text box both receive the same LThresHold value, so they show
                // one reading; decay is paired the same way below.
                turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;
            }
        }

        private void normalButton_ResetAll_Click(object sender, System.EventArgs e)
        {
            ResetViewData();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The handler is detached before Dispose.
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click;
            Dispose();
        }
    }
}
