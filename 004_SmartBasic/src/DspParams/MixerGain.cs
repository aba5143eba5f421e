/*
 * Holds the 64 input gains of a mixer gain node and moves them between NotifyValue fields and the
 * MixerGain_t audio struct. InputGain is created only in InitParam, so InitParam must run before
 * any other member touches it. The copy constructor calls InitParam and then copies the values.
 * FillAudioStruct writes the gains out in index order, and FillParams reads them back the same
 * way.
 */
using System.Linq;
using Smart.Basic.DspParams;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 混音器增益节点
    /// </summary>
    [RelaType(typeof(MixerGain_t))]
    public class MixerGain : BaseParam
    {
        /// <summary>
        /// 获取或设置输入增益
        /// </summary>
        [Compile(StructFieldIndex = 0)]
        public NotifyValue<int>[] InputGain;

        #region 构造函数
        /// <summary>
        /// 混音器增益节点
        /// </summary>
        public MixerGain()
        { }

        /// <summary>
        /// 参数初始化
        /// </summary>
        public override void InitParam()
        {
            //生成参数
            InputGain = new NotifyValue<int>[64];
            // Each gain gets the range -7200 to 1200.
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i] = new NotifyValue<int>()
                {
                    min = -7200,
                    max = 1200
                };
            }
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        /// <param name="param"></param>
        public MixerGain(MixerGain param)
            : base(param)
        {
            // InitParam runs first so that InputGain exists, with its ranges, before SetParamValue
            // copies values into it.
            InitParam();
            SetParamValue(param);
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 更新命令参数值
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            // The source must be a MixerGain with at least as many gains. Only Value is copied;
            // the ranges stay as InitParam set them.
            MixerGain data = param as MixerGain;
            for (int i = 0; i < InputGain.Length; i++)
            {
                InputGain[i].Value = data.InputGain[i].Value;
            }
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        public override object Clone()
        {
            return new MixerGain(this);
        }
        #endregion

        #region 音频结构
        /// <summary>
        /// 更新音频数据结构
        /// </summary>
        public override object FillAudioStruct()
        {
            // The struct is created with argument 0, and its InputGain array is then replaced by
            // the 64 values in order.
            MixerGain_t gain = new MixerGain_t(0);

            gain.InputGain = (from i in InputGain
                              select i.Value).ToArray();

            return gain;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            MixerGain_t speech = (MixerGain_t)Aud_struct;
            for (int i = 0; i < InputGain.Length; i++)
            {
                // The struct's array must hold at least InputGain.Length entries. Element i goes
                // to gain i.
                InputGain[i].Value = speech.InputGain[i];
            }
        }
        #endregion
    }
}
