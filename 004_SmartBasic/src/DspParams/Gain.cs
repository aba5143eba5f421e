/*
 * Holds a gain block's mute, master gain and channel gain and copies them to and from Gain_t field
 * by field. Unlike the other blocks here, it attaches no change handlers and has no bypass. Type
 * stays outside the struct and is copied only by the protected copy constructor, which Clone uses.
 */
using System;
using ZenriLor;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ZenriLor.Topo_S.Gain_t))]
    public class Gain : BaseParam
    {
        public NotifyValue<GainType> Type = new NotifyValue<GainType>();


        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> MasterGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> CHanGain = new NotifyValue<int>();

        public Gain()
            : base()
        { }

        /// <summary>
        /// MasterGain starts at 100 within -1500..1200. CHanGain gets the range -1500..1500 but no
        /// starting value.
        /// </summary>
        public override void InitParam()
        {
            Mute.Value = false;

            MasterGain.Max = 1200;
            MasterGain.Min = -1500;

            CHanGain.Max = 1500;
            CHanGain.Min = -1500;
            MasterGain.Value = 100;
        }

        protected Gain(Gain param)
            : base(param)
        {
            this.InitParam();
            this.Type.Value = param.Type.Value;
            this.SetParamValue(param);
        }
        /// <summary>
        /// Type is not copied here, only in the copy constructor. A non-Gain argument makes the
        /// cast null, and the first access throws.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            var g = param as Gain;
            this.Mute.Value = g.Mute.Value;
            this.MasterGain.Value = g.MasterGain.Value;
            this.CHanGain.Value = g.CHanGain.Value;
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new Gain(this);
        }

        #endregion

        #region IAudioStruct 成员


        public override object FillAudioStruct()
        {
            ZenriLor.Topo_S.Gain_t gain_a = new ZenriLor.Topo_S.Gain_t();
            // Mute travels as a byte: 1 for true, 0 for false.
            gain_a.Mute = Convert.ToByte(Mute.Value);
            gain_a.MasterGain = MasterGain.Value;
            gain_a.ChanGain = CHanGain.Value;
            return gain_a;
        }
        public override void FillParams(object Aud_struct)
        {
            var gain_a = (ZenriLor.Topo_S.Gain_t)Aud_struct;
            Mute.Value = Convert.ToBoolean(gain_a.Mute);
            MasterGain.Value = gain_a.MasterGain;
            CHanGain.Value = gain_a.ChanGain;
        }
        #endregion
    }
}
