/*
 * Holds one filter band's settings as notify values: invert, frequency, gain, filter subtype and
 * bypass. InitParam sets the ranges and defaults and then hooks the change handlers. While a
 * vertex is current, any change to Freq, Gain or SubType clears ByPass and is forwarded to
 * AllBypassChanging subscribers, and every ByPass change is forwarded too. The copy constructor
 * runs InitParam before copying values, so the copy clamps to the same ranges and has its own
 * handlers.
 */
using System;
using Smart.Basic;
using System.ComponentModel;
using ZenriLor;


namespace Smart.Basic.DspParams
{
    public class MonoFilter : BaseParam
    {
        [Compile]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        [Compile]
        public NotifyValue<UInt16> Freq = new NotifyValue<UInt16>();

        [Compile]
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();

        [Compile]
        public NotifyValue<ZenriLor.Topo_S.FilterType_e> SubType =
           new NotifyValue<ZenriLor.Topo_S.FilterType_e>();

        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// Backing delegate for AllBypassChanging, kept as a field so the handlers below can invoke
        /// it directly.
        /// </summary>
        private PropertyChangedEventHandler allBypassChanged;
        public event PropertyChangedEventHandler AllBypassChanging
        {
            add
            {
                allBypassChanged += value;
            }
            remove
            {
                allBypassChanged -= value;
            }
        }

        public MonoFilter()
        {
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        public override void InitParam()
        {
            // These values are set before the handlers below are attached, so initialising neither
            // clears ByPass nor raises AllBypassChanging. Freq and Gain then clamp to these ranges
            // on every write.
            Freq.Max = 20000;
            Freq.Min = 20;
            Freq.Value = 200;

            Gain.Max = 1500;
            Gain.Min = -1500;

            SubType.Value = ZenriLor.Topo_S.FilterType_e.ePE;

            Freq.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            Gain.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            SubType.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            ByPass.PropertyChanged += new PropertyChangedEventHandler(ByPass_PropertyChanged);

        }



        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            //只有在连接设备时才做AllBypass的联动处理
            if (VertexCollectionManager.CurrentVertex != null)
            {
                // If ByPass was true, this assignment also fires ByPass_PropertyChanged, so
                // subscribers can get two events for one edit.
                this.ByPass.Value = false;
                if (allBypassChanged != null)
                {
                    allBypassChanged(sender, e);
                }
            }

        }

        void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allBypassChanged != null)
            {
                allBypassChanged(sender, e);
            }
        }



        public MonoFilter(MonoFilter param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// The argument must be a MonoFilter. ByPass is copied last, so the source's bypass state
        /// wins even if the Freq, Gain or SubType assignments cleared it along the way.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            MonoFilter cParam = param as MonoFilter;

            this.Invert.Value = cParam.Invert.Value;
            this.Freq.Value = cParam.Freq.Value;
            this.Gain.Value = cParam.Gain.Value;
            this.SubType.Value = cParam.SubType.Value;
            this.ByPass.Value = cParam.ByPass.Value;
        }

        public override object Clone()
        {
            return new MonoFilter(this);
        }

        public override void FillParams(object Aud_struct)
        {

        }

    }
}
