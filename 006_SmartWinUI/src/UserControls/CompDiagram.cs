/*
 * Draws a compressor's input-to-output curve on a DynamicDiagram and lets the user edit it by
 * dragging two control points. Setting CompParam moves the change subscriptions from the old
 * threshold and ratio objects to the new ones, so any later value change repaints the control.
 * UpdateLineAndPoint turns the stored integer values into a three-point line.
 * UpdateParamValueByCtrlPoint maps a dragged point back into those values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using System.ComponentModel;
using Smart.Basic;

namespace Smart.WinUI.UserControls
{
    [Serializable]
    public class CompDiagram : DynamicDiagram
    {
        private Compress compParam;
        public Compress CompParam
        {
            get { return compParam; }
            set
            {
                if (compParam != value)
                {
                    // Unbinding must run before the field is overwritten, because UnBindToParam
                    // detaches from whatever compParam currently holds.
                    this.UnBindToParam();
                    this.compParam = value;
                    this.BindToParam();
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Offsets passed to GetMultiple. Its result divides stored integers for drawing and
        /// multiplies dragged positions back for storing.
        /// </summary>
        private int cThresHoldDecimalOffset = 2;
        private int cRatioDecimalOffset = 2;
        public CompDiagram()
        {
            
        }
        private void UnBindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged -= COMP_PropertyChanged;
                compParam.CRatio.PropertyChanged -= COMP_PropertyChanged;
            }
        }
        private void BindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged += COMP_PropertyChanged;
                compParam.CRatio.PropertyChanged += COMP_PropertyChanged;
            }
        }
        protected override void InitParmEvent()
        {
        }
        private void COMP_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        private void COMPStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        protected override void UpdateLineAndPoint()
        {
            Rectangle girdVlaueRect = GridValueRect;
            float ratioSlope = (float)compParam.CRatio.Value / GetMultiple(cRatioDecimalOffset);
            float cThresHoldPoint = (float)compParam.CThresHold.Value / this.GetMultiple(this.cThresHoldDecimalOffset);
            LinePoints[0] = new Point(girdVlaueRect.Left, girdVlaueRect.Bottom);
            // The knee sits where input equals output at the threshold, so the first segment
            // follows the 1:1 line from the bottom-left corner.
            LinePoints[1] = GetPointByFreqGain(cThresHoldPoint, cThresHoldPoint);
            // Above the knee the line rises by the horizontal distance divided by the ratio. For
            // example, a knee 200 px from the right edge with ratio 2 rises 100 px. At the maximum
            // ratio it is drawn almost flat, 4 px above the knee.
            LinePoints[2] = new Point(girdVlaueRect.Right, compParam.CRatio.Value == compParam.CRatio.max ? LinePoints[1].Y - 4 : (int)(LinePoints[1].Y - (girdVlaueRect.Right - LinePoints[1].X) / ratioSlope));
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                 // Only the horizontal position sets the threshold, since the knee is bound to the
                 // 1:1 line.
                 compParam.CThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(cThresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                // A drag level with or below the knee would need a zero or negative rise, so it is
                // clamped to the maximum ratio.
                if (point.Y >= LinePoints[1].Y)
                {
                    compParam.CRatio.Value = compParam.CRatio.max;
                }
                else { 
                // Inverse of the drawing rule: ratio is horizontal distance over vertical rise,
                // scaled back to the stored integer.
                compParam.CRatio.Value =Convert.ToInt32( (GridRect.Right - LinePoints[1].X)*GetMultiple(cRatioDecimalOffset)
                    / (LinePoints[1].Y - point.Y));
                }
            }
        }
    }
}
