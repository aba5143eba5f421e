/*
 * Converts a device panel configuration into PanelConfig scenes on a WallPanel. FillConfig stores
 * the panel in a static field and calls RevertConfig, which builds one PanelConfig per scene. For
 * each control entry, RevertConfig finds the matching panel control and gives it a fresh host.
 * RevertControls then fills that host with commands from FuncProcessService.RevertCommand, which
 * receives the stored panel. If anything fails, the panel reloads its current config and the
 * exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using ZenriLor;

namespace PanelApp.Service
{
    public class ResolvePanelCfgService
    {
        /// <summary>
        /// Holds the panel from the most recent FillConfig call, because RevertControls has no
        /// panel parameter and still needs it for RevertCommand.
        /// </summary>
        private static WallPanel Panel = null;

        /// <summary>
        /// 设备配置转换为WallPanel类型
        /// </summary>
        /// <param name="panel">面板对象</param>
        /// <param name="cfg">Panel配置</param>
        public static void FillConfig(WallPanel panel, Panel_Cfg_t cfg)
        {
            Panel = panel;
            List<PanelConfig> list;
            try
            {
                // The whole list is built before ConfigList is cleared, so an exception here
                // leaves the existing list untouched.
                list = RevertConfig(panel, cfg);
                panel.ConfigList.Clear();
                panel.ConfigList.AddRange(list);
                // The first scene becomes current; this is null when the configuration has no
                // scenes.
                panel.CurrentConfig = panel.ConfigList.Count > 0 ? panel.ConfigList[0] : null;
                panel.OnConfigListChanged(EventArgs.Empty);
            }
            catch (Exception)
            {
                // Reloads whatever CurrentConfig holds at the point of failure, then rethrows the
                // original exception.
                panel.LoadConfig(panel.CurrentConfig);
                throw;
            }
        }

        /// <summary>
        /// 还原Panel控件配置
        /// </summary>
        /// <param name="panel">面板对象</param>
        /// <param name="cfg">panel配置</param>
        private static List<PanelConfig> RevertConfig(WallPanel panel, Panel_Cfg_t cfg)
        {
            var panelConfigs = new List<PanelConfig>();

            foreach (var scene in cfg.Scenes)
            {
                var config = new PanelConfig();
                config.Name = scene.Name.ToUTF8String();
                config.IsDeleted = scene.IsDeleted.ToBool();
                foreach (var ctrl in scene.Ctrl)
                {
                    // Entries whose ControlID matches no panel control are skipped; with duplicate
                    // IDs, the first match is used.
                    var source = panel.ControlList.FirstOrDefault(c => c.Host.ControlID == ctrl.ControlID);
                    if (source != null)
                    {
                        // InitNewHost replaces source.Host, so the link host is saved first and
                        // copied onto the new host.
                        var lkHost = source.Host.LinkHost;
                        source.InitNewHost();
                        var host = source.Host;
                        host.LinkHost = lkHost;
                        config.HostList.Add(host);
                        RevertControls(host, ctrl);
                    }
                }
                panelConfigs.Add(config);
            }
            return panelConfigs;
        }

        private static void RevertControls(ICommandHost host, Panel_Control_t ctrl)
        {
            // Only the first action's type picks the branch; a null or empty Act yields Ignore and
            // adds no commands.
            var type = ctrl.Act == null || ctrl.Act.Length == 0 ? ActionType.Ignore : ctrl.Act[0].Type;
            if (type == ActionType.IO_Event || type == ActionType.COM_Event)
            {
                foreach (var act in ctrl.Act)
                {
                    var downAct = act.DownAct;
                    
                    // Each IO or COM action becomes its own command, built from its DownAct
                    // command, type and target.
                    var command = FuncProcessService.RevertCommand(Panel, new ICommand_t[] { downAct.Command }, act.Type, host.ControlType, act.Target);
                    if (command != null)
                    {
                        host.Commands.Add(command);
                    }
                }
            }
            else if (type == ActionType.Set || type == ActionType.Get || type == ActionType.Func)
            {
                //Set, Get, Func
                var count = ctrl.Act[0].UpAct.Commands.Length;
                var target = ctrl.Act[0].Target;
                // Command i joins the i-th UpAct command of every action. For example, 3 actions
                // with 2 commands each give 2 commands of 3 entries. The count and target come
                // from the first action.
                for (int i = 0; i < count; i++)
                {
                    var cmds = ctrl.Act.Select(act => (ICommand_t)act.UpAct.Commands[i]).ToArray();
                    var command = FuncProcessService.RevertCommand(Panel, cmds, type, host.ControlType, target);
                    if (command != null)
                    {
                        host.Commands.Add(command);
                    }
                }
            }
        }
    }
}
