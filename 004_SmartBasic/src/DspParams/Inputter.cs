/*
 * Holds one input channel's settings and converts them to and from InputCtrl_t. InitParam sets
 * limits and defaults, including an alias built from the channel number. The copy constructor runs
 * InitParam, copies the alias, and then copies the remaining values through SetParamValue.
 * FillAudioStruct writes the alias bytes, flags and gains into the struct, and FillParams reads
 * them back from the same fields. InputIndex and BundleIndex have no Compile attribute and are
 * neither mapped to the struct nor copied.
 */
using System;
using System.Text;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.Basic.Configuration;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 输入通道
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.InputCtrl_t))]
    public class Inputter : BaseParam
    {

        /// <summary>
        /// 输入索引
        /// </summary>
        public NotifyValue<int> InputIndex = new NotifyValue<int>();

        /// <summary>
        /// 输入通道别名
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<String> Alias = new NotifyValue<String>();

        /// <summary>
        /// 输入类型
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<InputType> IType = new NotifyValue<InputType>();

        /// <summary>
        /// 幻像电源开关
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<Boolean> Phant = new NotifyValue<Boolean>();

        /// <summary>
        /// 静音开关
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// 反相开关
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// 输入信号灵敏度
        /// </summary>
        [Compile(StructFieldIndex = 7, DisplayDecimalOffset = 0)]
        public NotifyValue<int> Sensitivity = new NotifyValue<int>();

        /// <summary>
        /// 通道增益
        /// </summary>
        [Compile(StructFieldIndex = 4, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ChanGain = new NotifyValue<int>();

        /// <summary>
        /// 通道实时增益
        /// </summary>
        [Compile(StructFieldIndex = 15, DisplayDecimalOffset = 1)]
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        /// <summary>
        /// voice开关*/
        /// </summary>
        [Compile(StructFieldIndex = 14)]
        public NotifyValue<bool> Voice = new NotifyValue<bool>();

        /// <summary>
        ///Tel开关 
        /// 按生产要求将该控制放在通道上 */
        /// </summary>
        [Compile(StructFieldIndex = 13)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        /// <summary>
        /// 哨从状态对应参数整体
        /// </summary>
        [Compile(StructFieldIndex = 16)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        /// <summary>
        /// 变调使能
        /// </summary>
        [Compile(StructFieldIndex = 18)]
        public NotifyValue<bool> IsPitch = new NotifyValue<bool>();

        /// <summary>
        /// 变调器参数*/
        /// </summary>
        [Compile(StructFieldIndex = 19)]
        public NotifyValue<ushort> PitchParam = new NotifyValue<ushort>();

        //话筒编组所用
        public NotifyValue<int> BundleIndex  = new NotifyValue<int>();

        public Inputter() : base() { }
        /// <summary>
        /// 初始化参数动态约束范围
        /// </summary>
        public override void InitParam()
        {
            InputIndex.Max = 7;
            InputIndex.Min = 0;
            ChanGain.Max = 1200;
            ChanGain.Min = -7200;
            ChanGain.Value = 0;
            ValidChanGain.Max = 1200;
            ValidChanGain.Min = -7200;
            ValidChanGain.Value = 0;
            Sensitivity.max = 54;
            Sensitivity.min = 0;
            Sensitivity.Value = 0;
            PitchParam.Max = 200;
            PitchParam.Min = 50;
            PitchParam.Value = 50;
            // The default alias is the channel number counted from one, so ChnnIndex 0 gives "1".
            Alias.Value = (ChnnIndex + 1).ToString();
            IType.Value = InputType.Line;
            Phant.Value = false;
            Mute.Value = false;
            Invert.Value = false;
            Voice.Value = false;
            Tel.Value = false;
            IsPre.max = true;
            IsPre.min = false;
            IsPre.Value = false;
            IsPitch.Max = true;
            IsPitch.Min = false;
            IsPitch.Value = false;
        }
        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="param"></param>
        public Inputter(Inputter param)
            : base(param)
        {
            // InitParam runs first so the limits exist and a default alias is set. Alias is then
            // copied by hand because SetParamValue does not copy it.
            InitParam();
            Alias.Value = param.Alias.Value;
            SetParamValue(param);
        }
        /// <summary>
        /// 设置参数值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            // param must be an Inputter; otherwise pb is null and the next line throws. Alias,
            // InputIndex and BundleIndex keep this object's own values.
            Inputter pb = param as Inputter;
            IType.Value = pb.IType.Value;
            Phant.Value = pb.Phant.Value;
            Invert.Value = pb.Invert.Value;
            Mute.Value = pb.Mute.Value;
            Sensitivity.Value = pb.Sensitivity.Value;
            ChanGain.Value = pb.ChanGain.Value;
            ValidChanGain.Value = pb.ValidChanGain.Value;
            Voice.Value = pb.Voice.Value;
            Tel.Value = pb.Tel.Value;
            IsPre.Value = pb.IsPre.Value;
            IsPitch.Value = pb.IsPitch.Value;
            PitchParam.Value = pb.PitchParam.Value;
        }
        public override object Clone()
        {
            return new Inputter(this);
        }
        public override object FillAudioStruct()
        {
            InputCtrl_t iec = new InputCtrl_t(0);
            // The UTF-8 bytes of the alias are copied into the fixed InputAlias buffer. A longer
            // alias is cut to the buffer length. Multibyte characters take more than one byte each, so
            // the limit in characters is lower than the buffer length.
            byte[] ar = Encoding.UTF8.GetBytes(Alias.Value);
            Array.Copy(ar, iec.InputAlias, Math.Min(ar.Length, iec.InputAlias.Length));
            // Convert.ToByte converts an enum through its underlying integer and turns a bool into
            // 1 or 0.
            iec.IType = Convert.ToByte(IType.Value);
            iec.Mute = Convert.ToByte(Mute.Value);
            iec.ChanGain = ChanGain.Value;
            // Phant is written into the mic attributes and Sensitivity into the line attributes in
            // every case, whatever IType holds.
            iec.IHWAttr.MicAttr.Phant = Convert.ToByte(Phant.Value);
            // Convert.ToSByte throws OverflowException outside -128..127. The 0..54 range set in
            // InitParam lies inside that.
            iec.IHWAttr.LineAttr.Sensitivity = Convert.ToSByte(Sensitivity.Value);
            iec.Inverted = Convert.ToByte(Invert.Value);
       
            // These three flags are stored as int 1 or 0, while ispitch below is stored as a byte.
            iec.pannel_voice = Convert.ToInt32(Voice.Value);
            iec.tel_Ctrl = Convert.ToInt32(Tel.Value);
            iec.Ispre = Convert.ToInt32(this.IsPre.Value);

            //变调器参数
            iec.pitchparm = this.PitchParam.Value;
            iec.ispitch = Convert.ToByte(this.IsPitch.Value);
            return iec;
        }
        public override void FillParams(object Aud_struct)
        {
            InputCtrl_t iec = (InputCtrl_t)Aud_struct;
            // The alias is decoded from the whole buffer, and trailing NUL padding is removed from
            // the string.
            Alias.Value = Encoding.UTF8.GetString(iec.InputAlias).TrimEnd('\0');
            // Enum.ToObject accepts any byte. A value with no named InputType member still
            // produces an InputType without raising an error.
            IType.Value = (InputType)(Enum.ToObject(typeof(InputType), iec.IType));
            Mute.Value = Convert.ToBoolean(iec.Mute);
            ChanGain.Value = iec.ChanGain;
            Phant.Value = Convert.ToBoolean(iec.IHWAttr.MicAttr.Phant);
            Sensitivity.Value = iec.IHWAttr.LineAttr.Sensitivity;
            Invert.Value = Convert.ToBoolean(iec.Inverted);         
            Voice.Value = Convert.ToBoolean(iec.pannel_voice);
            Tel.Value = Convert.ToBoolean(iec.tel_Ctrl);
            IsPre.Value = Convert.ToBoolean(iec.Ispre);
            IsPitch.Value = Convert.ToBoolean(iec.ispitch);
            PitchParam.Value = iec.pitchparm;
        }
    }
}
