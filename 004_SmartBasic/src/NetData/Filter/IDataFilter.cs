/*
 * Filters incoming cmd_data, maps it to a notifying value and its value, and turns such a value
 * into an int array.
 */
using static ZenriLor.ParmControl;

namespace Smart.Basic.NetData.Filter
{
    public interface IDataFilter
    {
        bool PreFilterCmdData(cmd_data cmdData);
        bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue,out object value);
        bool PreFilterNotifyValue(INotifyValue value, object innerValue, out int[] data);

    }
}
