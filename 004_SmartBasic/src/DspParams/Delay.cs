/*
 * Delay settings for a DSP block, mapped to Delay_t. Change handlers keep the delay in
 * milliseconds and the distance in meters in step at 340 meters per second. Only bypass and
 * milliseconds are marked for field syncing. FillAudioStruct and FillParams copy milliseconds,
 * microseconds and bypass to and from the device struct.
 */
using System;
using System.ComponentModel;
using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ZenriLor.Topo_S.Delay_t))]
    public class Delay : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> MSec = new NotifyValue<ushort>();
        
        public NotifyValue<ushort> USec = new NotifyValue<ushort>();
        public NotifyValue<short> Temperature = new NotifyValue<short>();
        public NotifyValue<short> Meter = new NotifyValue<short>();

        public Delay(){}

        /// <summary>
        /// The ranges line up: the meter maximum of 680 converts to 2000 ms, which is the
        /// millisecond maximum.
        /// </summary>
        public override void InitParam()
        {
            MSec.Min = 0;
            MSec.Max = 2000;
            MSec.Value = 0;
            USec.Min = 0;
            USec.Max = 999;
            USec.Value = 0;
            Meter.Max = 680;
            Meter.Min = 0;
            Meter.Value = 0;
            this.Temperature.Max = 1000;
            this.Temperature.Min = -200;
            this.Temperature.Value = 20;
            MSec.PropertyChanged += new PropertyChangedEventHandler(MSec_PropertyChanged);
            Meter.PropertyChanged += new PropertyChangedEventHandler(Meter_PropertyChanged);

        }

        /// <summary>
        /// Example: Meter 34 sets MSec to 34 * 1000 / 340 = 100; the cast truncates the float
        /// result.
        /// </summary>
        void Meter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isMChanging)
            {
                isMChanging = true;
                MSec.Value = (ushort)(this.Meter.Value * 1000 / 340f);
                isMChanging = false;
            }
            
        }
        /// <summary>
        /// Set while one side updates the other, so the change event this raises on the other side
        /// does not convert back and loop.
        /// </summary>
        private bool isMChanging = false;
        /// <summary>
        /// Example: MSec 100 sets Meter to 100 * 340 / 1000 = 34.
        /// </summary>
        void MSec_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!isMChanging)
            {
                isMChanging = true;
                Meter.Value = (short)(MSec.Value * 340 / 1000f);
                isMChanging = false;
            }
        }

        /// <summary>
        /// The base copy constructor does not call InitParam, so this call sets the ranges and
        /// hooks the conversion handlers before the values are copied.
        /// </summary>
        public Delay(Delay param)
            :base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// The argument must be a Delay; any other type makes the cast yield null, and the first
        /// read throws NullReferenceException.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Delay dspDelayParam = param as Delay;
            this.Invert.Value = dspDelayParam.Invert.Value;
            this.MSec.Value = dspDelayParam.MSec.Value;
            this.USec.Value = dspDelayParam.USec.Value;
            this.Temperature.Value = dspDelayParam.Temperature.Value;
            this.Meter.Value = dspDelayParam.Meter.Value;
            this.ByPass.Value = dspDelayParam.ByPass.Value;
        }

        public override object Clone()
        {
            return new Delay(this);
        }

        public override object FillAudioStruct()
        {
            ZenriLor.Topo_S.Delay_t AudStru = new ZenriLor.Topo_S.Delay_t();
            AudStru.MSec = MSec.Value;
            AudStru.USec = USec.Value;
            AudStru.ByPass = Convert.ToByte(ByPass.Value);
            return AudStru;
            
        }

        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.Delay_t AudStru = (ZenriLor.Topo_S.Delay_t)Aud_struct;
            MSec.Value = AudStru.MSec;
            USec.Value = AudStru.USec;
            ByPass.Value = Convert.ToBoolean(AudStru.ByPass);
        }
    }
}
