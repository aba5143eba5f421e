namespace Smart.WinUI.Forms
{
    /// <summary>
    /// 通道数模块数
    /// </summary>
    public class NumInfo
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 输入通道数
        /// </summary>
        public uint InChnnNum { get; set; }

        /// <summary>
        /// 输出通道数
        /// </summary>
        public uint OutChnnNum { get; set; }


    }
}
