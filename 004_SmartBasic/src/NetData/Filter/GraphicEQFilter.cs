/*
 * Translates graphic EQ commands for the current vertex between cmd_data items and Equalizer_G
 * values. Item 1 carries the bypass-all flag, item 3 the bandwidth, and item 2 a band index
 * followed by that band's gain. PreFilterCmdData applies a command at once, GetNotifyValue only
 * reports which value would be set and to what, and PreFilterNotifyValue goes the other way,
 * turning a value back into data words by its field index. Each returns false when the parameter
 * is not an Equalizer_G or the code is not one of the three.
 */
using System;

using static ZenriLor.ParmControl;

using Smart.Basic.DspParams;

namespace Smart.Basic.NetData.Filter
{
    class GraphicEQFilter : IDataFilter
    {
        #region IDataFilter 成员
        public bool PreFilterCmdData(ZenriLor.ParmControl.cmd_data cmdData)
        {
            int index = (int)cmdData.index;
                                            
            // CurrentVertex must be set, because the lookup dereferences it directly.
            Equalizer_G eqParam = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Equalizer_G;
            if (eqParam != null)
            {
                if (cmdData.item == 1)
                {
                    // Any positive word turns bypass on; zero or a negative word turns it off.
                    eqParam.ByPassAll.Value = cmdData.value[0] > 0;
                    return true;
                }
                if (cmdData.item == 3)
                {
                    eqParam.Bandwidth.Value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    // Example: value {5, -300} sets band 5's gain to -300.
                    eqParam.GEQGain[cmdData.value[0]].Value = cmdData.value[1];
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Both outputs stay null when it returns false.
        /// </summary>
        public bool GetNotifyValue(ZenriLor.ParmControl.cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;

            Equalizer_G eqParam = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Equalizer_G;
            if (eqParam != null)
            {
                if (cmdData.item == 1)
                {
                    notifyValue = eqParam.ByPassAll;
                    value = cmdData.value[0] > 0;
                    return true;
                }
                if (cmdData.item == 3)
                {
                    notifyValue = eqParam.Bandwidth;
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    notifyValue = eqParam.GEQGain[cmdData.value[0]];
                    value = cmdData.value[1];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same notify value is looked up twice in NotifyValueDic, first for its parameter and
        /// then for its field info.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            var  eqParam = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Equalizer_G;
            if (eqParam != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (info.FieldInfo.FieldIndex == 1)
                {
                    data = new int[1];
                    data[0] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                if (info.FieldInfo.FieldIndex == 3)
                {
                    data = new int[1];
                    // The word comes from the parameter's Bandwidth rather than from nv.
                    data[0] = eqParam.Bandwidth.Value;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 2)
                {
                    data = new int[2];
                    // ItemIndexs[0] gives the band, so a change to band 5 yields {5, its gain},
                    // the same layout item 2 arrives in.
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = eqParam.GEQGain[data[0]].Value;
                    return true;
                }
            }
            data = null;
            return false;
        }
        #endregion
    }
}
