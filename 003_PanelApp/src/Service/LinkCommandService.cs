/*
 * Forwards a command to FuncProcessService, along with the current panel and the on/off LED
 * states, only when the source's host is a CommonHost linked to a DisplayCommandHost of control
 * type BasicKey or OperateKey.
 */
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using ZenriLor;

namespace PanelApp.Service
{
    class LinkCommandService
    {
        /// <summary>
        /// 功能命令
        /// </summary>
        public static bool LinkCommand(ICommandSource source, ICommand cmd, LedStatus onColor, LedStatus offColor)
        {
            if (source.Host is CommonHost && (source.Host as CommonHost).LinkHost != null)//若是关联命令
            {
                //若是自定义功能命令
                DisplayCommandHost displayCommandHost = (source.Host as CommonHost).LinkHost as DisplayCommandHost;
                if (displayCommandHost != null && (displayCommandHost.ControlType == ControlType.BasicKey || displayCommandHost.ControlType == ControlType.OperateKey))
                {
                    return FuncProcessService.LinkCommand(PanelManager.CurrentPanel, source, cmd, onColor, offColor);
                }
            }
            // Any other host, an unlinked one, or another control type is reported as not handled.
            return false;
        }
    }
}
