/*
 * Holds the settings of one compressor block and converts them to and from the Compressor_t
 * structure. InitParam must run first: it sets each value's range and default, then attaches a
 * handler to the five editable values. After that, a change to any of those values turns Bypass
 * off while a current vertex is selected. SetParamValue and the copy constructor copy settings
 * between instances, and FillAudioStruct and FillParams move them to and from the structure. GR
 * and OutputMeter are not written to the structure and only reset when one is read back.
 */
namespace Smart.Basic.DspParams
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// 压限器处理单元参数定义。
    /// </summary>
    [RelaType(typeof(ZenriLor.Topo_S.Compressor_t))]
    public class Compress : BaseParam
    {
        /// <summary>
        /// 旁路。
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 启动时间，该参数只读。
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> CAttack = new NotifyValue<ushort>();

        /// <summary>
        /// 释放时间，该参数只读。
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> CDecay = new NotifyValue<ushort>();

        /// <summary>
        /// 阀值，该参数只读。
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> CThresHold = new NotifyValue<int>();

        /// <summary>
        /// 增益，该参数只读。
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> CGain = new NotifyValue<int>();

        /// <summary>
        /// 压缩比，该参数只读。
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> CRatio = new NotifyValue<int>();

        /// <summary>
        /// 增益削减，该参数只在内部使用。
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();

        /// <summary>
        /// 输出电平，该参数只在内部使用。
        /// </summary>
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        /// <summary>
        /// Leaves every value unconfigured; InitParam has to be called before the ranges, defaults
        /// and bypass handler take effect.
        /// </summary>
        public Compress() { }

        public override void InitParam()
        {
            // Ranges come first, then defaults: CAttack and CDecay 1..1000, CThresHold -4800..0,
            // CRatio 100..2000, CGain -2400..3000.
            this.CAttack.Max = 1000;
            this.CAttack.Min = 1;

            this.CDecay.Max = 1000;
            this.CDecay.Min = 1;

            this.CThresHold.Max = 0;
            this.CThresHold.Min = -4800;

            this.CRatio.Max = 2000;
            this.CRatio.Min = 100;

            this.CGain.Max = 3000;
            this.CGain.Min = -2400;

            // GR rests at its top of 0 and OutputMeter at its floor of -6000; FillParams resets
            // them to these same ends.
            this.GR.Max = 0;
            this.GR.Min = -3000;
            this.GR.Value = 0;

            this.OutputMeter.Max = 2400;
            this.OutputMeter.Min = -6000;
            this.OutputMeter.Value = -6000;

            // The defaults are assigned before the handlers are attached, so setting them does not
            // clear the default Bypass of true.
            this.Bypass.Value = true;
            this.CAttack.Value = 100;
            this.CDecay.Value = 100;
            this.CThresHold.Value = -300;
            this.CRatio.Value = 100;
            this.CGain.Value = 100;
            //旁路只有当用户修改了，值之后才能修改为戮
            this.CAttack.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CDecay.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CThresHold.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CRatio.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);
            this.CGain.PropertyChanged += new PropertyChangedEventHandler(this.Bypass_PropertyChanging);

        }

        /// <summary>
        ///  当CAttack内的值修改后,自动修改BYPASS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // Without a current vertex nothing happens. This handler only ever sets Bypass to
            // false and never back to true.
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        /// <summary>
        /// InitParam runs first so that ranges and handlers exist. GR and OutputMeter are copied
        /// here because SetParamValue does not copy them.
        /// </summary>
        public Compress(Compress param)
            : base(param)
        {
            InitParam();

            this.GR.Value = param.GR.Value;
            this.OutputMeter.Value = param.OutputMeter.Value;

            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be a Compress; with any other type the `as` gives null and the first
            // access throws.
            Compress objParam = param as Compress;

            this.CAttack.Value = objParam.CAttack.Value;
            this.CDecay.Value = objParam.CDecay.Value;
            this.CThresHold.Value = objParam.CThresHold.Value;
            this.CRatio.Value = objParam.CRatio.Value;
            this.CGain.Value = objParam.CGain.Value;
            // Bypass is copied last: the assignments above can fire the handler and clear Bypass,
            // and this line then restores the source's state.
            this.Bypass.Value = objParam.Bypass.Value;
        }

        public override object Clone()
        {
            return new Compress(this);
        }

        /// <summary>
        /// 将此参数的值转换为Compressor_t结构。
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // Bypass goes out as a byte, true as 1 and false as 0. GR and OutputMeter are not
            // sent.
            ZenriLor.Topo_S.Compressor_t obj = new ZenriLor.Topo_S.Compressor_t(0);
            obj.CAttack = (ushort)this.CAttack.Value;
            obj.CDecay = (ushort)this.CDecay.Value;
            obj.CGain = (int)this.CGain.Value;
            obj.CThresHold = (int)this.CThresHold.Value;
            obj.CRatio = (int)this.CRatio.Value;
            obj.ByPass = Convert.ToByte(this.Bypass.Value);

            return obj;
        }

        /// <summary>
        /// 将Compressor_t结构的值赋值给此参数。
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.Compressor_t CompressObj = (ZenriLor.Topo_S.Compressor_t)Aud_struct;

            this.CAttack.Value = (ushort)CompressObj.CAttack;
            this.CDecay.Value = (ushort)CompressObj.CDecay;
            this.CGain.Value = (int)CompressObj.CGain;
            this.CThresHold.Value = (int)CompressObj.CThresHold;
            this.CRatio.Value = (int)CompressObj.CRatio;
            // Reading the structure puts the meters back at rest, with OutputMeter at its minimum
            // and GR at its maximum.
            this.OutputMeter.Value = (int)this.OutputMeter.min;
            this.GR.Value = (int)this.GR.max;

            // Set after the other fields for the same reason as in SetParamValue: any
            // handler-driven clearing is overwritten by the value read.
            this.Bypass.Value = Convert.ToBoolean(CompressObj.ByPass);
        }
    }

}
