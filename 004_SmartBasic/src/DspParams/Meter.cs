/*
 * Models a level meter block whose readings are kept only on the client. LevelInNumStr parses a
 * comma-separated list of input numbers and creates one level value per entry. Only InputNum goes
 * into Meter_t, and FillParams resets every level to its floor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Meter_t))]
    public class Meter : BaseParam
    {
        public int[] LevelInNum;
        public string LevelInNumStr
        {
            set
            {
                // Empty entries are dropped, so "1,,3" gives [1, 3] and two level values; a
                // non-numeric entry makes Convert.ToInt32 throw. The level list is then rebuilt
                // from scratch, each value ranging -60..24 and starting at -60.
                var splits = value.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                LevelInNum = splits.Select(i => Convert.ToInt32(i)).ToArray();

                LevelValue.Clear();
                for (int i = 0; i < LevelInNum.Length; i++)
                {
                    NotifyValue<float> v = new NotifyValue<float>();
                    v.max = 24;v.min = -60;v.Value = -60;
                    LevelValue.Add(v);
                }

            }
        }
        public NotifyValue<UInt32> InputNum = new NotifyValue<uint>();

        public NotifyValue<MeterType> Type = new NotifyValue<MeterType>();

        /// <summary>
        /// Marked as not sent, so these readings stay on the client.
        /// </summary>
        [Compile(NotSendToDevice = true)]
        public List<NotifyValue<float>> LevelValue = new List<NotifyValue<float>>();

        public Meter()
        {

        }
        public override void InitParam()
        {

        }
        protected Meter(Meter param)
            : base(param)
        {
            Type.Value = param.Type.Value;
            InputNum.Value = param.InputNum.Value;
            // A null input list stays null; otherwise the array is copied, and each level value is
            // cloned rather than shared.
            LevelInNum = param.LevelInNum?.ToArray();
            foreach (var v in param.LevelValue)
            {
                LevelValue.Add(v.Clone() as NotifyValue<float>);
            }
        }
        public override object Clone()
        {
            return new Meter(this);
        }
        public override object FillAudioStruct()
        {
            // Only InputNum is written; Convert.ToByte throws for values above 255.
            return new Meter_t()
            {
                InputNum = Convert.ToByte(InputNum.Value)
            };
        }
        public override void FillParams(object Aud_struct)
        {
            Meter_t mt = (Meter_t)Aud_struct;
            InputNum.Value = Convert.ToUInt32(mt.InputNum);

            for (int i = 0; i < LevelValue.Count; i++)
            {
                LevelValue[i].Value = LevelValue[i].min;
            }
        }
    }
}
