using System;

using ZenriLor;


namespace Smart.Basic
{
    /// <summary>
    /// Describes one GPIO channel of the current device and sends it. SetGPIOIn and SetGPIOOut load
    /// defaults, and SetDevGpioChnnInfo packs and sends the result. Common fields go into a
    /// gpiochan_t header. One of the sub-structs, chosen by direction and control type, supplies a
    /// payload copied into a 72-byte buffer. Being a struct, calling these methods on a copy, such
    /// as one read from a list indexer, changes only that copy.
    /// </summary>
    public struct GPIOparam
    {
        public uint index;

        private bool onoffValue;
        

        /// <summary>
        /// 0 is treated as input and 1 as output when sending. Any other value sends the header
        /// with an all-zero payload.
        /// </summary>
        public uint GPIODirect;

        /// <summary>
        /// Read as gpioInputType_e or gpioOutputType_e depending on GPIODirect.
        /// </summary>
        private uint ControlTypeValue;

        private uint TriggerValue;

        private uint OutLevelValue;

        public GPIOScene gScene;
        public GISetMix setMix;
        public GISetLevel setLevel;
        public GISetMute setMute;
        public GIUARTCmd setCmd;
        public GODisLevel disLevel;
        public GODisMute disMute;
        
        public bool onoff { get { return onoffValue; } set { onoffValue = value; } }
        public uint ControlType { get { return ControlTypeValue; } set { ControlTypeValue = value; } }
        public uint Trigger { get { return TriggerValue; } set { TriggerValue = value;} }
        public uint OutLevel { get { return OutLevelValue; } set { OutLevelValue = value; } }


        /// <summary>
        /// Only gScene, setMute and setLevel get defaults. setMix and setCmd keep whatever they
        /// held. This also resets index to 0, which SetGPIOOut leaves alone.
        /// </summary>
        public void SetGPIOIn()
        {
            this.index = 0;
            this.GPIODirect = 0;
            this.onoffValue = true;
            this.TriggerValue = 1;
            this.ControlTypeValue = 1;

            gScene.Scene = 0;
            setMute.Direct = 0;
            setMute.Channel = 0;

            setLevel.Channel = 0;
            setLevel.CtrlType = 1;
            setLevel.Direct = 1;
            setLevel.Step = 5;

        }


        /// <summary>
        /// Leaves index and TriggerValue unchanged. Only disLevel and disMute get defaults, and
        /// other sub-structs keep their values.
        /// </summary>
        public void SetGPIOOut()
        {

            this.GPIODirect = 1;
            this.onoffValue = true;
            this.OutLevelValue = 0;
            this.ControlTypeValue = 129;
            this.disLevel.Channel = 0;
            this.disLevel.Direct = 0;
            this.disLevel.Limit = -30;

            disMute.Direct = 0;
            disMute.Channel = 0;
        }



