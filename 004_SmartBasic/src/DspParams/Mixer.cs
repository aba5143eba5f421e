/*
 * Holds a mixer block's routing matrix and per-input gains, sized by its type, and converts them
 * to and from Mixer_t. InitParam must run after Type is set: it picks the input and output counts,
 * then builds a MixMatrix of inputs by outputs and an InputGain array with four entries per input.
 * In the struct, each output gets one mask packed from its matrix column with every flag inverted,
 * and FillParams inverts them back.
 */
using System;
using System.Linq;

using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ZenriLor.Topo_S.Mixer_t))]
    public class Mixer:BaseParam
    {
        public Mixer()
        { }
        /// <summary>
        /// InitParam overwrites these counts for the four listed types and leaves them unchanged
        /// for any other; zero counts give empty arrays.
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();
        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

        public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[,] MixMatrix; //混音矩阵[16,2];

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short>[] InputGain; //Input 输入增益

        /// <summary>
        /// Example: AllMixer gives 29 inputs and 24 outputs, so a 29 by 24 matrix and 29 * 4 = 116
        /// input gains, each bounded to -7200..1200. The arrays are rebuilt on every call, so
        /// earlier entries are dropped.
        /// </summary>
        public override void InitParam()
        {
            if (Type.Value == eMixerType.INDuckerMixer)
            {
                InputNum.Value = 16;
                OutputNum.Value = 2;
            }
            else if (Type.Value == eMixerType.AllMixer)
            {
                InputNum.Value = 29;
                OutputNum.Value = 24;
            }
            else if (Type.Value == eMixerType.INAFCMixer)
            {
                InputNum.Value = 18;
                OutputNum.Value = 4;
            }
            else if (Type.Value == eMixerType.OutMixer)
            {
                InputNum.Value = 16;
                OutputNum.Value = 16;
            }
            MixMatrix = new NotifyValue<bool>[InputNum.Value, OutputNum.Value];
            for (int i = 0; i < InputNum.Value; i++)
            {
                for (int j = 0; j < OutputNum.Value; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                }
            }
            InputGain = new NotifyValue<short>[InputNum.Value * 4];    // 一个input link 四个声道
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i] = new NotifyValue<short>() { min = -7200, max = 1200 };
            }
        }

        /// <summary>
        /// Type is copied first because InitParam sizes the arrays from it. The counts are also
        /// copied from the source first, so an unlisted type keeps them.
        /// </summary>
        protected Mixer(Mixer param)
            : base(param)
        {
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            OutputNum.Value = param.OutputNum.Value;
            InitParam();
            this.SetParamValue(param);
        }
        /// <summary>
        /// Walks this mixer's own array sizes, so the source must have arrays at least as large, or
        /// indexing throws IndexOutOfRangeException.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var param_ = param as Mixer;
            for (int i = 0; i < this.MixMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < this.MixMatrix.GetLength(1); j++)
                {
                    this.MixMatrix[i, j].Value = param_.MixMatrix[i, j].Value;
                }
            }
            for (int i = 0; i < this.InputGain.Length; i++)
            {
                this.InputGain[i].Value = param_.InputGain[i].Value;
            }
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new Mixer(this);
        }

        #endregion

        #region IAudioStruct 成员


        public override object FillAudioStruct()
        {
            Mixer_t Mixer_a = new ZenriLor.Topo_S.Mixer_t(0);
            Mixer_a.InputNums = (ushort)InputNum.Value;
            Mixer_a.OutputNums = (ushort)OutputNum.Value;
            // The whole gain array is sent, four entries per input.
            Mixer_a.InputGain = InputGain.Select((g) => { return g.Value; }).ToArray();

            for (int j = 0; j < OutputNum.Value; j++)
            {
                bool[] bMix = new bool[InputNum.Value];
                for (int i = 0; i < InputNum.Value; i++)
                {
                    // A routed cross-point (true) becomes a false flag, so the packed mask marks
                    // the inputs that are off for output j.
                    bMix[i] = !MixMatrix[i, j].Value;
                }
                Mixer_a.OutputMask[j] = MyConvert.BoolArrayToUInt(bMix);
            }
            return Mixer_a;
        }
        public override void FillParams(object Aud_struct)
        {
            Mixer_t Mixer_a = (ZenriLor.Topo_S.Mixer_t)Aud_struct;
            // At most the first 32 gains are read back. For INDuckerMixer's 64 gains, the
            // remaining 32 keep their current values.
            for (int i = 0,j = Math.Min(InputGain.Length, 32); i < j; i++)
            {
                InputGain[i].Value = Mixer_a.InputGain[i];
            }

            for (int j = 0; j < OutputNum.Value; j++)
            {
                for (int i = 0; i < InputNum.Value; i++)
                {
                    // Flag i of output j's mask, inverted, restores cross-point [i, j], the
                    // reverse of FillAudioStruct.
                    MixMatrix[i, j].Value = !MyConvert.UintGetBitValue(Mixer_a.OutputMask[j], i);
                }
            }
        }
        #endregion
    }
}
