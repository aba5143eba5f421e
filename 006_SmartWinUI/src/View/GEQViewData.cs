/*
 * Holds one channel's graphic-EQ parameters and copies them between view data objects.
 */
using System.Collections.Generic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public class GEQViewData : ChanViewData<GEQViewData>
    {
        public Equalizer_G GEqParam = new Equalizer_G();

        public List<Filter> GEQFilter = new List<Filter>();


        public override bool CanPaste(IViewData viewData)
        {
            GEQViewData GEQViewData = viewData as GEQViewData;

            // Paste is offered only when the source is this same type and carries parameters.
            return GEQViewData != null && GEQViewData.GEqParam != null;  
        }

        public override void Paste(IViewData viewData)
        {
            GEQViewData GEQViewData = viewData as GEQViewData;
            if (GEQViewData!=null)
            {
                GEqParam.SetParamValue(GEQViewData.GEqParam);
            }
        }

        public override object Clone()
        {
            GEQViewData evd = new GEQViewData();
            // The parameter is cloned first so the copy does not share it; Paste then copies
            // values from this object into it.
            evd.GEqParam = (Equalizer_G)GEqParam.Clone();
            evd.Paste(this);
            evd.ChanNumber = this.ChanNumber;
            return evd;
        }
    }
}
