/*
 * Describes a command that loads a preset on a device, packing the preset index and LED on/off
 * colours into one panel down-command structure. The constructor fixes the message type to
 * PPTLOADMDLFILE, the copy constructor backs Clone, and ToParamStruct produces the structure.
 */
using System;
using System.Text;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 调用PPT设置单个按键的模版命令
    /// </summary>
    public class DevicePresetGetParam : GetCommandParam
    {
        /// <summary>
        /// 设备描述
        /// </summary>
        public LogicDevice Device { get; set; }
        /// <summary>
        /// 情景索引
        /// </summary>
        public UInt32 PresetIndex { get; set; }

        /// <summary>
        /// 情景调用命令
        /// </summary>
        /// <param name="dev">设备描述</param>
        /// <param name="sceneIndex">情景索引</param>
        /// <param name="onColor">点灯颜色</param>
        /// <param name="offColor">熄灯颜色</param>
        public DevicePresetGetParam(LogicDevice dev, UInt32 sceneIndex, LedStatus onColor, LedStatus offColor)
        {
            this.MsgType = eInfoType.PPTLOADMDLFILE;
            this.Device = dev;
            this.PresetIndex = sceneIndex;
            this.OnColor = onColor;
            this.OffColor = offColor;
        }


        protected DevicePresetGetParam(DevicePresetGetParam param)
            : this(param.Device, param.PresetIndex, param.OnColor, param.OffColor)
        {
            // PrefixName is not a constructor argument, so it is copied separately; ToString
            // returns it.
            this.PrefixName = param.PrefixName;
        }


        public override ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t setting;
            setting = new Panel_DownCommand_t();

            // The 32-bit index becomes four bytes in the machine's byte order. On a little-endian
            // machine, index 3 gives 03 00 00 00, matching ValueLen 4 and the Unsign4 type.
            setting.Value = BitConverter.GetBytes(PresetIndex);
            LedAlgoParam_t ledparam;
            ledparam = new LedAlgoParam_t();
            ledparam.On = OnColor;
            ledparam.Off = OffColor;
            setting.LedParam = ledparam;
            setting.Algo = Algorithm.Toggle;
            setting.ValueType = TypeEnum.Unsign4;
            setting.ValueLen = 0x04;
            // No extra parameter bytes follow the value, so ParamLen and ValueOffset stay zero.
            setting.ParamLen = 0;
            setting.ValueOffset = 0;
            var SPI_value = setting;
            // The struct is boxed into a one-element array, the shape ToParamStruct returns.
            ValueType[] result = new ValueType[] { SPI_value };
            return result;
        }

        public override object Clone()
        {
            return new DevicePresetGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
