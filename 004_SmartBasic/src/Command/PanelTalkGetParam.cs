/*
 * Builds the read-back command for a panel talk function. It holds a MicFuncObj that names the
 * target device, channel and talk flags, plus the on/off LED colours. ToParamStruct serializes a
 * Panel_Talk_t from these as the command's value. The copy constructor clones the MicFuncObj and
 * copies PrefixName. ToString puts the target's IP before the name unless the target is a vertex.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    #region 回读PanelTalk参数
    /// <summary>
    /// 面板对讲回读指令参数
    /// </summary>
    public class PanelTalkGetParam : GetCommandParam
    {
        /// <summary>
        /// 获取或设置对讲共用对像
        /// </summary>
        public MicFuncObj MicObj { get; set; }

        /// <summary>
        /// 获取或设置目标墙板
        /// </summary>
        public Smart.Basic.Shingle.WallPanel TargetPanel { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PanelTalkGetParam(MicFuncObj micObj, LedStatus onColor, LedStatus offColor)
        {
            MsgType = eInfoType.PanelTalk;
            Algo = Algorithm.OnOff;
            MicObj = micObj;

            OnColor = onColor;
            OffColor = offColor;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PanelTalkGetParam(PanelTalkGetParam param)
            : this(param.MicObj.Clone() as MicFuncObj, param.OnColor, param.OffColor)
        {
            // PrefixName is not a constructor argument, so it is set after chaining. Without it
            // the clone's ToString output would lose the name.
            PrefixName = param.PrefixName;
        }

        /// <summary>
        /// 转换为参数字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override System.ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t cmd = new Panel_DownCommand_t();
            LedAlgoParam_t ledParam = new LedAlgoParam_t();
            ledParam.On = OnColor;
            ledParam.Off = OffColor;
            cmd.LedParam = ledParam;

            //数据
            Panel_Talk_t talk = new Panel_Talk_t(MicObj.TargetDev.Device.IP.GetAddressBytes(),
                MicObj.ChannelNum,
                MicObj.IsPhan,
                MicObj.IsTalks[0]);

            // The value bytes are the packed talk struct. It is built from the target device's IP
            // bytes, ChannelNum, IsPhan and only the first IsTalks entry.
            cmd.Value = DataPack.ToBytes(talk);

            cmd.Algo = Algo;
            cmd.ValueType = TypeEnum.DB_VALUE_AUD_TALK;
            // Unlike the all-mute parameter, there is no leading parameter block. ParamLen and
            // ValueOffset are zero, and ValueLen is the full packed size of the talk struct, cast
            // to a byte.
            cmd.ParamLen = 0;
            cmd.ValueLen = (byte)DataPack.GetSize(talk);
            cmd.ValueOffset = 0;

            return new ValueType[] { cmd };
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new PanelTalkGetParam(this);
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            // A vertex target shows only the name. Any other target shows its IP in parentheses, a
            // space, then the name.
            if (MicObj.TargetDev.Type == TargetType.Vertex)
            {
                return PrefixName;
            }
            else
            {
                return "(" + MicObj.TargetDev.Device.IP.ToString() + ") " + PrefixName;
            }
        }
    }
    #endregion
}
