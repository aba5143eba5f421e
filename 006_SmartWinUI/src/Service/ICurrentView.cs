using System;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 当前视图操作接口
    /// </summary>
    public interface ICurrentView
    {
        /// <summary>
        /// 获取当前视图是否可选
        /// </summary>
        bool CanCurrent { get; set; }
        /// <summary>
        /// 获取当前视图是否选择
        /// </summary>
        bool IsCurrent { get; set; }
        /// <summary>
        /// 设置是否显示选择视图
        /// </summary>
        bool IsShowCurrent { get; set; }

        /// <summary>
        /// 选择视图变更通知委托
        /// </summary>
        event EventHandler CurrentChanged;
    }
}
