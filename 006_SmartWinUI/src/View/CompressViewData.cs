/*
 * Holds one channel's compressor parameters for copy, paste and reset through ChanViewData. Paste
 * writes into the existing Compress with SetParamValue rather than swapping the object, and Clone
 * copies ComParam with its own Clone.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 压缩器ViewData
    /// </summary>
    public class CompressViewData : ChanViewData<CompressViewData>
    {
        public Compress ComParam = new Compress();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as CompressViewData;
            return data != null && data.ComParam != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as CompressViewData;
            if (data != null)
            {
                this.ComParam.SetParamValue(data.ComParam);
            }
        }

        public override object Clone()
        {
            var retVal = new CompressViewData { ComParam = (Compress)this.ComParam.Clone() };
            // ChanNumber is carried over so that a reset of the copy finds the same channel's
            // backup.
            retVal.ChanNumber = this.ChanNumber;
            return retVal;
        }
    }
}
