namespace Smart.WinUI.Service
{
    /// <summary>
    /// 用于标记某个控件属于什么类型
    /// </summary>
    public enum ContainerType
    {
        /// <summary>
        /// 用于 菜单 区域
        /// </summary>
        Menu,

        /// <summary>
        /// 用于 详细 区域
        /// </summary>
        Detail,

        /// <summary>
        /// 用于 输入 区域
        /// </summary>
        Input,

        /// <summary>
        /// 用于 输出 区域
        /// </summary>
        Output,

		/// <summary>
		/// 语音广播
		/// </summary>
		Speech
    }
}