        public void SetDevGpioChnnInfo()
        {
            SubDevice.gpiochan_t param = new SubDevice.gpiochan_t();

            param.Index = this.index;
            // The bool becomes 1 or 0 on the wire.
            param.On = this.onoffValue == true ? Convert.ToUInt32(1) : Convert.ToUInt32(0);
            param.Direct = this.GPIODirect;
            param.Trigger = (SubDevice.gpioTrigType_e)this.TriggerValue;
            param.Type = this.ControlTypeValue;
            param.OutLevel = this.OutLevelValue;
            param.Buff = new byte[72];


            // Starts as 72 zero bytes. Control types without a payload case, and directions other
            // than 0 or 1, send zeros.
            byte[] param_value = new byte[72];
            if (this.GPIODirect == 0)
            {
                switch ((SubDevice.gpioInputType_e)this.ControlTypeValue)
                {
                    case (SubDevice.gpioInputType_e.SU_INPUT_GINPUT_TYPE_RECALL):
                        param_value = DataPack.ToBytes(new SubDevice.GpioScene_t { Group=(byte)this.gScene.group,Preset=(byte)this.gScene.Scene });
                        break;
                    case (SubDevice.gpioInputType_e.SU_INPUT_GINPUT_TYPE_SETMIX):
                        param_value = DataPack.ToBytes(new SubDevice.GiMix_t { InputChn = (byte)this.setMix.InputChannel, OutputChn = (byte)this.setMix.OutputChannel });
                        break;
                    case (SubDevice.gpioInputType_e.SU_INPUT_GINPUT_TYPE_ADJUST_LEVEL):
                        param_value = DataPack.ToBytes(new SubDevice.GiVolume_t { Tpye = (byte)this.setLevel.Direct, Channel = (byte)this.setLevel.Channel, Step = (byte)this.setLevel.Step, Up = (byte)this.setLevel.CtrlType });
                        break;
                    case (SubDevice.gpioInputType_e.SU_INPUT_GINPUT_TYPE_SETMUTE):
                        param_value = DataPack.ToBytes(new SubDevice.GiMute_t { Tpye = (byte)this.setMute.Direct, Channel = (byte)this.setMute.Channel });
                        break;
                    case (SubDevice.gpioInputType_e.SU_INPUT_GINPUT_TYPE_UARTCMD):
                        // setCmd.Cmd must be non-null here, since its Length is read. Only its
                        // first 64 bytes are copied. setCmd.Length is passed as given, whatever
                        // number of bytes is copied.
                        SubDevice.UartCmd_t pv = new SubDevice.UartCmd_t(64);
                        pv.SerialNum = this.setCmd.SerialNum;
                        pv.Length = this.setCmd.Length;
                        // Zeroing first leaves bytes past a shorter command at zero.
                        Array.Clear(pv.Cmd, 0, pv.Cmd.Length);
                        Array.Copy(this.setCmd.Cmd, 0, pv.Cmd, 0, this.setCmd.Cmd.Length > pv.Cmd.Length ? pv.Cmd.Length : this.setCmd.Cmd.Length);
                        param_value = DataPack.ToBytes(pv);
                        break;

                }

            }
            else if (this.GPIODirect == 1)
            {
                switch ((SubDevice.gpioOutputType_e)this.ControlTypeValue)
                {
                    // Threshold and automix outputs carry no payload and keep the zero buffer.
                    case (SubDevice.gpioOutputType_e.SU_OUTPUT_GOUTPUT_TYPE_THRESHOLD):
                        break;
                    case (SubDevice.gpioOutputType_e.SU_OUTPUT_GOUTPUT_TYPE_AUTOMIX):
                        break;
                    case (SubDevice.gpioOutputType_e.SU_OUTPUT_GOUTPUT_TYPE_SCENE):
                        // The output scene uses the same GpioScene_t layout as the input recall
                        // case.
                        param_value = DataPack.ToBytes(new SubDevice.GpioScene_t { Group = (byte)this.gScene.group, Preset = (byte)this.gScene.Scene });  
                        break;
                    case (SubDevice.gpioOutputType_e.SU_OUTPUT_GOUTPUT_TYPE_METER):
                        // Limit is narrowed to Int16, so the default of -30 fits.
                        param_value = DataPack.ToBytes(new SubDevice.GoMeterLimit_t { MeterTpye = (byte)this.disLevel.Direct, Channel = (byte)this.disLevel.Channel, Limit = (Int16)this.disLevel.Limit });
                        break;
                    case (SubDevice.gpioOutputType_e.SU_OUTPUT_GOUTPUT_TYPE_MUTE):
                        param_value = DataPack.ToBytes(new SubDevice.GOMute_t { Tpye = (byte)this.disMute.Direct, Channel = (byte)this.disMute.Channel });
                        break;
                }
            }
            
            // A payload longer than 72 bytes is cut to 72. A shorter one fills the front and
            // leaves the rest zero; for example, a 4-byte struct fills bytes 0–3.
            Array.Copy(param_value, 0, param.Buff, 0, param_value.Length > param.Buff.Length ? param.Buff.Length : param_value.Length);
            // Goes to whichever device is current at call time, since the struct stores no device
            // of its own.
            Interface.SetDevGpioChnnInfo(DevManager.CurrentDevice.IP, param);
        }

    }

    /// <summary>
    /// group and Scene are cast to byte when sent, so in the default unchecked context only their
    /// low 8 bits survive. The Reserve fields are never packed.
    /// </summary>
    public struct GPIOScene
    {
        public int group;

        private int Scenevalue;

        public int Reserve1;

        public int Reserve2;

        public int Scene { get { return Scenevalue; } set { Scenevalue = value; } }
    }

    public struct GISetMix
    {
        private int InputChannelValue;

        private int OutputChannelValue;

        public int InputChannel { get { return InputChannelValue; } set { InputChannelValue = value; } }
        public int OutputChannel { get { return OutputChannelValue; } set { OutputChannelValue = value; } }
    }

    /// <summary>
    /// When packed, Direct goes to the Tpye field and CtrlType to the Up field. Reserve is never
    /// sent.
    /// </summary>
    public struct GISetLevel
    {
        private int DirectValue;

        private int ChannelValue;

        private int CtrlTypeValue;

        private int StepValue;

        public byte[] Reserve;

        public int Direct { get { return DirectValue; } set { DirectValue = value; } }
        public int Channel { get { return ChannelValue; } set { ChannelValue = value; } }
        public int CtrlType { get { return CtrlTypeValue; } set { CtrlTypeValue = value; } }
        public int Step { get { return StepValue; } set { StepValue = value; } }
    }

    public struct GISetMute
    {
        private int DirectValue;

        private int ChannelValue;

        public int Direct { get { return DirectValue; } set { DirectValue = value; } }
        public int Channel { get { return ChannelValue; } set { ChannelValue = value; } }
    }

    /// <summary>
    /// Cmd must be set before a UART command is sent, and only its first 64 bytes reach the device.
    /// </summary>
    public struct GIUARTCmd
    {
        public int SerialNum;

        private int LengthValue;

        private byte[] CmdValue;

        public int Length { get { return LengthValue; } set { LengthValue = value; } }
        public byte[] Cmd { get { return CmdValue; } set { CmdValue = value; } }
    }

    /// <summary>
    /// Limit is sent as Int16, and Direct becomes the meter type byte.
    /// </summary>
    public struct GODisLevel
    {
        private int DirectValue;

        private int ChannelValue;

        private int LimitValue;

        public int Direct { get { return DirectValue; } set { DirectValue = value; } }
        public int Channel { get { return ChannelValue; } set { ChannelValue = value; } }
        public int Limit { get { return LimitValue; } set { LimitValue = value; } }
    }

    public struct GODisMute
    {
        private int DirectValue;

        private int ChannelValue;

        public int Direct { get { return DirectValue; } set { DirectValue = value; } }
        public int Channel { get { return ChannelValue; } set { ChannelValue = value; } }
    }
}
