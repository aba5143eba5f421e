/*
 * Marks three field indexes of ANC parameters for special handling when values are sent. The two
 * command-side methods always decline. PreFilterNotifyValue looks up the value in the current
 * vertex's dictionary; for an ANC field with index 128, 129 or 130 it returns true along with that
 * index as the data.
 */
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;
using Smart.Basic;

namespace Smart.Basic.NetData.Filter
{
    /// <summary>
    /// 为发送的ANC数据进行特别的规则设定
    /// </summary>
    class ANCFilter :IDataFilter
    {
        #region IDataFilter 成员

        public bool PreFilterCmdData(cmd_data cmdData)
        {
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            // The current vertex must be set and must contain nv. The dictionary indexer throws
            // for a missing key instead of returning false.
            if (VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param is ANC)
            {
                NotifyValueInfo nvInfo = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];

                // For a match, the single-element array holds only the field index; any other ANC
                // field, or any non-ANC parameter, gives false and null data.
                if (nvInfo.FieldInfo.FieldIndex == 129
                    || nvInfo.FieldInfo.FieldIndex == 128
                    || nvInfo.FieldInfo.FieldIndex == 130)
                {
                    data = new int[] { (int)nvInfo.FieldInfo.FieldIndex };
                    return true;
                }
            }
            data = null;
            return false;
        }

        #endregion
    }
}
