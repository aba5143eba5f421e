/*
 * Intercepts incoming command packets whose target parameter in the current vertex is an Inputter
 * and turns two item codes into relative gain changes, returning true so the packet counts as
 * handled. Both notify-value hooks decline every call.
 */
using static ZenriLor.ParmControl;

using Smart.Basic.DspParams;


namespace Smart.Basic.NetData.Filter
{
    /// <summary>
    /// 话筒过滤器
    /// </summary>
    public class InputterFilter : IDataFilter
    {
        /// <summary>
        /// 在处理命令包之前过滤.
        /// </summary>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            // The as-cast gives null for any entry that is not an Inputter, and such packets fall
            // through to false.
            Inputter inputter = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Inputter;

            if (inputter != null)
            {
                // Both items add to the existing gain rather than set it: item 9 scales the first
                // value by 100 (a value of 3 raises ChanGain.Value by 300), item 17 adds it
                // unscaled.
                if (cmdData.item == 9)
                {
                    //GAIN_GROUP
                    inputter.ChanGain.Value += cmdData.value[0] * 100;
                    return true;
                }
                else if (cmdData.item == 17)
                {
                    //DUAL_GAIN.VALUE
                    inputter.ChanGain.Value += cmdData.value[0];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Always declines, with both outputs set to null.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }

        /// <summary>
        /// Always declines and hands back no data.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            data = null;
            return false;
        }
    }
}
