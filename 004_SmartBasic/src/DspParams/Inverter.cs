/*
 * Holds a single phase-invert flag and converts it to and from Inverted_t as a byte of 1 or 0.
 * InitParam turns inversion on by default, and the copy constructor copies only the value.
 */
using System;

using Smart.Basic;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 反向器
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.Inverted_t))]
    public class Inverter : BaseParam
    {
        /// <summary>
        /// 反相开关
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Inverted = new NotifyValue<bool>();

        public Inverter() : base() { }

        public override void InitParam()
        {
            Inverted.Value = true;
        }
        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public Inverter(Inverter param)
            : base(param)
        {
            SetParamValue(param);
        }
        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            // param must be an Inverter; otherwise pb is null and the next line throws
            // NullReferenceException.
            Inverter pb = param as Inverter;
            Inverted.Value = pb.Inverted.Value;
        }
        public override object Clone()
        {
            return new Inverter(this);
        }
        public override object FillAudioStruct()
        {
            return new ZenriLor.Topo_S.Inverted_t(1)
            {
                Inverted = Convert.ToByte(Inverted.Value)
            };
        }
        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.Inverted_t it = (ZenriLor.Topo_S.Inverted_t)Aud_struct;
            // Convert.ToBoolean reads any nonzero byte as true.
            Inverted.Value = Convert.ToBoolean(it.Inverted);
        }
    }
}
