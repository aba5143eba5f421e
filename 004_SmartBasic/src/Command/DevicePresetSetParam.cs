/*
 * Builds a set command that makes a device switch to a given preset. The constructor fixes the
 * message type. ToParamStruct packs the preset index into a Device_Switch_t. IsSameType decides
 * whether another command concerns the same device.
 */
using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class DevicePresetSetParam : SetCommandParam
    {
        public LogicDevice Device
        {
            get;
            set;
        }

        public uint PresetIndex
        {
            get;
            set;
        }


        public DevicePresetSetParam(LogicDevice dev,uint presetIndex)
        {
            this.MsgType = Protocal.eInfoType.AU_TYPE_DEVICE_CURRENT_PRESET;
            this.Device = dev;
            this.PresetIndex = presetIndex;
        }

        /// <summary>
        /// Chains to the public constructor, which sets MsgType again, then copies PrefixName,
        /// which that constructor does not set.
        /// </summary>
        protected DevicePresetSetParam(DevicePresetSetParam param)
            : this(param.Device,param.PresetIndex)
        {
            this.PrefixName = param.PrefixName;
        }

        public override System.ValueType[] ToParamStruct()
        {
            Device_Switch_t param = new Device_Switch_t() { Preset = this.PresetIndex };
            return new ValueType[] { param };
        }

        /// <summary>
        /// A set command matches any other set command for the same device IP, whatever its index.
        /// A get command matches only if its IP and preset index both agree.
        /// </summary>
        public override bool IsSameType(object obj)
        {
            DevicePresetSetParam info = obj as DevicePresetSetParam;
            if (info != null)
            {
                return info.Device.IP.Equals(this.Device.IP);
            }

            DevicePresetGetParam getparam = obj as DevicePresetGetParam;

            return getparam != null && (getparam.Device.IP.Equals(this.Device.IP) && getparam.PresetIndex == this.PresetIndex);
        }

        public override object Clone()
        {
            return new DevicePresetSetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
