/*
 * Holds the echo canceller settings together with a group of AGC settings, each as a NotifyValue,
 * and converts them to and from the AEC_t struct. InitParam sets limits and defaults and attaches
 * a change handler to the five AGC values. The copy constructor and SetParamValue copy values
 * only. FillAudioStruct and FillParams map the values one by one onto the struct, and the two
 * level settings are kept in the struct's priv part.
 */
using System;
using System.ComponentModel;
using Smart.Basic;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 回声消除
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.AEC_t))]
    public class AEC : BaseParam
    {
        /// <summary>
        /// 旁路开关
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// ANS等级*/
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();

        /// <summary>
        /// AEC等级*/
        /// </summary>
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> AECLevel = new NotifyValue<short>();

        //AGC1参数
        /// <summary>
        /// Microphone AGC attack time
        /// </summary>
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<UInt16> AttackTime = new NotifyValue<UInt16>();

        /// <summary>
        /// 衰减时间
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<UInt16> DecayTime = new NotifyValue<UInt16>();
      
        /// <summary>
        /// 目标增益
        /// </summary>
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<int> TargetLevel = new NotifyValue<Int32>();
     
        /// <summary>
        /// 最大增益
        /// </summary>
        [Compile(StructFieldIndex = 12)]
        public NotifyValue<int> MaxGain = new NotifyValue<Int32>();

        /// <summary>
        /// 门限
        /// </summary>
        [Compile(StructFieldIndex = 13)]
        public NotifyValue<int> Threshold = new NotifyValue<Int32>();
        /// <summary>
        /// 压缩比
        /// </summary>
        [Compile(StructFieldIndex = 14)]
        public NotifyValue<int> Ratio = new NotifyValue<Int32>();
        //AGC1参数


        public AEC() : base() { }

        /// <summary>
        /// 初始化参数动态约束范围
        /// </summary>
        public override void InitParam()
        {
            // Bypass is on by default. ANSLevel starts at 0 in the range 0..4, and AECLevel starts
            // at 1 in the range 1..3.
            this.ByPass.Value = true;
            this.ANSLevel.Value = 0;
            this.ANSLevel.Max = (short)4;
            this.ANSLevel.Min = (short)0;
            this.AECLevel.Max = (short)3;
            this.AECLevel.Min = (short)1;
            this.AECLevel.Value = 1;

            //AGC1参数
            this.AttackTime.Max = (UInt16)1000;
            this.AttackTime.Min = (UInt16)1;
            this.DecayTime.Max = (UInt16)1000;
            this.DecayTime.Min = (UInt16)1;
            this.TargetLevel.Max = (Int32)(0);
            this.TargetLevel.Min = (Int32)(-4800);
            this.Threshold.Max = (Int32)(-2000);
            this.Threshold.min = (Int32)(-6000);
            this.Ratio.Max = (Int32)(2000);
            this.Ratio.min = (Int32)(100);
            this.AttackTime.Value = 10;
            this.DecayTime.Value = 100;
            this.TargetLevel.Value = -2000;
            this.Threshold.Value = -400;
            this.Ratio.Value = 100;
            // The handler is attached only after the defaults above are set, so setting those
            // defaults cannot raise it.
            AttackTime.PropertyChanged += Bypass_PropertyChanging;
            DecayTime.PropertyChanged += Bypass_PropertyChanging;
            TargetLevel.PropertyChanged += Bypass_PropertyChanging;
            Threshold.PropertyChanged += Bypass_PropertyChanging;
            Ratio.PropertyChanged += Bypass_PropertyChanging;
            //AGC1参数
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
          
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public AEC(AEC param)
            : base(param)
        {
            // InitParam is not called here, so a copy has no limits set.
            SetParamValue(param);
        }

        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            // The cast uses as, so param must be an AEC. Any other type leaves pb null, and the
            // next line then throws NullReferenceException.
            AEC pb = param as AEC;
            this.ByPass.Value = pb.ByPass.Value;

            this.ANSLevel.Value = pb.ANSLevel.Value;
            this.AECLevel.Value = pb.AECLevel.Value;

            this.AttackTime.Value = pb.AttackTime.Value;
            this.DecayTime.Value = pb.DecayTime.Value;
            this.TargetLevel.Value = pb.TargetLevel.Value;
            this.MaxGain.Value = pb.MaxGain.Value;
            this.Threshold.Value = pb.Threshold.Value;
            this.Ratio.Value = pb.Ratio.Value;
        }

        public override object Clone()
        {
            // Returns a new AEC built by the copy constructor, carrying this object's current
            // values.
            return new AEC(this);
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte turns the bypass flag into 1 or 0. ANSLevel and AECLevel go into
            // priv.ns_param and priv.reserved, and FillParams reads those same two fields back
            // into the same properties.
            AEC_t rt=new AEC_t(1);
            rt.ByPass = Convert.ToByte(ByPass.Value);
            rt.priv.ns_param = ANSLevel.Value;
            rt.priv.reserved = AECLevel.Value;

            rt.AttackTime = AttackTime.Value;
            rt.DecayTime = DecayTime.Value;
            rt.TargetLevel = TargetLevel.Value;
            rt.Ratio = Ratio.Value;
            rt.ThreshHold = Threshold.Value;

            return rt;
        }

        public override void FillParams(object Aud_struct)
        {
            // The argument must be a boxed AEC_t, or the unboxing cast throws
            // InvalidCastException. Convert.ToBoolean reads any nonzero ByPass byte as true.
            AEC_t rt = (AEC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(rt.ByPass);

            ANSLevel.Value = rt.priv.ns_param;
            AECLevel.Value = rt.priv.reserved;

            // The AGC values are read from the struct.
            AttackTime.Value = rt.AttackTime;
            DecayTime.Value = rt.DecayTime;
            TargetLevel.Value = rt.TargetLevel;
            Ratio.Value = rt.Ratio;
            Threshold.Value = rt.ThreshHold;
            this.MaxGain.Value = rt.MaxGain;

        }

    }
}
