/*
 * Builds the downlink command that reads back the system all-mute state for a panel LED. The
 * constructor fixes the message type to all-mute and the algorithm to on/off, and stores the
 * notify info, the value and the on/off LED colours. ToParamStruct packs these into one
 * Panel_DownCommand_t. Clone uses the protected copy constructor, which reruns the public
 * constructor with the source's fields and then copies PrefixName, the text that ToString returns.
 */
using static ZenriLor.Protocal;
using System;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    #region 需上报值
    /// <summary>
    /// 返回总静音命令的参数
    /// </summary>
    public class AllMuteGetParam : GetCommandParam
    {
        /// <summary>
        /// 获取或设置命令包含通知类
        /// </summary>
        public NotifyValueInfo ValueInfo { get; set; }

        /// <summary>
        /// 获取或设置值
        /// </summary>
        public Object Value { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="info">通知类</param>
        /// <param name="value">值类</param>
        /// <param name="onColor">开颜色</param>
        /// <param name="offColor">关颜色</param>
        public AllMuteGetParam(NotifyValueInfo info, Object value, LedStatus onColor, LedStatus offColor)
        {
            MsgType = eInfoType.SysAllMute;
            Algo = Algorithm.OnOff;
            ValueInfo = info;
            Value = value;
            OnColor = onColor;
            OffColor = offColor;
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="param">被克隆参数</param>
        protected AllMuteGetParam(AllMuteGetParam param)
            : this(param.ValueInfo, param.Value, param.OnColor, param.OffColor)
        {
            // PrefixName is not a constructor argument, so it is copied here. Without this line a
            // clone would lose the name that ToString shows.
            PrefixName = param.PrefixName;
        }

        /// <summary>
        /// 转换为参数字符串
        /// </summary>
        /// <returns>参数字符串</returns>
        public override ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t cmd = new Panel_DownCommand_t();

            cmd_data data;

            LedAlgoParam_t ledParam = new LedAlgoParam_t();
            ledParam.On = OnColor;
            ledParam.Off = OffColor;
            cmd.LedParam = ledParam;

            //回read类没有数据，强制值2或3为无意义。
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(ValueInfo.Value, Value, out data);

            // The command data is looked up on the current vertex by the notify info's value and
            // Value. Its full serialized bytes become the command's value array.
            cmd.Value = data.ToBytes();

            cmd.Algo = Algo;
            cmd.ValueType = TypeEnum.DB_VALUE_SYS_ALLMUTE;
            // ParamLen is the number of bytes before the final four. For example, a 12-byte data
            // array gives ParamLen 8, ValueOffset 8 and ValueLen 4, so the device reads bytes 8 to
            // 11.
            cmd.ParamLen = cmd.Value.Length - 4;     //值地址不用管，因为只有一个通道。
            cmd.ValueLen = 4;                        //设备实际读取长度，由于值会值2或3，所以一直为4，否则设备不回应报文
            cmd.ValueOffset = (UInt16)cmd.ParamLen;

            return new ValueType[] { cmd };
        }

        /// <summary>
        /// 克隆，深拷贝
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Cloning chains through the copy constructor, so the clone keeps the source's info,
            // value, colours and name.
            return new AllMuteGetParam(this);
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            return PrefixName;
        }
    }
    #endregion 
}
