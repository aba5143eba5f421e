/*
 * Translates signal generator values between device command data and the GEN parameters of the
 * current vertex. Item codes 1 to 4 select availability, generator type, frequency and level.
 * Level is shifted up by 2000 on the way in and back down by 2000 on the way out. PreFilterCmdData
 * writes the converted value into the parameter, GetNotifyValue only reports which value would
 * change and to what, and PreFilterNotifyValue turns a parameter value into command data.
 */
using System;
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;

namespace Smart.Basic.NetData.Filter
{
    class SiGenFilter : IDataFilter
    {

        public bool PreFilterCmdData(cmd_data cmdData)
        {
            // The command index selects the parameter; a parameter that is not a GEN falls through
            // to return false.
            int index = (int)cmdData.index;

            GEN dspGenParam = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as GEN;
            if (dspGenParam != null)
            {
                // A first value above zero means available; zero or below means unavailable.
                if (cmdData.item == 1)
                {
                    bool avail = cmdData.value[0] > 0;
                    dspGenParam.Avail.Value = avail;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    dspGenParam.SignalGenAttr.Freq.Value = (ushort)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    dspGenParam.SignalGenType.Value = (GenType)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    // Example: a device value of -200 becomes level 1800.
                    dspGenParam.SignalGenAttr.Level.Value = cmdData.value[0] + 2000;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same mapping as PreFilterCmdData but writes nothing: the caller receives the
        /// target value and the converted new value.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;
            GEN dspGenParam = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as GEN;
            if (dspGenParam != null)
            {
                if (cmdData.item == 1)
                {
                    notifyValue = dspGenParam.Avail;
                    value = cmdData.value[0] > 0;
                    return true;
                }
                if (cmdData.item == 3)
                {
                    notifyValue = dspGenParam.SignalGenAttr.Freq;
                    value = cmdData.value[0];
                    return true;
                }
                if (cmdData.item == 2)
                {
                    notifyValue = dspGenParam.SignalGenType;
                    value = cmdData.value[0];
                    return true;
                }
                if (cmdData.item == 4)
                {
                    notifyValue = dspGenParam.SignalGenAttr.Level;
                    value = cmdData.value[0] + 2000;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up the value's info in the current vertex. The struct field index picks the same
        /// four fields, with level shifted back, so for example 1800 is sent as -200.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            GEN dspGenParam = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as GEN;
            if (dspGenParam != null)
            {
                NotifyValueInfo nvInfo = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 1)
                {
                    data = new int[1];
                    // Availability is sent as 1 or 0.
                    data[0] = Convert.ToBoolean(dspGenParam.Avail.Value) ? 1 : 0;
                    return true;
                }
                if (nvInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[1];
                    data[0] = dspGenParam.SignalGenAttr.Freq.Value;
                    return true;
                }
                if (nvInfo.FieldInfo.FieldIndex == 2)
                {
                    data = new int[1];
                    data[0] = Convert.ToInt32(dspGenParam.SignalGenType.Value);
                    return true;
                }
                if (nvInfo.FieldInfo.FieldIndex == 4)
                {
                    data = new int[1];
                    data[0] = dspGenParam.SignalGenAttr.Level.Value - 2000;
                    return true;
                }
            }
            // Unmatched values leave data null.
            data = null;
            return false;
        }
    }
}
