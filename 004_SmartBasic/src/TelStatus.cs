namespace Smart.Basic
{
    /// <summary>
    /// 电话的状态
    /// </summary>
    public enum TelStatus
    {
        /// <summary>
        /// Idle, ringing, or in a call.
        /// </summary>
        Free,
        Ring,
        Connect
    }
}
