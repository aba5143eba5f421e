/*
 * Two marshal layouts for copy-data records that differ only in how many ChannelOffsetStruct
 * entries are inlined, 2 or 4. ByValArray embeds them, giving 8 + 2×12 = 32 and 8 + 4×12 = 56
 * bytes.
 */
using System.Runtime.InteropServices;


namespace LorviNo.Common
{
    //设备复制;特定模块有些特殊的内存索引与内存索引的对应

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SpecialGenerateCopyDataStruct
    {
        public int compileIndex;
        public int item;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public ChannelOffsetStruct[] OffsetArray;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SpecialGenerateCopyDataStruct2
    {
        public int compileIndex;
        public int item;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public ChannelOffsetStruct[] OffsetArray;
    }
}
