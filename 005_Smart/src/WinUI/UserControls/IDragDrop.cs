using System.Windows;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 拖动接口
    /// </summary>
    public interface IDragDrop
    {
        /// <summary>
        /// 事件
        /// </summary>
        event MouseEventHandler PanelMouseDown;
        /// <summary>
        /// 事件
        /// </summary>
        event DragEventHandler PanelDragEnter;
        /// <summary>
        /// 事件
        /// </summary>
        event DragEventHandler PanelDragDrop;

        /// <summary>
        /// 是否( 允许/禁止 )拖放
        /// </summary>
        bool IsAllowDrop { get; set; }
    }
}
