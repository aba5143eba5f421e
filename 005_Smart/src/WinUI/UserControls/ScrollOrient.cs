namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// The values are declared in the opposite order to EnumSlideOrient, so casting between the two
    /// swaps the directions.
    /// </summary>
    public enum ScrollOrient
    {
        /// <summary>
        /// 垂直
        /// </summary>
        Vertical,
        /// <summary>
        /// 水平
        /// </summary>
        Horizontal
    }
}
