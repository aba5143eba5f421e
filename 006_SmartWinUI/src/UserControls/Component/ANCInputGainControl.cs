/*
 * Binds a vertical gain fader, its numeric text box and a mix-matrix toggle to shared notify
 * values, so all three show the same gain and switch state.
 */
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;
using Smart.WinUI.View;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls.Component
{
	public partial class ANCInputGainControl : BaseView
	{
		public ANCInputGainControl()
		{
			InitializeComponent();
            // Replaces the designer's two fader marks with ten marks from -7200 to 1200. It runs
            // after InitializeComponent so the designer value does not overwrite it.
            levelTrackBar_InputGain.DividedPoints = new int[] { -7200, -4800, -3600, -2400, -1200, -400, 0, 400, 800, 1200 };
			Init();
		}

        public void UpdateParam(NotifyValue<bool> mixMatrix,NotifyValue<short> inputGain)
        {
            levelTrackBar_InputGain.Value = inputGain;
            myTextBox_InputGain.Value = inputGain;
            checkedButton_MixMatrix.Value = mixMatrix;
            checkedButton_MixMatrix.CheckText = Resources.RouterMixerControl_MixMatrix_Checked;
            checkedButton_MixMatrix.UnCheckText = Resources.RouterMixerControl_MixMatrix_UnChecked;
            this.Refresh();
        }

		public override void Init()
		{
			base.Init();
		}
	}
}
