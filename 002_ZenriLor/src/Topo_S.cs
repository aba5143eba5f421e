/*
 * Describes, as structs with fixed sequential Pack = 4 layouts, the binary image of an audio
 * processing topology: devices, DSPs, processor vertices, the connection matrix and the
 * per-processor parameter blocks, plus a wrapper that joins a topology with a trailing raw data
 * block. topomatStruct_t and topoGraph_t serialize through DataPack header first and must be read
 * back in the same order, because the header's count fields decide how many array elements are
 * read next. Each AudProcr_t vertex carries a 268-byte attribute blob filled by packing one of the
 * parameter structs overlaid in ProcessorAttr_u. Its 256-byte channel fields hold ASCII lists such
 * as "3|7|" that the static channel helpers build, edit and parse. Two helpers turn
 * colon-separated hex and dotted text into the fixed 6- and 16-byte fields of AudDev_t and
 * AudDsp_t.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// Acts only as a container: every member is static, const or a nested type, so nothing here
    /// needs an instance.
    /// </summary>
    public class Topo_S
    {
        #region CPU占用计算参考表
        /// <summary>
        /// Holds 24 entries, indexed 0 to 23 as the trailing comments show. The field is public
        /// static and not readonly, so any caller can change entries or replace the whole array at
        /// run time.
        /// </summary>
        public static float[] _CPU = new float[] {		//单处理器硬件资源占比，包括四种模块和单通道和耗时延时等静态开支
            0f,									    //0
            1f,                                     //1
            5f,                                     //2
            5f,									    //3
            1f,									    //4
            1.2f,                                   //5
            1f,									    //6
            2f,                                     //7
            2f,                                     //8
            2f,                                     //9
            1f,									    //10
            1f,									    //11
            1.5f,									//12
            0f,									    //13
            1f,									    //14
            2f,									    //15
            1f,									    //16
            1f,									    //17
            1f,									    //18
            2f,									    //19
            10f,								    //20
            0.1f,									//21
            0.2f,								    //22
            0.2f,								    //23
        };

        #endregion

        #region Const_Macro

        /// <summary>
        /// Sets the default TopoType entries of topoGraph_t (4 × 2 = 8) and the default
        /// AutoMixer_t.InputChnnNum (4 × 3 = 12), so changing it shifts both defaults.
        /// </summary>
        public const int MAX_DSP_NUM = 4;
        public const int SINSIGNAL = 1;
        public const int PINKSIGNAL = 2;
        public const int WHITESIGNAL = 3;
        public const int MAX_EQ_SECTION = (5);
        /// <summary>
        /// The parameter and graphic equalizer structs size their arrays with the literals 10 and
        /// 31, not with these constants, so changing a constant alone does not resize
        /// ParamEqualizer_t.PEQFilter or GraphicEqualizer_t.GEQGain.
        /// </summary>
        public const int MAX_PARAMEQ_SECTION = 10;
        public const int MAX_GRAPHICEQ_SECTION = 31;
        /// <summary>
        /// Matches the 32-entry OutputMask of Mixer_t and Mixer_Sp_t, but those arrays use a
        /// literal SizeConst.
        /// </summary>
        public const int MAX_MIX_NUM = 32;
        /// <summary>
        /// Matches the 32 separate ChanGain0 to ChanGain31 fields of Gain_tt.
        /// </summary>
        public const int MAX_GAIN_NUM = 32;
        /// <summary>
        /// Matches the 72-byte InputIndex table of Router_t.
        /// </summary>
        public const int MAX_ROUTER_NUM = 72;
        /// <summary>
        /// Matches the 32 PtzCtrlInfo_t entries of Meter_t.
        /// </summary>
        public const int MAX_METERCHN_NUM = 32;
        public const int MAX_PASSWORD_LEN = 6;
        public const int MAX_PRESET_NUM = 9;
        public const int MAX_ICHANNEL_NUM = 16;
        public const int MAX_OCHANNEL_NUM = 16;
        public const int TOTAL_CHNN_NUM = 412;
        public const int MAX_NAME_LEN = 20;

        public const int MAX_DESCR_LEN = 256;
        public const int MAX_INDESCR_LEN = 256;
        public const int MAX_OUTDESCR_LEN = 256;
        public const int MAX_OTHERDESCR_LEN = 256;

        public const int MAX_4NUM_LEN = 4;
        public const int MAX_5NUM_LEN = 5;
        public const int MAX_6NUM_LEN = 6;
        public const int MAX_7NUM_LEN = 7;
        public const int MAX_8NUM_LEN = 8;

        /// <summary>
        /// 56 + 212 = 268, which is the marshalled size of Meter_t: 12 bytes of scalars plus 32 ×
        /// 8-byte PtzCtrlInfo_t. Meter_t is the largest member of ProcessorAttr_u (Mixer_t is 260,
        /// AFC_t 232), so any single parameter struct fits in an AudProcr_t.ProcrAttr blob of this
        /// length.
        /// </summary>
        public const int MAX_PROCATTRU_SIZE = 56 + 212;

        public const byte DSP = 0;
        public const byte AD = 1;
        public const byte DA = 2;

        /// <summary>
        /// Same value as the literal 16 used for the name, alias and procID byte arrays below,
        /// although those arrays do not reference it.
        /// </summary>
        public const int MAX_STRING_LEN = 16;

        public const int MAX_GROUPORDCA_LEN = 4;
        #endregion

        #region FunctionType
        /// <summary>
        /// Parses text of colon-separated hex octets into a 6-byte array. Example: "A:1F" gives 10,
        /// 31 and then four zero bytes.
        /// </summary>
        public static byte[] MacSet(string mac)
        {
            // The result is allocated before parsing, so a zeroed 6-byte array is returned even
            // when parsing fails.
            byte[] macbute = new byte[6];
            try
            {
                // A null mac throws here, and the catch below turns that into the all-zero result.
                string[] tmacs = mac.Split(new char[] { ':' });
                byte[] nMac = new byte[tmacs.Length];
                int i = 0;
                foreach (string s in tmacs)
                {
                    // A part above FF throws OverflowException, and a non-hex part throws
                    // FormatException. Either one aborts before the copy, so a bad octet anywhere
                    // yields all zeros and never a partially filled result.
                    nMac[i++] = Convert.ToByte(s, 16);
                }
                // Fewer than six parts leave the trailing bytes zero, and parts after the sixth
                // are dropped.
                Array.ConstrainedCopy(nMac, 0, macbute, 0, (nMac.Length >= 6) ? 6 : nMac.Length);
            }
            catch (Exception ex)
            { }
            return macbute;
        }

        /// <summary>
        /// Encodes the text as ASCII into a 16-byte field, the length of AudDev_t.DevIp and
        /// AudDsp_t.DspIp.
        /// </summary>
        public static byte[] IpSet(string ipstr)
        {
            // At most 15 bytes are copied, so byte 15 always stays 0 and the field ends with a NUL
            // even for long input. Example: a 12-character string fills bytes 0 to 11 and leaves 4
            // zero bytes.
            byte[] ipbyte = new byte[16];
            try
            {
                // A null ipstr throws ArgumentNullException here, and the catch then returns 16
                // zero bytes.
                byte[] bIP = Encoding.ASCII.GetBytes(ipstr);
                Array.ConstrainedCopy(bIP, 0, ipbyte, 0, (bIP.Length >= 15) ? 15 : bIP.Length);
            }
            catch (Exception ex)
            { }
            return ipbyte;
        }
        #endregion

        #region AuTopo_
        //当前音频拓扑图的结构模型
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct topoGraph_t : IStruct
        {
            /// <summary>
            /// Fixed-size prefix written before the arrays. Its four count fields tell FromBytes
            /// how many AudDev_t, AudDsp_t, AudProcr_t and CmpElement entries follow, in that
            /// order. The four private int slots after SysProperties have no accessor, so the
            /// constructors leave them 0; they still take 16 bytes in the marshalled header and are
            /// filled from the data on FromBytes.
            /// </summary>
            public struct Header : IHeader
            {
                public UInt32 Topokey;						//当前拓扑的ID

                //模块类型类数组，0：DSP（TI、inter）类型，1：音频及控制模块类型
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public int[] TopoType;

                public int TotalDevNum;//设备总数
                public int TotalDspNum;//DSP总数
                public int TotalVexNum;//子处理器总数
                public int ElementNum;//元素矩阵总数目
                public AudSystem_t SysProperties;	//系统属性
                private int DevArray;
                private int DspArray;
                private int VertexArray;
                private int TopoMatrix;
            };
            /// <summary>
            /// header holds the key and counts, while the public arrays beside it are not part of
            /// Header. Replacing an array therefore does not update its count: whoever swaps
            /// DevArray, DspArray, VertexArray or TopoMatrix must also set the matching
            /// TotalDevNum, TotalDspNum, TotalVexNum or ElementNum, or ToBytes writes one length
            /// and FromBytes reads back another.
            /// </summary>
            private Header header;

            public AudDev_t[] DevArray;
            public AudDsp_t[] DspArray;
            public AudProcr_t[] VertexArray;
            public CmpElement[] TopoMatrix;//数据，拓扑矩阵0元素内含节点顶点属性，1元素内含链道属性


            /// <summary>
            /// Each property reads and writes the private header inside this struct value. Because
            /// topoGraph_t is a struct, setting a property on a copy, such as one returned by
            /// another property, leaves the original unchanged.
            /// </summary>
            public UInt32 Topokey//拓扑主键
            {
                get { return header.Topokey; }
                set { header.Topokey = value; }
            }
            public int[] TopoType
            {
                get { return header.TopoType; }
                set { header.TopoType = value; }
            }
            public int TotalDevNum
            {
                get { return header.TotalDevNum; }
                set { header.TotalDevNum = value; }
            }
            public int TotalDspNum//DSP总数
            {
                get { return header.TotalDspNum; }
                set { header.TotalDspNum = value; }
            }
            public int TotalVexNum//子处理器总数
            {
                get { return header.TotalVexNum; }
                set { header.TotalVexNum = value; }
            }
            public int ElementNum//元素矩阵总数目
            {
                get { return header.ElementNum; }
                set { header.ElementNum = value; }
            }
            public AudSystem_t SysProperties
            {
                get { return header.SysProperties; }
                set { header.SysProperties = value; }
            }

            /// <summary>
            /// The num argument is unused. This builds an empty graph: all four arrays have length
            /// 0, all counts are 0, and Topokey is UInt32.MaxValue, so no array elements follow the
            /// header when it is serialized.
            /// </summary>
            public topoGraph_t(uint num)
            {
                this.header = new Header();
                DevArray = new AudDev_t[0];
                DspArray = new AudDsp_t[0];
                VertexArray = new AudProcr_t[0];
                TopoMatrix = new CmpElement[0];
                Topokey = UInt32.MaxValue;

                // Both entries default to MAX_DSP_NUM * 2 = 8.
                this.TopoType = new int[2] { Topo_S.MAX_DSP_NUM * 2, Topo_S.MAX_DSP_NUM * 2 };//0：DSP（TI、inter）类型，1：音频及控制模块类型

                TotalDevNum = 0;
                TotalDspNum = 0;
                TotalVexNum = 0;
                ElementNum = 0;
                SysProperties = new AudSystem_t();

            }

            /// <summary>
            /// Sizes each array and its header count from the same argument, keeping the
            /// count/array pairing that FromBytes relies on. Example: dev 2 and dsp 3 give a
            /// DevArray of length 2 with TotalDevNum 2, and a DspArray of length 3 with TotalDspNum
            /// 3. The elements start as default structs, so their inner byte arrays are null until
            /// filled.
            /// </summary>
            public topoGraph_t(uint num, int dev, int dsp, int vex, int elm)
            {
                this.header = new Header();
                DevArray = new AudDev_t[dev];
                DspArray = new AudDsp_t[dsp];
                VertexArray = new AudProcr_t[vex];
                TopoMatrix = new CmpElement[elm];
                Topokey = num;
                SysProperties = new AudSystem_t();
                this.TopoType = new int[2] { Topo_S.MAX_DSP_NUM * 2, Topo_S.MAX_DSP_NUM * 2 };//0：DSP（TI、inter）类型，1：音频及控制模块类型

                TotalDevNum = dev;
                TotalDspNum = dsp;
                TotalVexNum = vex;
                ElementNum = elm;
            }


            /// <summary>
            /// Concatenates header, devices, DSPs, vertices and matrix elements in exactly the
            /// order FromBytes consumes them; reordering either side breaks the round trip.
            /// </summary>
            public byte[] ToBytes()
            {
                return DataPack.CombineByte(
                    DataPack.ToBytes(header),
                    DataPack.ToBytes<AudDev_t>(DevArray),
                    DataPack.ToBytes<AudDsp_t>(DspArray),
                    DataPack.ToBytes<AudProcr_t>(VertexArray),
                    DataPack.ToBytes<CmpElement>(TopoMatrix)
                    ); ;
            }

            public void FromBytes(byte[] data, ref int position)
            {
                // The header must be read first, because the next four calls take their element
                // counts from TotalDevNum, TotalDspNum, TotalVexNum and ElementNum, which come
                // from it.
                header = DataPack.ToStruct<Header>(data, ref position);
                // Each ToArray call advances position past the bytes it consumed, so the arrays
                // must be read in this sequence.
                DevArray = DataPack.ToArray<AudDev_t>(data, ref position, this.TotalDevNum);
                DspArray = DataPack.ToArray<AudDsp_t>(data, ref position, this.TotalDspNum);
                VertexArray = DataPack.ToArray<AudProcr_t>(data, ref position, this.TotalVexNum);
                TopoMatrix = DataPack.ToArray<CmpElement>(data, ref position, this.ElementNum);
            }
        };
        //音频拓扑图内的设备模型
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDev_t
        {
            //所属设备ID
            public UInt32 DevIndex;

            //该设备节点的IP
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DevIp;

            //设备生命标志，按位表示
            public UInt32 Flag;

            //该设备的MAC
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DevMac;

            //设备内集合的DSP数量
            public UInt16 DspNums;

            /// <summary>
            /// The num argument is unused. Scalars start at 0, and DevIp gets a 16-byte buffer, the
            /// length IpSet returns.
            /// </summary>
            public AudDev_t(int num)
            {
                DevIndex = 0;
                Flag = 0;
                DevIp = new byte[16];
                DevMac = new byte[6 + 6];
                DspNums = 0;
            }
        };
        //音频拓扑图内的DSP模型
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t
        {
            //所属主设备的ID
            public UInt32 DevIndex;
            //本设备下的DSP顺序ID,从0开始计算，和本机编码ID不同，最多是4个dsp
            public UInt32 DspIndex;

            //DSP的物理类型，按位表示，0：DSP（TI、inter）类型，1：音频及控制模块类型
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public UInt32[] DspType;

            //保存DSP所属设备的IP
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DspIp;


            //该设备的MAC
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DspMac;
        };

        //系统音源属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudSystem_t
        {
            //系统的音源采样率
            //ength=1
            public byte SampleRate;

            //系统的的音频数据位宽
            //ength=1
            public byte DataLength;
        };

        //当前拓扑的元素属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CmpElement
        {
            //[0] 端口在节点顶点中的位置（顶点index，输入index）
            //[1] 端口在节点顶点中的位置（顶点index，输出index）
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ChannelPos_t[] Position;

            //对应的控制组下标（元素arry的下表），为-1则不带控制器
            public Int32 ControlIndex;
            public AdjElement Element;

            /// <summary>
            /// The num argument is unused. Position[0] writes OutputIndex and Position[1] writes
            /// InputIndex, but PinIndex_u overlays both names on the same 4 bytes, so both
            /// positions end with vertex and pin index -1 whichever name is written.
            /// </summary>
            public CmpElement(int num)
            {
                Position = new ChannelPos_t[2];
                Position[0].VertexIndex = -1;
                Position[0].PinIndex.OutputIndex = -1;
                Position[1].VertexIndex = -1;
                Position[1].PinIndex.InputIndex = -1;
                ControlIndex = -1;
                // Element starts zeroed: Adject is 0 and every Channel_Info_t field is 0.
                Element = new AdjElement();
            }
        };

        /// <summary>
        /// Every member sits at offset 0, so the parameter structs overlay the same storage and
        /// only one view is meaningful at a time. Each member's marshalled size is at most 268
        /// bytes, the length of AudProcr_t.ProcrAttr.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct ProcessorAttr_u
        {
            [FieldOffset(0)]
            public Filter_Info_t PhysicalFilter;

            [FieldOffset(0)]
            public ParamEqualizer_t ParamEQ;

            [FieldOffset(0)]
            public GraphicEqualizer_t GraphicEQ;

            [FieldOffset(0)]
            public Gate_t NoiseGate;

            [FieldOffset(0)]
            public Compressor_t Compressor;

            [FieldOffset(0)]
            public CrossoverF_t CrossorFilter;

            [FieldOffset(0)]
            public SignalGen_t SingalGen;

            [FieldOffset(0)]
            public Splitter_t Splitter;

            [FieldOffset(0)]
            public Delay_t Delay;

            [FieldOffset(0)]
            public Inverted_t Inverted;

            [FieldOffset(0)]
            public Mixer_t Mixer;

            [FieldOffset(0)]
            public Router_t Router;

            [FieldOffset(0)]
            public AGC_t AGC;

            [FieldOffset(0)]
            public AFC_t AFC;

            [FieldOffset(0)]
            public Meter_t Meter;

            [FieldOffset(0)]
            public Gain_t Gain;

            [FieldOffset(0)]
            public Ducker_t Ducker;

            [FieldOffset(0)]
            public AutoMixer_t Automixer;

            [FieldOffset(0)]
            public InputCtrl_t InputCtrl;

            [FieldOffset(0)]
            public OutputCtrl_t OutputCtrl;

            [FieldOffset(0)]
            public ANC_t ANC;

            /// <summary>
            /// A C# struct constructor must assign every field before returning, which is why each
            /// member is constructed here even though they all share offset 0. The flag value is
            /// passed through to each member constructor.
            /// </summary>
            public ProcessorAttr_u(int flag)
            {
                PhysicalFilter = new Filter_Info_t(flag);
                ParamEQ = new ParamEqualizer_t(flag);
                GraphicEQ = new GraphicEqualizer_t(flag);
                NoiseGate = new Gate_t(flag);
                Compressor = new Compressor_t(flag);
                CrossorFilter = new CrossoverF_t(flag);
                SingalGen = new SignalGen_t(flag);
                Splitter = new Splitter_t(flag);
                Delay = new Delay_t(flag);
                Inverted = new Inverted_t(flag);
                Mixer = new Mixer_t(flag);
                Router = new Router_t(flag);
                AGC = new AGC_t(flag);
                AFC = new AFC_t(flag);
                ANC = new ANC_t(flag);
                Meter = new Meter_t(flag);
                Gain = new Gain_t(flag);
                Ducker = new Ducker_t(flag);
                Automixer = new AutoMixer_t(flag);
                InputCtrl = new InputCtrl_t(flag);
                OutputCtrl = new OutputCtrl_t(flag);
            }
        }

        //顶点属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudProcr_t
        {

            /// <summary>
            /// Vertex record. Identity and placement fields come first, then two 256-byte ASCII
            /// channel lists and the 268-byte attribute blob; the arrays have fixed SizeConst
            /// lengths, so every vertex has the same marshalled length.
            /// </summary>
            public UInt16 PIndex;
            public byte Position; //处理器在torpo图中的位置，提供给上位机使用
            public byte PhyChann; //物理通道接口，0-15， 负数则不是

            public UInt32 CIndex;
            public UInt32 PNum;
            public tagProcerType PType;
            public UInt32 DevIndex;
            public UInt32 DspIndex;
            //该处理器的输入输出通道，为GLOBAL_AUDIO_ADDRESS 表里相应通道的下标，目前预留256位
            //ength=256
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] InputChannel;

            //ength=256
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] OutChannel;

            //顶点的参数属性(I2C\IP层级结合使用)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_PROCATTRU_SIZE)]
            public byte[] ProcrAttr;

            /// <summary>
            /// Copies AttrBytes unchanged into a zeroed 268-byte ProcrAttr. If AttrBytes is longer
            /// than MAX_PROCATTRU_SIZE, ConstrainedCopy throws, and a shorter one leaves the
            /// remaining bytes zero. Position and PhyChann start at 0.
            /// </summary>
            public AudProcr_t(UInt16 pindex, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, byte[] AttrBytes)
            {
                PIndex = pindex;
                Position = 0;
                PhyChann = 0;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;

                InputChannel = new byte[256];
                OutChannel = new byte[256];

                ProcrAttr = new byte[Topo_S.MAX_PROCATTRU_SIZE];
                Array.ConstrainedCopy(AttrBytes, 0, ProcrAttr, 0, AttrBytes.Length);
            }

            /// <summary>
            /// Same as the byte[] overload, but attr is first packed with DataPack.ToBytes.
            /// Whatever length that returns is copied to the start of ProcrAttr, and it must not
            /// exceed 268 bytes or the copy throws.
            /// </summary>
            public AudProcr_t(UInt16 pindex, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, object attr)
            {
                PIndex = pindex;
                Position = 0;
                PhyChann = 0;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;

                InputChannel = new byte[256];
                OutChannel = new byte[256];

                ProcrAttr = new byte[Topo_S.MAX_PROCATTRU_SIZE];
                byte[] data = DataPack.ToBytes(attr);
                Array.ConstrainedCopy(data, 0, ProcrAttr, 0, data.Length);
            }

            /// <summary>
            /// The only overload that sets Position and PhyChann from arguments; the other two
            /// leave both at 0.
            /// </summary>
            public AudProcr_t(UInt16 pindex, byte pos, byte phych, UInt32 cindex, UInt32 pnum, tagProcerType ptype, UInt32 devindex, UInt32 dspindex, object attr)
            {
                PIndex = pindex;
                Position = pos;
                PhyChann = phych;
                CIndex = cindex;
                PNum = pnum;
                PType = ptype;
                DevIndex = devindex;
                DspIndex = dspindex;

                InputChannel = new byte[256];
                OutChannel = new byte[256];

                ProcrAttr = new byte[Topo_S.MAX_PROCATTRU_SIZE];
                byte[] data = DataPack.ToBytes(attr);
                Array.ConstrainedCopy(data, 0, ProcrAttr, 0, data.Length);
            }

            /// <summary>
            /// Overwrites only the first data.Length bytes of ProcrAttr, and bytes past that keep
            /// their earlier values. Replacing a larger attribute with a smaller struct therefore
            /// leaves the old tail in place. ProcrAttr must already exist, as the constructors
            /// ensure; on a default AudProcr_t it is null and the copy throws.
            /// </summary>
            public void SetAttribute(object obj)
            {
                byte[] data = DataPack.ToBytes(obj);
                Array.ConstrainedCopy(data, 0, ProcrAttr, 0, data.Length);
            }

            /// <summary>
            /// 创建 前端通道集合 or 前端通道集合
            /// </summary>
            /// <param name="totalnum"></param>
            /// <param name="channel"></param>
            /// <returns></returns>
            public static bool CreateChannel(int totalnum, ref byte[] channel)
            {
                // Builds totalnum copies of "0|": hid never changes, so totalnum 3 yields
                // "0|0|0|", which is 6 ASCII bytes. strChanns starts null, so totalnum must be at
                // least 1 for GetBytes to receive a string.
                string strChanns = null;
                int hid = 0;
                for (int i = 0; i < totalnum; i++)
                {
                    string sid = hid.ToString() + "|";
                    strChanns = strChanns + sid;
                }

                byte[] bIDs = Encoding.ASCII.GetBytes(strChanns);
                // Writes over the start of channel without clearing it, so bytes beyond the new
                // text keep their old content. channel must hold 2 × totalnum bytes or
                // ConstrainedCopy throws. The method returns true whenever it does not throw.
                Array.ConstrainedCopy(bIDs, 0, channel, 0, bIDs.Length);

                return true;
            }

            /// <summary>
            /// 如果总通道存在num之前，直接退出
            /// 添加通道信息到顶点的全通道集合内
            /// </summary>
            /// <param name="num"></param>
            /// <param name="channel"></param>
            /// <returns></returns>
            public static bool AddChannel(int num, ref byte[] channel)
            {
                // Reads the text up to the first NUL. channel must contain a zero byte, or IndexOf
                // returns -1 and Substring throws. Nothing checks whether num is already listed,
                // so repeated calls append duplicates.
                string strChanns = Encoding.ASCII.GetString(channel);
                string strCanns = strChanns.Substring(0, strChanns.IndexOf('\0'));//去掉空字符

                string strAdd = num.ToString() + "|";

                string strNew = strCanns + strAdd;

                // Requires room for the new text plus one spare byte, so a NUL always remains
                // after it for the next call's IndexOf. Example: a 256-byte buffer holding "0|0|"
                // (4 chars) plus "12|" gives 7 chars; 8 ≤ 256, so it is written. When false is
                // returned the buffer is untouched.
                if (strNew.Length + 1 > channel.Length)
                {
                    return false;//长度超限
                }

                byte[] bIDs = Encoding.ASCII.GetBytes(strNew);
                // The old text is a prefix of the new text, so rewriting from offset 0 without
                // clearing leaves a correct, NUL-terminated list.
                Array.ConstrainedCopy(bIDs, 0, channel, 0, bIDs.Length);

                return true;
            }

            /// <summary>
            /// 添加部分通道
            /// </summary>
            /// <param name="srcchannel"></param>
            /// <param name="dstchannel"></param>
            /// <returns></returns>
            public static bool AddChannel(byte[] srcchannel, ref byte[] dstchannel)
            {
                // Replaces rather than appends: srcchannel is copied over the start of dstchannel.
                // Destination bytes past srcchannel.Length stay as they were, and a source longer
                // than the destination throws.
                Array.ConstrainedCopy(srcchannel, 0, dstchannel, 0, srcchannel.Length);
                return true;
            }

            /// <summary>
            ///  编辑the position index ,if num is -1,that means mute ,and pos is needed;
            ///  if position is not in range at all,return faulse
            /// </summary>
            /// <param name="num"></param>
            /// <param name="pos"></param>
            /// <param name="channel"></param>
            /// <returns></returns>
            public static bool ReplaceChannel(int num, int pos, ref byte[] channel)
            {
                string strChanns = Encoding.ASCII.GetString(channel);
                // Trim('\0') removes NUL padding and TrimEnd('|') drops the final separator, so
                // "3|7|9|" followed by zeros splits into "3", "7" and "9". An all-zero buffer
                // splits into one empty entry, so pos 0 still succeeds and the result is "num|".
                string StrBack = strChanns.Trim('\0').TrimEnd('|');
                string[] strlist = StrBack.Split(new char[] { '|' });

                // pos is zero-based. A pos equal to or past the entry count returns false and
                // leaves channel unchanged; a negative pos passes this check and makes the indexer
                // throw.
                if (pos + 1 > strlist.Length)
                {
                    return false;//长度超限
                }
                // Example: "3|7|9|" with num -1 and pos 1 becomes "3|-1|9|"; the value is written
                // as decimal text like any other number.
                strlist[pos] = num.ToString();

                string lastcombine = null;
                for (int i = 0; i < strlist.Length; i++)
                {
                    lastcombine = lastcombine + strlist[i] + "|";
                }
                byte[] bIDs = Encoding.ASCII.GetBytes(lastcombine);
                // The whole buffer is zeroed first because the new text can be shorter than the
                // old (for example "12" replaced by "5"). Without the clear, stale characters
                // would remain after the terminating separator.
                Array.Clear(channel, 0, channel.Length);
                Array.ConstrainedCopy(bIDs, 0, channel, 0, bIDs.Length);

                return true;
            }
            /// <summary>
            /// 清除
            /// </summary>
            /// <param name="channel"></param>
            /// <returns></returns>
            public static bool ClearChannel(ref byte[] channel)
            {
                // Allocates a new zeroed array of the same length instead of clearing in place.
                // Only the variable passed by ref sees the empty buffer; any other reference to
                // the old array keeps its contents.
                channel = new byte[channel.Length];
                return true;
            }

            public static void ParseChannel(byte[] channel, out int[] channels)
            {
                string strChanns = Encoding.ASCII.GetString(channel);
                // Trims and splits exactly as ReplaceChannel does, so a pos given to
                // ReplaceChannel addresses the same entry as the same index in channels here.
                string StrBack = strChanns.Trim('\0').TrimEnd('|');
                string[] strlist = StrBack.Split(new char[] { '|' });

                channels = new int[strlist.Length];
                for (int i = 0; i < strlist.Length; i++)
                {
                    // An entry that is not an integer stays 0 in channels and only produces a
                    // debug line. An all-zero buffer therefore yields a single entry, 0, together
                    // with one debug message.
                    try { channels[i] = Convert.ToInt32(strlist[i]); }
                    catch (Exception ex) { EVMENIXDebug.WriteLine("顶点的通道字符串数据有误"); }
                }

            }
        };

        //交叉滤波器的属性(合二为一真是害人不浅啊！)
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CrossoverF_t
        {
            /// <summary>
            /// The 3 reserve bytes fill out the first 4-byte word. The struct marshals to 24 bytes:
            /// 4 bytes, then two Int16 gains, then two 8-byte hlcfreq_t corners.
            /// </summary>
            public byte Bypass;
            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public Int16 HighGain;
            public Int16 LowGain;
            public hlcfreq_t LCorner;
            public hlcfreq_t HCorner;

            public CrossoverF_t(int flag)
            {
                Bypass = 0;
                Reserve = new byte[3];
                HighGain = 0;
                LowGain = 0;
                // Both corners start zeroed, so each has Type bqVariableQ2 (0), Freq 0 and Bypass
                // 0.
                LCorner = new hlcfreq_t();
                HCorner = new hlcfreq_t();
            }
        };

        /// <summary>
        /// Marshals to 12 bytes: Freq and Reserve share the first word, followed by Level and
        /// QValue.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct FilterAtrr_t
        {
            public UInt16 Freq;
            public UInt16 Reserve;
            public Int32 Level;
            public Int32 QValue;

            public FilterAtrr_t(int flag)
            {
                Freq = 20;
                Reserve = 0;
                Level = 0;
                QValue = 1;
            }
        };

        //单个滤波器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Filter_Info_t
        {
            //0: on,1: bypass
            public byte ByPass;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            /// <summary>
            /// The reserve bytes pad ByPass to a full word, so FType starts at byte 4 and the
            /// struct marshals to 4 + 4 + 12 = 20 bytes.
            /// </summary>
            public Topo_S.FilterType_e FType;
            public Topo_S.FilterAtrr_t FilterAttr;

            public Filter_Info_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                // bqButterworth2 has value 2, the same value as FILTERTYPE_BUTTERWORTH_12dB_OCT
                // and FilterTypeXO_BW12.
                FType = Topo_S.FilterType_e.bqButterworth2;
                FilterAttr = new Topo_S.FilterAtrr_t(flag);
            }
        };

        /// <summary>
        /// Marshals to 16 bytes: two bytes plus three UInt16 times fill 8 bytes, then GFloor and
        /// GThresHold.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gate_t
        {
            public byte ByPass;
            public byte Reserve;
            public UInt16 GAttack;
            public UInt16 GDecay;
            public UInt16 GHold;
            public Int32 GFloor;
            public Int32 GThresHold;

            public Gate_t(int flag)
            {
                ByPass = 0;
                Reserve = 0;
                GAttack = 10;
                GDecay = 10;
                GHold = 10;
                GFloor = 100;
                GThresHold = 0;
            }
        };

        /// <summary>
        /// A 4-byte header followed by ten 20-byte Filter_Info_t, 204 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ParamEqualizer_t
        {
            public byte PEQSectionNum;
            public byte ByPassAll;
            public UInt16 Reserve;
            //ength=10
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Topo_S.Filter_Info_t[] PEQFilter;

            public ParamEqualizer_t(int flag)
            {
                // Each band starts as Filter_Info_t(0): bqButterworth2 at Freq 20 with ByPass 0.
                // PEQFilter is a reference array, so a ParamEqualizer_t created without this
                // constructor has it null.
                PEQSectionNum = 10;
                ByPassAll = 0;
                Reserve = 0;
                PEQFilter = new Topo_S.Filter_Info_t[10];
                for (int i = 0; i < 10; i++)
                {
                    PEQFilter[i] = new Filter_Info_t(0);
                }
            }
        };

        /// <summary>
        /// Marshals to 4 + 31 × 4 = 128 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GraphicEqualizer_t
        {
            public byte GEQSectionNum;
            public byte ByPassAll;
            public UInt16 Bandwidth;

            //ength=31
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
            public Int32[] GEQGain;

            public GraphicEqualizer_t(int flag)
            {
                // GEQSectionNum starts at the full 31 sections, and every gain starts at 0.
                GEQSectionNum = 31;
                ByPassAll = 0;
                Bandwidth = 2;
                GEQGain = new Int32[31];
            }
        };

        /// <summary>
        /// Marshals to 20 bytes: 4 bytes of bypass and reserve, two UInt16 times, then three Int32
        /// values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Compressor_t
        {
            public byte ByPass;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public UInt16 CAttack;
            public UInt16 CDecay;
            public Int32 CGain;
            public Int32 CThresHold;
            public Int32 CRatio;

            public Compressor_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                CAttack = 0;
                CDecay = 0;
                CGain = 100;
                CThresHold = 100;
                CRatio = 1;
            }
        };
        //限制器
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Limiter_t
        {
            public byte ByPass;
            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;

            public UInt16 LAttack;
            public UInt16 LDecay;
            public Int32 LGain;
            public Int32 LThresHold;
            public Int32 LRatio;
            public Int32 LSensitity;

            /// <summary>
            /// Assignments run in a different order from the declarations. The marshalled layout
            /// follows declaration order only, so the 24-byte image is ByPass, reserve, attack,
            /// decay, then gain, threshold, ratio and sensitivity.
            /// </summary>
            public Limiter_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                LAttack = 0;
                LDecay = 0;
                LThresHold = 0;
                LRatio = 1;
                LGain = 0;
                LSensitity = 0;
            }
        };

        //节点分割器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Splitter_t
        {
            /// <summary>
            /// Mute, one reserve byte and SplitterNum fill the first word, so Outputs starts at
            /// byte 4 and the struct is 8 bytes.
            /// </summary>
            public byte Mute;

            //ength=1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] Reserve;
            public UInt16 SplitterNum;
            public UInt32 Outputs;

            public Splitter_t(int flag)
            {
                Mute = 0;
                Reserve = new byte[1];
                SplitterNum = 2;
                Outputs = 1;
            }
        };

        //信号发生器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SignalGen_t
        {
            /// <summary>
            /// Four bytes of flags and reserve, then an 8-byte SiGenAttr_t: 12 bytes.
            /// </summary>
            public byte Avail;
            public byte SignalGenType;

            //ength=2
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserve;
            public Topo_S.SiGenAttr_t SignalGenAttr;

            public SignalGen_t(int flag)
            {
                Avail = 0;
                // The default type 0 differs from SINSIGNAL, PINKSIGNAL and WHITESIGNAL, which are
                // 1 to 3.
                SignalGenType = 0;
                Reserve = new byte[2];
                SignalGenAttr = new Topo_S.SiGenAttr_t();
            }
        };

        //混音器输入通道的增益属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MixerGain_t
        {
            //ength=64
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Int32[] InputGain;

            /// <summary>
            /// 64 Int32 gains, 256 bytes.
            /// </summary>
            public MixerGain_t(int flag)
            {
                InputGain = new Int32[64];
            }
        };

        //混音器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_t
        {
            /// <summary>
            /// Two UInt16 counts, 32 UInt32 masks (128 bytes) and 64 Int16 gains (128 bytes) give
            /// 260 bytes.
            /// </summary>
            public UInt16 InputNums;
            public UInt16 OutputNums;

            //ength=32
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public UInt32[] OutputMask;

            //ength=64
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public Int16[] InputGain;

            public Mixer_t(int flag)
            {
                InputNums = 0;
                OutputNums = 0;
                OutputMask = new UInt32[32];
                InputGain = new Int16[64];
            }
        };

        //混音器,高精度模式属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mixer_Sp_t
        {
            /// <summary>
            /// Has the same counts but 64-bit masks and no gain table: 4 + 32 × 8 = 260 bytes, the
            /// same length as Mixer_t. Under Pack = 4 the UInt64 array starts at byte 4 rather than
            /// 8.
            /// </summary>
            public UInt16 InputNums;
            public UInt16 OutputNums;

            //ength=32
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public UInt64[] OutputMask;

            public Mixer_Sp_t(int flag)
            {
                InputNums = 0;
                OutputNums = 0;
                OutputMask = new UInt64[32];
            }
        };

        //Router 路由器
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Router_t
        {
            /// <summary>
            /// Marshals to 4 + 72 = 76 bytes.
            /// </summary>
            public UInt16 InputNum;
            public UInt16 OutputNum;

            //Length = 72
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
            public byte[] InputIndex;

            public Router_t(int flag)
            {
                InputNum = 1;
                OutputNum = 1;
                // Every slot starts at 255, the largest byte value, so no slot of a new router
                // holds index 0.
                InputIndex = new byte[72] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                                            255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                                            255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                                            255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                                            255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                                            255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };
            }
        }

        //延迟器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Delay_t
        {
            /// <summary>
            /// ByPass and the three reserve bytes fill one word, then the two UInt16 values: 8
            /// bytes.
            /// </summary>
            public byte ByPass;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public UInt16 MSec;
            public UInt16 USec;

            public Delay_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                MSec = 0;
                USec = 0;
            }
        };

        //语音激励
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SpeechExcitation_t
        {
            /// <summary>
            /// Eight bytes of scalars followed by four 16-byte per-channel arrays: 72 bytes.
            /// </summary>
            public UInt16 retryTime;  //Second
            public UInt16 maxMicNum;
            public Int16 Theshold;  //dBfs
            public Int16 bypassAll;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] isClose;    //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] isAwayOpen; //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] priority;    //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] bypass;    //ength=16

            /// <summary>
            /// Only retryTime takes the argument; the scalars and all four per-channel arrays start
            /// at 0.
            /// </summary>
            public SpeechExcitation_t(UInt16 t)
            {
                retryTime = t;
                maxMicNum = 0;
                Theshold = 0;
                bypassAll = 0;
                isClose = new byte[16];//打开所有
                isAwayOpen = new byte[16];//开启远场
                priority = new byte[16];
                bypass = new byte[16];
            }
        };

        //反相器属性
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Inverted_t
        {
            /// <summary>
            /// A single flag byte padded by three reserve bytes to 4 bytes.
            /// </summary>
            public byte Inverted;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;

            public Inverted_t(int flag)
            {
                Inverted = 0;
                Reserve = new byte[3];
            }

        }

        //AGC,自动增益
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AGC_t
        {
            /// <summary>
            /// Marshals to 24 bytes: 4 bytes of bypass and reserve, two UInt16 times, then four
            /// Int32 values.
            /// </summary>
            public byte ByPass;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public Int32 TargetLevel;
            public Int32 MaxGain;
            public Int32 ThreshHold;
            public Int32 Ratio;

            /// <summary>
            /// ANS_t and AEC_t use these same six defaults for their fields of the same names.
            /// </summary>
            public AGC_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;
                ThreshHold = -6000;
                Ratio = 100;
            }
        };

        //AFC,防啸叫
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AfcHowlingInfo
        {
            /// <summary>
            /// A 4-byte mask plus three 16-entry Int32 tables: 196 bytes.
            /// </summary>
            public Int32 howlingMask;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingFreqs;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingDepth;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingWidth;

            public AfcHowlingInfo(int flag)
            {
                howlingMask = 0;
                howlingFreqs = new Int32[16];
                howlingDepth = new Int32[16];
                howlingWidth = new Int32[16];
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AFC_t
        {
            /// <summary>
            /// Four bytes of flags, two Int32 values, a 16-byte type table, three 64-byte Int32
            /// tables and three trailing Int32 values: 232 bytes.
            /// </summary>
            public byte ByPass;
            public byte OctOption;
            public byte FilterNum;
            public byte reserved;
            public Int32 Locked;
            public Int32 ClearFilter;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] howlingType;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingFreq;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingDepth;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int32[] howlingWidth;
            public Int32 maxDepthLimit;
            public Int32 maxWidthLimit;
            public Int32 howlingMask;

            public AFC_t(int flag)
            {
                ByPass = 0;
                OctOption = 0;
                FilterNum = 0;
                reserved = 0;
                Locked = 0;
                ClearFilter = 0;
                howlingMask = 0;
                maxDepthLimit = 0;
                maxWidthLimit = 0;
                howlingType = new byte[16];
                howlingFreq = new Int32[16];
                howlingDepth = new Int32[16];
                howlingWidth = new Int32[16];
            }
        };

        //ANS,自动噪声嘻
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANS_t
        {
            /// <summary>
            /// Unlike AGC_t, ByPass here is a full Int32 and Level takes the second word, so the
            /// two images differ from byte 0 even though the later fields match. Size: 28 bytes.
            /// </summary>
            public Int32 ByPass;
            public Int32 Level;//0-30dB, 目前是0-15级
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public Int32 TargetLevel;
            public Int32 MaxGain;
            public Int32 ThreshHold;
            public Int32 Ratio;

            public ANS_t(int flag)
            {
                ByPass = 0;
                Level = 0;
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;
                ThreshHold = -6000;
                Ratio = 100;
            }
        };

        //AEC,
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AEC_t
        {
            /// <summary>
            /// priv, 16 bytes, sits at byte 4 after the padded ByPass; the whole struct is 40
            /// bytes.
            /// </summary>
            public byte ByPass;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public AEC_priv_t priv;
            public UInt16 AttackTime;
            public UInt16 DecayTime;
            public Int32 TargetLevel;
            public Int32 MaxGain;
            public Int32 ThreshHold;
            public Int32 Ratio;

            public AEC_t(int flag)
            {
                ByPass = 0;
                Reserve = new byte[3];
                priv = new AEC_priv_t(0);
                AttackTime = 100;
                DecayTime = 100;
                TargetLevel = 100;
                MaxGain = 0;
                ThreshHold = -6000;
                Ratio = 100;

            }
        };
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AEC_priv_t
        {
            /// <summary>
            /// Eight Int16 values, 16 bytes.
            /// </summary>
            public Int16 sample_rate;			/**<采样率 */
            public Int16 aec_param;				/**<AEC参数 */
            public Int16 dt_param;				/**<双讲参数 */
            public Int16 nlp_param;				/**<NLP参数 */
            public Int16 ns_param;				/**<NS参数 */
            public Int16 agc_param;				/**<AGC参数 */
            public Int16 ref_param; 			/**<参考信号参数 */
            public Int16 reserved;				/**<预留 */

            /// <summary>
            /// dt_param is assigned after ref_param, but the marshalled order is the declaration
            /// order above.
            /// </summary>
            public AEC_priv_t(int flag)
            {
                sample_rate = 4;//16k
                aec_param = 0;
                nlp_param = 0;
                ns_param = 0;
                agc_param = 0;
                ref_param = 1;
                dt_param = 0;
                reserved = 1;
            }
        }

        //Meter,用于均衡，双通道
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Meter_t
        {
            /// <summary>
            /// Four flag bytes, HoldTime, Threshold, MeterType and DefaultChn take 12 bytes, then
            /// 32 × 8-byte PtzCtrlInfo_t: 268 bytes, the length of MAX_PROCATTRU_SIZE.
            /// </summary>
            public byte InputNum;
            public byte InfiniteHold;
            public byte HoldEnable;
            public byte AutoTrace;
            public Int32 HoldTime;
            public Int16 Threshold;
            public byte MeterType;
            public byte DefaultChn;

            //ength=32
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Topo_S.PtzCtrlInfo_t[] PtzCtrlInfo;

            public Meter_t(int flag)
            {
                InputNum = 0;
                InfiniteHold = 0;
                AutoTrace = 0;
                HoldEnable = 0;
                HoldTime = 10;
                Threshold = 327;
                MeterType = 0;
                DefaultChn = 0;
                // All 32 entries start zeroed.
                PtzCtrlInfo = new Topo_S.PtzCtrlInfo_t[32];
            }
        };

        //Gain,单通道
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gain_t
        {
            /// <summary>
            /// Mute and three reserve bytes, then two Int32 gains: 12 bytes.
            /// </summary>
            public byte Mute;

            //ength=3
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public Int32 MasterGain;
            public Int32 ChanGain;

            public Gain_t(int flag)
            {
                Mute = 0;
                Reserve = new byte[3];
                MasterGain = 100;
                ChanGain = 100;
            }
        };

        //Ducker,双通道
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Ducker_t
        {
            /// <summary>
            /// Int32 ByPass, six 2-byte fields and Int32 Depth: 20 bytes.
            /// </summary>
            public Int32 ByPass;
            public Int16 Gain;
            public Int16 ThresHold;
            public UInt16 AttackTime;
            public UInt16 HoldTime;
            public UInt16 ReleaseTime;
            public UInt16 Reserve;
            public Int32 Depth;

            public Ducker_t(int flag)
            {
                ByPass = 0;
                Reserve = 0;
                AttackTime = 10;
                HoldTime = 10;
                ReleaseTime = 0;
                ThresHold = 0;
                Gain = 0;
                Depth = 0;
            }
        };

        //Anc, 动态噪声消除
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ANC_t
        {
            /// <summary>
            /// Int32 ByPass followed by ten Int16 fields: 24 bytes.
            /// </summary>
            public Int32 ByPass;
            public Int16 Threshold;		// dbfs
            public Int16 Gain_Max;
            public Int16 Gain_Min;
            public Int16 Gain_Ratio;

            public Int16 Speed;
            public Int16 Gap_Threshold;	// dbfs
            public Int16 Gap_Time;
            public Int16 Gap_Interval;	// dbfs

            public Int16 Update_Interval;	// dbfs
            public Int16 Reserve;

            public ANC_t(int flag)
            {
                ByPass = 0;
                Threshold = 0;
                Gain_Max = 0;
                Gain_Min = 0;
                Gain_Ratio = 1;
                Speed = 1;
                Gap_Threshold = 0;
                Gap_Time = 0;
                Gap_Interval = 0;
                Update_Interval = 100;
                Reserve = 0;
            }
        };

        //扩展器,双通道
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Expander_t
        {
            /// <summary>
            /// Two bytes and three UInt16 times fill 8 bytes, then ERatio and EThresHold: 16 bytes.
            /// </summary>
            public byte ByPass;
            public byte Reserved;
            public UInt16 EAttack;
            public UInt16 EDecay;
            public UInt16 EHold;
            public Int32 ERatio;
            public Int32 EThresHold;
            public Expander_t(int flag)
            {
                ByPass = 0;
                Reserved = 0;
                EAttack = 0;
                EDecay = 0;
                EHold = 0;
                ERatio = 0;
                EThresHold = 0;
            }
        };

        //AutoMixer,单通道
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AutoMixer_t
        {
            /// <summary>
            /// ByPass is followed by 3 padding bytes so that Slope starts at byte 4. With six
            /// 4-byte fields and two 16-entry Int16 tables, the total is 4 + 24 + 64 = 92 bytes.
            /// </summary>
            public byte ByPass;
            public Int32 Slope;
            public Int32 Response;
            public Int32 InputChnnNum;
            public Int32 GainOut;
            public UInt32 Automix;
            public UInt32 Mute;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] Priority;

            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] Gain;

            public AutoMixer_t(int flag)
            {
                ByPass = 0;
                Slope = 100;
                Response = 100;
                // MAX_DSP_NUM * 3 = 12.
                InputChnnNum = MAX_DSP_NUM * 3;
                GainOut = 0;
                Automix = 0;
                Mute = 0;
                Priority = new Int16[16];
                Gain = new Int16[16];
            }
        };

        //输入控制
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct InputCtrl_t
        {
            /// <summary>
            /// Four bytes, ChanGain, the 16-byte IHWAttr_t, the 16-byte alias and six Int32 values
            /// take 64 bytes. ispitch, a padding byte, pitchparm and reserved follow, and the
            /// struct is padded to 72 bytes.
            /// </summary>
            public byte InputIndex;
            public byte IType;
            public byte Mute;
            public byte Inverted;
            public Int32 ChanGain;
            public IHWAttr_t IHWAttr;

            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] InputAlias;
            /// <summary>
            ///  pannel_voice, bit[0]: 0/1, 面板拨动 内置语音打开/关闭
            /// </summary>
            public Int32 pannel_voice;
            public Int32 MeterProc;
            public Int32 MeterPin;
            public Int32 tel_Ctrl;
            public Int32 Ispre;
            /// <summary>
            /// 0: Internal 1:Extenal
            /// </summary>
            public Int32 AesInput;
            /// <summary>
            /// A padding byte falls between ispitch and pitchparm, because the UInt16 is aligned to
            /// 2 bytes.
            /// </summary>
            public byte ispitch;
            public UInt16 pitchparm;
            public byte reserved;
            public InputCtrl_t(int flag)
            {
                InputIndex = 0;
                IType = 0;
                Mute = 0;
                Inverted = 0;
                ChanGain = 1000;
                IHWAttr = new Topo_S.IHWAttr_t();
                InputAlias = new byte[16];
                MeterProc = -1;
                MeterPin = -1;
                pannel_voice = 0;
                tel_Ctrl = 0;
                ispitch = 0;
                Ispre = 0;
                pitchparm = 50;
                AesInput = 0;
                reserved = 0;
            }
        };

        //输出控制
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct OutputCtrl_t
        {
            /// <summary>
            /// Four bytes, ChanGain, the 16-byte alias and five Int32 values: 44 bytes.
            /// </summary>
            public byte OutputIndex;
            public byte Mute;
            public byte Inverted;
            public byte Reserve;
            public Int32 ChanGain;
            //ength=16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] OutputAlias;
            /// <summary>
            ///  0 -- NULL
            ///  1 -- Protect
            ///  2 -- Ringing
            ///  3 -- Feedback
            ///  4 -- LevelAdjust
            /// </summary>
            public Int32 Sensitivity;
            public Int32 MeterProc;
            public Int32 MeterPin;
            public Int32 tel_Ctrl;
            public Int32 Ispre;
            public OutputCtrl_t(int flag)
            {
                OutputIndex = 0;
                Mute = 0;
                Inverted = 0;
                Reserve = 0;
                OutputAlias = new byte[16];
                ChanGain = 10;
                MeterProc = -1;
                MeterPin = -1;
                Sensitivity = 0;
                tel_Ctrl = 0;
                Ispre = 0;
            }
        };

        //音组属性结构体
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupCtrl_t
        {
            /// <summary>
            /// 45 bytes of fields; the trailing Mute byte is padded so the struct marshals to 48
            /// bytes.
            /// </summary>
            public Int32 index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
            public Int32 type;
            public Int32 gainValue;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] procID;
            public byte Mute;
            public GroupCtrl_t(int flag)
            {
                index = 0;
                name = new byte[16];
                type = 0;
                gainValue = 0;
                procID = new byte[16];
                Mute = 0;
            }
        };

        //DCA属性结构体
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DCACtrl_t
        {
            /// <summary>
            /// Same layout and 48-byte size as GroupCtrl_t, with gainPercent in place of gainValue.
            /// </summary>
            public Int32 index;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
            public Int32 type;
            public Int32 gainPercent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] procID;
            public byte Mute;
            public DCACtrl_t(int flag)
            {
                index = 0;
                name = new byte[16];
                type = 0;
                gainPercent = 0;
                procID = new byte[16];
                Mute = 0;
            }
        };

        #endregion

        #region topomat_
        //该结构体所有的字节数据储存着MAT文件信息
        public struct matStruct_t : IStruct
        {
            /// <summary>
            /// Unlike the other types here, this struct has no StructLayout attribute. ToBytes
            /// returns this array reference itself, so changing the returned bytes changes
            /// pMatData.
            /// </summary>
            public byte[] pMatData;//实际的指针地址，也是可以直接修改的参数

            public matStruct_t(uint Size)
            {
                pMatData = new byte[Size];
            }

            public byte[] ToBytes()
            {
                return pMatData;
            }
            /// <summary>
            /// Takes every byte from position to the end of data, so this block must be the last
            /// thing in any layout that contains it.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                pMatData = new byte[data.Length - position];
                Array.ConstrainedCopy(data, position, pMatData, 0, pMatData.Length);
                position = data.Length - 1;
            }
        };

        //topomat文件结构
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct topomatStruct_t : IStruct
        {
            /// <summary>
            /// Marshals to 4 + 16 + 4 + 4 = 28 bytes.
            /// </summary>
            public struct Header : IHeader
            {
                public UInt32 Topokey;	// topology key, big endian

                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
                public byte[] PresetName;
                public UInt32 TopoFileSize;	//TOPO数据长度
                public UInt32 MatFileSize;	//MAT数据结构的长度+有效信息+拓扑图结构
            };

            private Header header;

            /// <summary>
            /// TopoFileData and MatFileData are fields, so calling FromBytes on them updates the
            /// stored structs in place; called through a property, it would change only a copy.
            /// </summary>
            public topoGraph_t TopoFileData;

            public matStruct_t MatFileData;

            public UInt32 Topokey//拓扑主键
            {
                get { return header.Topokey; }
                set { header.Topokey = value; }
            }
            public byte[] PresetName
            {
                get { return header.PresetName; }
                set { header.PresetName = value; }
            }
            public UInt32 TopoFileSize
            {
                get { return header.TopoFileSize; }
                set { header.TopoFileSize = value; }
            }
            public UInt32 MatFileSize
            {
                get { return header.MatFileSize; }
                set { header.MatFileSize = value; }
            }

            /// <summary>
            /// TopoFileData starts as the empty graph from topoGraph_t(0), and MatFileData as a
            /// zero-filled buffer of matSize bytes. topoSize is only recorded in the header.
            /// </summary>
            public topomatStruct_t(uint key, byte[] presetName, uint topoSize, uint matSize)
            {
                header = new Header();
                TopoFileData = new topoGraph_t(0);
                MatFileData = new matStruct_t(matSize);
                Topokey = key;
                PresetName = new byte[16];
                TopoFileSize = topoSize;
                MatFileSize = matSize;
                // Names longer than 16 bytes are cut to their first 16, and shorter ones leave the
                // rest of PresetName zero. A null presetName throws on its Length.
                Array.Copy(presetName, 0, PresetName, 0, (presetName.Length > 16) ? 16 : presetName.Length);
            }

            /// <summary>
            /// Writes the header, then the topology, then the trailing block, matching the order
            /// FromBytes reads them.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] firstHeader = DataPack.ToBytes(header);
                return DataPack.CombineByte(firstHeader,
                    DataPack.ToBytes(TopoFileData),
                    DataPack.ToBytes(MatFileData)
                );
            }

            /// <summary>
            /// The topology's own header supplies its array counts, and the trailing block takes
            /// all remaining bytes. TopoFileSize and MatFileSize are not used to bound either read.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                TopoFileData.FromBytes(data, ref position);
                MatFileData.FromBytes(data, ref position);
            }
        };
        #endregion

        #region 不同模块结构体
        /// <summary>
        /// Int32 Adject plus a 20-byte Channel_Info_t: 24 bytes, which makes a CmpElement 8 + 8 + 4
        /// + 24 = 44 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AdjElement
        {
            public Int32 Adject;
            public Topo_S.Channel_Info_t ArcInfo;
        }

        /// <summary>
        /// VertexIndex plus the 4-byte PinIndex_u: 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ChannelPos_t
        {
            public Int32 VertexIndex;
            public Topo_S.PinIndex_u PinIndex;
        }

        /// <summary>
        /// Four flag bytes and four 4-byte fields: 20 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Channel_Info_t
        {
            public byte Mute;
            public byte Avail;
            public byte CType;
            public byte Reserve;
            public UInt32 DspIndex0;
            public UInt32 DspIndex1;
            public Int32 CIndex;
            public Int32 Gain;
        }

        /// <summary>
        /// Values 0 to 24 are the bq names, and the later named aliases reuse those values.
        /// Enum.ToString on an aliased value may return any of its names, and a switch cannot list
        /// two aliases of the same value as separate cases.
        /// </summary>
        public enum FilterType_e
        {
            bqVariableQ2 = 0,
            bqButterworth1,
            bqButterworth2,
            bqButterworth3,
            bqButterworth4,
            bqButterworth5,
            bqButterworth6,
            bqButterworth7,
            bqButterworth8,
            bqBessel1,
            bqBessel2,
            bqBessel3,
            bqBessel4,
            bqBessel5,
            bqBessel6,
            bqBessel7,
            bqBessel8,
            bqLinkwitzRiley1,
            bqLinkwitzRiley2,
            bqLinkwitzRiley3,
            bqLinkwitzRiley4,
            bqLinkwitzRiley5,
            bqLinkwitzRiley6,
            bqLinkwitzRiley7,
            bqLinkwitzRiley8,

            // Names used by the filter views: each slope name stands for the bq value of the same
            // order (6 dB/oct per order), so the device sees only the values above.
            ePE = bqVariableQ2,
            FILTERTYPE_BUTTERWORTH_6dB_OCT = bqButterworth1,
            FILTERTYPE_BUTTERWORTH_12dB_OCT = bqButterworth2,
            FILTERTYPE_BUTTERWORTH_18dB_OCT = bqButterworth3,
            FILTERTYPE_BUTTERWORTH_24dB_OCT = bqButterworth4,
            FILTERTYPE_BUTTERWORTH_30dB_OCT = bqButterworth5,
            FILTERTYPE_BUTTERWORTH_36dB_OCT = bqButterworth6,
            FILTERTYPE_BUTTERWORTH_42dB_OCT = bqButterworth7,
            FILTERTYPE_BUTTERWORTH_48dB_OCT = bqButterworth8,
            FILTERTYPE_BESSEL_6dB_OCT = bqBessel1,
            FILTERTYPE_BESSEL_12dB_OCT = bqBessel2,
            FILTERTYPE_BESSEL_18dB_OCT = bqBessel3,
            FILTERTYPE_BESSEL_24dB_OCT = bqBessel4,
            FILTERTYPE_BESSEL_30dB_OCT = bqBessel5,
            FILTERTYPE_BESSEL_36dB_OCT = bqBessel6,
            FILTERTYPE_BESSEL_42dB_OCT = bqBessel7,
            FILTERTYPE_BESSEL_48dB_OCT = bqBessel8,
            FILTERTYPE_LINKWITZRILEY_12dB_OCT = bqLinkwitzRiley2,
            FILTERTYPE_LINKWITZRILEY_24dB_OCT = bqLinkwitzRiley4,
            FILTERTYPE_LINKWITZRILEY_36dB_OCT = bqLinkwitzRiley6,
            FILTERTYPE_LINKWITZRILEY_48dB_OCT = bqLinkwitzRiley8,
            FilterTypeBessel12 = bqBessel2,
            FilterTypeXO_BW12 = bqButterworth2,
            FilterTypeXO_BW18 = bqButterworth3,
            FilterTypeXO_BW24 = bqButterworth4,
            FilterTypeXO_BW30 = bqButterworth5,
            FilterTypeXO_BW36 = bqButterworth6,
            FilterTypeXO_BW42 = bqButterworth7,
            FilterTypeXO_BW48 = bqButterworth8,
            // Crossover and graphic-view names without a bq counterpart get values of their own.
            FilterTypeXO_BW54 = 25,
            FilterTypeXO_BW60,
            FilterTypeXO_BW66,
            FilterTypeXO_BW72,
            FilterTypeXO_BW78,
            FilterTypeXO_BW84,
            FilterTypeXO_LR6,
            FilterTypeXO_LR8,
            FilterTypeXO_LR10,
            FilterTypeXO_LR12,
            FilterTypeXO_LR14,
            FilterTypeXO_LR16,
            /// <summary>
            /// These continue at 37 (Type6DB_High) through 44 (Type48DB_High).
            /// </summary>
            Type6DB_High,
            Type12DB_High,
            Type18DB_High,
            Type24DB_High,
            Type30DB_High,
            Type36DB_High,
            Type42DB_High,
            Type48DB_High,
            /// <summary>
            /// Type6DB_Low is 45 and Type48DB_Low is 52.
            /// </summary>
            Type6DB_Low,
            Type12DB_Low,
            Type18DB_Low,
            Type24DB_Low,
            Type30DB_Low,
            Type36DB_Low,
            Type42DB_Low,
            Type48DB_Low,
            /// <summary>
            /// The last four run from 53 to 56.
            /// </summary>
            Type18DB_Linkwitz,
            Type20DB_Linkwitz,
            Type22DB_Linkwitz,
            Type24DB_Linkwitz,
        };

        /// <summary>
        /// Two bytes plus 2 padding bytes, MasterGain, 32 ChanGain fields and Mute: 4 + 4 + 128 + 4
        /// = 140 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Gain_tt
        {
            public byte InputNum;
            public byte MuteAll;
            public Int32 MasterGain;
            public Int32 ChanGain0;
            public Int32 ChanGain1;
            public Int32 ChanGain2;
            public Int32 ChanGain3;
            public Int32 ChanGain4;
            public Int32 ChanGain5;
            public Int32 ChanGain6;
            public Int32 ChanGain7;
            public Int32 ChanGain8;
            public Int32 ChanGain9;
            public Int32 ChanGain10;
            public Int32 ChanGain11;
            public Int32 ChanGain12;
            public Int32 ChanGain13;
            public Int32 ChanGain14;
            public Int32 ChanGain15;
            public Int32 ChanGain16;
            public Int32 ChanGain17;
            public Int32 ChanGain18;
            public Int32 ChanGain19;
            public Int32 ChanGain20;
            public Int32 ChanGain21;
            public Int32 ChanGain22;
            public Int32 ChanGain23;
            public Int32 ChanGain24;
            public Int32 ChanGain25;
            public Int32 ChanGain26;
            public Int32 ChanGain27;
            public Int32 ChanGain28;
            public Int32 ChanGain29;
            public Int32 ChanGain30;
            public Int32 ChanGain31;
            public UInt32 Mute;
        }

        /// <summary>
        /// Two 8-byte attribute blocks, 16 bytes, the size InputCtrl_t reserves after ChanGain.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct IHWAttr_t
        {
            public MicAttr_t MicAttr;
            public LineAttr_t LineAttr;
        }

        /// <summary>
        /// Private nested enum with values 0 to 2; only code inside Topo_S can name it.
        /// </summary>
        private enum InputType_e
        {
            MIC = 0,
            LINEIN,
            NODEV,
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LineAttr_t
        {
            public SByte Sensitivity;
            public byte Reserve1;
            public Int16 Reserve2;
            public Int32 Trim;
        }

        /// <summary>
        /// Six bytes, the same length MacSet returns.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Mac_t
        {
            //ength=6
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Mac;
        }

        /// <summary>
        /// Phant, one reserve byte and an Int16 reserve fill the first word, then Gain: 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MicAttr_t
        {
            public byte Phant;
            public byte Reserve1;
            public Int16 Reserve2;
            public Int32 Gain;
        }

        /// <summary>
        /// Both names share offset 0, so InputIndex and OutputIndex are the same 4 bytes, and
        /// writing one changes what the other reads.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 4)]
        public struct PinIndex_u
        {
            [FieldOffset(0)]
            public Int32 InputIndex;

            [FieldOffset(0)]
            public Int32 OutputIndex;
        }

        /// <summary>
        /// A UInt16 and six bytes: 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtrlInfo_t
        {
            public UInt16 MeterChn;
            public byte Band;
            public byte SerialNum;
            public byte PtzAddr;
            public byte PtzProtocol;
            public byte PtzPreset;
            public byte Priority;
        }

        /// <summary>
        /// Freq and Reserve share one word, then Level: 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SiGenAttr_t
        {
            public UInt16 Freq;
            public UInt16 Reserve;
            public Int32 Level;
        }

        /// <summary>
        /// FilterType_e has an int underlying type and marshals as 4 bytes, so with Freq, Bypass
        /// and Reserve the struct is 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct hlcfreq_t
        {
            public Topo_S.FilterType_e Type;
            public UInt16 Freq;
            public byte Bypass;
            public byte Reserve;
        }

        #endregion
    }
}
