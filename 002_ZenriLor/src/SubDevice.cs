/*
 * Keeps a process-wide table of discovered devices, together with the record types that describe
 * them. Search replies enter through UpdateDevice, which adds or refreshes an entry and stamps
 * LastSeen. Touch and the Set* methods change an existing entry only, and they ignore an unknown
 * address. Every access to the list takes a lock on the list itself, and IsOnline compares
 * LastSeen with OnlineTimeoutMs on each read, so marking a device offline needs no timer. AudDev
 * serializes the search-reply payload by hand at explicit offsets, while the other structs rely on
 * Pack=1 marshalling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace ZenriLor
{
    /// <summary>
    /// 子设备管理：搜索到的设备表(按 IP)、在线跟踪(搜索应答与保活刷新 LastSeen)及相关的设备数据结构
    /// </summary>
    public static class SubDevice
    {
        #region 设备表

        /// <summary>
        /// 超过该时间(毫秒)未收到设备的搜索应答或保活应答，即视为离线
        /// </summary>
        public static int OnlineTimeoutMs = 10000;

        /// <summary>
        /// This is the single shared table, and it also serves as the lock object; every method
        /// here touches it only inside lock (devList). Find takes no lock, so it must run with the
        /// lock already held.
        /// </summary>
        private static readonly List<devinfo> devList = new List<devinfo>();

        /// <summary>
        /// 设备信息(表项)。设为 class，ParmControl 通过引用修改 DspRatio。
        /// </summary>
        public class devinfo
        {
            /// <summary>
            /// 主控信息(搜索应答的负载)
            /// </summary>
            public AudDev MainCtrlInfo;
            /// <summary>
            /// DSP1 占用率估算(百分比)
            /// </summary>
            public int DspRatio1;
            /// <summary>
            /// DSP2 占用率估算(百分比)
            /// </summary>
            public int DspRatio2;
            /// <summary>
            /// 收到该设备时所用的本地网卡索引(UDP.multiNetIpList)
            /// </summary>
            public int sourceIndex;
            /// <summary>
            /// 应答来源地址
            /// </summary>
            public IPAddress IP;
            /// <summary>
            /// 最近一次收到该设备消息的时间
            /// </summary>
            public DateTime LastSeen;
            /// <summary>
            /// GPIO 信息(GPIO_INPUT_GET_ACK 应答)
            /// </summary>
            public gpioinfo_t GpioInfo;
            /// <summary>
            /// 通讯录/通话记录(按电话索引)
            /// </summary>
            public Dictionary<int, PBInfo_t[]> PBLists = new Dictionary<int, PBInfo_t[]>();
            /// <summary>
            /// Keyed by telephone index like PBLists; SetLogList replaces the whole array for an
            /// index rather than merging into it.
            /// </summary>
            public Dictionary<int, LogInfo_t[]> LogLists = new Dictionary<int, LogInfo_t[]>();

            public bool IsOnline
            {
                // The value is recomputed on every read. With the default 10000, an entry last
                // refreshed 10.5 s ago reads false. A fresh devinfo, whose LastSeen is still
                // DateTime.MinValue, also reads false.
                get { return (DateTime.Now - LastSeen).TotalMilliseconds <= OnlineTimeoutMs; }
            }
        }

        /// <summary>
        /// Returns the first entry, in list order, whose reported address or reply source address
        /// equals ip, and returns null at once for a null ip.
        /// </summary>
        private static devinfo Find(IPAddress ip)
        {
            if (ip == null)
                return null;
            foreach (devinfo d in devList)
            {
                // The reported address is parsed from its text on each comparison, because
                // NetCfgInfo.IP is a computed property.
                if (d.MainCtrlInfo.netcfginfo.IP.Equals(ip) || (d.IP != null && d.IP.Equals(ip)))
                    return d;
            }
            return null;
        }

        /// <summary>
        /// 搜索应答到达：新增或更新表项，并刷新在线时间
        /// </summary>
        internal static devinfo UpdateDevice(IPAddress from, AudDev dev, int sourceIndex)
        {
            lock (devList)
            {
                IPAddress ip = dev.netcfginfo.IP;
                // A device that reports None or Any as its address is keyed by the address its
                // reply came from.
                if (ip.Equals(IPAddress.None) || ip.Equals(IPAddress.Any))
                    ip = from;
                // The lookup tries the reported address first and then the source address, so a
                // device whose two addresses differ still maps to one entry. A new entry is
                // appended only when neither address matches.
                devinfo d = Find(ip) ?? Find(from);
                if (d == null)
                {
                    d = new devinfo();
                    devList.Add(d);
                }
                // These four fields are overwritten on every reply. GpioInfo, PBLists, LogLists
                // and the DSP ratios keep their earlier values.
                d.MainCtrlInfo = dev;
                d.IP = from;
                d.sourceIndex = sourceIndex;
                d.LastSeen = DateTime.Now;
                return d;
            }
        }

        /// <summary>
        /// 收到设备任何消息(保活等)时刷新在线时间
        /// </summary>
        internal static void Touch(IPAddress ip)
        {
            lock (devList)
            {
                // Only an existing entry is refreshed, so an address must first appear through
                // UpdateDevice before Touch has any effect.
                devinfo d = Find(ip);
                if (d != null)
                    d.LastSeen = DateTime.Now;
            }
        }

        internal static void SetGpioInfo(IPAddress ip, gpioinfo_t info)
        {
            lock (devList)
            {
                devinfo d = Find(ip);
                if (d != null)
                    d.GpioInfo = info;
            }
        }

        internal static void SetGpioChan(IPAddress ip, gpiochan_t chan)
        {
            lock (devList)
            {
                devinfo d = Find(ip);
                // One channel is updated in place, and only after SetGpioInfo has stored a channel
                // array. chan.Index picks the slot; an index at or beyond the array length, for
                // example 8 with 8 channels, is dropped.
                if (d != null && d.GpioInfo.GpioChan != null && chan.Index < d.GpioInfo.GpioChan.Length)
                    d.GpioInfo.GpioChan[chan.Index] = chan;
            }
        }

        internal static void SetPBList(IPAddress ip, int telIndex, PBInfo_t[] list)
        {
            lock (devList)
            {
                devinfo d = Find(ip);
                if (d != null)
                    d.PBLists[telIndex] = list;
            }
        }

        internal static void SetLogList(IPAddress ip, int telIndex, LogInfo_t[] list)
        {
            lock (devList)
            {
                devinfo d = Find(ip);
                if (d != null)
                    d.LogLists[telIndex] = list;
            }
        }

        /// <summary>
        /// 表中全部设备的地址(保活用)
        /// </summary>
        internal static List<IPAddress> GetDeviceIPs()
        {
            lock (devList)
            {
                // The reply's source address is preferred, falling back to the reported one. The
                // list is built under the lock, so callers can iterate it after the lock is
                // released.
                return devList.Select(d => d.IP ?? d.MainCtrlInfo.netcfginfo.IP).ToList();
            }
        }

        public static bool GetDevInfo(IPAddress targetIP, out devinfo devInfo)
        {
            lock (devList)
            {
                // The live entry is returned, not a copy, so changes a caller makes to it show up
                // in the table; any later reads of its fields happen outside this lock.
                devInfo = Find(targetIP);
                return devInfo != null;
            }
        }

        /// <summary>
        /// AFC 是否位于处理链前端(设备模式标志)
        /// </summary>
        public static bool IsAFCBefore(IPAddress targetIP)
        {
            devinfo d;
            // An unknown device reports false, the same as a known device without the flag.
            return GetDevInfo(targetIP, out d) && d.MainCtrlInfo.DevMode.IsAFCBefore;
        }

        public static bool IsDevOnLine(IPAddress targetIP)
        {
            devinfo d;
            // An unknown address also reports false, so the result does not tell an absent device
            // from one that has timed out.
            return GetDevInfo(targetIP, out d) && d.IsOnline;
        }

        /// <summary>
        /// 取在线设备的信息表(topokey 非 0 时只取拓扑键相同的设备)
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList, uint topokey)
        {
            // Entries are appended to the caller's list without clearing it, and a list is created
            // only when null, so repeated calls with the same list accumulate entries.
            if (DevIPList == null)
                DevIPList = new ArrayList();
            lock (devList)
            {
                foreach (devinfo d in devList)
                {
                    if (!d.IsOnline)
                        continue;
                    // A device whose own TopoKey is 0 passes whatever key is asked for. For
                    // example, topokey 5 keeps devices with keys 0 and 5 and skips one with key 7.
                    if (topokey != 0 && d.MainCtrlInfo.TopoKey != 0 && d.MainCtrlInfo.TopoKey != topokey)
                        continue;
                    // The devinfo objects themselves are added, so the items are live table
                    // entries rather than snapshots.
                    DevIPList.Add(d);
                }
            }
            // Returns true whether or not anything was added.
            return true;
        }

        /// <summary>
        /// 调试：每台设备一行的标题信息
        /// </summary>
        public static bool DebugGetDevInfoHeaderList(ref ArrayList DevIPList)
        {
            if (DevIPList == null)
                DevIPList = new ArrayList();
            lock (devList)
            {
                foreach (devinfo d in devList)
                {
                    // The columns are tab-separated: reported address, alias, software version and
                    // the online state. Offline entries are listed as well.
                    DevIPList.Add(string.Format("{0}\t{1}\t{2}\t{3}", d.MainCtrlInfo.netcfginfo.IP, d.MainCtrlInfo.MainCtrlAlias, d.MainCtrlInfo.MCSoftVer, d.IsOnline ? "online" : "offline"));
                }
            }
            return true;
        }

        public static bool DeleteDevFromList(IPAddress targetIP)
        {
            lock (devList)
            {
                devinfo d = Find(targetIP);
                // Only the first entry that Find matches is removed; an unknown address gives
                // false.
                return d != null && devList.Remove(d);
            }
        }

        public static void DeleteAllOffLineDevFromList()
        {
            lock (devList)
            {
                // Every entry whose timeout has passed at this moment is removed, including one
                // that expired just now.
                devList.RemoveAll(d => !d.IsOnline);
            }
        }

        public static bool DeleteAllDevFromList()
        {
            lock (devList)
            {
                devList.Clear();
            }
            return true;
        }

        public static void GetDeviceList(out ArrayList devArray)
        {
            lock (devList)
            {
                // The copy holds the same entry objects as the table, so only the list itself is
                // independent.
                devArray = new ArrayList(devList);
            }
        }

        public static int GetDeviceIndex(IPAddress targetIP)
        {
            lock (devList)
            {
                devinfo d = Find(targetIP);
                // The index is a position in list order, which shifts when an earlier entry is
                // deleted; -1 means not found.
                return d == null ? -1 : devList.IndexOf(d);
            }
        }

        public static int GetDeviceDspRatio1(IPAddress targetIP)
        {
            devinfo d;
            // -1 marks an unknown device. A known device returns the last stored value, which is 0
            // if nothing has set it.
            return GetDevInfo(targetIP, out d) ? d.DspRatio1 : -1;
        }

        public static int GetDeviceDspRatio2(IPAddress targetIP)
        {
            devinfo d;
            return GetDevInfo(targetIP, out d) ? d.DspRatio2 : -1;
        }

        /// <summary>
        /// 设备当前的拓扑键
        /// </summary>
        public static bool GetTopoKey(IPAddress targetIP, out uint topokey)
        {
            devinfo d;
            if (GetDevInfo(targetIP, out d))
            {
                // This is the TopoKey from the latest search reply stored by UpdateDevice.
                topokey = d.MainCtrlInfo.TopoKey;
                return true;
            }
            topokey = 0;
            return false;
        }

        /// <summary>
        /// The entry is found under one lock and the dictionary read under a second. NO is widened
        /// to int, so it matches the telIndex passed to SetPBList. False covers both an unknown
        /// device and a phone index with no stored list.
        /// </summary>
        public static bool GetPBInfoToList(IPAddress targetIP, out ArrayList PBList, UInt16 NO)
        {
            PBList = null;
            devinfo d;
            if (!GetDevInfo(targetIP, out d))
                return false;
            PBInfo_t[] list;
            lock (devList)
            {
                if (!d.PBLists.TryGetValue(NO, out list))
                    return false;
                PBList = new ArrayList(list);
            }
            return true;
        }

        /// <summary>
        /// Uses the same two-step lookup as GetPBInfoToList, over the call-log dictionary that
        /// SetLogList fills.
        /// </summary>
        public static bool GetTelLogInfoToList(IPAddress targetIP, out ArrayList LogList, UInt16 NO)
        {
            LogList = null;
            devinfo d;
            if (!GetDevInfo(targetIP, out d))
                return false;
            LogInfo_t[] list;
            lock (devList)
            {
                if (!d.LogLists.TryGetValue(NO, out list))
                    return false;
                LogList = new ArrayList(list);
            }
            return true;
        }

        public static bool GetDevGpioInfoFromList(IPAddress targetIP, ref gpioinfo_t gpioInfo)
        {
            devinfo d;
            // This fails until SetGpioInfo has stored a struct with a non-null GpioChan. On
            // success the struct is copied, but its GpioChan still refers to the table's array.
            if (!GetDevInfo(targetIP, out d) || d.GpioInfo.GpioChan == null)
                return false;
            gpioInfo = d.GpioInfo;
            return true;
        }

        #endregion

        #region 设备信息结构

        /// <summary>
        /// 网卡信息
        /// </summary>
        public struct nc_info
        {
            public IPAddress ncIP;
            public byte[] ncMac;
        }

        /// <summary>
        /// 设备模式(功能标志)
        /// </summary>
        public struct DevMode
        {
            /// <summary>
            /// AudDev writes these flags in the order they are listed in ToBytes and FromBytes, one
            /// byte each, followed by TopoType. Adding or reordering a flag here changes nothing on
            /// the wire unless those lists change too.
            /// </summary>
            public bool IsHaveAEC;
            public bool IsHaveAFC;
            public bool IsHaveANS;
            public bool IsHaveAutoMixer;
            public bool IsHaveTEL;
            public bool IsHaveDuck;
            public bool IsHaveSPL;
            public bool IsHaveDante;
            public bool IsHaveCobranet;
            public bool IsHaveEX;
            public bool IsNewEX;
            public bool IsSpeech;
            public bool IsHaveCA;
            public bool IsAFCBefore;
            public int TopoType;
        }

        /// <summary>
        /// 主控信息，即搜索应答(SearchRet)的负载。按下述固定布局(小端)打包：
        /// Alias[32] SoftVer[32] NetCfgInfo(48) AudioProc ushort[4] TopoKey uint32
        /// DevMode: 14 个标志字节 + TopoType int32，网卡数 byte + 每块网卡 IP[4] MAC[6]
        /// </summary>
        public struct AudDev : IStruct
        {
            /// <summary>
            /// Both strings take 32 bytes on the wire as zero-padded UTF-8, and longer text is cut
            /// at 32 bytes.
            /// </summary>
            public string MainCtrlAlias;
            public string MCSoftVer;
            public Protocal.NetCfgInfo netcfginfo;
            /// <summary>
            /// [0] 输入通道数 [1] 输出通道数
            /// </summary>
            public ushort[] AudioProc;
            public uint TopoKey;
            public DevMode DevMode;
            public nc_info[] NetCardArray;

            /// <summary>
            /// Builds the payload field by field through BitConverter, so integers come out in the
            /// host's byte order. The fixed part is 32 + 32 + 48 + 8 + 4 + 14 + 4 + 1 = 143 bytes,
            /// taking NetCfgInfo as 48. Each network card adds 10 bytes, so two cards give 163
            /// bytes.
            /// </summary>
            public byte[] ToBytes()
            {
                List<byte> b = new List<byte>();
                b.AddRange(FixedString(MainCtrlAlias, 32));
                b.AddRange(FixedString(MCSoftVer, 32));
                b.AddRange(DataPack.ToBytes(netcfginfo));
                for (int i = 0; i < 4; i++)
                    b.AddRange(BitConverter.GetBytes(AudioProc != null && i < AudioProc.Length ? AudioProc[i] : (ushort)0));
                b.AddRange(BitConverter.GetBytes(TopoKey));
                DevMode m = DevMode;
                bool[] flags = { m.IsHaveAEC, m.IsHaveAFC, m.IsHaveANS, m.IsHaveAutoMixer, m.IsHaveTEL, m.IsHaveDuck, m.IsHaveSPL,
                    m.IsHaveDante, m.IsHaveCobranet, m.IsHaveEX, m.IsNewEX, m.IsSpeech, m.IsHaveCA, m.IsAFCBefore };
                foreach (bool f in flags)
                    b.Add((byte)(f ? 1 : 0));
                b.AddRange(BitConverter.GetBytes(m.TopoType));
                int n = NetCardArray == null ? 0 : NetCardArray.Length;
                // The card count is a single byte, and FromBytes uses it to decide how many
                // 10-byte records to read.
                b.Add((byte)n);
                for (int i = 0; i < n; i++)
                {
                    // A null address is written as four zero bytes, because the reader always
                    // takes 4 address bytes per card.
                    byte[] ip = NetCardArray[i].ncIP == null ? new byte[4] : NetCardArray[i].ncIP.GetAddressBytes();
                    b.AddRange(ip);
                    // The MAC is padded with zeros or cut to exactly 6 bytes.
                    byte[] mac = new byte[6];
                    if (NetCardArray[i].ncMac != null)
                        Array.Copy(NetCardArray[i].ncMac, mac, Math.Min(6, NetCardArray[i].ncMac.Length));
                    b.AddRange(mac);
                }
                return b.ToArray();
            }

            /// <summary>
            /// Reads the layout that ToBytes writes and advances position past each field, so the
            /// caller can keep parsing after the struct; position ends 143 + 10 × cards beyond its
            /// start. No lengths are checked, so a short buffer shows up as an exception from
            /// BitConverter, Array.Copy or indexing.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                MainCtrlAlias = ReadString(data, ref position, 32);
                MCSoftVer = ReadString(data, ref position, 32);
                // The reads that follow start at position, so this call must consume the whole
                // network block.
                netcfginfo = DataPack.ToStruct<Protocal.NetCfgInfo>(data, ref position);
                AudioProc = new ushort[4];
                for (int i = 0; i < 4; i++)
                {
                    AudioProc[i] = BitConverter.ToUInt16(data, position);
                    position += 2;
                }
                TopoKey = BitConverter.ToUInt32(data, position);
                position += 4;
                DevMode m = new DevMode();
                bool[] f = new bool[14];
                // The flags are read in the order ToBytes writes them, and any non-zero byte
                // counts as true.
                for (int i = 0; i < 14; i++)
                    f[i] = data[position++] != 0;
                m.IsHaveAEC = f[0]; m.IsHaveAFC = f[1]; m.IsHaveANS = f[2]; m.IsHaveAutoMixer = f[3]; m.IsHaveTEL = f[4];
                m.IsHaveDuck = f[5]; m.IsHaveSPL = f[6]; m.IsHaveDante = f[7]; m.IsHaveCobranet = f[8]; m.IsHaveEX = f[9];
                m.IsNewEX = f[10]; m.IsSpeech = f[11]; m.IsHaveCA = f[12]; m.IsAFCBefore = f[13];
                m.TopoType = BitConverter.ToInt32(data, position);
                position += 4;
                DevMode = m;
                // A count of 0 yields an empty array rather than null.
                int n = data[position++];
                NetCardArray = new nc_info[n];
                for (int i = 0; i < n; i++)
                {
                    byte[] ip = new byte[4];
                    Array.Copy(data, position, ip, 0, 4);
                    position += 4;
                    byte[] mac = new byte[6];
                    Array.Copy(data, position, mac, 0, 6);
                    position += 6;
                    NetCardArray[i] = new nc_info() { ncIP = new IPAddress(ip), ncMac = mac };
                }
            }
        }

        /// <summary>
        /// Encodes as UTF-8 and cuts by bytes, not characters, so a 40-byte encoding keeps its
        /// first 32 bytes. A null or empty string gives all zeros.
        /// </summary>
        internal static byte[] FixedString(string s, int len)
        {
            byte[] r = new byte[len];
            if (!string.IsNullOrEmpty(s))
            {
                byte[] b = Encoding.UTF8.GetBytes(s);
                Array.Copy(b, r, Math.Min(len, b.Length));
            }
            return r;
        }

        /// <summary>
        /// All len bytes are decoded, then the text is cut at the first zero character. position
        /// always advances by len, wherever the text ended.
        /// </summary>
        internal static string ReadString(byte[] data, ref int position, int len)
        {
            string s = Encoding.UTF8.GetString(data, position, len);
            position += len;
            int z = s.IndexOf('\0');
            return z >= 0 ? s.Substring(0, z) : s;
        }

        #endregion

        #region 用户

        /// <summary>
        /// Several names share a value: Operator, Menber, FixUser and PowerUser are all 2.
        /// Converting a value back to a name picks only one of them, so compare by value.
        /// </summary>
        public enum eUserType : int
        {
            USERTYPE_SUPERVISOR = 0,
            USERTYPE_ADMINISTROTOR = 1,
            USERT_ADMIN = USERTYPE_ADMINISTROTOR,
            Operator = 2,
            Menber = Operator,
            FixUser = Operator,
            PowerUser = Operator,
            USERTYPE_COMMON_USER = 3,
            User = USERTYPE_COMMON_USER,
            USERTYPE_USER = 4,
        }

        /// <summary>
        /// 设备上的用户(用户列表的项)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
        public struct UserInfo_t
        {
            /// <summary>
            /// Marshals to 4 + 32 + 32 = 68 bytes, and each ByValTStr keeps at most 31 ANSI
            /// characters plus a terminator.
            /// </summary>
            public eUserType UserType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string Name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string pwd;

            /// <summary>
            /// 与 Name 相同(空表项为 null)
            /// </summary>
            public string UserName { get { return string.IsNullOrEmpty(Name) ? null : Name; } }

            public UserInfo_t(eUserType type, string name, string password)
            {
                UserType = type;
                Name = name;
                pwd = password;
            }
        }

        /// <summary>
        /// 登录/保活时携带的用户信息，也是 LOGIN 成功应答的负载
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct tagUserInfo
        {
            /// <summary>
            /// Marshals to 72 bytes: the 4-byte UserType, two 32-byte buffers and the 4-byte
            /// ClientIP.
            /// </summary>
            public eUserType UserType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] UserName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Password;
            public uint ClientIP;

            public string Name
            {
                // The whole buffer is decoded as UTF-8, and only trailing zero characters are
                // removed.
                get { return UserName == null ? "" : Encoding.UTF8.GetString(UserName).TrimEnd('\0'); }
                // Assigning a value replaces the buffer with a new 32-byte array from
                // Protocal.Fixed, cut at 32 UTF-8 bytes.
                set { UserName = Protocal.Fixed(Encoding.UTF8.GetBytes(value ?? ""), 32); }
            }

            public string pwd
            {
                get { return Password == null ? "" : Encoding.UTF8.GetString(Password).TrimEnd('\0'); }
                set { Password = Protocal.Fixed(Encoding.UTF8.GetBytes(value ?? ""), 32); }
            }

            /// <summary>
            /// Both 32-byte buffers are allocated before copying, so the struct has full-size
            /// arrays even when name or password is null.
            /// </summary>
            public tagUserInfo(eUserType type, byte[] name, byte[] password, uint clientIP)
            {
                UserType = type;
                UserName = new byte[32];
                Password = new byte[32];
                if (name != null) Array.Copy(name, UserName, Math.Min(32, name.Length));
                if (password != null) Array.Copy(password, Password, Math.Min(32, password.Length));
                ClientIP = clientIP;
            }

            /// <summary>
            /// Null strings become empty. The text is encoded as UTF-8 and then cut to 32 bytes by
            /// the byte[] constructor.
            /// </summary>
            public tagUserInfo(eUserType type, string name, string password, uint clientIP)
                : this(type, Encoding.UTF8.GetBytes(name ?? ""), Encoding.UTF8.GetBytes(password ?? ""), clientIP)
            {
            }
        }

        #endregion

        #region GPIO

        /// <summary>
        /// Each SU_* name is another name for the GPIO_TYPE_* value just above it, so the two
        /// spellings compare equal.
        /// </summary>
        public enum gpioInputType_e : uint
        {
            GPIO_TYPE_IGNORE = 0,
            GPIO_TYPE_GPI_SCENE = 1,
            SU_INPUT_GINPUT_TYPE_RECALL = GPIO_TYPE_GPI_SCENE,
            GPIO_TYPE_VOLUME = 2,
            SU_INPUT_GINPUT_TYPE_ADJUST_LEVEL = GPIO_TYPE_VOLUME,
            GPIO_TYPE_MIX = 3,
            SU_INPUT_GINPUT_TYPE_SETMIX = GPIO_TYPE_MIX,
            GPIO_TYPE_MUTE = 4,
            SU_INPUT_GINPUT_TYPE_SETMUTE = GPIO_TYPE_MUTE,
            GPIO_TYPE_COMMOND = 5,
            SU_INPUT_GINPUT_TYPE_UARTCMD = GPIO_TYPE_COMMOND,
        }

        /// <summary>
        /// Most values also have an SU_* name with the same number, but GPIO_TYPE_MODULE has none.
        /// </summary>
        public enum gpioOutputType_e : uint
        {
            GPIO_TYPE_TALK = 0,
            SU_OUTPUT_GOUTPUT_TYPE_AUTOMIX = GPIO_TYPE_TALK,
            GPIO_TYPE_LED = 1,
            SU_OUTPUT_GOUTPUT_TYPE_THRESHOLD = GPIO_TYPE_LED,
            GPIO_TYPE_MODULE = 2,
            GPO_TYPE_METER = 3,
            SU_OUTPUT_GOUTPUT_TYPE_METER = GPO_TYPE_METER,
            GPO_TYPE_MUTE = 4,
            SU_OUTPUT_GOUTPUT_TYPE_MUTE = GPO_TYPE_MUTE,
            GPO_TYPE_SCENE = 5,
            SU_OUTPUT_GOUTPUT_TYPE_SCENE = GPO_TYPE_SCENE,
        }

        public enum gpioTrigType_e : uint
        {
            GPIO_TRIG_TYPE_LOW = 0,
            GPIO_TRIG_TYPE_RISE = 1,
            GPIO_TRIG_TYPE_FALL = 2,
            GPIO_TRIG_TYPE_BOTH = 3,
        }

        /// <summary>
        /// 一个 GPIO 通道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct gpiochan_t
        {
            /// <summary>
            /// Six 32-bit fields and a 72-byte buffer make each channel 96 bytes. SetGpioChan uses
            /// Index as the slot in the channel array.
            /// </summary>
            public uint Index;
            public uint On;
            public uint Direct;
            public gpioTrigType_e Trigger;
            public uint Type;
            public uint OutLevel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
            public byte[] Buff;
        }

        /// <summary>
        /// gpioinfo_t therefore marshals to 8 × 96 = 768 bytes.
        /// </summary>
        public const int GPIO_CHAN_NUM = 8;

        /// <summary>
        /// 设备的全部 GPIO 通道
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct gpioinfo_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GPIO_CHAN_NUM)]
            public gpiochan_t[] GpioChan;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GpioScene_t
        {
            public byte Group;
            public byte Preset;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GiVolume_t
        {
            public byte Tpye;
            public byte Channel;
            public byte Step;
            public byte Up;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GiMix_t
        {
            public byte InputChn;
            public byte OutputChn;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GiMute_t
        {
            public byte Tpye;
            public byte Channel;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GOMute_t
        {
            public byte Tpye;
            public byte Channel;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GoMeterLimit_t
        {
            public byte MeterTpye;
            public byte Channel;
            /// <summary>
            /// A signed 16-bit value at offset 2, so the struct is 4 bytes.
            /// </summary>
            public Int16 Limit;
        }

        /// <summary>
        /// 串口命令
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UartCmd_t
        {
            public int SerialNum;
            public int Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] Cmd;

            /// <summary>
            /// Allocates the 64-byte Cmd buffer that a default(UartCmd_t) leaves null; the struct
            /// marshals to 4 + 4 + 64 = 72 bytes.
            /// </summary>
            public UartCmd_t(int size)
            {
                SerialNum = 0;
                Length = 0;
                Cmd = new byte[64];
            }
        }

        #endregion

        #region 电话

        /// <summary>
        /// 通讯录项
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PBInfo_t
        {
            /// <summary>
            /// Each entry marshals to 4 + 16 + 16 = 36 bytes.
            /// </summary>
            public Int32 PB_NO;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] TelNumber;
        }

        /// <summary>
        /// 通话记录项(StartTime 为 1970 起的秒数，Interval 为通话秒数)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogInfo_t
        {
            /// <summary>
            /// Each entry marshals to 4 + 4 + 4 + 2 + 2 + 16 = 32 bytes.
            /// </summary>
            public Int32 LogNo;
            public UInt32 StartTime;
            public UInt32 Interval;
            public UInt16 Status;
            public UInt16 InOrOut;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] TelNumber;
        }

        /// <summary>
        /// 面板呼叫状态
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PannelCall_t
        {
            /// <summary>
            /// 每个输入通道一个字节，非 0 表示该通道有呼叫/布满
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Status;
        }

        #endregion

        #region 扩展/Cobranet/无线麦

        /// <summary>
        /// 级联(CAS)扩展设备信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CASInfo_t
        {
            /// <summary>
            /// With Pack=1 the struct marshals to 23 bytes: three single bytes, the 16-byte
            /// ChannelNo and four more single bytes.
            /// </summary>
            public byte ID;
            public byte IsMaster;
            public byte ChannelNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ChannelNo;
            public byte TdmStatus;
            public byte ExtStatus;
            public byte vVersion;
            public byte Reserved1;

            public CASInfo_t(byte id, byte isMaster, byte channelNum, IList<byte> channelNo, byte tdmStatus, byte extStatus, byte version, byte reserved1)
            {
                ID = id;
                IsMaster = isMaster;
                ChannelNo = new byte[16];
                // At most 16 channel numbers are copied into a fresh zeroed buffer, and a null
                // list copies none.
                int n = channelNo == null ? 0 : Math.Min(16, channelNo.Count);
                for (int i = 0; i < n; i++)
                    ChannelNo[i] = channelNo[i];
                // A channelNum of 0 is replaced by the number actually copied. For example, 0 with
                // a 5-item list gives 5, while 3 with the same list keeps 3 and still copies all
                // five.
                ChannelNum = channelNum != 0 ? channelNum : (byte)n;
                TdmStatus = tdmStatus;
                ExtStatus = extStatus;
                vVersion = version;
                Reserved1 = reserved1;
            }
        }

        public enum eCobranetType : byte
        {
            Transimitter = 0,
            Reciever = 1,
        }

        /// <summary>
        /// Cobranet 收发器
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CobranetInfo_t
        {
            /// <summary>
            /// eCobranetType is byte-based, so type takes one byte and the struct marshals to 1 + 1
            /// + 2 + 2 + 2 + 8 = 16 bytes.
            /// </summary>
            public eCobranetType type;
            public byte Reserved;
            public UInt16 Index;
            public UInt16 LampStatus;
            public UInt16 BundleIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ChanText;

            public CobranetInfo_t(eCobranetType t, UInt16 index, UInt16 lampStatus, UInt16 bundleIndex, byte[] chanText)
            {
                type = t;
                Reserved = 0;
                Index = index;
                LampStatus = lampStatus;
                BundleIndex = bundleIndex;
                ChanText = new byte[8];
                // At most 8 bytes of chanText are copied, and null leaves the buffer zeroed.
                if (chanText != null)
                    Array.Copy(chanText, ChanText, Math.Min(8, chanText.Length));
            }
        }

        /// <summary>
        /// 无线麦状态(两通道)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WirelessMic_t
        {
            public byte On;
            public byte Ch1;
            public byte Ch2;
            public byte Si1;
            public byte Si2;
            public byte Level1;
            public byte Level2;
            public byte Version;
        }

        /// <summary>
        /// 无线麦设置命令(命令字 + 值)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WirelessMic_SetData_t
        {
            public byte Cmd;
            public byte Value;

            public WirelessMic_SetData_t(int cmd, int value)
            {
                // The casts keep only the low 8 bits, so a value of 300 is stored as 44.
                Cmd = (byte)cmd;
                Value = (byte)value;
            }
        }

        #endregion

        #region Dante

        /// <summary>
        /// These constants fix the Dante layouts. A receive channel is 4 + 3 × 16 = 52 bytes and a
        /// transmit channel 4 + 16 = 20. dante_local_t is 16 + 16 × 52 + 16 × 20 = 1168 bytes, and
        /// dante_remote_t is 16 + 1 + 3 + 16 × 20 = 340 bytes.
        /// </summary>
        public const int DANTE_NAME_LEN = 16;
        public const int DANTE_CHAN_NUM = 16;
        public const int DANTE_REMOTE_NUM = 8;

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct dante_rx_channel_t
        {
            public byte ID;
            public byte Status;
            public byte Mute;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] RouterDevice;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] RouterChannel;

            public dante_rx_channel_t(byte id, byte status, byte mute)
            {
                ID = id;
                Status = status;
                Mute = mute;
                Reserved = 0;
                // All three name buffers are allocated at their fixed length and start zeroed, so
                // the struct can be marshalled without further setup.
                Name = new byte[DANTE_NAME_LEN];
                RouterDevice = new byte[DANTE_NAME_LEN];
                RouterChannel = new byte[DANTE_NAME_LEN];
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct dante_tx_channel_t
        {
            public byte ID;
            public byte Enabled;
            public byte Muted;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] Name;

            public dante_tx_channel_t(byte id, byte enabled, byte mute)
            {
                ID = id;
                Enabled = enabled;
                Muted = mute;
                Reserved = 0;
                // The Name buffer is allocated at DANTE_NAME_LEN and starts zeroed, as the
                // marshalled layout expects.
                Name = new byte[DANTE_NAME_LEN];
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct dante_local_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_CHAN_NUM)]
            public dante_rx_channel_t[] Rx;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_CHAN_NUM)]
            public dante_tx_channel_t[] Tx;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct dante_remote_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_NAME_LEN)]
            public byte[] Name;
            public byte Tx_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DANTE_CHAN_NUM)]
            public dante_tx_channel_t[] Tx;
        }

        #endregion
    }
}
