/*
 * Per-channel view data for the automatic gain page, holding one AGC parameter set. Paste copies
 * only parameter values, and Clone copies them plus ChanNumber.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 自动增益ViewData
    /// </summary>
    public class AGCViewData : ChanViewData<AGCViewData>
    {
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as AGCViewData;
            // Unlike the AEC variant, this also rejects a source whose AgcParam is null.
            return data != null && data.AgcParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as AGCViewData;
            if (data != null)
            {
                this.AgcParam.SetParamValue(data.AgcParam);
            }
        }

        public override object Clone()
        {
            var retVal = new AGCViewData { AgcParam = (AGC)this.AgcParam.Clone() };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
