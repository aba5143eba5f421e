/*
 * Translates between device command packets and an AutoMixer's per-channel observable values.
 * Incoming cmd_data is routed by item code: 6 to AutoMix, 7 to Mute, 8 to Priority and 9 to Gain.
 * In each case value[0] picks the channel and value[2] carries the setting. Outgoing changes go
 * the other way, turning a value's field index into a three-int payload. All three methods look
 * the parameter up on VertexCollectionManager.CurrentVertex. They return false when the target is
 * not an AutoMixer or the code is not one of the four.
 */
using System;
using Smart.Basic;
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;

namespace Smart.Basic.NetData.Filter
{
    public class AutoMixerFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {

            // The dictionary indexer throws if the index is not registered. as yields null for any
            // other parameter type, which leads to a false return.
            var curIndex = (int)cmdData.index;
            var param = VertexCollectionManager.CurrentVertex.IndexToParamDic[curIndex] as AutoMixer;
            if (param != null)
            {
                if (cmdData.item == 6)
                {
                    // Any value above zero switches the flag on; zero or a negative value switches
                    // it off.
                    var bValue = cmdData.value[2] > 0 ? true : false;
                    param.ChanList[cmdData.value[0]].AutoMix.Value = bValue;

                    return true;
                }
                else if (cmdData.item == 7)
                {
                    var bValue = cmdData.value[2] > 0 ? true : false;
                    param.ChanList[cmdData.value[0]].Mute.Value = bValue;

                    return true;
                }
                else if (cmdData.item == 9)
                {
                    // Convert.ToInt16 throws OverflowException for values outside the short range
                    // rather than truncating them.
                    int val = Convert.ToInt16(cmdData.value[2]);
                    param.ChanList[cmdData.value[0]].Gain.Value = (short)val;

                    return true;
                }
                else if (cmdData.item == 8)
                {
                    int val = Convert.ToInt16(cmdData.value[2]);
                    param.ChanList[cmdData.value[0]].Priority.Value = (short)val;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Decodes the same way as PreFilterCmdData but assigns nothing. It hands back the target
        /// value and the converted setting for the caller to apply; both outputs stay null when it
        /// returns false.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            var curIndex = (int)cmdData.index;
            var param = VertexCollectionManager.CurrentVertex.IndexToParamDic[curIndex] as AutoMixer;
            if (param != null)
            {
                if (cmdData.item == 6)
                {

                    notifyValue = param.ChanList[cmdData.value[0]].AutoMix;
                    value = cmdData.value[2] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 7)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Mute;
                    value = cmdData.value[2] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 9)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Gain;
                    // The setting is boxed as a short, while the flag cases return a boxed bool.
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.item == 8)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Priority;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }

            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            // Throws if nv is not registered in the current vertex's NotifyValueDic.
            var param = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as AutoMixer;
            if (param != null)
            {
                var info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                // These field index numbers are the same codes the other two methods test as item.
                if (info.FieldInfo.FieldIndex == 6)
                {
                    data = new int[3];
                    // The payload is channel, channel count, value. For example, muting channel 3
                    // when AutoChnnNum is 8 gives {3, 8, 1}.
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 7)
                {
                    data = new int[3];
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 9)
                {
                    data = new int[3];
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 8)
                {
                    data = new int[3];
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
            }

            // data is null whenever false is returned.
            data = null;
            return false;
        }
    }
}
