namespace Smart.WinUI.UserControls.Diagram
{
    /// <summary>
    /// AFC滤波器类型（设备 howlingType 的取值，与 AFCFilterControl 类型下拉列表的顺序一致）
    /// </summary>
    public enum eFilterType : byte
    {
        /// <summary>
        /// 动态
        /// </summary>
        Dynamic = 0,

        /// <summary>
        /// 固定
        /// </summary>
        Fixed = 1,

        /// <summary>
        /// 手动
        /// </summary>
        Manual = 2
    }
}
