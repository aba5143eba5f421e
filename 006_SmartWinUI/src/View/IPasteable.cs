using System.Collections.Generic;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 可粘贴界面接口
    /// </summary>
    public interface IPasteable
    {
        /// <summary>
        /// 可复制通道视图数据列表
        /// </summary>
        List<IViewData> CopyViewDataList { get; }

        /// <summary>
        /// 判断是否可以粘贴通道视图数据
        /// </summary>
        /// <param name="clipboardDataList"></param>
        /// <returns></returns>
        bool CanPaste(List<IViewData> clipboardDataList);

        /// <summary>
        /// 粘贴通道视图数据
        /// </summary>
        /// <param name="clipboardDataList"></param>
        void Paste(List<IViewData> clipboardDataList);
    }
}
