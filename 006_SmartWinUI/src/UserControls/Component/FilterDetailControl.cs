/*
 * Shows one filter's frequency, gain and Q value on paired track bars and text boxes, and hides
 * itself when focus leaves it. Setting FilterParam pushes its three values into all six controls
 * through UpdateParam. The track bars, text boxes and the control itself all route Leave to
 * FilterDetailControl_Leave.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Smart.Common.Lib;

using Smart.Basic.DspParams;
using Smart.Basic;
using Smart.WinUI;
using Smart.Basic.DspParams;
using Smart.WinUI.UserControls;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Component
{
    public partial class FilterDetailControl : ControlBase
    {
        public FilterDetailControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer, so the designer keeps the two-point frequency scale from
            // InitializeComponent.
            if (!this.DesignMode)
            {
                Init();
            }
        }
        void Init()
        {
            // These points span 20 to 20000, matching the frequency track bar's MinValue and
            // MaxValue.
            int[] dividedPoints = {20,50,100,200,500,1000,2000,5000,10000,20000};
            levelTrackBar_Freq.DividedPoints = dividedPoints;
        }

        private Filter filterParam;
        public Smart.Basic.DspParams.Filter FilterParam
        {
            get { return filterParam; }
            set
            {
                filterParam = value;
                // A null filter leaves the controls showing their previous values, because
                // UpdateParam skips null.
                UpdateParam();
            }
        }

        private void UpdateParam()
        {
            if (filterParam != null)
            {
                levelTrackBar_Freq.Value = filterParam.Freq;
                levelTrackBar_Gain.Value = filterParam.Gain;
                levelTrackBar_QValue.Value = filterParam.QValue;
                myTextBox_Freq.Value = filterParam.Freq;
                myTextBox_Gain.Value = filterParam.Gain;
                myTextBox_QValue.Value = filterParam.QValue;
            }
        }

        private void FilterDetailControl_Leave(object sender, EventArgs e)
        {
            // Leave also fires on a child when focus moves to a sibling. ContainsFocus is still
            // true then, so the control hides only when focus goes outside it.
            if (!this.ContainsFocus)
            {
                this.Hide();
            }
        }

    }
}
