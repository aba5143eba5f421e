using System.Windows.Forms;
using ZenriLor;
using Smart.Basic.Shingle;
using Smart.Basic.Command;

namespace PanelApp.FuncNodeProcess
{
    /// <summary>
    /// 功能树节点响应函数
    /// </summary>
    public interface IFuncProcess
    {
        /// <summary>
        /// 初始化功能节点
        /// </summary>
        /// <param name="target">目标设备，State：缺省，WallPanel：墙控，NonePanel：外设</param>
        TreeNode[] InitFuncNodes(TargetDev target);

        /// <summary>
        /// 处理选择后的节点
        /// </summary>
        bool ProcessFunc(TreeNode node);

        /// <summary>
        /// 函数调用链接函数
        /// </summary>
        /// <param name="wallpanel">墙控</param>
        /// <param name="cmd_ts">调用组合命令</param>
        ICommand RevertCommand(WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType, ControlType ctrlType, byte target);

        /// <summary>
        /// Creates a status command on the source's linked display host with the given colours.
        /// Returns false when this processor does not handle the command or host.
        /// </summary>
        bool LinkCommand(WallPanel wallpanel, ICommandSource source, ICommand command, LedStatus onColor, LedStatus offColor);

        /// <summary>
        /// 排序函数
        /// </summary>
        int GetSortIndex(ICommand cmd);
    }
}
