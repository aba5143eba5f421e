namespace Smart.WinUI.View
{
    /// <summary>
    /// DetailView类型
    /// </summary>
    public enum DetailViewType
    {
        /// <summary>
        /// MainView
        /// </summary>
        MainView,

        /// <summary>
        /// InputDetailView
        /// </summary>
        InputDetailView,

        /// <summary>
        /// OutputDetailView
        /// </summary>
        OutputDetailView,

        /// <summary>
        /// DuckerDetailView
        /// </summary>
        DuckerDetailView,

        /// <summary>
        /// ANCDetailView
        /// </summary>
        ANCDetailView,

        /// <summary>
        /// SpeechDetailView
        /// </summary>
        SpeechDetailView,

        /// <summary>
        /// AutoMixerDetailView
        /// </summary>
        AutoMixerDetailView,

        /// <summary>
        /// AFCMixerDetailView
        /// </summary>
        AFCMixerDetailView,

        /// <summary>
        /// ANS
        /// </summary>
        ANSMixerDetailView,

        /// <summary>
        /// AEC
        /// </summary>
		AECMixerDetailView,

		/// <summary>
		/// DAllMixerDetailView
		/// </summary>
		DAllMixerDetailView,

		/// <summary>
		/// Cobranet
		/// </summary>
		CobranetDetailView,

		/// <summary>
		/// Tel
		/// </summary>
		TelDetailView,

		/// <summary>
		/// Dante
		/// </summary>
		DanteDetailView,

        /// <summary>
		/// ExI2S设备
        /// </summary>
        ExI2SDetailView,

        /// <summary>
        /// 声轨
        /// </summary>
        VoiceTrackDetailView
    }

    /// <summary>
    /// 通道DetailView接口
    /// </summary>
    internal interface IChanDetailView
    {
        /// <summary>
        /// 获取数据有效的通道数
        /// </summary>
        int ChanNumber { get; set; }
    }
}
