/*
 * Draws a parametric-equalizer curve for an Equalizer_P and lets the user drag each band's
 * frequency, gain and Q. Assigning PeqParam unbinds the old object, hands the new filter list and
 * bypass flag to the base EQDiagram, subscribes to every band value and repaints. A band value
 * change selects that band through CurrentEQIndex, which resets the band in the base class and
 * redraws. Mouse hits select bands the same way, and drags write straight into the parameters,
 * which then raise those same change events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic.DspParams;
using Smart.Basic;
using System.Linq;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 高级EQ曲线图
    /// </summary>
    [Serializable]
    public class PeqDiagram : EQDiagram
    {
        private Equalizer_P peqParam;

        public event EventHandler CurrentEQIndexChanged;
        private int currentEQIndex;

        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                // Default is 650 x 257 pixels minus the margins.
                return new Size(650 - Margin.Left - Margin.Right, 257 - Margin.Top - Margin.Bottom);
            }
        }

        public int CurrentEQIndex
        {
            get
            {
                return currentEQIndex;
            }

            set
            {
                currentEQIndex = value;
                this.GdCurrentEQIndex = value;
                if (this.CurrentEQIndexChanged != null)
                {
                    this.CurrentEQIndexChanged(this, EventArgs.Empty);
                }
                if (PeqParam != null)
                {
                    // -1 means no band is selected: nothing is reset, but the control still
                    // redraws.
                    if (currentEQIndex != -1)
                    {
                        this.ResetCurrentMidEQ(this.PeqParam.EQFilter[currentEQIndex], currentEQIndex);
                    }                   
                    this.UpdateControl();
                }
            }
        }

        public bool IsChangeAll
        {
            set
            {
                // The assigned value goes to ChangeAll as given.
                this.ChangeAll = value;
            }
        }

        public PeqDiagram()
        {
        }

        public Equalizer_P PeqParam
        {
            get
            {
                return peqParam;
            }
            set
            {
                // Same reference: nothing is rebound or repainted. Unbinding first stops the old
                // object's values from redrawing this control.
                if (peqParam != value)
                {
                    UnBindToParam();
                    peqParam = value;
                    this.BindToParam();
                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (peqParam != null)
            {
                this.FilterParamList = null;
                this.ParamByPassAll = null;
                peqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    // The ByPassAll handler is removed once per filter, matching the
                    // once-per-filter add in BindToParam; the counts only balance while
                    // EQFilter.Count stays the same between bind and unbind.
                    peqParam.ByPassAll.PropertyChanged -= PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Freq.PropertyChanged -= PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Gain.PropertyChanged -= PEQ_PropertyChanged;
                    peqParam.EQFilter[i].QValue.PropertyChanged -= PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged -= PEQ_PropertyChanged;
                }
                this.peqParam.FalttenAll.PropertyChanged -= flattenAll_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (peqParam != null)
            {
                // The base class works on the parameter object's own filter list.
                this.FilterParamList = peqParam.EQFilter;
                this.ParamByPassAll = peqParam.ByPassAll;
                peqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    peqParam.ByPassAll.PropertyChanged += PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Freq.PropertyChanged += PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Gain.PropertyChanged += PEQ_PropertyChanged;
                    peqParam.EQFilter[i].QValue.PropertyChanged += PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged += PEQ_PropertyChanged;
                }
                this.peqParam.FalttenAll.PropertyChanged += flattenAll_PropertyChanged;
                // The point list and control points are rebuilt after the new list and handlers
                // are in place.
                this.InitEQCircularPointList();
                this.UpdateCtrlPoints();
            }
        }

        private void flattenAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var value = peqParam.FalttenAll.Value;
            if (!value)
            {
                return;
            }

            // Only the first SectionNum filters are zeroed; SectionNum must not exceed
            // EQFilter.Count or the indexing throws.
            for (int i = 0; i < peqParam.SectionNum.Value; i++)
            {
                peqParam.EQFilter[i].Gain.Value = 0;
            }

            // Resetting the flag re-enters this handler, which returns at once because the value
            // is now false, so a later true can flatten again.
            this.peqParam.FalttenAll.Value = false;
        }

        void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChangeAll = true;
            // The cast needs a NotifyValue<bool> sender; this handler is attached only to
            // ByPassAll.
            this.BypassAll = ((NotifyValue<bool>)sender).Value;
        }

        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                INotifyValue notifyValue = sender as INotifyValue;
                // Finds the band that owns the changed value and selects it; a ByPassAll change
                // matches no band and only redraws.
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    if (notifyValue == peqParam.EQFilter[i].QValue || notifyValue == peqParam.EQFilter[i].Gain || notifyValue == peqParam.EQFilter[i].Freq || notifyValue == peqParam.EQFilter[i].ByPass)
                    {                       
                        ResetCurrentMidEQ(peqParam.EQFilter[i], i);
                        
                        CurrentEQIndex = i;
                        break;
                    }
                }
            }
            UpdateControl();
        }

        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            if (this.MouseEQ == null)
                return false;
            if (this.MouseEQ.ismidnumber == 0)
            {
                Point mousePoint = this.PointToClient(MousePosition);
                float Freq = GetF(e.X);
                float j = GetD(e.Y);
                // For the middle point, the mouse Y becomes a gain scaled by the level decimal
                // offset and the mouse X becomes a frequency capped at 20000, which
                // Convert.ToUInt16 rounds to an integer.
                peqParam.EQFilter[this.MouseEQ.band].Gain.Value = ((int)Convert.ToInt16((j * this.GetMultiple(base.levelDecimalOffset))));
                peqParam.EQFilter[this.MouseEQ.band].Freq.Value = Convert.ToUInt16(Freq > 20000 ? 20000 : Freq);
            }
            else if (this.MouseEQ.ismidnumber == -1 || this.MouseEQ.ismidnumber == 1)
            {
                // Side points change Q only for the band that is already selected.
                if (this.MouseEQ.band == this.currentEQIndex)
                {
                    // -100 marks that no middle point was found for the band, and that ends the
                    // drag unhandled.
                    int bandX = -100;
                    foreach (EQCircularPointS eqPoint in EQCircularPointList)
                    {
                        if (eqPoint.band == this.MouseEQ.band && eqPoint.ismidnumber == 0)
                        {
                            bandX = eqPoint.Location.X + eqPoint.diameter / 2;
                            break;
                        }
                    }
                    if (bandX < 0)
                    {
                        return false;
                    }

                    // Q follows the horizontal distance from the band centre, minus a 20-pixel
                    // dead zone, at 10 pixels per unit, clamped to 0.02 to 4. Example: 25 pixels
                    // away gives K = 0.5, 60 or more gives 4, and anything within 20 pixels is
                    // negative and becomes 0.02.
                    int selectX = Math.Abs(bandX - e.X) - 20;
                    float K = selectX / 10f;
                    if (K > 4)
                    {
                        K = 4;
                    }
                    else if (K < 0.02f)
                    {
                        K = 0.02f;
                    }
                    // K is scaled by the Q decimal offset and truncated to an int.
                    peqParam.EQFilter[this.MouseEQ.band].QValue.Value = ((int)(K * this.GetMultiple(base.qValueDecimalOffset)));

                }


            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Each band has three circular points, so i / 3 is the band, e.g. hit 5 selects band
            // 1; when hits overlap the last one wins.
            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                EQCircularPointS eqPoint = EQCircularPointList[i];
                if (eqPoint.Location.X <= e.X && (eqPoint.Location.X + eqPoint.diameter) >= e.X && eqPoint.Location.Y <= e.Y && (eqPoint.Location.Y + eqPoint.diameter) >= e.Y)
                {
                    CurrentEQIndex = i / 3;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "PeqDiagram";
            this.Size = new Size(757, 168);
            this.ResumeLayout(false);
        }
    }
}
