using System;

namespace Smart.WinUI.View
{
	/// <summary>
	/// 视图数据结构接口
	/// </summary>
    public interface IViewData : ICloneable
    {
        /// <summary>
        /// 判断是否可以粘贴
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        bool CanPaste(IViewData viewData);

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="viewData"></param>
        void Paste(IViewData viewData);

        /// <summary>
        /// 重置
        /// </summary>
        void Reset();
    }
}
