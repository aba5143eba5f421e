/*
 * Models a parametric equalizer block: a list of filters plus an all-bypass switch, mapped to and
 * from the ParamEqualizer_t structure. InitParam builds one Filter per section. FillAudioStruct
 * and FillParams convert to and from the device structure, and GetAllCompileFiledInfo assigns each
 * filter's values their structure field indexes.
 */
using static ZenriLor.Topo_S;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ParamEqualizer_t))]
    public class Equalizer_P : BaseParam
    {
        /// <summary>
        /// Sizes EQFilter at the moment InitParam runs; its range is 1..8 sections.
        /// </summary>
        public NotifyValue<int> SectionNum = new NotifyValue<int>();

        [Compile]
        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<bool> FalttenAll = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        public Equalizer_P()
        {
        }
        public override void InitParam()
        {
            ByPassAll.Value = false;
            SectionNum.Max = 8;
            SectionNum.Min = 1;
            // The new list length follows SectionNum.Value right now, so SectionNum must be set
            // before InitParam is called.
            EQFilter = new List<Filter>();
            for (int i = 0; i < SectionNum.Value; i++)
            {
                Filter F = new Filter();
                F.AllBypassChanging += new System.ComponentModel.PropertyChangedEventHandler(FP_AllBypassChanging);
                EQFilter.Add(F);
            }
        }
        /// <summary>
        /// A change on any filter clears ByPassAll, but only while a vertex is current.
        /// </summary>
        void FP_AllBypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
                ByPassAll.Value = false;
        }
        public Equalizer_P(Equalizer_P param)
            : base(param)
        {
            // Set first because InitParam sizes the filter list from it; SetParamValue then copies
            // into exactly that many filters.
            SectionNum.Value = param.SectionNum.Value;
            InitParam();
            SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            Equalizer_P EQ = param as Equalizer_P;
            FalttenAll.Value = EQ.FalttenAll.Value;
            // Copies by this instance's filter count, so the source must hold at least as many
            // filters.
            for (int i = 0; i < EQFilter.Count; i++)
            {
                EQFilter[i].SetParamValue(EQ.EQFilter[i]);
            }
            // Copied after the filters, so a filter handler clearing ByPassAll during the loop
            // does not override the source value.
            ByPassAll.Value = EQ.ByPassAll.Value;
        }
        public override object Clone()
        {
            return new Equalizer_P(this);
        }
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            var value = base.GetAllCompileFiledInfo();
            // Keyed by the NotifyValue instances themselves. ToDictionary throws if one instance
            // appears twice, and the lookups below throw if the base list lacks a filter's value.
            var dic = value.ToDictionary(info => info.Value);
            foreach (var filter in EQFilter)
            {
                dic[filter.Freq].FieldInfo.FieldIndex = 10;
                dic[filter.Gain].FieldInfo.FieldIndex = 11;
                dic[filter.QValue].FieldInfo.FieldIndex = 12;

                dic[filter.ByPass].FieldInfo.FieldIndex = 8;
            }
            return dic.Values.ToList();
        }
        public override object FillAudioStruct()
        {
            ParamEqualizer_t S = new ParamEqualizer_t(1);
            S.PEQSectionNum = Convert.ToByte(SectionNum.Value);
            for (int i = 0; i < EQFilter.Count; i++)
            {
                // PEQFilter must have room for every filter in the list.
                S.PEQFilter[i] = (Filter_Info_t)EQFilter[i].FillAudioStruct();
            }
            S.ByPassAll = Convert.ToByte(ByPassAll.Value);
            return S;
        }
        public override void FillParams(object Aud_struct)
        {
            ParamEqualizer_t EQ = (ParamEqualizer_t)Aud_struct;
            SectionNum.Value = Convert.ToInt32(EQ.PEQSectionNum);
            // Loops over the structure's section count, not the list length. The list is not
            // rebuilt here, so it must already hold that many filters.
            for (int i = 0; i < SectionNum.Value; i++)
            {
                EQFilter[i].FillParams(EQ.PEQFilter[i]);
            }
            ByPassAll.Value = Convert.ToBoolean(EQ.ByPassAll);
        }
    }
}
