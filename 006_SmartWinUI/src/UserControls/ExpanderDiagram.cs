/*
 * Draws an expander curve and lets the user edit it by dragging. The ExpParam setter moves the
 * change subscriptions from the old Expander to the new one, so later threshold or ratio changes
 * repaint the control. UpdateLineAndPoint turns the stored integer values into the three corners
 * of the curve. UpdateParamValueByCtrlPoint maps a dragged control point back into those integers.
 * UpdateLineAndPoint reads expParam without a null check, so it needs a parameter to be assigned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls
{
    [Serializable]
    public class ExpanderDiagram : DynamicDiagram
    {
        private Expander expParam = null;
        /// <summary>
        /// Each offset is passed to GetMultiple, which scales between the stored integer and the
        /// displayed float value.
        /// </summary>
        public int thresHoldDecimalOffset = 2;
        public int ratioDecimalOffset = 2;

        public ExpanderDiagram()
        {
        }

        public Expander ExpParam
        {
            get { return expParam; }
            set
            {
                // Assigning the same object again skips the rebinding and the repaint, so no
                // duplicate handlers are added.
                if (expParam != value)
                {
                    UnBindToParam();
                    expParam = value;
                    BindToParam();
                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (expParam != null)
            {
                expParam.EThresHold.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Expander_PropertyChanged);
                expParam.ERatio.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Expander_PropertyChanged);
            }
        }

        private void BindToParam()
        {
            if (expParam != null)
            {
                expParam.EThresHold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Expander_PropertyChanged);
                expParam.ERatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Expander_PropertyChanged);
            }
        }

        //Expander的值发生改变
        private void Expander_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void ExpanderStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        
        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = GridValueRect;
            float thresHoldValue = (float)expParam.EThresHold.Value / GetMultiple( thresHoldDecimalOffset); //阈值
            float ratioValue = (float)expParam.ERatio.Value / GetMultiple( ratioDecimalOffset);//比率

            LinePoints[0] = new Point(rect.Right, rect.Top);
            // Passing the threshold as both coordinates puts the knee of the curve on the
            // diagonal.
            LinePoints[1] = GetPointByFreqGain(thresHoldValue, thresHoldValue);
            // The lower segment falls by ratio pixels per pixel of width. For example, a knee 60
            // pixels above the bottom with a ratio of 2 lands 30 pixels to the left of the knee.
            LinePoints[2] = new Point(LinePoints[1].X - Convert.ToInt32((rect.Bottom - LinePoints[1].Y) / ratioValue), rect.Bottom);

            //压限斜率控制点放在左侧、不能超出最左边
            if (LinePoints[2].X < rect.Left)
                LinePoints[2].X = rect.Left;

            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true); 
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])//阈值
            {
                // Only the horizontal drag position sets the threshold.
                expParam.EThresHold.Value = Convert.ToInt32( GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])//比率
            {
                if (point.X < LinePoints[1].X)
                {
                    // This inverts the slope from UpdateLineAndPoint. A 60-pixel rise over a
                    // 30-pixel run gives a ratio of 2 before scaling.
                    expParam.ERatio.Value = Convert.ToInt32((float)(GridValueRect.Bottom - LinePoints[1].Y) / (float)(LinePoints[1].X - point.X) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    // A point at or to the right of the knee has no positive run, so the ratio is
                    // set to its maximum instead of dividing by zero or a negative.
                    expParam.ERatio.Value = expParam.ERatio.max;
                }
            }
        }
    }
}
