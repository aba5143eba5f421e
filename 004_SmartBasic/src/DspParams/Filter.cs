/*
 * One parametric EQ band mirrored to Filter_Info_t. InitParam sets ranges and defaults and then
 * hooks the change handlers. SetParamValue and FillParams copy values in, and FillAudioStruct
 * writes them out. fType has no NotifyValue and is only carried through, so a type read from the
 * device is written back unchanged.
 */
using System;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 参量均衡的单段滤波器(Filter_Info_t). 修改频率、增益或Q值时清除自身的旁通, 并通知AllBypass监听者.
    /// </summary>
    [RelaType(typeof(Filter_Info_t))]
    public class Filter : BaseParam
    {
        [Compile]
        public NotifyValue<UInt16> Freq = new NotifyValue<UInt16>();

        [Compile]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        [Compile]
        public NotifyValue<int> QValue = new NotifyValue<int>();

        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 设备上的滤波器类型, 原样写回
        /// </summary>
        private FilterType_e fType = FilterType_e.ePE;

        /// <summary>
        /// Backing delegate of AllBypassChanging, invoked directly by both change handlers below.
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

        public Filter()
        {
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        public override void InitParam()
        {
            // Ranges: Freq 20..20000 with default 1000, Gain -1500..1500 with default 0, QValue
            // 1..400 with default 100. The defaults are set before the handlers are hooked, so
            // they neither clear ByPass nor notify listeners.
            Freq.Max = 20000;
            Freq.Min = 20;
            Freq.Value = 1000;

            Gain.Max = 1500;
            Gain.Min = -1500;
            Gain.Value = 0;

            QValue.Max = 400;
            QValue.Min = 1;
            QValue.Value = 100;

            Freq.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            Gain.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            QValue.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            ByPass.PropertyChanged += new PropertyChangedEventHandler(ByPass_PropertyChanged);
        }

        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // Without a current vertex an edit leaves ByPass alone and listeners are not told.
            // With one, listeners get the Freq, Gain or QValue NotifyValue as sender.
            if (VertexCollectionManager.CurrentVertex != null)
            {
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

        public Filter(Filter param)
            : base(param)
        {
            // InitParam runs first, so ranges and handlers exist before the copied values arrive.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Filter cParam = param as Filter;
            this.fType = cParam.fType;
            this.Freq.Value = cParam.Freq.Value;
            this.Gain.Value = cParam.Gain.Value;
            this.QValue.Value = cParam.QValue.Value;
            // ByPass is copied last: the earlier assignments may have cleared it through the
            // change handlers, and this restores the source's value.
            this.ByPass.Value = cParam.ByPass.Value;
        }

        public override object Clone()
        {
            return new Filter(this);
        }

        public override object FillAudioStruct()
        {
            Filter_Info_t f = new Filter_Info_t(0);
            f.ByPass = Convert.ToByte(ByPass.Value);
            f.FType = fType;
            f.FilterAttr.Freq = Freq.Value;
            f.FilterAttr.Level = Gain.Value;
            f.FilterAttr.QValue = QValue.Value;
            return f;
        }

        public override void FillParams(object Aud_struct)
        {
            Filter_Info_t f = (Filter_Info_t)Aud_struct;
            fType = f.FType;
            Freq.Value = f.FilterAttr.Freq;
            Gain.Value = f.FilterAttr.Level;
            QValue.Value = f.FilterAttr.QValue;
            // Set last for the same reason, so the device's bypass state survives the clearing
            // caused by the three assignments above.
            ByPass.Value = Convert.ToBoolean(f.ByPass);
        }
    }
}
