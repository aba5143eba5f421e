/*
 * Builds two static lookup tables once, in the static constructor, before first use. ProcDic maps
 * processor classes and some parameter structs to a tagProcerType, and TypeDic maps each
 * tagProcerType to the struct type that carries its parameters. GetProcType reads ProcDic and
 * SwitchEnumToType reads TypeDic, so chaining them turns a processor class into its struct type,
 * for example DspParams.Gain to TYPE_GAIN to Gain_t. Every tagProcerType that ProcDic yields has a
 * TypeDic entry, so that chain does not fail for any registered class.
 */
using ZenriLor;
using static ZenriLor.Topo_S;
using System;
using System.Collections.Generic;

namespace Smart.Basic
{
    public class comparisons
    {
        /// <summary>
        /// Both maps are public static fields, so any code can replace or edit them, and every
        /// later lookup sees the change.
        /// </summary>
        public static Dictionary<Type, tagProcerType> ProcDic;
        public static Dictionary<tagProcerType, Type> TypeDic;
        static comparisons()
        {
            #region 组控\DCA控制
            // Add throws on a duplicate key, which here would fail type setup and make the first
            // use of the class throw TypeInitializationException.
            ProcDic = new Dictionary<Type, tagProcerType>();
            ProcDic.Add(typeof(DspParams.Grouper), tagProcerType.TYPE_GROUP_CTRL);
            ProcDic.Add(typeof(DspParams.DCAer), tagProcerType.TYPE_DCA_CTRL);
            #endregion

            #region 信号处理
            ProcDic.Add(typeof(DspParams.AFC), tagProcerType.TYPE_AFC);
            ProcDic.Add(typeof(DspParams.AGC), tagProcerType.TYPE_AGC);
            ProcDic.Add(typeof(DspParams.AutoMixer), tagProcerType.TYPE_AUTO_MIXER);
            ProcDic.Add(typeof(DspParams.Meter), tagProcerType.TYPE_METER);
            ProcDic.Add(typeof(DspParams.Compress), tagProcerType.TYPE_COMPRESSOR);
            ProcDic.Add(typeof(DspParams.Delay), tagProcerType.TYPE_DELAY);
            ProcDic.Add(typeof(DspParams.Ducker), tagProcerType.TYPE_DUCKER);
            ProcDic.Add(typeof(DspParams.Equalizer_G), tagProcerType.TYPE_GRAPHIC_EQUALIZER);
            ProcDic.Add(typeof(DspParams.Equalizer_P), tagProcerType.TYPE_PARAM_EQUALIZER);
            ProcDic.Add(typeof(DspParams.Expander), tagProcerType.TYPE_EXPANDER);
            ProcDic.Add(typeof(DspParams.Filter), tagProcerType.TYPE_FILTER);
            ProcDic.Add(typeof(DspParams.Gain), tagProcerType.TYPE_GAIN);
            ProcDic.Add(typeof(DspParams.Gate), tagProcerType.TYPE_GATE);
            ProcDic.Add(typeof(DspParams.GEN), tagProcerType.TYPE_SIGNAL_GEN);
            ProcDic.Add(typeof(DspParams.Inputter), tagProcerType.TYPE_INPUT_CTRL);
            ProcDic.Add(typeof(DspParams.Inverter), tagProcerType.TYPE_INVERTED);
            ProcDic.Add(typeof(DspParams.Limiter), tagProcerType.TYPE_LIMITER);
            ProcDic.Add(typeof(DspParams.Mixer), tagProcerType.TYPE_MIXER);
            // Mixer and MixerEx share TYPE_MIXER, so the reverse lookup gives Mixer_t for both and
            // cannot tell them apart.
            ProcDic.Add(typeof(DspParams.MixerEx), tagProcerType.TYPE_MIXER);
            ProcDic.Add(typeof(DspParams.Outputter), tagProcerType.TYPE_OUTPUT_CTRL);
            ProcDic.Add(typeof(DspParams.Router), tagProcerType.TYPE_ROUTER);
            ProcDic.Add(typeof(DspParams.XOVER), tagProcerType.TYPE_CROSSOVER);
            #endregion

            #region 语音增强处理
            // For ANS_t, AEC_t, SpeechExcitation_t and MixerGain_t the key is the struct type
            // itself, so the round trip returns the same type; ANC is keyed by DspParams.ANC
            // instead.
            ProcDic.Add(typeof(ANS_t), tagProcerType.TYPE_ANS);
            ProcDic.Add(typeof(DspParams.ANC), tagProcerType.TYPE_ANC);
            ProcDic.Add(typeof(AEC_t), tagProcerType.TYPE_AEC);
            ProcDic.Add(typeof(SpeechExcitation_t), tagProcerType.TYPE_SPEECH_EXCITATION);
            #endregion

            ProcDic.Add(typeof(MixerGain_t), tagProcerType.TYPE_MIXER_GAIN);


           


            // Holds one struct type per tagProcerType; 28 entries, matching the 28 distinct values
            // added to ProcDic.
            TypeDic = new Dictionary<tagProcerType, Type>();

            TypeDic.Add(tagProcerType.TYPE_GROUP_CTRL, typeof(GroupCtrl_t));
            TypeDic.Add(tagProcerType.TYPE_DCA_CTRL, typeof(DCACtrl_t));

            TypeDic.Add(tagProcerType.TYPE_AFC, typeof(AFC_t));
            TypeDic.Add(tagProcerType.TYPE_AGC, typeof(AGC_t));
            TypeDic.Add(tagProcerType.TYPE_AUTO_MIXER, typeof(AutoMixer_t));
            TypeDic.Add(tagProcerType.TYPE_METER, typeof(Meter_t));
            TypeDic.Add(tagProcerType.TYPE_COMPRESSOR, typeof(Compressor_t));
            TypeDic.Add(tagProcerType.TYPE_DELAY, typeof(Delay_t));
            TypeDic.Add(tagProcerType.TYPE_DUCKER, typeof(Ducker_t));
            TypeDic.Add(tagProcerType.TYPE_GRAPHIC_EQUALIZER, typeof(GraphicEqualizer_t));
            TypeDic.Add(tagProcerType.TYPE_PARAM_EQUALIZER, typeof(ParamEqualizer_t));
            TypeDic.Add(tagProcerType.TYPE_EXPANDER, typeof(Expander_t));
            TypeDic.Add(tagProcerType.TYPE_FILTER, typeof(Filter_Info_t));
            TypeDic.Add(tagProcerType.TYPE_GAIN, typeof(Gain_t));
            TypeDic.Add(tagProcerType.TYPE_GATE, typeof(Gate_t));
            TypeDic.Add(tagProcerType.TYPE_SIGNAL_GEN, typeof(SignalGen_t));
            TypeDic.Add(tagProcerType.TYPE_INPUT_CTRL, typeof(InputCtrl_t));
            TypeDic.Add(tagProcerType.TYPE_INVERTED, typeof(Inverted_t));
            TypeDic.Add(tagProcerType.TYPE_LIMITER, typeof(Limiter_t));
            TypeDic.Add(tagProcerType.TYPE_MIXER, typeof(Mixer_t));
            TypeDic.Add(tagProcerType.TYPE_OUTPUT_CTRL, typeof(OutputCtrl_t));
            TypeDic.Add(tagProcerType.TYPE_ROUTER, typeof(Router_t));
            TypeDic.Add(tagProcerType.TYPE_CROSSOVER, typeof(CrossoverF_t));

            TypeDic.Add(tagProcerType.TYPE_ANS, typeof(ANS_t));
            TypeDic.Add(tagProcerType.TYPE_AEC, typeof(AEC_t));
            TypeDic.Add(tagProcerType.TYPE_ANC, typeof(ANC_t));
            TypeDic.Add(tagProcerType.TYPE_SPEECH_EXCITATION, typeof(SpeechExcitation_t));


            TypeDic.Add(tagProcerType.TYPE_MIXER_GAIN, typeof(MixerGain_t));

        }

        public static Type SwitchEnumToType(tagProcerType t)
        {
            // TYPE_NULL gives null instead of a lookup; any other value not registered throws
            // KeyNotFoundException.
            if (t == tagProcerType.TYPE_NULL)
                return null;
            else
                return TypeDic[t];
        }

        /// <summary>
        /// 根据类型取类型枚举值.
        /// </summary>
        /// <param name="type">数据类型.</param>
        /// <returns>类型枚举值.</returns>
        internal static tagProcerType GetProcType(Type type)
        {
            // Lookup needs the exact registered Type, so a subclass of a registered class is not
            // found and throws KeyNotFoundException.
            return ProcDic[type];
        }
    }
}
