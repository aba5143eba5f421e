/*
 * Per-channel view data for the noise suppression page, holding a Mixer parameter set and the
 * input channel names. Paste copies only the Mixer values, and Clone copies both plus ChanNumber.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 噪声抑制(ANS)ViewData
    /// </summary>
    public class ANSViewData : ChanViewData<ANSViewData>
    {
        public Mixer MixParam = new Mixer();
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as ANSViewData;
            return data != null;
        }

        /// <summary>
        /// 粘贴模块参数和输入选择；通道名称、状态值和其它模块的选择不粘贴
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as ANSViewData;
            if (data != null)
            {
                // InputChanName is not pasted, so the target keeps its own channel names.
                this.MixParam.SetParamValue(data.MixParam);
            }
        }

        public override object Clone()
        {
            var retVal = new ANSViewData
            {
                MixParam = (Mixer)this.MixParam.Clone(),
                InputChanName = InitCloneData(this.InputChanName),
            };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
