namespace LorviNo.Common
{
    /// <summary>
    /// DirectChannelStruct.cs
    /// 旁路通道结构体
    /// </summary>
    public class DirectChannelStruct
    {
        /// <summary>
        /// 0，旁路全部数据，1，可选单个或多个通道
        /// </summary>
        public byte allDirectItem;

        /// <summary>
        /// byte A
        /// </summary>
        public byte subDirectItem1;

        /// <summary>
        /// byte B
        /// </summary>
        public byte subDirectItem2;

        /// <summary>
        /// 保留
        /// </summary>
        public byte reserve;
    }
}
