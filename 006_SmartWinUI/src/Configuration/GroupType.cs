namespace Smart.WinUI.Configuration
{
    /// <summary>
    /// Group类型
    /// </summary>
    public enum GroupType
    {
        /// <summary>
        /// None is first, so it is the default value of an unassigned GroupType field.
        /// </summary>
        None,

        /// <summary>
        /// Group
        /// </summary>
        Group,

        /// <summary>
        /// 增益组
        /// </summary>
        Gaining,

        /// <summary>
        /// DCA
        /// </summary>
        DCA,

        /// <summary>
        /// 通道本身（不是编组），ChanViewDetail 的可见性不随 ChanIndex 变化
        /// </summary>
        Chan,

        /// <summary>
        /// 全部（不能作为配置项加入）
        /// </summary>
        All
    }
}
