/*
 * Holds the automatic gain control settings of one DSP block and converts them to and from the
 * AGC_t structure. InitParam sets the ranges and defaults. It then attaches listeners that keep
 * Threshold no higher than TargetLevel and that clear Bypass when an adjustable value changes
 * while a vertex collection exists. The copy constructor and SetParamValue copy values through
 * those same listeners, and FillParams orders its assignments so the clamps do not distort
 * incoming values.
 */
namespace Smart.Basic.DspParams
{
    using Smart.Basic.Configuration;
    using static ZenriLor.Topo_S;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Fields are matched to the AGC_t structure by their StructFieldIndex, not by declaration
    /// order. MaxGain and the two meters carry no Compile attribute.
    /// </summary>
    [RelaType(typeof(AGC_t))]
    /// <summary>
    /// AGC控制黑图
    /// </summary>
    public class AGC : BaseParam
    {
        /// <summary>
        /// 旁路
        /// </summary>
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 启动时间
        /// </summary>
        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();

        /// <summary>
        /// 释放时间
        /// </summary>
        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<ushort> DecayTime = new NotifyValue<ushort>();

        /// <summary>
        /// 目标电平
        /// </summary>
        [Compile(StructFieldIndex = 4u)]
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();

        /// <summary>
        /// 比例
        /// </summary>
        [Compile(StructFieldIndex = 7u)]
        public NotifyValue<int> Ratio = new NotifyValue<int>();

        /// <summary>
        /// 阈值
        /// </summary>
        [Compile(StructFieldIndex = 6u)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        /// <summary>
        /// 最大增益
        /// </summary>
        public NotifyValue<int> MaxGain = new NotifyValue<int>();

        /// <summary>
        /// 输入电平
        /// </summary>
        public NotifyValue<int> InputMeter = new NotifyValue<int>();

        /// <summary>
        /// 输出电平
        /// </summary>
        public NotifyValue<int> OuputMeter = new NotifyValue<int>();

        public AGC()
        {
        }

        public override void InitParam()
        {
            AttackTime.Max = 1000;
            AttackTime.Min = 1;
            DecayTime.Max = 1000;
            DecayTime.Min = 1;
            TargetLevel.Max = 0;
            TargetLevel.Min = -4800;
            Threshold.Max = -2000;              //阈值范围上限：-20dB
            Threshold.min = -6000;
            Ratio.Max = 2000;
            Ratio.min = 100;

            InputMeter.Max = 2400;
            InputMeter.Min = -6000;
            InputMeter.Value = -6000;
            OuputMeter.Max = 2400;
            OuputMeter.Min = -6000;
            OuputMeter.Value = -6000;
            Bypass.Value = true;
            AttackTime.Value = 10;      //默认值
            DecayTime.Value = 100;      //默认值
            TargetLevel.Value = -2000;  //默认值
            Threshold.Value = -400;     //默认值
            Ratio.Value = 100;          //默认比例

            
            // The listeners are attached after the defaults are set, so those assignments neither
            // clamp each other nor clear Bypass.
            TargetLevel.PropertyChanged += new PropertyChangedEventHandler(TargetLevel_PropertyChanged);
            Threshold.PropertyChanged += new PropertyChangedEventHandler(Threshold_PropertyChanged);

            // Changes to the five adjustable values switch Bypass off, but only once
            // VertexCollectionManager.Start has created a collection. MaxGain and Bypass itself
            // are not watched.
            this.AttackTime.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.DecayTime.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.TargetLevel.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.Threshold.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.Ratio.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if(VertexCollectionManager.CurrentVertex != null)
            Bypass.Value = false;
        }

        //当阈值>目标值时，阈值应该改变为目标值
        private void Threshold_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: with TargetLevel at -2000, setting Threshold to -1500 stores
            // Math.Min(-2000, -1500) = -2000.
            Threshold.Value = Math.Min(TargetLevel.Value, Threshold.Value);
        }

        //当目标值<阈值时，目标值应该改变为阈值
        private void TargetLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: with Threshold at -2500, setting TargetLevel to -3000 stores
            // Math.Max(-3000, -2500) = -2500.
            TargetLevel.Value = Math.Max(TargetLevel.Value, Threshold.Value);
        }

        public AGC(AGC param)
            : base(param)
        {
            InputMeter.Value = param.InputMeter.Value;
            OuputMeter.Value = param.OuputMeter.Value;
            // InitParam runs on the new instance before the copy, so the copied values pass
            // through its listeners.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            AGC targetParam = param as AGC;
            AttackTime.Value = targetParam.AttackTime.Value;
            DecayTime.Value = targetParam.DecayTime.Value;
            Threshold.Value = targetParam.Threshold.Value;
            TargetLevel.Value = targetParam.TargetLevel.Value;
            Ratio.Value = targetParam.Ratio.Value;
            MaxGain.Value = targetParam.MaxGain.Value;
            // Bypass is assigned last, after the value changes that may have switched it off, so
            // it ends equal to the source's Bypass.
            Bypass.Value = targetParam.Bypass.Value;
        }

        public override object Clone()
        {
            return new AGC(this);
        }

        public override object FillAudioStruct()
        {
            // Bypass becomes byte 1 or 0, and the other values are copied over unchanged.
            return new AGC_t()
            {
                AttackTime = this.AttackTime.Value,
                DecayTime = this.DecayTime.Value,
                TargetLevel = this.TargetLevel.Value,
                MaxGain = this.MaxGain.Value,
                ThreshHold = this.Threshold.Value,
                Ratio = this.Ratio.Value,
                ByPass = Convert.ToByte(this.Bypass.Value),
            };
        }

        public override void FillParams(object Aud_struct)
        {
            AGC_t aGC_t = (AGC_t)Aud_struct;
            AttackTime.Value = aGC_t.AttackTime;
            DecayTime.Value = aGC_t.DecayTime;
            // Threshold is first lowered to its minimum so the TargetLevel clamp cannot lift the
            // incoming target. With Threshold at -400 and an incoming target of -2000, the target
            // would otherwise become -400. After the reset it stays -2000, and the incoming
            // threshold is then clamped to at most -2000.
            Threshold.Value = Threshold.min;
            TargetLevel.Value = aGC_t.TargetLevel;
            MaxGain.Value = aGC_t.MaxGain;
            Threshold.Value = aGC_t.ThreshHold;
            Ratio.Value = aGC_t.Ratio;
            // The meters are not carried by the structure, so loading one resets them to their
            // minimum.
            InputMeter.Value = InputMeter.min;        //将AGC输入电平，设为最小值
            OuputMeter.Value = OuputMeter.min;        //将AGC输出电平，设为最小值
            // A nonzero ByPass byte gives true, and it is set last for the same reason as in
            // SetParamValue.
            Bypass.Value = Convert.ToBoolean(aGC_t.ByPass);
        }
    }
}
