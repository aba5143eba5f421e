/*
 * Models a crossover as a high and a low MonoFilter plus an overall bypass, and converts it to and
 * from a CrossoverF_t struct. InitParam seeds the corner frequencies and subscribes to each
 * corner's AllBypassChanging event, so the copy constructor calls it before copying values.
 * GetAllCompileFiledInfo takes the field list the base class builds and gives each corner
 * sub-value a fixed FieldIndex. The overall ByPass gets its index 1 from its attribute.
 */
using System;
using System.Collections.Generic;
using Smart.Basic;
using static ZenriLor.Topo_S;
using System.Linq;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    using static ZenriLor.Topo_S;
    using System.Linq;
    using Smart.Basic;

    [Serializable]
    [RelaType(typeof(CrossoverF_t))]
    public class XOVER : BaseParam
    {
        [Compile]
        public MonoFilter HighCorner = new MonoFilter();
        [Compile]
        public MonoFilter LowCorner = new MonoFilter();


        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();


        public XOVER()
        { }

        public override void InitParam()
        {
            // Both starting frequencies come from HighCorner's limits: the high corner starts at
            // its minimum and the low corner at HighCorner's maximum.
            HighCorner.Freq.Value = HighCorner.Freq.min;
            LowCorner.Freq.Value = HighCorner.Freq.max;
            ByPass.Value = false;
            // Each InitParam call adds another subscription, so calling it twice on one instance
            // runs the handler twice per event.
            HighCorner.AllBypassChanging += Corner_AllBypassChanging;
            LowCorner.AllBypassChanging += Corner_AllBypassChanging;

        }

        protected XOVER(XOVER param)
            : base(param)
        {
            InitParam();
            this.SetParamValue(param);
        }



        /// <summary>
        /// When a current vertex exists, any all-bypass change on either corner clears the overall
        /// ByPass. With no current vertex the event has no effect.
        /// </summary>
        void Corner_AllBypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.ByPass.Value = false;
            }
        }

        public override void SetParamValue(BaseParam param)
        {

            // param must be an XOVER; otherwise xover is null and the first access throws
            // NullReferenceException.
            var xover = param as XOVER;
            HighCorner.Gain.Value = xover.HighCorner.Gain.Value;
            HighCorner.Freq.Value = xover.HighCorner.Freq.Value;
            HighCorner.SubType.Value = xover.HighCorner.SubType.Value;
            HighCorner.ByPass.Value = xover.HighCorner.ByPass.Value;

            LowCorner.Gain.Value = xover.LowCorner.Gain.Value;
            LowCorner.Freq.Value = xover.LowCorner.Freq.Value;
            LowCorner.SubType.Value = xover.LowCorner.SubType.Value;
            LowCorner.ByPass.Value = xover.LowCorner.ByPass.Value;
            ByPass.Value = xover.ByPass.Value;
        }

        public override object Clone()
        {
            return new XOVER(this);
        }


        /// <summary>
        /// The dictionary is keyed by each info's Value, so ToDictionary throws on duplicate
        /// values, and the lookups below throw if a corner value is missing. The dictionary holds
        /// the same objects as the list, so the changed indices appear in the returned list. The
        /// resulting order is: low gain 2, low subtype 3, low freq 4, high subtype 5, high freq 6,
        /// high gain 7, high bypass 8, low bypass 9.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            var info_list = base.GetAllCompileFiledInfo();
            var info_dic = info_list.ToDictionary(info => info.Value);
            info_dic[HighCorner.Freq].FieldInfo.FieldIndex = 6;
            info_dic[HighCorner.Gain].FieldInfo.FieldIndex = 7;
            info_dic[HighCorner.SubType].FieldInfo.FieldIndex = 5;
            info_dic[HighCorner.ByPass].FieldInfo.FieldIndex = 8;

            info_dic[LowCorner.Freq].FieldInfo.FieldIndex = 4;
            info_dic[LowCorner.Gain].FieldInfo.FieldIndex = 2;
            info_dic[LowCorner.SubType].FieldInfo.FieldIndex = 3;
            info_dic[LowCorner.ByPass].FieldInfo.FieldIndex = 9;


            return info_list;
        }

        public override object FillAudioStruct()
        {
            CrossoverF_t xover_t = new CrossoverF_t(1);
            xover_t.HighGain = HighCorner.Gain.Value;
            xover_t.LowGain = LowCorner.Gain.Value;
            xover_t.HCorner.Freq = HighCorner.Freq.Value;
            xover_t.HCorner.Type = HighCorner.SubType.Value;
            // Bypass flags go out as bytes, 1 for true and 0 for false.
            xover_t.HCorner.Bypass =Convert.ToByte( HighCorner.ByPass.Value);
            xover_t.LCorner.Freq = LowCorner.Freq.Value;
            xover_t.LCorner.Type = LowCorner.SubType.Value;
            xover_t.LCorner.Bypass = Convert.ToByte(LowCorner.ByPass.Value);
            xover_t.Bypass = Convert.ToByte(ByPass.Value);

            return xover_t;
        }

        public override void FillParams(object Aud_struct)
        {
            // The unboxing cast throws InvalidCastException if Aud_struct is not a CrossoverF_t.
            // Values are then copied without range checks.
            var xover = (CrossoverF_t)Aud_struct;
            HighCorner.Gain.Value = xover.HighGain;
            HighCorner.Freq.Value = xover.HCorner.Freq;
            HighCorner.SubType.Value = xover.HCorner.Type;
            HighCorner.ByPass.Value = Convert.ToBoolean(xover.HCorner.Bypass);
            LowCorner.Gain.Value = xover.LowGain;
            LowCorner.Freq.Value = xover.LCorner.Freq;
            LowCorner.SubType.Value = xover.LCorner.Type;
            LowCorner.ByPass.Value = Convert.ToBoolean(xover.LCorner.Bypass);
            ByPass.Value = Convert.ToBoolean(xover.Bypass);
        }
    }
}
