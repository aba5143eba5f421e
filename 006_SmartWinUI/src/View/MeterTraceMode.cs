namespace Smart.WinUI.View
{
    /// <summary>
    /// 声轨跟踪查询的方式（GetVoiceTraceInfo 的 ack 参数）。设备主动推送电平时用 0，
    /// 声轨页面按语音方式查询时用 Voice。
    /// </summary>
    public enum MeterTraceMode : uint
    {
        /// <summary>
        /// 按语音跟踪
        /// </summary>
        Voice = 1
    }
}
