/*
 * Draws a graphic-equalizer curve on top of the base EQDiagram and lets the user drag band gains,
 * optionally overlaying two crossover corners. Assigning GeqParam or XoverParam detaches handlers
 * from the old object, attaches them to the new one and repaints, and each bound value change ends
 * in UpdateControl, so the parameter objects drive the picture. The selected band lives in
 * CurrentEQIndex, which mouse hits, gain changes and callers all set, and which pushes the choice
 * to the base class and to listeners. When the base class recomputes LinePoints,
 * UpdateXoverLinePoints shifts and bends them for each active corner and clamps them into the
 * grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using System.Linq;
using Smart.Basic;
using static ZenriLor.Topo_S;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// GeqDiagram.cs
    /// </summary>
    [Serializable]
    public class GeqDiagram : EQDiagram
    {
        /// <summary>
        /// Also public as a field, so writing it directly skips the handler binding that the
        /// GeqParam setter performs.
        /// </summary>
        public Equalizer_G geqParam;
        /// <summary>
        /// Handed to the base class as FilterParamList; CurrentEQIndex and GEQ_PropertyChanged
        /// treat band i as qegFilter[i], so the list order is the band order.
        /// </summary>
        public List<Filter> qegFilter = new List<Filter>();
        private XOVER xoverParam;


        public Smart.Basic.DspParams.XOVER XoverParam
        {
            get
            {
                return xoverParam;
            }
            set
            {
                // Assigning the same reference does nothing; unbinding before the swap stops the
                // old object's corner values from redrawing this control.
                if (xoverParam != value)
                {
                    UnBindToxoverParam();
                    xoverParam = value;
                    this.BindToxoverParam();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Removes exactly the eight handlers BindToxoverParam adds; both methods must list the
        /// same values or a subscription to an old object remains.
        /// </summary>
        private void UnBindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
            }
        }

        private void BindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
            }
        }

        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateControl();
        }
        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                // Default is 650 x 186 pixels minus the margins, e.g. 3-pixel margins on every
                // side give 644 x 180.
                return new Size(650 - Margin.Left - Margin.Right, 186 - Margin.Top - Margin.Bottom);
            }
        }

        private int currentEQIndex;

        public int CurrentEQIndex
        {
            get
            {
                return currentEQIndex;
            }

            set
            {
                // Stored and raised even when the value is unchanged; listeners hear of the change
                // before the band is reset and redrawn.
                currentEQIndex = value;
                this.GdCurrentEQIndex = value;
                if (this.CurrentEQIndexChanged != null)
                {
                    this.CurrentEQIndexChanged(this, EventArgs.Empty);
                }
                // With an empty filter list only the event fires; otherwise the value must be a
                // valid index into qegFilter or the list access throws.
                if (qegFilter != null && qegFilter.Count > 0)
                {
                    this.ResetCurrentMidEQ(qegFilter[currentEQIndex], currentEQIndex);
                    this.UpdateControl();
                }
            }
        }

        public bool IsChangeAll
        {
            set
            {
                // The assigned value is not read; any assignment sets ChangeAll to true.
                this.ChangeAll = true;
            }
        }

        public event EventHandler CurrentEQIndexChanged;

        public GeqDiagram()
        {
            // Hides the side control points, shows Q with no decimal places and sets 31 segments.
            IsShowSubCtrlPoint = false;
            qValueDecimalOffset = 0;
            this.SegmentNumber = 31;
        }

        public Equalizer_G GeqParam
        {
            get
            {
                return geqParam;
            }
            set
            {
                // Same reference: nothing is rebound or repainted. Unbinding first detaches the
                // old gains, bypass and bandwidth handlers.
                if (geqParam != value)
                {
                    UnBindToParam();
                    geqParam = value;
                    this.BindToParam();
                    this.Invalidate();

                }
            }
        }

        protected void BindToParam()
        {
            if (geqParam != null)
            {
                // The base class receives the qegFilter list itself rather than a copy, so changes
                // to its entries are seen by the drawing code.
                this.FilterParamList = qegFilter;
                this.ParamByPassAll = geqParam.ByPassAll;
                // Each band gain, the bypass flag and the bandwidth all feed GEQ_PropertyChanged;
                // ByPassAll also feeds ByPassAll_PropertyChanged.
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged += GEQ_PropertyChanged;
                }
                geqParam.ByPassAll.PropertyChanged += GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged += GEQ_PropertyChanged;
                geqParam.FalttenAll.PropertyChanged += Filterall_PropertyChanged;
                // The circular point list and control points are rebuilt only after the new list,
                // bypass flag and handlers are in place.
                this.InitEQCircularPointList();
                this.UpdateCtrlPoints();
            }
        }

        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                // Must mirror BindToParam handler for handler; GEQGain.Count has to equal its
                // value at bind time, or some gain keeps a handler.
                this.FilterParamList = null;
                this.ParamByPassAll = null;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged -= GEQ_PropertyChanged;
                }
                geqParam.ByPassAll.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.FalttenAll.PropertyChanged -= Filterall_PropertyChanged;

            }
        }

        private void Filterall_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to true acts; clearing the flag does nothing here.
            var value = geqParam.FalttenAll.Value;
            if (!value)
            {
                return;
            }

            // Zeroes every band gain, e.g. all 31 bands set to 0, then marks the change as
            // affecting all bands.
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                geqParam.GEQGain[i].Value = 0;
            }
            this.IsChangeAll = true;
        }

        private void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A sender that is not an INotifyValue skips band handling but still reaches
            // UpdateControl.
            if (sender is INotifyValue)
            {
                INotifyValue notifyValue = sender as INotifyValue;
                // Bandwidth and global bypass affect every band, so all bands are reset without
                // changing the selection.
                if (notifyValue == geqParam.Bandwidth || notifyValue == geqParam.ByPassAll)
                {
                    for (int i = 0; i < qegFilter.Count; i++)
                    {
                        ResetCurrentMidEQ(qegFilter[i], i);
                    }
                }
                else
                {
                    // A single gain changed: that band is reset and selected, the first match ends
                    // the search, and no match leaves the selection as it was.
                    for (int i = 0; i < qegFilter.Count; i++)
                    {
                        if (notifyValue == qegFilter[i].Gain)
                        {
                            ResetCurrentMidEQ(qegFilter[i], i);
                            CurrentEQIndex = i;
                            break;
                        }
                    }
                }
            }
            this.UpdateControl();
        }

        void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChangeAll = true;
            // The cast needs a NotifyValue<bool> sender; this handler is attached only to
            // ByPassAll.
            this.BypassAll = ((NotifyValue<bool>)sender).Value;
        }

        protected override void UpdateLinePoints()
        {
            // The base curve is computed first, then the crossover bend is applied on top of those
            // fresh points.
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }
        private void UpdateXoverLinePoints()
        {
            // Without crossover parameters the base curve stays as it is. The low corner is passed
            // true and the high corner false, which picks the bend direction in GetFilterPoints.
            if (xoverParam != null)
            {
                GetFilterPoints(LinePoints, xoverParam.HighCorner, false);
                GetFilterPoints(LinePoints, xoverParam.LowCorner, true);
                Rectangle rect = GridValueRect;
                // Clamps each Y into the grid so steep bends stop at the grid edge instead of
                // leaving the plot.
                for (int i = 0; i < LinePoints.Length; i++)
                {
                    LinePoints[i].Y = Math.Max(Math.Min(LinePoints[i].Y, rect.Bottom), rect.Top);
                }
            }
        }
        /// <summary>
        /// Maps a corner's filter type to the bend shape: A is the steepness and rises with the
        /// slope in the type name, B is the pixel gap between the crossover column and the start of
        /// the bend; types not listed keep A = 0.01 and B = 20.
        /// </summary>
        private void GetXoverABParam(ZenriLor.Topo_S.FilterType_e filterType, out float A, out int B)
        {
            A = 0.01f;
            B = 20;
            switch (filterType)
            {
                case ZenriLor.Topo_S.FilterType_e.Type18DB_Linkwitz:
                    A = 0.02f;
                    B = 20;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type20DB_Linkwitz:
                    A = 0.04f;
                    B = 20;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type22DB_Linkwitz:
                    A = 0.06f;
                    B = 20;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type24DB_Linkwitz:
                    A = 0.08f;
                    B = 20;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type6DB_High:
                    A = 0.01f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type12DB_High:
                    A = 0.02f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type18DB_High:
                    A = 0.03f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type24DB_High:
                    A = 0.04f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type30DB_High:
                    A = 0.05f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type36DB_High:
                    A = 0.06f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type42DB_High:
                    A = 0.07f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type48DB_High:
                    A = 0.08f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type6DB_Low:
                    A = 0.01f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type12DB_Low:
                    A = 0.02f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type18DB_Low:
                    A = 0.03f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type24DB_Low:
                    A = 0.04f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type30DB_Low:
                    A = 0.05f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type36DB_Low:
                    A = 0.06f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type42DB_Low:
                    A = 0.07f;
                    B = 40;
                    break;
                case ZenriLor.Topo_S.FilterType_e.Type48DB_Low:
                    A = 0.08f;
                    B = 40;
                    break;
            }

        }
        /// <summary>
        /// A bypassed corner adds nothing. Otherwise the whole curve is shifted vertically by the
        /// corner gain, then a parabolic drop of A*d*d/2 pixels is added on one side of the
        /// crossover column.
        /// </summary>
        private void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            if (filter.ByPass.Value == true)
            {
                return;
            }

            float A = 0;
            int B = 0;
            GetXoverABParam(filter.SubType.Value, out A, out B);

            // Only the Y of levelCorner is used, the row of level 0, so dy is how far the corner
            // gain moves the curve.
            Point levelCorner = new Point((int)GetX(1000), (int)GetY(0));
            Point crossoverPoint = new Point((int)GetX(filter.Freq.Value), (int)GetY(filter.Gain.Value / GetMultiple(levelDecimalOffset)));
            int dy = crossoverPoint.Y - levelCorner.Y;

            for (int i = 0; i < points.Length; i++)
            {
                // Each active corner adds its own dy, so two corners with nonzero gain both shift
                // the curve.
                points[i].Y = points[i].Y + dy;
            }

            if (isHighPass == true)
            {
                // Indices are used as pixel columns counted from the grid's left edge. Example:
                // crossover at column 200 with B = 40 starts the bend at index 160, and with A =
                // 0.04 index 180 drops by 0.04*20*20*0.5 = 8 pixels.
                crossoverPoint.X = crossoverPoint.X - this.GridValueRect.Left;
                crossoverPoint.X -= B;
                // A start left of the grid is clamped to index 0, while the distance still uses
                // the negative start, so the drop is already under way at index 0.
                int begIndex = crossoverPoint.X > 0 ? crossoverPoint.X : 0;
                for (int i = begIndex; i < points.Length; i++)
                {
                    float add = A * (float)Math.Pow(i - crossoverPoint.X, 2) * 0.5f;
                    points[i].Y = points[i].Y + (int)add;
                }
            }
            else
            {
                // Mirror case: the bend starts B columns right of the crossover and grows
                // leftward. Example: column 200 with B = 40 gives index 240, and with A = 0.04
                // index 200 drops by 0.04*40*40*0.5 = 32 pixels.
                crossoverPoint.X = crossoverPoint.X + (B - this.GridValueRect.Left);
                // An end past the last point is clamped to the last index.
                int endIndex = crossoverPoint.X < (points.Length - 1) ? crossoverPoint.X : (points.Length - 1);
                for (int i = endIndex; i >= 0; i--)
                {
                    float add = A * (float)Math.Pow(crossoverPoint.X - i, 2) * 0.5f;
                    points[i].Y = points[i].Y + (int)add;
                }
            }
        }

        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Only dragging a band's middle point changes its gain; other points are ignored, but
            // the move still counts as handled.
            if (this.MouseEQ != null && this.MouseEQ.ismidnumber == 0)
            {
                // GetD gives the level at the mouse Y, and multiplying by 100 gives the stored
                // integer, e.g. 3.5 stores 350; Convert.ToInt16 rounds and throws
                // OverflowException outside the Int16 range.
                this.geqParam.GEQGain[this.MouseEQ.band].Value = Convert.ToInt16(this.GetD(e.Location.Y) * 100);
            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Each band has three circular points, so hit index 7 selects band 2. Every hit sets
            // CurrentEQIndex, so overlapping hits raise the event once each and the last one wins.
            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                EQCircularPointS eqPoint = EQCircularPointList[i];
                if (eqPoint.Location.X <= e.X && (eqPoint.Location.X + eqPoint.diameter) >= e.X && eqPoint.Location.Y <= e.Y && (eqPoint.Location.Y + eqPoint.diameter) >= e.Y)
                {
                    CurrentEQIndex = i / 3;
                }
            }

        }
    }
}
