using System;

namespace Smart.Basic
{
    /// <summary>
    /// 编译特性
    /// </summary>
    public class CompileAttribute : Attribute
    {
        /// <summary>
        /// 多个属性叠加时，需自增
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public object type { get; set; }

        /// <summary>
        /// dsp编译后的二进制对象名
        /// </summary>
        public string ObjectFileName { get; set; }

        /// <summary>
        /// 在strucjt中的名称 比如Output_t里的OutputGain_t.Gain中Gain
        /// </summary>
        public string StructFileName { get; set; }

        /// <summary>
        /// 内存中的偏移数据
        /// </summary>
        public uint StructFieldIndex { get; set; }

        /// <summary>
        /// 表示这个参数需要根据其他参数的值来决定是否发送。如果值对应的发送条件不为true，那么这个参数不发送
        /// </summary>
        public bool NotSendToDevice { get; set; }

        /// <summary>
        /// -1 means no display decimal offset is set.
        /// </summary>
        public int DisplayDecimalOffset = -1;

    }
}
