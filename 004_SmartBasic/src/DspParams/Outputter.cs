namespace Smart.Basic.DspParams
{
    using Smart.Basic.Configuration;
    using static ZenriLor.Topo_S;
    using System.Text;
    using System;

    /// <summary>
    /// Maps to OutputCtrl_t; the StructFieldIndex values tie each field to its position in that
    /// struct, not to declaration order.
    /// </summary>
    [RelaType(typeof(OutputCtrl_t))]
    public class Outputter : BaseParam
    {
        /// <summary>
        /// 别名
        /// </summary>
        [Compile(StructFieldIndex = 5u)]
        public NotifyValue<string> Alias = new NotifyValue<string>();

        /// <summary>
        /// 静音
        /// </summary>
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// 反相
        /// </summary>
        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// 灵敏度
        /// </summary>
        [Compile(StructFieldIndex = 6u)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// 通道增益
        /// </summary>
        [Compile(StructFieldIndex = 3u, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>();

        /// <summary>
        /// 有效通道增益
        /// </summary>
        [Compile(StructFieldIndex = 8u, DisplayDecimalOffset = 2)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        /// <summary>
        /// 电话接口
        /// </summary>
        [Compile(StructFieldIndex = 7u)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        /// <summary>
        /// 全局静音
        /// </summary>
        [Compile(StructFieldIndex = 10u)]
        public NotifyValue<bool> AllMute = new NotifyValue<bool>();

        /// <summary>
        /// 幻象电源
        /// </summary>
        [Compile(StructFieldIndex = 9u)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        public Outputter()
        {
        }

        /// <summary>
        /// 初始化相关参数
        /// </summary>
        public override void InitParam()
        {
            Alias.Value = "Output";
            // Gain is stored in hundredths of a dB, as DisplayDecimalOffset 2 shows: 1200 is
            // +12.00 dB and -7200 is -72.00 dB.
            ChanGain.Max = 1200;
            ChanGain.Min = -7200;

            ValidChanGain.Max = 1200;
            ValidChanGain.Min = -7200;
            ValidChanGain.Value = 0;

            //灵敏度控制
            Sensitivity.Max = 12;
            Sensitivity.min = 0;
            Sensitivity.Value = 0;
            //默认音量
            ChanGain.Value = 12;
            //电话接口
            Tel.Value = false;

            //幻象电源
            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;
        }

        /// <summary>
        /// Limits and defaults are set first and the source values copied over them afterwards, so
        /// the copies are checked against the ranges already set.
        /// </summary>
        public Outputter(Outputter param)
                : base(param)
        {
            InitParam();
            this.Alias.Value = param.Alias.Value;
            // Only these fields are copied; AllMute is not.
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Outputter targetParam = param as Outputter;
            this.Invert.Value = targetParam.Invert.Value;
            this.Mute.Value = targetParam.Mute.Value;
            
            //灵敏度控制
            this.Sensitivity.Value = targetParam.Sensitivity.Value;
            this.ChanGain.Value = targetParam.ChanGain.Value;
            this.ValidChanGain.Value = targetParam.ValidChanGain.Value;

            //幻象电源
            this.IsPre.Value = targetParam.IsPre.Value;

            //电话接口
            this.Tel.Value = targetParam.Tel.Value;
        }

        public override object Clone()
        {
            return new Outputter(this);
        }

        /// <summary>
        /// 将参数类中的值装填到音频数据协议类型中
        /// </summary>
        /// <returns>音频数据协议类型</returns>
        public override object FillAudioStruct()
        {
            // The alias bytes are copied into the fixed OutputAlias buffer, and a longer UTF-8 alias
            // is cut to the buffer length. A shorter one leaves the rest of the buffer zero.
            var param = new OutputCtrl_t(0);
            byte[] data = Encoding.UTF8.GetBytes(Alias.Value);
            // ValidChanGain, Invert and AllMute are not written into the struct here.
            Array.Copy(data, param.OutputAlias, Math.Min(data.Length, param.OutputAlias.Length));
            param.ChanGain = ChanGain.Value;
            param.Mute = Convert.ToByte(Mute.Value);
            param.Sensitivity = Sensitivity.Value;

            //电话接口
            param.tel_Ctrl = Convert.ToInt32(Tel.Value);

            //幻象电源
            param.Ispre = Convert.ToInt32(IsPre.Value);

            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            OutputCtrl_t myPrama = (OutputCtrl_t)Aud_struct;
            // The whole fixed buffer is decoded, and trailing NUL padding is removed from the string.
            Alias.Value = Encoding.UTF8.GetString(myPrama.OutputAlias).TrimEnd('\0');
            ChanGain.Value = myPrama.ChanGain;
            Mute.Value = Convert.ToBoolean(myPrama.Mute);
            
            //灵敏度控制
            Sensitivity.Value = myPrama.Sensitivity;

            //电话接口
            Tel.Value =Convert.ToBoolean(myPrama.tel_Ctrl);

            //幻象电源
            IsPre.Value = Convert.ToBoolean(myPrama.Ispre);
        }
    }
}
