/*
 * Wraps one DCA parameter object for paste and clone. CanPaste requires the source to list at
 * least as many channel values as this instance, so a source with 8 values is refused for a target
 * with 16. Paste copies the values through SetParamValue.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// DCA视图数据
    /// </summary>
    public class DCAViewData : ChanViewData<DCAViewData>
    {
        public DCAer DCAerParam = new DCAer();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as DCAViewData;
            return data != null && data.DCAerParam != null
                   && data.DCAerParam.ChanValueList.Count >= DCAerParam.ChanValueList.Count;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as DCAViewData;
            if (data != null)
            {
                DCAerParam.SetParamValue(data.DCAerParam);
            }
        }

        public override object Clone()
        {
            // The parameter object is duplicated through its own Clone, and the channel number is
            // carried over separately.
            var retVal = new DCAViewData { DCAerParam = (DCAer)DCAerParam.Clone() };
            retVal.ChanNumber = ChanNumber;
            return retVal;
        }
    }
}
