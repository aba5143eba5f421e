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
        DCA
    }
}
