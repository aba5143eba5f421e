/*
 * Wraps one channel's Limiter parameters so they can be copied between channels. Paste feeds the
 * source's parameters into SetParamValue on this instance's existing Limiter, and Clone gives the
 * copy a Limiter.Clone and the same ChanNumber.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 限幅器ViewData
    /// </summary>
    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        public Limiter LimParam = new Limiter();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as LimiterViewData;
            return data != null && data.LimParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as LimiterViewData;
            if (data != null)
            {
                this.LimParam.SetParamValue(data.LimParam);
            }
        }

        public override object Clone()
        {
            var retVal = new LimiterViewData { LimParam = (Limiter)this.LimParam.Clone() };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
