/*
 * Models a limiter block as change-tracking values mapped to and from the Limiter_t structure.
 * InitParam sets ranges and defaults, and hooks LDecay and LThresHold so that editing them clears
 * Bypass while a vertex is current. The copy constructor runs InitParam before copying.
 * FillAudioStruct writes only attack, decay, gain, threshold, ratio and bypass, and FillParams
 * reads those back while resetting the display meters.
 */
using static ZenriLor.Topo_S;
using System;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Limiter_t))]
    public class Limiter:BaseParam
    {
        public NotifyValue<ushort> LAttack = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> LDecay = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> LThresHold = new NotifyValue<int>();
        public NotifyValue<int> LGain = new NotifyValue<int>();
        public NotifyValue<int> LRatio = new NotifyValue<int>();
        /// <summary>
        /// GR, OutputMeter and EffectsDis are never written to Limiter_t; only the copy constructor
        /// carries them over.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();
        [Compile(StructFieldIndex = 102)]
        public NotifyValue<int> EffectsDis = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public Limiter()
        {
        }
        public override void InitParam()
        {
            LThresHold.Max = 0;
            LThresHold.min = -4800;

            LDecay.Max = 1000;LDecay.Min =1;
            GR.Max = 0; GR.Min = -30;
            // The output meter starts at its floor, -6000.
            OutputMeter.Max = 2400; OutputMeter.Min = -6000; OutputMeter.Value = (int)OutputMeter.Min;

            EffectsDis.Max = 0; EffectsDis.Min = -3000;EffectsDis.Value = 0;

            LAttack.Value = 0;
            LDecay.Value = 0;
            LThresHold.Value = -2000;
            LGain.Value = 0;
            LRatio.Value = 0;
            GR.Value = -30;
            Bypass.Value = true;

            // Subscribed on every InitParam call, so calling it twice on one instance attaches
            // each handler twice.
            LDecay.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
            LThresHold.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
                Bypass.Value = false;
        }
        public Limiter(Limiter param)
            : base(param)
        {
            InitParam();
            // These three are outside SetParamValue, so they are copied here.
            GR.Value = param.GR.Value;OutputMeter.Value = param.OutputMeter.Value;EffectsDis.Value = param.EffectsDis.Value;
            SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            Limiter lim = param as Limiter;
            LAttack.Value = lim.LAttack.Value;
            LDecay.Value = lim.LDecay.Value;
            LThresHold.Value = lim.LThresHold.Value;
            LGain.Value = lim.LGain.Value;
            LRatio.Value = lim.LRatio.Value;
            // Bypass is set after LDecay and LThresHold, whose change handler may clear it, so the
            // copied value is the one that remains.
            Bypass.Value = lim.Bypass.Value;
        }
        public override object Clone()
        {
            return new Limiter(this);
        }
        public override object FillAudioStruct()
        {
            Limiter_t S = new Limiter_t(0);
            S.LAttack = LAttack.Value;
            S.LDecay = LDecay.Value;
            S.LGain = LGain.Value;
            S.LThresHold = LThresHold.Value;
            S.LRatio = LRatio.Value;
            S.ByPass = Convert.ToByte(Bypass.Value);
            return S;
        }
        public override void FillParams(object Aud_struct)
        {
            Limiter_t Lim = (Limiter_t)Aud_struct;
            LAttack.Value = Lim.LAttack;
            LDecay.Value = Lim.LDecay;
            LGain.Value = Lim.LGain;
            LThresHold.Value = Lim.LThresHold;
            LRatio.Value = Lim.LRatio;
            // The meters are reset rather than read: OutputMeter goes to its minimum and
            // EffectsDis to its maximum, 0.
            OutputMeter.Value = (int)OutputMeter.min;
            EffectsDis.Value = (int)EffectsDis.max; ;
            // Read last for the same reason as in SetParamValue; any nonzero byte means bypassed.
            Bypass.Value = Convert.ToBoolean(Lim.ByPass);
        }
    }
}
