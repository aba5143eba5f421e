/*
 * Per-channel view data for the AEC automatic gain page, holding one AGC parameter set. Paste
 * copies only those parameter values from another AECViewData. Clone copies the parameters through
 * AGC.Clone and carries over ChanNumber.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 回声消除(AEC)自动增益ViewData
    /// </summary>
    public class AECViewData : ChanViewData<AECViewData>
    {
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as AECViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as AECViewData;
            if (data != null)
            {
                this.AgcParam.SetParamValue(data.AgcParam);
            }
        }

        public override object Clone()
        {
            var retVal = new AECViewData
            {
                AgcParam = (AGC)this.AgcParam.Clone(),
            };
            // ChanNumber is copied by Clone but never by Paste, so pasting keeps the target's
            // channel.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
