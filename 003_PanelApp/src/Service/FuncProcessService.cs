/*
 * Sends function-area requests through a fixed, ordered chain of four IFuncProcess handlers built
 * once in the static constructor. GetFuncNode asks every handler and joins their tree nodes. The
 * other methods ask the handlers in order and stop at the first that gives a result: true, a
 * nonzero index, or a non-null command. Because of this, the list order sets priority whenever two
 * handlers could both answer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PanelApp.FuncNodeProcess;
using ZenriLor;
using Smart.Basic.Shingle;
using Smart.Basic.Command;

namespace PanelApp.Service
{
    public class FuncProcessService
    {
        #region 初始化
        static FuncProcessService()
        {
            // The order of these Add calls is the order in which handlers are asked, so an earlier
            // handler wins when results overlap.
            FuncProcessList = new List<IFuncProcess>();
            FuncProcessList.Add(new DeviceVertexFunc());
            FuncProcessList.Add(new PanelTalkFunc());
            FuncProcessList.Add(new PanelPresetFunc());
            FuncProcessList.Add(new DevicePresetFunc());
        }
        #endregion

        /// <summary>
        /// This list is shared by all callers and is filled only in the static constructor.
        /// </summary>
        private static List<IFuncProcess> FuncProcessList;
        #region 功能区数据初始化

        /// <summary>
        /// 根据目标设备初始化功能区
        /// </summary>
        public static TreeNode[] GetFuncNode(Smart.Basic.Shingle.TargetDev target)
        {
            var result = new List<TreeNode>();
            // With no current panel or no usable target, this returns an empty array rather than
            // null, so callers can iterate the result without a check.
            if (PanelManager.CurrentPanel == null || target == null || target.Type == TargetType.Null)
            {
                return result.ToArray();
            }
            foreach (var funcProc in FuncProcessList)
            {
                // Nodes are appended in handler order, so DeviceVertexFunc's nodes come first.
                result.AddRange(funcProc.InitFuncNodes(target));
            }
            return result.ToArray();
        }
        #endregion

        #region 处理功能区节点的点击或拖拽函数

        /// <summary>
        /// 处理功能区节点点击或拖拽的行为
        /// </summary>
        public static bool ProcessFunc(TreeNode node)
        {
            // Handlers are consulted only when there is a current panel with a selected control
            // and a non-null target device. Otherwise the click or drag is reported as not
            // handled.
            if (PanelManager.CurrentPanel == null || PanelManager.CurrentPanel.CurrentControl == null || PanelManager.CurrentPanel.CurrentTargetDev == null || PanelManager.CurrentPanel.CurrentTargetDev.Type == TargetType.Null)
            {
                return false;
            }

            foreach (var funcProc in FuncProcessList)
            {
                // The first handler that returns true consumes the node, and later handlers never
                // see it.
                if (funcProc.ProcessFunc(node))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region  获取命令的排序


        public static int GetSortIndex(ICommand cmd)
        {
            foreach (var funcProc in FuncProcessList)
            {
                var idx = funcProc.GetSortIndex(cmd);
                // A zero result doubles as "not mine", so a handler that returns 0 is skipped and
                // the next is asked. If no handler gives a nonzero value, the result is 0.
                if (idx != 0)
                {
                    return idx;
                }
            }
            return 0;
        }

        #endregion

        #region 还原命令

        /// <summary>
        /// 根据命令数据还原命令
        /// </summary>
        public static ICommand RevertCommand(WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType, ControlType ctrlType, byte target)
        {
            foreach (var funcProc in FuncProcessList)
            {
                var rvtCmd = funcProc.RevertCommand(wallpanel, cmd_ts, actType, ctrlType, target);
                // A null result means this handler cannot rebuild these command data. Null is
                // returned only if every handler declines.
                if (rvtCmd != null)
                {
                    return rvtCmd;
                }
            }
            return null;
        }
        #endregion

        #region 对命令建立关联

        /// <param name="source">可发送设备</param>
        /// <param name="command">可发送命令</param>
        /// <param name="onColor">开启或达到指标颜色</param>
        /// <param name="offColor">关闭或未达到指标颜色</param>
        public static bool LinkCommand(WallPanel wallpanel, ICommandSource source, ICommand command, LedStatus onColor, LedStatus offColor)
        {
            foreach (var funcProc in FuncProcessList)
            {
                // The link stops at the first handler that accepts the command. False means no
                // handler linked it.
                if (funcProc.LinkCommand(wallpanel, source, command, onColor, offColor))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
