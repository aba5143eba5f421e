/*
 * Draws a limiter transfer curve with one draggable point and keeps it tied to a Limiter's
 * threshold. The line runs from the grid's bottom-left corner to the point where input and output
 * both equal the threshold, then flat to the right edge. Dragging the point turns its horizontal
 * position back into a threshold, and any threshold change repaints the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using Smart.Basic;

namespace Smart.WinUI.UserControls
{
    [Serializable]
    public class LimiterDiagram : DynamicDiagram
    {
        protected override int CtrlPointNumber { get { return 1; } }

        private Limiter limitParam;
        /// <summary>
        /// The threshold is stored as a scaled integer; this offset chooses the GetMultiple factor
        /// used both for drawing and for writing it back.
        /// </summary>
        private int lThresHoldDecimalOffset = 2;

        public LimiterDiagram()
        {
        }

        public Limiter LimitParam
        {
            get
            {
                return limitParam;
            }
            set
            {
                if (limitParam != value)
                {
                    UnBindToParam();
                    limitParam = value;
                    this.BindToParam();
                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (limitParam != null)
            {
                this.limitParam.LThresHold.PropertyChanged -= Limiter_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (limitParam != null)
            {
                this.limitParam.LThresHold.PropertyChanged += Limiter_PropertyChanged;
            }
        }

        protected override void InitParmEvent()
        {

        }

        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = this.GridValueRect;
            // Dividing by the same factor that UpdateParamValueByCtrlPoint multiplies by keeps
            // drawing and dragging consistent.
            float lThresHold = (float)limitParam.LThresHold.Value / GetMultiple(lThresHoldDecimalOffset);
            LinePoints[0] = new Point(rect.Left, rect.Bottom);
            LinePoints[1] = GetPointByFreqGain(lThresHold, lThresHold);
            LinePoints[2] = new Point(rect.Right, LinePoints[1].Y);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);

        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                this.limitParam.LThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(lThresHoldDecimalOffset));
            }
        }
    }
}
