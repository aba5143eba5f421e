/*
 * Models a routing matrix of bool cells indexed [input, output] and converts it to and from
 * Mixer_Sp_t. InitParam fixes the size at 39 inputs by 32 outputs and creates every cell. The copy
 * path runs InitParam and then SetParamValue to copy the cells one by one. FillAudioStruct packs
 * each output column into one mask word with every cell inverted, and FillParams unpacks it the
 * same way.
 */
using System;

namespace Smart.Basic.DspParams
{
    using static ZenriLor.Topo_S;

    /// <summary>
    /// 支持配置矩阵数量的混音器
    /// </summary>
    [RelaType(typeof(Mixer_Sp_t))]
    public class MixerEx : BaseParam
    {
        /// <summary>
        /// 矩阵混音器输入通道数值
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        /// <summary>
        /// 矩阵混音器输出通道数值
        /// </summary>
        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

        /// <summary>
        /// 关联输出通道限制属性
        /// </summary>
        public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

        /// <summary>
        /// 指定矩阵混音器的输入通道和输出通道的矩阵。
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[,] MixMatrix;

        public MixerEx() { }

        public override void InitParam()
        {
            // The size is fixed here and nothing else in this class changes InputNum or OutputNum,
            // so every instance holds a 39 by 32 matrix.
            this.InputNum.Value = 39; // 设备最大通道数(与ADC和DAC无关)
            this.OutputNum.Value = 32;
            this.MixMatrix = new NotifyValue<bool>[this.InputNum.Value, this.OutputNum.Value];
            for (int i = 0; i < this.InputNum.Value; i++)
            {
                for (int j = 0; j < this.OutputNum.Value; j++)
                {
                    this.MixMatrix[i, j] = new NotifyValue<bool>();
                }
            }
        }

        /// <summary>
        /// Type is copied first; InitParam then rebuilds the matrix, and SetParamValue fills it
        /// from the source.
        /// </summary>
        protected MixerEx(MixerEx param)
            : base(param)
        {
            this.Type.Value = param.Type.Value;
            InitParam();
            SetParamValue(param);
        }

        //创建精确拷贝参数的方法。

        public override void SetParamValue(BaseParam param)
        {
            MixerEx par = param as MixerEx;

            // Loops over this instance's size and indexes the source with it, so the source must
            // be a MixerEx whose matrix is at least as large. Type is not copied here.
            for (int i = 0; i < this.MixMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < this.MixMatrix.GetLength(1); j++)
                {
                    this.MixMatrix[i, j].Value = par.MixMatrix[i, j].Value;
                }
            }
        }

        public override object Clone()
        {
            return new MixerEx(this);
        }

        /// <summary>
        /// 将当前实例中的值转换结构
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
             Mixer_Sp_t obj = new Mixer_Sp_t(0);
             obj.InputNums = (ushort)InputNum.Value;
             obj.OutputNums = (ushort)OutputNum.Value;

             // Each output o gets one mask built from its column, with every cell negated first.
             // For example, if only inputs 0 and 2 are routed to output 0, the array passed on is
             // true everywhere except at indices 0 and 2.
             for (int o = 0; o < OutputNum.Value; o++)
             {
                 bool[] BoolArray = new bool[InputNum.Value];
                 for (int j = 0; j < InputNum.Value; j++)
                 {
                     BoolArray[j] = !MixMatrix[j, o].Value; 
                 }
                 obj.OutputMask[o] = MyConvert.BoolArrayToULong(BoolArray);
             }

            return obj;
        }

        public override void FillParams(object Aud_struct)
        {
            Mixer_Sp_t MixerObj = (Mixer_Sp_t)Aud_struct;

            for (int o = 0; o < OutputNum.Value; o++)
            {
                for (int j = 0; j < InputNum.Value; j++)
                {
                    // The reverse of the packing above: each input's entry is read from the
                    // output's mask and negated back into the cell.
                    MixMatrix[j, o].Value = !MyConvert.UlongGetBitValue(MixerObj.OutputMask[o],j);
                }
            }
        }
    }
}
