/*
 * Draws an AGC curve from an AGC parameter and lets the user drag its handles to edit that
 * parameter. Assigning AGCParam subscribes to change events on Ratio, Threshold and TargetLevel,
 * so any change repaints the control. UpdateLineAndPoint turns the stored integer values into a
 * four-point line and three control points. UpdateParamValueByCtrlPoint reverses that mapping for
 * whichever control point is being dragged, writing the values back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls
{
    [Serializable()]
    public class AgcDiagram : DynamicDiagram
    {
        private AGC agcParam;

        private int thresHoldDecimalOffset = 2;

        private int targetLevelDecimalOffset = 2;

        private int ratioDecimalOffset = 2;

        public AgcDiagram()
            : base()
        {
        }

        public AGC AGCParam
        {
            get { return agcParam; }
            set
            {
                // The old parameter is unhooked before it is replaced, or its changes would keep
                // repainting this control.
                if (agcParam != value)
                {
                    UnBindToParam();
                    agcParam = value;
                    BindToParam();
                    // The handler ignores its arguments, so passing nulls just forces a repaint
                    // for the new parameter.
                    AGC_PropertyChanged(null, null);
                }
            }
        }

        private void UnBindToParam()
        {
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                agcParam.Threshold.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
                agcParam.TargetLevel.PropertyChanged -= new PropertyChangedEventHandler(AGC_PropertyChanged);
            }
        }

        private void BindToParam()
        {
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
                agcParam.Threshold.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
                agcParam.TargetLevel.PropertyChanged += new PropertyChangedEventHandler(AGC_PropertyChanged);
            }
        }

        /// <summary>
        /// Matches the four entries filled in UpdateLineAndPoint.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }

        protected override int CtrlPointNumber
        {
            get { return 3; }
        }

        protected override void InitParmEvent()
        {
        }

        private void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void AGCStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        protected override void UpdateLineAndPoint()
        {
            Rectangle gridValueRect = this.GridValueRect;

            // Stored values are scaled integers; dividing by GetMultiple of the decimal offset
            // gives the drawing value, and UpdateParamValueByCtrlPoint multiplies back.
            float thresHold = (float)agcParam.Threshold.Value / GetMultiple(thresHoldDecimalOffset); 

            float tag = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
            float ratio = (float)agcParam.Ratio.Value / GetMultiple(ratioDecimalOffset); 

            LinePoints[0] = new Point(gridValueRect.Left, gridValueRect.Bottom);
            LinePoints[1] = GetPointByFreqGain(thresHold, thresHold);
            Point speedPoint = GetPointByFreqGain(tag, tag);
            // Below the target point by the horizontal gap divided by ratio; e.g. a 40 px gap with
            // ratio 4 puts this point 10 px lower than the target.
            LinePoints[2] = new Point(LinePoints[1].X, speedPoint.Y + Convert.ToInt32((speedPoint.X - LinePoints[1].X) / ratio));
            // Continues the same 1/ratio slope to the right edge: 100 px further at ratio 4 rises
            // 25 px.
            LinePoints[3] = new Point(gridValueRect.Right, LinePoints[2].Y - Convert.ToInt32((gridValueRect.Right - LinePoints[2].X) / ratio));

            // Handle indices here must match those read in UpdateParamValueByCtrlPoint: 0
            // threshold, 1 target level, 2 ratio.
            UpdateCtrlPointPath(CtrlPointPaths[2], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[1], speedPoint, true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // Only the horizontal position counts for threshold and target level.
                agcParam.Threshold.Value =
                    (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                agcParam.TargetLevel.Value =
                    (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(targetLevelDecimalOffset));
            }
            else if (IsControlPoints[2])
            {
                float tag = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
                Point speedPoint = GetPointByFreqGain(tag, tag);
                // Dragging at or above the target point would give a zero or negative divisor, so
                // that case sets the maximum ratio.
                if (point.Y > speedPoint.Y)
                {
                    // Inverse of the drawing formula: a 40 px gap over a 10 px drop gives ratio 4,
                    // then scaled to the stored integer.
                    agcParam.Ratio.Value = Convert.ToInt32(((float)(speedPoint.X - LinePoints[1].X) / (float)(point.Y - speedPoint.Y)) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    agcParam.Ratio.Value = agcParam.Ratio.max;
                }
            }
        }
    }
}
