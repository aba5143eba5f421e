using Smart.Basic;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入输出通道视图数据结构接口
    /// </summary>
    public interface IInOutChanViewData : IViewData
    {
        /// <summary>
        /// 通道表值
        /// </summary>
        NotifyValue<float> MeterValue { get; set; }

        /// <summary>
        /// 通道名称
        /// </summary>
        NotifyValue<string> ChanName { get; set; }

        /// <summary>
        /// 通道增益
        /// </summary>
        NotifyValue<int> ChanGain { get; set; }

        /// <summary>
        /// 通道灵敏度
        /// </summary>
        NotifyValue<int> Sensitivity { get; set; }

        /// <summary>
        /// 是否预显示
        /// </summary>
        NotifyValue<bool> IsPreMeter { get; set; }


    }
}
