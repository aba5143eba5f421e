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
        Connect,

        // Names the views use for the same three states
        UnHook = Free,
        空闲 = Free,
        InComing = Ring,
        ConnectIn = Ring,
        已接听 = Ring,
        Ringing = Connect,
        ConnectOut = Connect,
        电话按下 = Connect
    }
}
