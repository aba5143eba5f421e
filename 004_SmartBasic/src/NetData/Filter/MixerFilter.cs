/*
 * Handles mixer parameters whose commands use their own three-value layout instead of the regular
 * one. PreFilterCmdData writes an incoming cmd_data straight into the Mixer or MixerEx registered
 * under its index and returns true when it recognises the item. GetNotifyValue maps a matrix
 * cmd_data to its matrix cell and bool, and PreFilterNotifyValue does the reverse, turning a
 * matrix or gain notify value into the three ints to send. Matrix points travel as 0 for true and
 * 1 for false, and all three methods read the current vertex's dictionaries.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.Basic.NetData.Filter
{
    public class MixerFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;
            // Mixer is tried first. When the param is neither type, the method falls through and
            // returns false.
            Mixer mixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as MixerEx;
            if (mixer != null)
            {
                if (cmdData.item == 3) //矩阵
                {
                    // The values are {row, column, flag}, and a flag of 0 or less means true.
                    bool value = cmdData.value[2] <= 0 ? true : false;
                    // In AllMixer mode a second value of -1 sets column value[0] in every row.
                    // Example: with 4 rows, {2, -1, 0} sets cells [0,2] through [3,2] to true.
                    if (mixer.Type.Value == eMixerType.AllMixer && cmdData.value[1] == -1)//全通道
                    {
                        for (int i = 0; i < mixer.MixMatrix.GetLength(0); i++)
                        {
                            mixer.MixMatrix[i, cmdData.value[0]].Value = value;
                        }
                    }
                    else
                    {
                        mixer.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = value;
                    }
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    // value[1] selects the gain bank. {5, 1, -300} sets InputGain[37] to -300, and
                    // {5, 0, -300} sets InputGain[5]. PreFilterNotifyValue produces the same
                    // layout.
                    if (cmdData.value[1] == 1)
                        mixer.InputGain[cmdData.value[0] + 32].Value = (short)cmdData.value[2];
                    else
                        mixer.InputGain[cmdData.value[0]].Value = (short)cmdData.value[2];
                    return true;
                }

            }
            else if (mixerEx != null)
            {
                if (cmdData.item == 3) //矩阵
                {
                    bool value = cmdData.value[2] <= 0 ? true : false;
                    if (mixerEx.Type.Value == eMixerType.AllMixer && cmdData.value[1] == -1)//全通道
                    {
                        for (int i = 0; i < mixerEx.MixMatrix.GetLength(0); i++)
                        {
                            mixerEx.MixMatrix[i, cmdData.value[0]].Value = value;
                        }
                    }
                    else
                    {
                        mixerEx.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = value;
                    }
                    return true;
                }
            }
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;
            Mixer mixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as MixerEx;
            if (mixer != null)
            {
                // Only matrix items are mapped, one cell at a time. Other items leave both outputs
                // null and return false.
                if (cmdData.item == 3) //矩阵
                {
                    notifyValue = mixer.MixMatrix[cmdData.value[0], cmdData.value[1]];
                    value = cmdData.value[2] <= 0 ? true : false;
                    return true;
                }
            }
            else if (mixerEx != null)
            {
                if (cmdData.item == 3) //矩阵
                {
                    notifyValue = mixerEx.MixMatrix[cmdData.value[0], cmdData.value[1]];
                    value = cmdData.value[2] <= 0 ? true : false;
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// 数字混音器的矩阵与常规charmap指令中的参数定义不同
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Mixer mixer = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Mixer;
            MixerEx mixerEx = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as MixerEx;
            if (mixer != null)
            {
                Smart.Basic.NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                // FieldIndex 3 is the matrix and 4 is the gain, matching items 3 and 4 on the
                // incoming side.
                if (info.FieldInfo.FieldIndex == 3)
                {

                    // ItemIndexs[0] is the flattened cell index. With 8 columns, index 19 gives
                    // {2, 3, flag}. True sends flag 0, which PreFilterCmdData reads back as true.
                    data = new int[] { 
                    info.FieldInfo.ItemIndexs[0] / mixer.MixMatrix.GetLength(1), //输出在前，输入在后
                    info.FieldInfo.ItemIndexs[0] % mixer.MixMatrix.GetLength(1),
                    Convert.ToBoolean(value)?0:1};
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 4)//gain
                {
                    // Splits the flat gain index into a position and a bank of 32. Index 37 gives
                    // {5, 1, gain} and index 5 gives {5, 0, gain}.
                    data = new int[] { 
                        info.FieldInfo.ItemIndexs[0] % 32, 
                        info.FieldInfo.ItemIndexs[0]/32, 
                        Convert.ToInt32(value)};
                    return true;
                }
            }
            else if (mixerEx != null)
            {
                // MixerEx has no gain case, so a gain field on it falls through to false.
                Smart.Basic.NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (info.FieldInfo.FieldIndex == 3)
                {

                    data = new int[] { 
                    info.FieldInfo.ItemIndexs[0] / mixerEx.MixMatrix.GetLength(1), //输出在前，输入在后
                    info.FieldInfo.ItemIndexs[0] % mixerEx.MixMatrix.GetLength(1),
                    Convert.ToBoolean(value)?0:1};

                    //mute点有变化就打印
                    Console.WriteLine("info.FieldInfo.ItemIndexs[0]={0}，输入{1}，输出{2}",
                        info.FieldInfo.ItemIndexs[0],
                        data[0],
                        data[1]);
                    return true;
                }


            }
            // Anything not handled returns false with data null.
            data = null;
            return false;
        }
    }
}
