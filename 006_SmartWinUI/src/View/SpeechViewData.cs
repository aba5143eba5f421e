/*
 * Holds one channel's speech-priority parameters for copy and paste between views; Paste writes
 * the source values into the existing Speech object rather than replacing it.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 发言优先ViewData
    /// </summary>
    public class SpeechViewData : ChanViewData<SpeechViewData>
    {
        public Speech SpeechParam = new Speech();
        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[0];

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as SpeechViewData;
            return data != null && data.SpeechParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as SpeechViewData;
            if (data != null)
            {
                this.SpeechParam.SetParamValue(data.SpeechParam);
            }
        }

        public override object Clone()
        {
            // Clone gives the copy its own Speech and its own name array, then sets ChanNumber
            // separately after construction.
            var retVal = new SpeechViewData { SpeechParam = (Speech)this.SpeechParam.Clone(), InputChanName = InitCloneData(this.InputChanName) };
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
