/*
 * Maps a single mute flag to and from the OutputCtrl_t struct named in its RelaType attribute.
 * FillAudioStruct writes the flag as a byte and FillParams reads it back.
 */
using System;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ZenriLor.Topo_S.OutputCtrl_t))]
    public class SystemMute : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> Mute = new NotifyValue<Boolean>(); 

        public SystemMute()
        {

        }

        public override void InitParam()
        {
           
        }

        public SystemMute(SystemMute param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            SystemMute cParam = param as SystemMute;
            this.Mute.Value = cParam.Mute.Value;
        }

        public override object Clone()
        {
            return new SystemMute(this);
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte turns true into 1 and false into 0. The other fields keep whatever
            // OutputCtrl_t(0) gives them.
            return new ZenriLor.Topo_S.OutputCtrl_t(0)
            {
                Mute = Convert.ToByte(Mute.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {
            // Aud_struct must be a boxed OutputCtrl_t or the cast throws. Any nonzero Mute byte
            // reads as true.
            ZenriLor.Topo_S.OutputCtrl_t x = (ZenriLor.Topo_S.OutputCtrl_t)Aud_struct;
            this.Mute.Value = Convert.ToBoolean(x.Mute);
        }
    }
}
