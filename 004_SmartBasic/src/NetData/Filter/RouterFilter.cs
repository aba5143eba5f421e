/*
 * Filters outgoing data for the current vertex and handles only changes to field index 3 of a
 * Router. Each such change becomes a two-int payload; every other field, and both command-data
 * hooks, are declined by returning false.
 */
using System;
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;

namespace Smart.Basic.NetData.Filter
{
    class RouterFilter : IDataFilter
    {

        public bool PreFilterCmdData(ZenriLor.ParmControl.cmd_data cmdData)
        {
            return false;
        }

        /// <summary>
        /// Requires a current vertex whose NotifyValueDic has an entry for nv. For example, item
        /// index 2 with value 5 on an InAGCRouter whose InputNum is 4 gives {2, 255}, while value 3
        /// gives {2, 3}.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Router router = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Router;
            if (router != null)
            {
                NotifyValueInfo fieldInfo = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (fieldInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[2];
                    data[0] = (int)fieldInfo.FieldInfo.ItemIndexs[0];
                    data[1] = (int)nv.Value;
                    if (router.Type.Value == eRouterType.InAGCRouter && (int)nv.Value > router.InputNum.Value)
                    {
                        data[1] = 255;
                    }
                    
                    return true;
                }
            }
            // A false return leaves data null.
            data = null;
            return false;
        }

        public bool GetNotifyValue(ZenriLor.ParmControl.cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }
    }
}
