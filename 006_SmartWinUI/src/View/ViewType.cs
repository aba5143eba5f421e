namespace Smart.WinUI.View
{
    /// <summary>
    /// 视图类型枚举
    /// </summary>
    public enum ViewType
    {
        /// <summary>
        /// 无视图
        /// </summary>
        None,
        /// <summary>
        /// 输入视图
        /// </summary>
        Input,
        /// <summary>
        /// 输出视图
        /// </summary>
        Output,
        /// <summary>
        /// 输入组视图
        /// </summary>
        InputGroup,
        /// <summary>
        /// 输出组视图
        /// </summary>
        OutputGroup,
        /// <summary>
        /// 输入DCA视图
        /// </summary>
        InputDCA,
        /// <summary>
        /// 输出DCA视图
        /// </summary>
        OutputDCA,
        /// <summary>
        /// 机械臂
        /// </summary>
        PB,
        /// <summary>
        /// 详细区的分配视图（右键菜单复制/粘贴）
        /// </summary>
        AssignView
	};
}
