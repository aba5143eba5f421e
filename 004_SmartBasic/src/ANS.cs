/*
 * Holds another DSP block's settings as NotifyValue fields mapped to ANS_t. InitParam starts
 * ByPass at true and sets limits. It also subscribes five fields to a handler whose body is empty.
 * The copy constructor calls only SetParamValue, which copies ByPass, Level and the six timing and
 * gain fields. FillAudioStruct and FillParams move those same eight fields to and from an ANS_t.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.Topo_S;
using static ZenriLor.SubDevice;
using Smart.Basic.Configuration;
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


        [RelaType(typeof(ZenriLor.Topo_S.ANS_t))]
        public class ANS : BaseParam
        {
            [Compile(StructFieldIndex = 1)]
            public NotifyValue<bool> ByPass = new NotifyValue<bool>();
            [Compile(StructFieldIndex = 2)]
            public NotifyValue<int> Level = new NotifyValue<int>();
            [Compile(StructFieldIndex = 3)]
            public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();
            [Compile(StructFieldIndex = 4)]
            public NotifyValue<ushort> DecayTime = new NotifyValue<ushort>();
            [Compile(StructFieldIndex = 5)]
            public NotifyValue<int> TargetLevel = new NotifyValue<int>();
            /// <summary>
            /// Ratio, Threshold and MaxGain carry indexes 8, 7 and 6, the reverse of their
            /// declaration order.
            /// </summary>
            [Compile(StructFieldIndex = 8)]
            public NotifyValue<int> Ratio = new NotifyValue<int>();
            [Compile(StructFieldIndex = 7)]
            public NotifyValue<int> Threshold = new NotifyValue<int>();
            [Compile(StructFieldIndex = 6)]
            public NotifyValue<int> MaxGain = new NotifyValue<int>();
            /// <summary>
            /// InputMeter and OuputMeter have no Compile attribute and are not in ANS_t.
            /// SetParamValue does not copy them, so a clone keeps its own meter values.
            /// </summary>
            public NotifyValue<int> InputMeter = new NotifyValue<int>();
            public NotifyValue<int> OuputMeter = new NotifyValue<int>();
            public ANS()
            {
            }

            /// <summary>
            /// MaxGain gets no range or default here. Level allows 1 up to int.MaxValue and starts
            /// at 2.
            /// </summary>
            public override void InitParam()
            {
                ByPass.Value = true;
                Level.Max = int.MaxValue;
                Level.Min = 1;
                Level.Value = 2;
                AttackTime.Max = 1000;
                AttackTime.Min = 1;
                DecayTime.Max = 1000;
                DecayTime.Min = 1;
                TargetLevel.Max = 0;
                TargetLevel.Min = -4800;
                Threshold.Max = -2000;
                Threshold.min = -6000;
                Ratio.Max = 2000;
                Ratio.min = 100;
                InputMeter.Max = 2400;
                InputMeter.Min = -6000;
                InputMeter.Value = -6000;
                OuputMeter.Max = 2400;
                OuputMeter.Min = -6000;
                OuputMeter.Value = -6000;
                // The handler body is empty, so edits to these five fields leave ByPass as it is,
                // unlike ANC.
                AttackTime.PropertyChanged += Bypass_PropertyChanging;
                DecayTime.PropertyChanged += Bypass_PropertyChanging;
                TargetLevel.PropertyChanged += Bypass_PropertyChanging;
                Threshold.PropertyChanged += Bypass_PropertyChanging;
                Ratio.PropertyChanged += Bypass_PropertyChanging;
                
            }

            private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
            {
            }
            /// <summary>
            /// Calls SetParamValue without calling InitParam itself, unlike ANC's copy constructor.
            /// </summary>
            public ANS(ANS param)
                : base(param)
            {
                SetParamValue(param);
            }

            /// <summary>
            /// Copies ByPass, Level and every timing and gain field.
            /// </summary>
            public override void SetParamValue(BaseParam param)
            {
                // param must be an ANS; any other type makes ansParm null, and the next line then
                // throws.
                ANS ansParm = param as ANS;
                ByPass.Value = ansParm.ByPass.Value;
                Level.Value = ansParm.Level.Value;
                AttackTime.Value = ansParm.AttackTime.Value;
                DecayTime.Value = ansParm.DecayTime.Value;
                TargetLevel.Value = ansParm.TargetLevel.Value;
                Ratio.Value = ansParm.Ratio.Value;
                Threshold.Value = ansParm.Threshold.Value;
                MaxGain.Value = ansParm.MaxGain.Value;
            }

            public override object Clone()
            {
                return new ANS(this);
            }
            /// <summary>
            /// Writes ByPass, Level and every timing and gain field that FillParams reads back.
            /// </summary>
            public override object FillAudioStruct()
            {
                // The struct field is spelled ThreshHold, and Threshold.Value goes into it.
                ANS_t ans = new ANS_t(1)
                {
                    ByPass = Convert.ToByte(ByPass.Value),
                    Level = Level.Value,
                    AttackTime = AttackTime.Value,
                    DecayTime = DecayTime.Value,
                    TargetLevel = TargetLevel.Value,
                    Ratio = Ratio.Value,
                    ThreshHold = Threshold.Value,
                    MaxGain = MaxGain.Value
                };
                return ans;
            }

            public override void FillParams(object Aud_struct)
            {
                ANS_t ans = (ANS_t)Aud_struct;
                // A non-zero ByPass byte becomes true.
                ByPass.Value = Convert.ToBoolean(ans.ByPass);
                Level.Value = ans.Level;
                AttackTime.Value = ans.AttackTime;
                DecayTime.Value = ans.DecayTime;
                Ratio.Value = ans.Ratio;
                Threshold.Value = ans.ThreshHold;
                TargetLevel.Value = ans.TargetLevel;
                MaxGain.Value = ans.MaxGain;
            }
        }
    }
}
