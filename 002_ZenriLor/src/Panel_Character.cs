/*
 * Declares panel data structures that are marshalled as raw bytes. AlgoParam keeps four bytes that
 * can be read back as either strip or LED parameters. Panel_RepInfo_t carries the reported panel
 * state and turns the stored network bytes into an IPAddress. Panel_Bind_t describes a bind target
 * with default credentials and port. Panel_List_t serializes a count header followed by that many
 * fixed-size Panel_Info_t records.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;
using System.Xml.Serialization;

namespace ZenriLor
{
    /// <summary>
    /// 算法参数(4字节,可解释为灯条或LED参数)
    /// </summary>
    public struct AlgoParam
    {
        /// <summary>
        /// These bytes are the only state kept by XML serialization, because both typed views are
        /// marked XmlIgnore.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Data;

        [XmlIgnore]
        public StripAlgoParam_t StripParam
        {
            // Parses Data from offset 0 on each read and returns a copy, so changes to the result
            // take effect only through the setter.
            get
            {
                int position = 0;
                return DataPack.ToStruct<StripAlgoParam_t>(Data, ref position);
            }
            // Replaces Data with the serialized struct, which overwrites whatever LedParam last
            // wrote.
            set { Data = DataPack.ToBytes(value); }
        }

        [XmlIgnore]
        public LedAlgoParam_t LedParam
        {
            get
            {
                int position = 0;
                return DataPack.ToStruct<LedAlgoParam_t>(Data, ref position);
            }
            set { Data = DataPack.ToBytes(value); }
        }
    }

    /// <summary>
    /// 面板上报信息
    /// </summary>
    public struct Panel_RepInfo_t
    {
        /// <summary>
        /// 面板类型
        /// </summary>
        public PanelType Type;

        /// <summary>
        /// 预设值
        /// </summary>
        public Int16 PresetNum;

        /// <summary>
        /// 设备入网属性
        /// </summary>
        public Panel_Dev_t DevCfg;

        /// <summary>
        /// 网络设置
        /// </summary>
        public Panel_Sys_t SysCfg;

        /// <summary>
        /// 目标设备属性
        /// </summary>
        public Panel_Target_t TargetCfg;

        /// <summary>
        /// 长度为32的字符串,标识板卡版本信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] SoftVersion;

        public IPAddress IP
        {
            get
            {
                // A missing address gives IPAddress.None instead of an exception.
                if (SysCfg.IP != null)
                    return new IPAddress(SysCfg.IP);
                else
                    return IPAddress.None;
            }
        }
    }

    public struct Panel_Bind_t
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;

        public UInt16 Port;

        public TargetType DevType;

        public Byte SubType;

        public UInt32 Uid;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] UserName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] Password;

        /// <summary>
        /// A struct constructor must assign every field. The port defaults to 1177, Uid starts at
        /// 0, and the name and password arrays are zero-filled 16 bytes to match their SizeConst.
        /// ip is stored by reference, so it should hold the 4 bytes that IP is marshalled with.
        /// </summary>
        public Panel_Bind_t(Byte[] ip, TargetType type, Byte subType)
        {
            IP = ip;
            Port = 1177;
            DevType = type;
            SubType = subType;
            Uid = 0;
            UserName = new Byte[16];
            Password = new Byte[16];
        }
    }

    public struct Panel_List_t : IStruct
    {
        public struct Header : IHeader
        {
            public Int32 Num;
        }

        public Header header;

        public Int32 Num
        {
            get { return header.Num; }
            set { header.Num = value; }
        }

        public Panel_Info_t[] Panel { get; set; }

        /// <summary>
        /// Num is not taken from Panel.Length, so set it to match before serializing, or a reader
        /// will parse the wrong count. Panel must not be null.
        /// </summary>
        public Byte[] ToBytes()
        {
            Byte[] buf = DataPack.ToBytes(header);
            foreach (Panel_Info_t p in Panel)
            {
                Byte[] tmp = DataPack.ToBytes(p);
                buf = DataPack.CombineByte(buf, tmp);
            }
            return buf;
        }

        public void FromBytes(Byte[] data, ref Int32 position)
        {
            header = DataPack.ToStruct<Panel_List_t.Header>(data, ref position);
            // The Int64 product keeps a large Num from overflowing. For a 40-byte record, a Num of
            // 3 needs at least 120 bytes after the header.
            if (this.Num < 0 || (Int64)this.Num * Marshal.SizeOf(typeof(Panel_Info_t)) > data.Length - position)
                throw new ArgumentException("Panel count does not match the available data.", "data");
            Panel = new Panel_Info_t[this.Num];
            for (int i = 0; i < this.Num; i++)
                Panel[i] = DataPack.ToStruct<Panel_Info_t>(data, ref position);
        }
    }
}
