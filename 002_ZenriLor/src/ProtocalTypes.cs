/*
 * Defines the payload structures of the device protocol. Every struct is packed with Pack=1, so
 * marshalling produces an exact byte image with no padding between fields. Fixed-size buffers are
 * declared with SizeConst, which makes each struct's marshalled size constant. The constructors
 * and Fixed copy caller arrays into buffers of exactly that length, cutting longer input and
 * zero-filling shorter input. Some structs nest others, so their sizes add up, for example
 * VoiceTracCustomCmd with TraceUartCmd_t and GroupPresetInfo_t with PresetInfo_t.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace ZenriLor
{
    /// <summary>
    /// 协议层的负载结构(均按 Marshal 布局打包，Pack=1)
    /// </summary>
    public static partial class Protocal
    {
        /// <summary>
        /// 设备 TCP 客户端设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TCPInfo
        {
            /// <summary>
            /// The constructor allocates exactly 16 bytes here, but a TCPInfo made with
            /// default(TCPInfo) leaves this field null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] TcpIP;
            /// <summary>
            /// With Pack=1 the three 16-bit fields sit at offsets 16, 18 and 20 after the 16-byte
            /// address, and the six single bytes fill offsets 22 to 27, for 28 bytes in total.
            /// </summary>
            public ushort Port;
            public ushort ConnectTime;
            public ushort TimeOut;
            public byte TerminalChangeType;
            public byte Left;
            public byte Right;
            public byte Output;
            public byte TelChangeType;
            public byte Input;

            public TCPInfo(byte[] tcpIP, ushort port, ushort connectTime, ushort timeOut, byte terminalChangeType, byte left, byte right, byte output, byte telChangeType, byte input)
            {
                TcpIP = new byte[16];
                if (tcpIP != null)
                    Array.Copy(tcpIP, TcpIP, Math.Min(16, tcpIP.Length));
                Port = port;
                ConnectTime = connectTime;
                TimeOut = timeOut;
                TerminalChangeType = terminalChangeType;
                Left = left;
                Right = right;
                Output = output;
                TelChangeType = telChangeType;
                Input = input;
            }
        }

        /// <summary>
        /// 设备网络配置(IP/掩码/网关为 ASCII 文本，以 0 填充)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NetCfgInfo
        {
            /// <summary>
            /// Three 16-byte text fields give this struct a fixed 48-byte marshalled size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncNetMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncGateWay;

            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway)
            {
                ncIP = Fixed(ip, 16);
                ncNetMask = Fixed(mask, 16);
                ncGateWay = Fixed(gateway, 16);
            }

            /// <summary>
            /// ncIP 解析出的地址(空或无效时为 IPAddress.None)
            /// </summary>
            public IPAddress IP
            {
                get
                {
                    // A default-constructed struct has null arrays, so this check returns
                    // IPAddress.None instead of throwing.
                    if (ncIP == null)
                        return IPAddress.None;
                    // Every zero padding byte and surrounding whitespace is removed before
                    // parsing, so a field holding 12 characters and 4 zero bytes yields the
                    // 12-character text.
                    string s = Encoding.ASCII.GetString(ncIP).Replace("\0", "").Trim();
                    IPAddress ip;
                    // Text that does not parse gives IPAddress.None rather than an exception;
                    // SubDevice.UpdateDevice checks for None to fall back to the reply's source
                    // address.
                    return IPAddress.TryParse(s, out ip) ? ip : IPAddress.None;
                }
            }
        }

        /// <summary>
        /// Returns a new array of exactly len bytes that holds the first min(len, src.Length) bytes
        /// of src, followed by zeros; a null src gives all zeros. The result is never src itself,
        /// so later changes to the caller's array do not reach it.
        /// </summary>
        internal static byte[] Fixed(byte[] src, int len)
        {
            byte[] r = new byte[len];
            if (src != null)
                Array.Copy(src, r, Math.Min(len, src.Length));
            return r;
        }

        /// <summary>
        /// 串口设置
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SerialInfo
        {
            /// <summary>
            /// The four single-byte fields occupy offsets 0 to 3 and BaudRate starts at offset 4,
            /// so the struct is 8 bytes with no padding.
            /// </summary>
            public byte SerialNum;
            public byte DataBits;
            public byte StopBits;
            public byte Parity;
            public uint BaudRate;
        }

        /// <summary>
        /// 设备许可证码(只转发，不作校验)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LicenceInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Licence;
        }

        /// <summary>
        /// 云台控制(布局同 Topo_S.PtzCtrlInfo_t)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PTZCtrlInfo
        {
            public byte SerialNum;
            public byte Addr;
            public byte Protocol;
            public byte Cmd;
            public byte Speed;
            public byte Preset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserved;
        }

        /// <summary>
        /// AD/DA 数量
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ADDACmdInfo
        {
            public byte ADNum;
            public byte DANum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserved;
        }

        /// <summary>
        /// 电话国家码
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CountryInfo
        {
            public uint Country;
        }

        /// <summary>
        /// 声音跟踪参数
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MeterCustomCmd
        {
            public byte chann;
            public byte isIndependent;
            public short threshold;
        }

        /// <summary>
        /// This count sets how many TraceUartCmd_t entries VoiceTracCustomCmd carries, so changing
        /// it changes that struct's wire size.
        /// </summary>
        public const int TRACE_CHANN_NUM = 16;

        /// <summary>
        /// 声音跟踪：一个输入通道的门限与摄像机命令
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TraceUartCmd_t
        {
            /// <summary>
            /// Each entry is 2 + 1 + 1 + 32 = 36 bytes.
            /// </summary>
            public short threshold;
            public byte Length;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Cmd;
        }

        /// <summary>
        /// 声音跟踪的命令设置：isIndependent 非 0 时每个输入通道用 UartCmd[通道].threshold，否则用共用的 threshold
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VoiceTracCustomCmd
        {
            /// <summary>
            /// The marshalled size is the 4-byte header plus 16 entries of 36 bytes, so 4 + 16 × 36
            /// = 580 bytes; UartCmd must hold that many entries before marshalling.
            /// </summary>
            public byte chann;
            public byte isIndependent;
            public short threshold;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = TRACE_CHANN_NUM)]
            public TraceUartCmd_t[] UartCmd;
        }

        /// <summary>
        /// 级联状态
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagCascade
        {
            public byte TxConnected;
            public byte RxConnected;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserved;
        }

        /// <summary>
        /// DSP 占用率(百分比，MT_AUD_CHNN_CPULOAD 的负载)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagDspRatio
        {
            public int DspRatio1;
            public int DspRatio2;
        }

        /// <summary>
        /// 预设名称头
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
        public struct PresetHeader_t
        {
            /// <summary>
            /// The marshaller stores a terminating zero inside the 16 bytes, so at most 15 ANSI
            /// characters survive; the header is 16 + 1 + 3 = 20 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string PresetStr;
            public byte IsDefault;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;
        }

        /// <summary>
        /// 一个预设(场景)的信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PresetInfo_t
        {
            public PresetHeader_t PresetHeader;
        }

        /// <summary>
        /// GroupPresetInfo_t therefore marshals to 9 × 20 = 180 bytes.
        /// </summary>
        public const int PRESET_NUM = 9;

        /// <summary>
        /// 预设列表(PPTGETPRESET 的负载)：[0] 为出厂/内存场景，[1..8] 为场景文件 1..8
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GroupPresetInfo_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = PRESET_NUM)]
            public PresetInfo_t[] PresetInfo;
        }

        /// <summary>
        /// 用户修改的种类
        /// </summary>
        public enum UserSet_e : int
        {
            Add = 1,
            Delete = 2,
            Modify = 3,
        }

        /// <summary>
        /// 用户修改(UserModify 的负载)：种类、旧用户与新用户
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UserSet_t
        {
            /// <summary>
            /// UserSet_e is int-based, so Type takes 4 bytes; two 68-byte UserInfo_t records
            /// follow, giving 140 bytes.
            /// </summary>
            public UserSet_e Type;
            public SubDevice.UserInfo_t OldUser;
            public SubDevice.UserInfo_t NewUser;
        }

        /// <summary>
        /// 电话状态
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PhoneStatusInfo_t
        {
            public byte TelIndex;
            public byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserved;
        }

        /// <summary>
        /// 拓扑/预设操作参数(下载、保存、恢复、加载)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TopoCmd_t
        {
            public uint TopoKey;
            public uint Topo;
            public uint Preset;
        }

        /// <summary>
        /// 电话请求的负载：电话索引、表项索引、数值、号码
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TelCmd_t
        {
            /// <summary>
            /// There are three 32-bit fields before the 32-byte Number buffer, so the payload is 44
            /// bytes.
            /// </summary>
            public int TelIndex;
            public int Index;
            public uint Value;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Number;
        }
    }
}
