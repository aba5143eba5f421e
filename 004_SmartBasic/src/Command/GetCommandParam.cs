using System;
using static ZenriLor.ParmControl;
using ZenriLor;

namespace Smart.Basic.Command
{
    #region 需上报值
    /// <summary>
    /// 上报命令参数
    /// </summary>
    public abstract class GetCommandParam : CommandParam, ICloneable
    {
        /// <summary>
        /// 获取或设置目标最大值
        /// </summary>
        public Int16 MaxValue { get; set; }

        /// <summary>
        /// 获取或设置目标最小值
        /// </summary>
        public Int16 MinValue { get; set; }

        /// <summary>
        /// 播放或对比算法
        /// </summary>
        public Algorithm Algo;

        /// <summary>
        /// LED开的状态
        /// </summary>
        public LedStatus OnColor;

        /// <summary>
        /// LED关的状态
        /// </summary>
        public LedStatus OffColor;
    }
    #endregion
}
