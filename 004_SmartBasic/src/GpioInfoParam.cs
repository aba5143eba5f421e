/*
 * Keeps a 16-slot cache of a networked device's GPIO channel settings and passes GPIO replies on
 * as events. The request methods only send commands to the device at this.IP through Interface.
 * The cache changes only in Process, when reply packets arrive. A GPIO_INPUT_GET_ACK refreshes all
 * 16 slots and raises GetGpioed. A GPIO_INPUT_SET_ACK with an OK result rewrites the one slot
 * named in the packet, and SetGpioChnned fires for that message whatever the result; level packets
 * raise GpioLevelUpdated without touching the cache. Each slot's per-type fields are decoded from
 * the channel's raw Buff, chosen by its direction and control type.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// IP comes from BaseDeviceParam, and Process overrides the base hook that receives reply
    /// packets; callers subscribe to the three events to learn when a reply has been handled.
    /// </summary>
    public class GpioInfoParam : BaseDeviceParam
    {

        #region 事件
        /// <summary>
        /// 获取单GPIO输入通道配置
        /// </summary>
        public event EventHandler<NetEventArgs> GetGpioed;

        /// <summary>
        /// 设置单GPIO输入通道配置
        /// </summary>
        public event EventHandler<NetEventArgs> SetGpioChnned;
        /// <summary>
        /// 获取单GPIO输出电平配置
        /// </summary>
        public event EventHandler<NetEventArgs> GpioLevelUpdated;
        #endregion

        #region Member
        /// <summary>
        /// Indexed by channel number 0–15: the get path loops over exactly 16 entries and the set
        /// path indexes by the packet's Index, so the length must stay 16. Slots are written field
        /// by field, so a slot keeps any fields the latest packet's type did not overwrite, such as
        /// old setMix values after a channel is switched to volume.
        /// </summary>
        public GPIOparam[] GPIOparamList = new GPIOparam[16];
        #endregion

        #region 操作
        /// <summary>
        /// Only sends the channel configuration; GPIOparamList stays unchanged until an OK
        /// GPIO_INPUT_SET_ACK reaches Process.
        /// </summary>
        public void SetChnn(ZenriLor.SubDevice.gpiochan_t gpioChan)
        {
            Interface.SetDevGpioChnnInfo(this.IP, gpioChan);
        }

        /// <summary>
        /// Requests all channel settings; the cache is refreshed and GetGpioed raised only when a
        /// GPIO_INPUT_GET_ACK is processed.
        /// </summary>
        public void GetGpioInfo()
        {
            Interface.GetDevGpioInfo(this.IP);
        }

        /// <summary>
        /// 获取当前输入电平
        /// </summary>
        public void GetGpioLevel()
        {
            // Nothing is stored from the level reply; GPIO_GET_LEVEL and GPIO_OUTPUT_LEVEL packets
            // are only passed on through GpioLevelUpdated.
            Interface.GetDevGpioLevel(this.IP);
        }

        #endregion

        #region 处理回包
        public override void Process(CorePackData packData)
        {
            // Packets without objData are dropped before any event is raised, so subscribers never
            // hear about them, even for message types whose case never reads objData.
            if (packData.objData == null)
                return;
            // The same args, wrapping the raw packet, go to whichever event the message type
            // selects; message types not listed in the switch raise nothing.
            NetEventArgs eventArgs = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case eInfoType.GPIO_INPUT_GET_ACK:
                    {
                        gpioinfo_t _temp = new gpioinfo_t();
                        // The channel data is not read from packData here; it is copied from the
                        // Interface's stored info for this IP into _temp, whose GpioChan must hold
                        // at least 16 entries for the loop below.
                        Interface.GetDevGpioInfoFromList(this.IP, ref _temp);
                        for (int i = 0; i < 16; i++)
                        {
                            GPIOparamList[i].GPIODirect = _temp.GpioChan[i].Direct;//方向
                            // On == 1 maps to true; any other value, not only 0, maps to false.
                            GPIOparamList[i].onoff = _temp.GpioChan[i].On == 1 ? true : false;//使能
                            GPIOparamList[i].ControlType = _temp.GpioChan[i].Type;//控制类型
                            // Direct 0 is handled as input and 1 as output; with any other value
                            // only direction, enable and control type are refreshed for that slot.
                            if (_temp.GpioChan[i].Direct == 0)
                            {
                                // Trigger enums are renumbered for the cache: LOW becomes 1, RISE
                                // 2, BOTH 3, FALL 4; a trigger not listed leaves the slot's
                                // previous Trigger in place.
                                switch (_temp.GpioChan[i].Trigger)//触发类型
                                {
                                    case gpioTrigType_e.GPIO_TRIG_TYPE_LOW:
                                        GPIOparamList[i].Trigger = 1;
                                        break;
                                    case gpioTrigType_e.GPIO_TRIG_TYPE_RISE:
                                        GPIOparamList[i].Trigger = 2;
                                        break;
                                    case gpioTrigType_e.GPIO_TRIG_TYPE_BOTH:
                                        GPIOparamList[i].Trigger = 3;
                                        break;
                                    case gpioTrigType_e.GPIO_TRIG_TYPE_FALL:
                                        GPIOparamList[i].Trigger = 4;
                                        break;
                                }
                                // Type is read as an input type here and as an output type in the
                                // output branch; it picks the struct layout Buff is decoded into,
                                // and IGNORE or any unlisted type decodes nothing.
                                switch ((gpioInputType_e)_temp.GpioChan[i].Type)//控制参数
                                {
                                    case gpioInputType_e.GPIO_TYPE_IGNORE:
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_GPI_SCENE:
                                        // Input scene and output scene both write gScene, so the
                                        // field holds whichever direction the channel last
                                        // reported.
                                        GpioScene_t _temp_scene = (GpioScene_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GpioScene_t));
                                        GPIOparamList[i].gScene.Scene = _temp_scene.Preset;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_VOLUME:
                                        GiVolume_t _temp_volume = (GiVolume_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GiVolume_t));
                                        // The volume struct's Tpye lands in setLevel.Direct and
                                        // its Up in setLevel.CtrlType.
                                        GPIOparamList[i].setLevel.Direct = _temp_volume.Tpye;
                                        GPIOparamList[i].setLevel.Channel = _temp_volume.Channel;
                                        GPIOparamList[i].setLevel.Step = _temp_volume.Step;
                                        GPIOparamList[i].setLevel.CtrlType = _temp_volume.Up;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_MIX:
                                        GiMix_t _temp_mix = (GiMix_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GiMix_t));
                                        GPIOparamList[i].setMix.InputChannel = _temp_mix.InputChn;
                                        GPIOparamList[i].setMix.OutputChannel = _temp_mix.OutputChn;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_MUTE:
                                        GiMute_t _temp_mute = (GiMute_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GiMute_t));
                                        GPIOparamList[i].setMute.Direct = _temp_mute.Tpye;
                                        GPIOparamList[i].setMute.Channel = _temp_mute.Channel;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_COMMOND:
                                        UartCmd_t _temp_cmd = (UartCmd_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(UartCmd_t));
                                        GPIOparamList[i].setCmd.Cmd = _temp_cmd.Cmd;
                                        break;
                                }
                            }
                            if (_temp.GpioChan[i].Direct == 1)
                            {
                                // OutLevel is refreshed for every output channel before the type
                                // switch, including TALK, LED and MODULE, which carry no extra
                                // parameters.
                                GPIOparamList[i].OutLevel = _temp.GpioChan[i].OutLevel;//输出电平
                                switch ((gpioOutputType_e)_temp.GpioChan[i].Type)//控制参数
                                {
                                    case gpioOutputType_e.GPIO_TYPE_TALK:
                                        // continue moves to the next channel; nothing follows this
                                        // block in the loop body, so it has the same effect as
                                        // break.
                                        continue;
                                    case gpioOutputType_e.GPIO_TYPE_LED:
                                        continue;
                                    case gpioOutputType_e.GPIO_TYPE_MODULE:
                                        continue;
                                    case gpioOutputType_e.GPO_TYPE_METER:
                                        GoMeterLimit_t _temp_meterlimit = (GoMeterLimit_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GoMeterLimit_t));
                                        GPIOparamList[i].disLevel.Direct = _temp_meterlimit.MeterTpye;
                                        GPIOparamList[i].disLevel.Channel = _temp_meterlimit.Channel;
                                        GPIOparamList[i].disLevel.Limit = _temp_meterlimit.Limit;
                                        continue;
                                    case gpioOutputType_e.GPO_TYPE_MUTE:
                                        GOMute_t _temp_mute = (GOMute_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GOMute_t));
                                        GPIOparamList[i].disMute.Direct = _temp_mute.Tpye;
                                        GPIOparamList[i].disMute.Channel = _temp_mute.Channel;
                                        continue;
                                    case gpioOutputType_e.GPO_TYPE_SCENE:
                                        GpioScene_t _temp_scene = (GpioScene_t)DataPack.ToStruct(_temp.GpioChan[i].Buff, typeof(GpioScene_t));
                                        GPIOparamList[i].gScene.Scene = _temp_scene.Preset;
                                        continue;
                                }
                            }
                        }
                        // Raised once, after all 16 slots are updated, so handlers see the whole
                        // refreshed cache.
                        EventHelper.RaiseNetEvent(GetGpioed, this, eventArgs);
                    }
                    break;
                case eInfoType.GPIO_INPUT_SET_ACK:
                    {
                        // On a non-OK result the cache is left untouched, but SetGpioChnned below
                        // still fires, so handlers must check the result in the args.
                        if (packData.result == strCode.OK)
                        {
                            gpiochan_t _temp = new gpiochan_t();
                            // The freshly constructed value is replaced at once; the acknowledged
                            // channel comes from objData, which must hold a gpiochan_t or the cast
                            // throws InvalidCastException.
                            _temp = (gpiochan_t)packData.objData;
                            // Index picks the slot; only 0–15 fit the 16-entry array, and a larger
                            // value throws IndexOutOfRangeException before any event is raised.
                            uint index = _temp.Index;
                            GPIOparamList[index].GPIODirect = _temp.Direct;
                            GPIOparamList[index].onoff = _temp.On == 1 ? true : false;
                            GPIOparamList[index].ControlType = _temp.Type;
                            if (_temp.Direct == 0)
                            {
                                // The trigger enum's numeric value is stored as it is, not through
                                // the 1–4 renumbering that the get path applies.
                                GPIOparamList[index].Trigger = (uint)_temp.Trigger;
                                switch ((gpioInputType_e)_temp.Type)//控制参数
                                {
                                    case gpioInputType_e.GPIO_TYPE_IGNORE:
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_GPI_SCENE:
                                        GpioScene_t _temp_scene = (GpioScene_t)DataPack.ToStruct(_temp.Buff, typeof(GpioScene_t));
                                        GPIOparamList[index].gScene.Scene = _temp_scene.Preset;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_VOLUME:
                                        GiVolume_t _temp_volume = (GiVolume_t)DataPack.ToStruct(_temp.Buff, typeof(GiVolume_t));
                                        GPIOparamList[index].setLevel.Direct = _temp_volume.Tpye;
                                        GPIOparamList[index].setLevel.Channel = _temp_volume.Channel;
                                        GPIOparamList[index].setLevel.Step = _temp_volume.Step;
                                        GPIOparamList[index].setLevel.CtrlType = _temp_volume.Up;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_MIX:
                                        GiMix_t _temp_mix = (GiMix_t)DataPack.ToStruct(_temp.Buff, typeof(GiMix_t));
                                        GPIOparamList[index].setMix.InputChannel = _temp_mix.InputChn;
                                        GPIOparamList[index].setMix.OutputChannel = _temp_mix.OutputChn;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_MUTE:
                                        GiMute_t _temp_mute = (GiMute_t)DataPack.ToStruct(_temp.Buff, typeof(GiMute_t));
                                        GPIOparamList[index].setMute.Direct = _temp_mute.Tpye;
                                        GPIOparamList[index].setMute.Channel = _temp_mute.Channel;
                                        break;
                                    case gpioInputType_e.GPIO_TYPE_COMMOND:
                                        UartCmd_t _temp_cmd = (UartCmd_t)DataPack.ToStruct(_temp.Buff, typeof(UartCmd_t));
                                        GPIOparamList[index].setCmd.Cmd = _temp_cmd.Cmd;
                                        break;
                                }
                            }
                            if (_temp.Direct == 1)
                            {
                                GPIOparamList[index].OutLevel = _temp.OutLevel;//输出电平
                                // The output decoding matches the get path, but it uses break here
                                // because there is no loop to continue.
                                switch ((gpioOutputType_e)_temp.Type)//控制参数
                                {
                                    case gpioOutputType_e.GPIO_TYPE_TALK:
                                        break;
                                    case gpioOutputType_e.GPIO_TYPE_LED:
                                        break;
                                    case gpioOutputType_e.GPIO_TYPE_MODULE:
                                        break;
                                    case gpioOutputType_e.GPO_TYPE_METER:
                                        GoMeterLimit_t _temp_meterlimit = (GoMeterLimit_t)DataPack.ToStruct(_temp.Buff, typeof(GoMeterLimit_t));
                                        GPIOparamList[index].disLevel.Direct = _temp_meterlimit.MeterTpye;
                                        GPIOparamList[index].disLevel.Channel = _temp_meterlimit.Channel;
                                        GPIOparamList[index].disLevel.Limit = _temp_meterlimit.Limit;
                                        break;
                                    case gpioOutputType_e.GPO_TYPE_MUTE:
                                        GOMute_t _temp_mute = (GOMute_t)DataPack.ToStruct(_temp.Buff, typeof(GOMute_t));
                                        GPIOparamList[index].disMute.Direct = _temp_mute.Tpye;
                                        GPIOparamList[index].disMute.Channel = _temp_mute.Channel;
                                        break;
                                    case gpioOutputType_e.GPO_TYPE_SCENE:
                                        GpioScene_t _temp_scene = (GpioScene_t)DataPack.ToStruct(_temp.Buff, typeof(GpioScene_t));
                                        GPIOparamList[index].gScene.Scene = _temp_scene.Preset;
                                        break;
                                }
                            }
                        }
                        // Raised for every set acknowledgement that carries objData, whether or
                        // not the result was OK.
                        EventHelper.RaiseNetEvent(SetGpioChnned, this, eventArgs);
                    }
                    break;
                // Both level message types share one handler; the level is carried only in the
                // event args and is never written to GPIOparamList.
                case eInfoType.GPIO_GET_LEVEL://读取单个GO电平
                case eInfoType.GPIO_OUTPUT_LEVEL:
                    {
                        EventHelper.RaiseNetEvent(GpioLevelUpdated, this, eventArgs);
                    }
                    break;
            }
        }
        #endregion
    }
}
