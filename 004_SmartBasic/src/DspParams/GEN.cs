/*
 * Holds the signal generator settings and converts them to and from SignalGen_t. Frequency and
 * level sit in a nested SiGenAttr object, which maps onto its own SiGenAttr_t struct; that struct
 * is embedded in the outer one when the outer struct is filled or read. InitParam sets limits and
 * defaults and attaches a handler to Avail. The copy constructor runs InitParam and then copies
 * the values across.
 */
using System;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [Serializable()]
    public class SiGenAttr : NotifyData
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> Level = new NotifyValue<int>();

        /// <summary>
        /// Copies only the two values and not their limits. GEN.SetParamValue calls this for its
        /// nested object.
        /// </summary>
        public void SetParamValue(SiGenAttr param)
        {
            Freq.Value = param.Freq.Value;
            Level.Value = param.Level.Value;

           
        }

       
        public override object FillAudioStruct()
        {
            return new ZenriLor.Topo_S.SiGenAttr_t()
            {
                Freq = Freq.Value,
                Level = Level.Value

            };
        }

        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.SiGenAttr_t gs = (ZenriLor.Topo_S.SiGenAttr_t)Aud_struct;
            Freq.Value = gs.Freq;
            // The struct holds Level unchanged, as FillAudioStruct writes it; only the device's
            // parameter messages carry it shifted by 2000 (SiGenFilter).
            Level.Value = gs.Level;

        }
    }

    /// <summary>
    /// 信号发生器
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.SignalGen_t))]
    public class GEN : BaseParam
    {
        /// <summary>
        /// 输出使能
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> Avail = new NotifyValue<bool>();

        /// <summary>
        /// 信号发生器类型
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<GenType> SignalGenType = new NotifyValue<GenType>();

        /// <summary>
        /// 信号发生器参数结构体
        /// </summary>
        [Compile()]
        public SiGenAttr SignalGenAttr = new SiGenAttr();

        public GEN() : base() { }

        /// <summary>
        /// 初始化参数动态约束范围
        /// </summary>
        public override void InitParam()
        {
            this.Avail.Value = false;
            // Replaces the nested object with a new one, so values it held before are dropped. The
            // limits and defaults that follow apply to the new instance.
            this.SignalGenAttr = new SiGenAttr();
            this.SignalGenAttr.Freq.Max = 20000;
            this.SignalGenAttr.Freq.Min = 20;
            this.SignalGenAttr.Level.Max = 0;
            this.SignalGenAttr.Level.Min = -6000;
            this.SignalGenType.Value = GenType.None;
            SignalGenAttr.Freq.Value = 200;
            SignalGenAttr.Level.Value = -200;
            this.Avail.PropertyChanged +=new PropertyChangedEventHandler(Avail_PropertyChanged);
        }

        private void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whenever Avail changes and its new value is true, the generator type goes back to
            // None.
            if (this.Avail.Value)
            {
                this.SignalGenType.Value = GenType.None;
            }
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public GEN(GEN param)
            : base(param)
        {
            // InitParam runs first so the nested object exists with its limits and the Avail
            // handler is attached before any values are copied.
            this.InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            GEN pb = param as GEN;
            // Avail is copied before SignalGenType. If turning Avail on resets the type to None
            // through the handler, the copied type still replaces it afterwards.
            this.Avail.Value = pb.Avail.Value;
            this.SignalGenType.Value = pb.SignalGenType.Value;
            this.SignalGenAttr.SetParamValue(pb.SignalGenAttr);
        }

        public override object Clone()
        {
            return new GEN(this);
        }

        public override object FillAudioStruct()
        {
            // The enum is stored as a byte. The nested struct comes from
            // SiGenAttr.FillAudioStruct, so both levels map their fields in the same place.
            return new ZenriLor.Topo_S.SignalGen_t(0)
            {
                Avail = Convert.ToByte(this.Avail.Value),
                SignalGenType = (byte)this.SignalGenType.Value,
                SignalGenAttr = (ZenriLor.Topo_S.SiGenAttr_t)this.SignalGenAttr.FillAudioStruct()
            };
        }

        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.SignalGen_t gs = (ZenriLor.Topo_S.SignalGen_t)Aud_struct;
            Avail.Value = Convert.ToBoolean(gs.Avail);
            // The byte is cast straight to GenType, so a byte with no named member still yields a
            // GenType value.
            SignalGenType.Value = (GenType)gs.SignalGenType;
            SignalGenAttr.FillParams(gs.SignalGenAttr);
        }
    }

}
