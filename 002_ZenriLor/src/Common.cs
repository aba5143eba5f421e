/*
 * Declares the shared vocabulary of the panel and device messages: one-byte enums for header and
 * payload fields, and structs whose sequential Marshal layout with Pack = 1 is their exact byte
 * form. DataPack packs these structs field by field in declaration order, so reordering, resizing
 * or adding a field changes the bytes exchanged; types that implement IStruct serialise themselves
 * instead. Many enum members are aliases that share one number, so a value read back cannot tell
 * which name produced it, and a switch may label each number only once.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 可自行序列化的结构(包含变长数据的结构)。DataPack 对实现此接口的类型调用 ToBytes/FromBytes，
    /// 其余类型按 Marshal 布局转换。
    /// </summary>
    public interface IStruct
    {
        /// <summary>
        /// DataPack.ToBytes calls this for any IStruct, also inside arrays, and joins the results
        /// with no length prefix, so the output must be exactly what FromBytes reads back.
        /// </summary>
        byte[] ToBytes();
        /// <summary>
        /// Must advance position by the bytes consumed: DataPack.ToArray reads items back to back
        /// through the same position, so a wrong advance shifts every later item. DataPack creates
        /// the instance with its parameterless constructor before calling this.
        /// </summary>
        void FromBytes(byte[] data, ref int position);
    }

    /// <summary>
    /// 定长包头的标记接口
    /// </summary>
    public interface IHeader
    {
    }

    /// <summary>
    /// 面板命令(带命令字)
    /// </summary>
    public interface ICommand_t
    {
        /// <summary>
        /// Uses the one-byte message type, so a panel command word takes the same numbers as
        /// msg_type in the message header.
        /// </summary>
        Protocal.eInfoType Cmd { get; set; }
    }

    /// <summary>
    /// 数据在缓冲区中的位置
    /// </summary>
    public struct Locator
    {
        /// <summary>
        /// Offset and Length mark the range Offset to Offset + Length - 1; for example 16 and 8
        /// cover bytes 16 to 23.
        /// </summary>
        public int Offset;
        public int Length;

        public Locator(int offset, int length)
        {
            Offset = offset;
            Length = length;
        }
    }

    /// <summary>
    /// 连接类型(CorePackData.SourceIndex 的取值)
    /// </summary>
    public enum eConnectionType
    {
        eConnectionType_Network = 0,
        eConnectionType_Simulate = 1,
    }

    public enum SmartErrorType
    {
        None = 0,
        Network,
        Protocol,
        File,
        Other,
    }

    public enum SmartLogLevel
    {
        Info = 0,
        Warning,
        Error,
        Fatal,
    }

    /// <summary>
    /// 面板动作种类(1字节)
    /// </summary>
    public enum ActionType : byte
    {
        /// <summary>
        /// Ignore equals Invaild (0), DOWN_ACTION equals IO_Event (4) and DEV_REPORT_ACTION equals
        /// COM_Event (5); 6 has no name, yet a byte of 6 still casts to an unnamed ActionType.
        /// </summary>
        Invaild = 0,
        Ignore = Invaild,
        Set = 1,
        Func = 2,
        Get = 3,
        IO_Event = 4,
        DOWN_ACTION = IO_Event,
        COM_Event = 5,
        DEV_REPORT_ACTION = COM_Event,
        eGet_Meter_WithValLevelByParaInd = 7,
    }

    /// <summary>
    /// 面板控件类型 (the panel views' control IDs carry it in their second hex digit, which
    /// SimulationControl reads back: 0x16A1 is a lamp, 0x22A1 a knob, 0x24A2 a level display)
    /// </summary>
    public enum ControlType : byte
    {
        None = 0,
        /// <summary>
        /// Normal_Key, BasicKey, Push, RemainButton and WallPanel are all 1; the groups at 2, 3, 4
        /// and 6 are aliased the same way, and 5, 11, 12, 14 to 16 and 18 have no name.
        /// </summary>
        Normal_Key = 1,
        BasicKey = Normal_Key,
        Push = Normal_Key,
        // A key (NormalButton) is also the scene key and the talk key that PanelPresetFunc and
        // PanelTalkFunc offer their functions to (the kinds that are never a linked display there).
        RemainButton = Normal_Key,
        WallPanel = Normal_Key,
        KNOB = 2,
        Knob = KNOB,
        Led = 3,
        LED = Led,
        STRIP = 4,
        Strip = STRIP,
        Level_Display = STRIP,
        KEY_LED = 6,
        RoundKeyBack = KEY_LED,
        // A lamp (InstructLamp, a two-colour key LED) is the display kind that a key's command is
        // linked to (LinkCommandService, DeviceVertexFunc) and that takes the LED colour buttons.
        StateButton = KEY_LED,
        Button = KEY_LED,
        OperateKey = KEY_LED,
        Slider = 7,
        Switch = 8,
        MultiSwitch = 9,
        MomentButton = 10,
        PageButton = 13,
        RoundKeyFont = 17,
        Monitor = 19,
        Phantom_PanelTalk = 20,
    }

    /// <summary>
    /// 面板绑定的目标类型(Panel_Bind_t 中 1 字节)
    /// </summary>
    public enum TargetType : byte
    {
        /// <summary>
        /// NOTYPE, None and Null are 0; DEVICE and its aliases, Vertex and NonePanel included, are
        /// 1; the PANEL group is 2; InvalidTarget, 0xFF, is the only other named value.
        /// </summary>
        NOTYPE = 0,
        None = NOTYPE,
        Null = NOTYPE,
        DEVICE = 1,
        Device = DEVICE,
        Dev = DEVICE,
        DspTarget = DEVICE,
        PANEL = 2,
        Panel = PANEL,
        WallPanel = PANEL,
        WallPanelTarget = PANEL,
        // The simulated panel itself, as SimulationControl finds it among the linked panels.
        BRILLIANCE_PANEL = PANEL,
        Vertex = DEVICE,
        NonePanel = DEVICE,
        InvalidTarget = 0xFF,
    }

    /// <summary>
    /// 面板型号(1字节)
    /// </summary>
    public enum PanelType : byte
    {
        None = 0,
        /// <summary>
        /// Each model number has one or more alias names for the same byte; for example WPC, ICS
        /// and SEAMLESS_PANEL all write 4 into Panel_Info_t.Type.
        /// </summary>
        PT_RT_TP4 = 1,
        NEI610 = PT_RT_TP4,
        PT_RT_MEX4 = 2,
        NEI980 = PT_RT_MEX4,
        PT_RT_MIX = 3,
        NEI710 = PT_RT_MIX,
        PT_RT_PS = 4,
        WPC = PT_RT_PS,
        ICS = PT_RT_PS,
        SEAMLESS_PANEL = PT_RT_PS,
        PT_RT_VOL = 5,
        NEI110 = PT_RT_VOL,
        PT_RC_Dev = 6,
        NEI510 = PT_RC_Dev,
    }

    /// <summary>
    /// 指示灯状态/颜色
    /// </summary>
    public enum LedStatus : byte
    {
        /// <summary>
        /// 0 to 4 are states and 5 to 10 are colours; LedAlgoParam_t holds one value for its on
        /// state and one for its off state.
        /// </summary>
        OFF = 0,
        Off = OFF,
        ON = 1,
        On = ON,
        Light = ON,
        LIGHT_FLASH = 2,
        Keep = 3,
        Indirect = 4,
        Red = 5,
        DarkRed = 6,
        Green = 7,
        Blue = 8,
        Yellow = 9,
        Orange = 10,
    }

    /// <summary>
    /// 数值类型(1字节)
    /// </summary>
    public enum TypeEnum : byte
    {
        None = 0,
        UINT8 = 1,
        Type1 = UINT8,
        INT16 = 2,
        Short = INT16,
        Type2 = INT16,
        UINT16 = 3,
        INT32 = 4,
        Int32 = INT32,
        tp_int32 = INT32,
        UINT32 = 5,
        cmd_type_uint32 = UINT32,
        Unsign4 = UINT32,
        TabEnum = 6,
        DB_VALUE_AUD_TALK = 7,
        DB_VALUE_SYS_ALLMUTE = 8,
    }

    /// <summary>
    /// 面板取值算法(1字节)
    /// </summary>
    public enum Algorithm : byte
    {
        None = 0,
        Alg_NULL = None,
        LINE = 1,
        LOG10 = 2,
        OnOff = 3,
        Toggle = 4,
        Step = 5,
        Pulse = 6,
        Off = 7,
        IsStrip = 8,
        Paper = 9,
        LocalMic = 10,
        ALGO_PANEL_KEY_CLICK = 11,
    }

    /// <summary>
    /// 面板场景切换时的重新加载方式
    /// </summary>
    public enum eReload : byte
    {
        /// <summary>
        /// RELOAD_NONE/NoReload and RELOAD_PANEL/CloseOpen are alias pairs; Panel_Switch_t carries
        /// one of these values in its Reload byte.
        /// </summary>
        RELOAD_NONE = 0,
        NoReload = RELOAD_NONE,
        RELOAD_PANEL = 1,
        CloseOpen = RELOAD_PANEL,
        RELOAD_ALL = 2,
        Append = 3,
    }

    /// <summary>
    /// 拓扑中的处理器类型(与 ParmControl.tagProcerType 数值一一对应)
    /// </summary>
    public enum tagProcerType : int
    {
        /// <summary>
        /// Based on int rather than byte so that the negative entries below TYPE_NULL fit; 21 and
        /// 22 have no name.
        /// </summary>
        TYPE_MIXER_GAIN = -4,
        TYPE_DCA_CTRL = -2,
        TYPE_GROUP_CTRL = -1,
        TYPE_NULL = 0,
        TYPE_GATE = 1,
        TYPE_PARAM_EQUALIZER = 2,
        TYPE_GRAPHIC_EQUALIZER = 3,
        TYPE_COMPRESSOR = 4,
        TYPE_SIGNAL_GEN = 5,
        TYPE_MIXER = 6,
        Mixer = TYPE_MIXER,
        TYPE_DELAY = 7,
        TYPE_CROSSOVER = 8,
        TYPE_SPLITTER = 9,
        TYPE_INVERTED = 10,
        TYPE_FILTER = 11,
        TYPE_INPUT_CTRL = 12,
        TYPE_OUTPUT_CTRL = 13,
        TYPE_AGC = 14,
        TYPE_AFC = 15,
        TYPE_METER = 16,
        TYPE_GAIN = 17,
        TYPE_ROUTER = 18,
        TYPE_DUCKER = 19,
        TYPE_AUTO_MIXER = 20,
        TYPE_EXPANDER = 23,
        TYPE_LIMITER = 24,
        TYPE_ANC = 25,
        TYPE_AEC = 26,
        TYPE_ANS = 27,
        TYPE_SPEECH_EXCITATION = 28,
    }

    /// <summary>
    /// 场景偏移表项
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Scene_Info
    {
        /// <summary>
        /// Both fields are two-byte unsigned, so a scene can begin at most at byte 65535 and span
        /// at most 65535 bytes.
        /// </summary>
        public UInt16 Scene_Offset;
        public UInt16 Scene_Size;
    }

    /// <summary>
    /// 灯条算法参数(4字节)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StripAlgoParam_t
    {
        public Int16 Min;
        public Int16 Max;
    }

    /// <summary>
    /// LED 算法参数(4字节)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LedAlgoParam_t
    {
        /// <summary>
        /// One byte each for the on and the off state; the two Reserved bytes make up the rest of
        /// the 4 bytes.
        /// </summary>
        public LedStatus On;
        public LedStatus Off;
        /// <summary>
        /// DataPack replaces a null or wrongly sized Reserved with two zero bytes before
        /// marshalling, so callers may leave it unset.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Reserved;
    }

    /// <summary>
    /// 面板入网属性
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Dev_t
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Byte[] Mac;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] Reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] Serial_No;
    }

    /// <summary>
    /// 面板网络设置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Sys_t
    {
        /// <summary>
        /// With Pack = 1, IP is at 0, Mask at 4, Gateway at 8, Name at 12 to 43, Warn at 44,
        /// Reserved at 45 to 47 and Authkey at 48 to 63, 64 bytes in all.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Mask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Gateway;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Name;
        public Byte Warn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Byte[] Reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] Authkey;
    }

    /// <summary>
    /// 面板的目标设备列表(8个绑定)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Target_t
    {
        /// <summary>
        /// Exactly 8 bindings are marshalled; DataPack also fills each Panel_Bind_t element's own
        /// fixed arrays, since it recurses into struct elements of a ByValArray.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Panel_Bind_t[] BindList;
    }

    /// <summary>
    /// 搜索到的面板(搜索应答的负载)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Info_t
    {
        public PanelType Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Byte[] Mac;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Name;
    }

    /// <summary>
    /// 面板场景切换参数
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Switch_t
    {
        /// <summary>
        /// Scene is at 0 and Reload at 1, and the two reserved bytes make Target_IP start at offset
        /// 4; 8 bytes in all.
        /// </summary>
        public Byte Scene;
        public eReload Reload;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] Reserved;
        /// <summary>
        /// 目标面板地址(IPAddress.Address 的值)
        /// </summary>
        public UInt32 Target_IP;
    }

    /// <summary>
    /// 面板讲话(话筒)控制参数
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Talk_t
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] TargetIP;
        public UInt16 ChannelNum;
        public Byte Phan;
        public Byte IsTalk;

        /// <summary>
        /// Normalises its arguments into the fixed layout: a 6-byte targetIP keeps its first 4
        /// bytes, a 2-byte one gives {a, b, 0, 0}, and null leaves 0.0.0.0.
        /// </summary>
        public Panel_Talk_t(Byte[] targetIP, int channelNum, bool phan, bool isTalk)
        {
            TargetIP = new Byte[4];
            if (targetIP != null)
                Array.Copy(targetIP, TargetIP, Math.Min(4, targetIP.Length));
            // The cast keeps only the low 16 bits, so 70000 becomes 4464 and -1 becomes 65535.
            ChannelNum = (UInt16)channelNum;
            Phan = (Byte)(phan ? 1 : 0);
            IsTalk = (Byte)(isTalk ? 1 : 0);
        }
    }

    /// <summary>
    /// 设备预设切换参数
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Device_Switch_t
    {
        public UInt32 Preset;
    }

    /// <summary>
    /// 调试输出
    /// </summary>
    public static class EVMENIXDebug
    {
        /// <summary>
        /// Debug.WriteLine is compiled in only when this class is built with DEBUG defined;
        /// otherwise the call does nothing.
        /// </summary>
        public static void WriteLine(string message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
