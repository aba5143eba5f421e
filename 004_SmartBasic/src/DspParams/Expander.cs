/*
 * Holds an expander block's attack, hold, decay, ratio and threshold settings plus a
 * gain-reduction value GR, and maps the settings onto Expander_t. InitParam sets ranges and
 * defaults, including Bypass true, before it attaches Bypass_PropertyChanging to the five
 * settings. From then on, a change to any of them while a vertex is current sets Bypass to false.
 * GR is never written into the struct and is not copied by SetParamValue.
 */
using System;
using System.ComponentModel;

using ZenriLor;

namespace Smart.Basic.DspParams
{
    [Serializable]
    [RelaType(typeof(ZenriLor.Topo_S.Expander_t))]
    public class Expander : BaseParam
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> EDecay = new NotifyValue<UInt16>();

        /// <summary>
        /// Carries no StructFieldIndex, yet FillAudioStruct and FillParams still move it to and
        /// from Expander_t.EHold.
        /// </summary>
        public NotifyValue<UInt16> EHold = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> EAttack = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<Int32> EThresHold = new NotifyValue<Int32>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<Int32> ERatio = new NotifyValue<Int32>();

        /// <summary>
        /// Held in -3000..0 and set to 0 by InitParam; FillParams resets it to its max.
        /// </summary>
        public NotifyValue<Int32> GR = new NotifyValue<Int32>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public Expander()
            : base()
        {
        }
        public override void InitParam()
        {
            EAttack.Max = 1000;
            EAttack.Min = 1;

            EDecay.Max = 1000;
            EDecay.Min = 1;

            EHold.Max = 1000;
            EHold.Min = 1;

            EThresHold.Max = 0;
            EThresHold.Min = -5600;

            ERatio.Max = 2000;
            ERatio.Min = 100;

            GR.Max = 0;
            GR.Min = -3000;

            GR.Value = 0;

            EDecay.Value = 100;
            EHold.Value = 100;
            EAttack.Value = 100;
            EThresHold.Value = -30;
            ERatio.Value = 100;
            Bypass.Value = true;

            this.EAttack.PropertyChanged +=new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EDecay.PropertyChanged+= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EHold.PropertyChanged+= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EThresHold.PropertyChanged+= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.ERatio.PropertyChanged+= new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        /// <summary>
        /// GR is copied here by hand because SetParamValue skips it. Bypass comes from the source
        /// last, inside SetParamValue.
        /// </summary>
        public Expander(Expander param)
            : base(param)
        {
            this.InitParam();
            this.GR.Value = param.GR.Value;
            this.SetParamValue(param);
        }
        /// <summary>
        /// Bypass is written after the watched settings, so the source's value is the one that
        /// remains. A non-Expander argument makes the cast null, and the first access throws.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Expander ep = param as Expander;
            EDecay.Value = ep.EDecay.Value;
            EHold.Value = ep.EHold.Value;
            EAttack.Value = ep.EAttack.Value;
            EThresHold.Value = ep.EThresHold.Value;
            ERatio.Value = ep.ERatio.Value;
            Bypass.Value = ep.Bypass.Value;
        }

        #region ICloneable 成员

        public override object Clone()
        {
            return new Expander(this);
        }

        #endregion

        #region IAudioStruct 成员
        public override object FillAudioStruct()
        {
            ZenriLor.Topo_S.Expander_t exp_t = new ZenriLor.Topo_S.Expander_t(0);
            exp_t.EAttack = EAttack.Value;
            exp_t.EDecay = EDecay.Value;
            exp_t.EHold = EHold.Value;
            exp_t.ERatio = ERatio.Value;
            exp_t.EThresHold = EThresHold.Value;
            exp_t.ByPass = Convert.ToByte(Bypass.Value);
            return exp_t;
        }
        /// <summary>
        /// The cast throws InvalidCastException for anything else. GR.max is 0 after InitParam, so
        /// loading a struct sets GR to 0.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.Expander_t ep_t = (ZenriLor.Topo_S.Expander_t)Aud_struct;
            EAttack.Value = ep_t.EAttack;
            EDecay.Value = ep_t.EDecay;
            EHold.Value = ep_t.EHold;
            ERatio.Value = ep_t.ERatio;
            EThresHold.Value = ep_t.EThresHold;
            GR.Value = (int)GR.max;
            Bypass.Value = Convert.ToBoolean(ep_t.ByPass);
        }
        #endregion
    }
}
