namespace Smart.WinUI.View
{
    /// <summary>
    /// 主界面菜单处理枚举
    /// </summary>
    public enum ContentMenuHandle
    {
        /// <summary>
        /// 全选
        /// </summary>
        emSelectAll,
        /// <summary>
        /// 取消全选
        /// </summary>
        emDSelectAll,
        /// <summary>
        /// 清除
        /// </summary>
        emClear,
        /// <summary>
        /// 取消清除
        /// </summary>
        emDClear,
        /// <summary>
        /// 反选
        /// </summary>
        emInvert,
        /// <summary>
        /// 取消反选
        /// </summary>
        emDInvert
    };
}
