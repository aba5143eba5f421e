/*
 * Wraps one grouper parameter object for paste and clone. CanPaste requires the source to hold at
 * least as many channel values as this instance, so a 4-entry source cannot paste onto an 8-entry
 * target. Paste copies the values through SetParamValue.
 */
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 分组视图数据
    /// </summary>
    public class GroupViewData : ChanViewData<GroupViewData>
    {
        public Grouper GrouperParam = new Grouper();

        public override bool CanPaste(IViewData viewData)
        {
            var data = viewData as GroupViewData;
            return data != null && data.GrouperParam != null
                   && data.GrouperParam.ChanValueList.Count >= GrouperParam.ChanValueList.Count;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as GroupViewData;
            if (data != null)
            {
                GrouperParam.SetParamValue(data.GrouperParam);
            }
        }

        public override object Clone()
        {
            // The grouper parameters are duplicated through their own Clone, and the channel
            // number is copied after the initializer.
            var retVal = new GroupViewData { GrouperParam = (Grouper)GrouperParam.Clone() };
            retVal.ChanNumber = ChanNumber;
            return retVal;
        }
    }
}
