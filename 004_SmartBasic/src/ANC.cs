/*
 * Holds one DSP block's settings as NotifyValue fields tied to the ANC_t struct, with limits and
 * defaults set up in InitParam. InitParam also subscribes the eight device-bound settings other
 * than ByPass, so that editing any of them clears ByPass while a current vertex exists. The copy
 * constructor runs InitParam and then SetParamValue, and Clone relies on that pair.
 * FillAudioStruct packs ByPass and those eight settings into an ANC_t, and FillParams unpacks the
 * same nine fields, also resetting Gain.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.Topo_S;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;
using System.Xml.Serialization;
using static ZenriLor.ParmControl;
using System.ComponentModel;

namespace Smart.Basic
{
    namespace DspParams
    {
        using System;
        using ZenriLor;
        using static ZenriLor.SubDevice;
        using static ZenriLor.Topo_S;
        using Configuration;


        /// <summary>
        /// Of the fields carrying a Compile attribute, only indexes 1 to 9 are exchanged with ANC_t
        /// by FillAudioStruct and FillParams.
        /// </summary>
        [RelaType(typeof(ZenriLor.Topo_S.ANC_t))]
        public class ANC : BaseParam
        {
            /// <summary>
            /// ByPass travels in ANC_t as a byte through Convert.ToByte, so true becomes 1 and
            /// false becomes 0.
            /// </summary>
            [Compile(StructFieldIndex = 1)]
            public NotifyValue<bool> ByPass = new NotifyValue<bool>();
            [Compile(StructFieldIndex = 2)]
            public NotifyValue<short> Threshold = new NotifyValue<short>();
            /// <summary>
            /// Gain_Out has no Compile attribute and is never written to ANC_t. It gets a -3000 to
            /// 2000 range in InitParam and is otherwise only carried across by SetParamValue.
            /// </summary>
            public NotifyValue<short> Gain_Out = new NotifyValue<short>();
            [Compile(StructFieldIndex = 3)]
            public NotifyValue<short> Gain_Max = new NotifyValue<short>();
            [Compile(StructFieldIndex = 4)]
            public NotifyValue<short> Gain_Min = new NotifyValue<short>();
            [Compile(StructFieldIndex = 5)]
            public NotifyValue<short> Gain_Ratio = new NotifyValue<short>();
            [Compile(StructFieldIndex = 6)]
            public NotifyValue<short> Speed = new NotifyValue<short>();
            [Compile(StructFieldIndex = 7)]
            public NotifyValue<short> Gap_Threshold = new NotifyValue<short>();
            [Compile(StructFieldIndex = 8)]
            public NotifyValue<short> Gap_Time = new NotifyValue<short>();
            [Compile(StructFieldIndex = 9)]
            public NotifyValue<short> Gap_Interval = new NotifyValue<short>();
            /// <summary>
            /// Update_Interval through GapStatus have no Compile attribute and are absent from
            /// ANC_t. SetParamValue copies them, and InitParam gives ranges only to LevelSense,
            /// LowGain, HighGain and Gain.
            /// </summary>
            public NotifyValue<short> Update_Interval = new NotifyValue<short>();
            public NotifyValue<short> LevelSense = new NotifyValue<short>();
            public NotifyValue<short> LowGain = new NotifyValue<short>();
            public NotifyValue<short> HighGain = new NotifyValue<short>();
            public NotifyValue<short> Gain = new NotifyValue<short>();
            public NotifyValue<bool> GapStatus = new NotifyValue<bool>();
            /// <summary>
            /// FlattenAll, ForeceGap and Calibrate use indexes 128 to 130. FillAudioStruct and
            /// FillParams skip them, so only SetParamValue copies them.
            /// </summary>
            [Compile(StructFieldIndex = 130)]
            public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();
            [Compile(StructFieldIndex = 128)]
            public NotifyValue<bool> ForeceGap = new NotifyValue<bool>();
            [Compile(StructFieldIndex = 129)]
            public NotifyValue<bool> Calibrate = new NotifyValue<bool>();
            /// <summary>
            /// Sets no ranges and attaches no handlers itself; those come only from a call to
            /// InitParam.
            /// </summary>
            public ANC()
            {
            }

            /// <summary>
            /// Each call attaches the change handlers again, since += adds a further subscription
            /// each time.
            /// </summary>
            public override void InitParam()
            {
                Threshold.Max = 1200;
                Threshold.min = -6000;
                Gain_Out.Max = 2000;
                Gain_Out.Min = -3000;
                Gain_Max.Max = 2000;
                Gain_Max.Min = -3000;
                Gain_Min.Max = 2000;
                Gain_Min.Min = -3000;
                Gain_Ratio.Max = 200;
                Gain_Ratio.Min = 50;
                // This default is the top of the range of 50 to 200 set just above it.
                Gain_Ratio.Value = Gain_Ratio.max;
                Speed.Max = 60;
                Speed.Min = 1;
                Gap_Threshold.Max = -2000;
                Gap_Threshold.Min = -6000;
                Gap_Time.Max = 2000;
                Gap_Time.Min = 1;
                Gap_Interval.Max = 60;
                Gap_Interval.Min = 1;
                LevelSense.Max = 2400;
                LevelSense.Min = -6000;
                // LevelSense and Gain start at their floors, -6000 and -4800.
                LevelSense.Value = -6000;
                Gain.Max = 3600;
                Gain.Min = -4800;
                Gain.Value = -4800;
                // HighGain and LowGain span the whole short range, so their limits never narrow a
                // value.
                HighGain.Max = 32767;
                HighGain.Min = -32768;
                LowGain.Max = 32767;
                LowGain.Min = -32768;
                // ByPass itself is not subscribed, so BypassChanging setting it to false does not
                // re-enter the handler.
                Threshold.PropertyChanged += BypassChanging;
                Gain_Max.PropertyChanged += BypassChanging;
                Gain_Min.PropertyChanged += BypassChanging;
                Gain_Ratio.PropertyChanged += BypassChanging;
                Speed.PropertyChanged += BypassChanging;
                Gap_Threshold.PropertyChanged += BypassChanging;
                Gap_Time.PropertyChanged += BypassChanging;
                Gap_Interval.PropertyChanged += BypassChanging;
            }
            /// <summary>
            /// With no current vertex, the change leaves ByPass untouched. For example, edits made
            /// while no vertex is selected keep the existing ByPass.
            /// </summary>
            private void BypassChanging(object sender, PropertyChangedEventArgs e)
            {
                if (VertexCollectionManager.CurrentVertex != null)
                    ByPass.Value = false;
            }
            /// <summary>
            /// InitParam runs first so the copy has its limits and handlers before any value is
            /// assigned.
            /// </summary>
            public ANC(ANC param)
                : base(param)
            {
                InitParam();
                SetParamValue(param);
            }

            public override void SetParamValue(BaseParam param)
            {
                // param must be an ANC; any other type makes ancParm null, and the next line then
                // throws.
                ANC ancParm = param as ANC;
                Threshold.Value = ancParm.Threshold.Value;
                Gain_Out.Value = ancParm.Gain_Out.Value;
                Gain_Max.Value = ancParm.Gain_Max.Value;
                Gain_Min.Value = ancParm.Gain_Min.Value;
                Gain_Ratio.Value = ancParm.Gain_Ratio.Value;
                Speed.Value = ancParm.Speed.Value;
                Gap_Threshold.Value = ancParm.Gap_Threshold.Value;
                Gap_Time.Value = ancParm.Gap_Time.Value;
                Gap_Interval.Value = ancParm.Gap_Interval.Value;
                Update_Interval.Value = ancParm.Update_Interval.Value;
                LevelSense.Value = ancParm.LevelSense.Value;
                LowGain.Value = ancParm.LowGain.Value;
                HighGain.Value = ancParm.HighGain.Value;
                Gain.Value = ancParm.Gain.Value;
                GapStatus.Value = ancParm.GapStatus.Value;
                FlattenAll.Value = ancParm.FlattenAll.Value;
                ForeceGap.Value = ancParm.ForeceGap.Value;
                Calibrate.Value = ancParm.Calibrate.Value;
                // ByPass is copied last because the earlier assignments can fire BypassChanging
                // and clear it. The source's ByPass therefore ends up in force.
                ByPass.Value = ancParm.ByPass.Value;
            }

            public override object Clone()
            {
                // Field initializers give the copy its own NotifyValue objects, and the copy
                // constructor then fills in their values.
                return new ANC(this);
            }
            public override object FillAudioStruct()
            {
                // Gain_Out, the meter-style fields and the 128-130 flags have no slot here.
                ANC_t anc = new ANC_t(0)
                {
                    Threshold = Threshold.Value,
                    Gain_Max = Gain_Max.Value,
                    Gain_Min = Gain_Min.Value,
                    Gain_Ratio = Gain_Ratio.Value,
                    Speed = Speed.Value,
                    Gap_Threshold = Gap_Threshold.Value,
                    Gap_Time = Gap_Time.Value,
                    Gap_Interval = Gap_Interval.Value,
                    ByPass = Convert.ToByte(ByPass.Value)
                };
                return anc;
            }

            public override void FillParams(object Aud_struct)
            {
                ANC_t anc = (ANC_t)Aud_struct;
                Threshold.Value = anc.Threshold;
                Gain_Max.Value = anc.Gain_Max;
                Gain_Min.Value = anc.Gain_Min;
                Gain_Ratio.Value = anc.Gain_Ratio;
                // ANC_t carries no Gain, so every read from the device puts Gain back at its -4800
                // floor.
                Gain.Value = -4800;
                Speed.Value = anc.Speed;
                Gap_Threshold.Value = anc.Gap_Threshold;
                Gap_Time.Value = anc.Gap_Time;
                Gap_Interval.Value = anc.Gap_Interval;
                // Any non-zero byte reads back as true.
                ByPass.Value = Convert.ToBoolean(anc.ByPass);
            }
        }
    }
}
