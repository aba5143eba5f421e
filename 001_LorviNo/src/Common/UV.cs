using System.Runtime.InteropServices;
namespace LorviNo.Common
{
    /// <summary>
    /// XY
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct UV
    {
        /// <summary>
        /// 有符号类型
        /// </summary>
        [FieldOffset(0)]
        public sbyte V_127;
        /// <summary>
        /// 无符号类型
        /// </summary>
        [FieldOffset(0)]
        public byte V_255;
    }
}
