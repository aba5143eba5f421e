/*
 * Declares the fixed-layout structs and small enums that the processor modules share: a channel
 * offset record, the map from a process type and index to MCU channel and meter ranges, UI access
 * and control kinds, and the item bytes each processor accepts.
 */
using System.Runtime.InteropServices;

namespace LorviNo.Common
{
    /// <summary>
    /// All fields are int, so Pack = 4 adds no padding and the struct marshals as 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ChannelOffsetStruct
    {
        public int subCompileIndex;
        public int offset1;
        public int offset2;
    }

	//这个是进程通路和MCU下标的一个对应关系
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct ProcTypeIndexStruct
	{
		public int procTypeID;//tcp控制参数中的进程类型ID
		public int procIndex;//tcp控制参数中的进程索引
		public int channel_start;//MCU通路起始
		public int channel_end;// MCU通路结束
		public int meter_start;// MCU表计起始
		public int meter_end;// MCU表计结束
	}
	//服务端向客户端传送的某个进程类型的数据类型
	public enum OperationType
	{ 
		None,
		Set,
		Query
	}

	public enum EmDataReadWrite
	{
		ReadWrite,//可读可写控件
		ReadOnly,//只读控件
		WriteOnly//只写控件
	}

	public enum EmControlType
	{
		ValueComboBox,
		ValueTextBox,
		ValueNumericUpDown 
	}

	public enum EmDataType
	{
		SBYTE,
		BYTE,
		USHORT,
		SHORT
	}

	// 各处理器的项号（中控协议的 item 字节），取值与各模块 RealItemDic/ByteDic 的键一致
	public enum AFCItem : byte
	{
		Direct = 1
	}

	public enum AGCItem : byte
	{
		Direct = 1,
		startTime = 2,
		decayTime = 3,
		gain = 4,
		threshold = 6,
		ratio = 7
	}

	public enum DelayItem : byte
	{
		Direct = 1,
		decayTime = 2
	}

	public enum GainItem : byte
	{
		Mute = 1,
		TotalGain = 2,
		Gain = 3
	}
}
