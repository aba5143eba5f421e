/*
 * Builds the "scene" branch of a function tree for panel targets and turns a chosen scene into a
 * preset command on the current control's host. InitFuncNodes and CreateDevicePresetNodes create
 * nodes tagged with a Device_Switch_t holding the preset number, and ProcessFunc later reads that
 * tag back. RevertCommand rebuilds set or get commands from raw command data, and GetPresetName
 * regenerates the same nodes to recover the display name. LinkCommand mirrors a set command as a
 * get command on a linked display host, and GetSortIndex orders commands by preset number. All of
 * these read the selected panel, target and control through PanelManager.
 */
using ZenriLor;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Shingle;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PanelApp.FuncNodeProcess
{
    /// <summary>
    /// 设备情景功能处理工序。
    /// </summary>
    public class DevicePresetFunc : IFuncProcess
    {
        //情景个数
        private const int MaxDevicePresetCount = 9;
        /// <summary>
        /// 初始化界面节点。
        /// </summary>
        /// <param name="target">操作目标设备。</param>
        /// <returns>界面节点集合。</returns>
        public TreeNode[] InitFuncNodes(TargetDev target)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            if (target.Type != TargetType.Panel)
                return nodes.ToArray();

            // A null current control yields the enum default instead of a dereference, so the
            // check below decides whether the branch appears at all.
            ControlType ctype = PanelManager.CurrentControl == null ? default(ControlType) : PanelManager.CurrentControl.Host.ControlType;
            if (ctype != ControlType.Switch && ctype != ControlType.Knob && ctype != ControlType.MultiSwitch)
                return nodes.ToArray();

            // The parent node carries no Tag, so ProcessFunc rejects it, and only the child scene
            // nodes act.
            var parent = new TreeNode(Properties.Resources.FuncTree_SceneName);
            parent.Nodes.AddRange(CreateDevicePresetNodes());
            nodes.Add(parent);
            return nodes.ToArray();
        }
        private TreeNode[] CreateDevicePresetNodes()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // The loop starts at 1 and stops below MaxDevicePresetCount, so it makes eight nodes
            // for presets 1 to 8. For example, i = 3 gives the scene resource name followed by
            // "3", tagged with Preset 3.
            for (int i = 1; i < MaxDevicePresetCount; ++i)
            {
                var item = new TreeNode(
                    Properties.Resources.FuncTree_SceneName + i.ToString())
                {
                    Tag = new Device_Switch_t() { Preset = (uint)i }
                };
                nodes.Add(item);
            }
            return nodes.ToArray();
        }
        /// <summary>
        /// 判断当前工序是否要处理此节点。
        /// </summary>
        /// <param name="node">操作的树状节点。</param>
        /// <returns>返回false则表示工序未处理。</returns>
        public bool ProcessFunc(TreeNode node)
        {
            // Returning false lets another process handle nodes that are not scene nodes, or a
            // target that is not a panel.
            if (!(node.Tag is Device_Switch_t) ||
                PanelManager.CurrentPanel.CurrentTargetDev.Type != TargetType.Panel)
                return false;

            Device_Switch_t dev = (Device_Switch_t)node.Tag;
            byte target = PanelManager.CurrentPanel.CurrentTargetDev.Value;
            var name = node.Text;

            // A CommonHost gets the set command appended through AddNotSameTypeCommand. A
            // DisplayCommandHost instead has its single Command replaced by a get command. Any
            // other host is left unhandled.
            if (PanelManager.CurrentPanel.CurrentControl.Host is CommonHost)
            {
                var param = new DevicePresetSetParam(
                    PanelManager.CurrentPanel.CurrentTargetDev.Device, dev.Preset) { PrefixName = name };
                var host = PanelManager.CurrentPanel.CurrentControl.Host as CommonHost;
                host.AddNotSameTypeCommand(new SetCommand<DevicePresetSetParam>() { Param = param, Target = target });
                return true;
            }
            else if (PanelManager.CurrentPanel.CurrentControl.Host is DisplayCommandHost)
            {
                var host = PanelManager.CurrentPanel.CurrentControl.Host as DisplayCommandHost;
                // The on colour is always Red. The off colour is Yellow for a MultiSwitch and
                // Green for the other control types.
                var led = host.ControlType == ControlType.MultiSwitch ? LedStatus.Yellow : LedStatus.Green;
                var param = new DevicePresetGetParam(
                    PanelManager.CurrentPanel.CurrentTargetDev.Device, dev.Preset, LedStatus.Red, led) { PrefixName = name };
                host.Command = new GetCommand<DevicePresetGetParam>() { Param = param, Target = target };
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 生成反向指令。
        /// </summary>
        /// <param name="wallpanel">操作的墙板。</param>
        /// <param name="cmd_ts">发送指令的数据，由于该方法对不同的控件进行了统一化的处理，故数据为指令数组。</param>
        /// <param name="ctrlType">首控件类型。</param>
        /// <param name="target">目标。</param>
        /// <returns>反向命令。</returns>
        public Smart.Basic.Command.ICommand RevertCommand(
            WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType, ControlType ctrlType, byte target)
        {
            // Only the first element is examined, so an empty array throws
            // IndexOutOfRangeException.
            ICommand_t cmd_t = cmd_ts[0];
            if (cmd_t.Cmd == Protocal.eInfoType.AU_TYPE_DEVICE_CURRENT_PRESET) // DevicePresetSetParam.MsgType
            {
                // Upward data keeps its own target byte, and the result uses up.Target. The
                // downward branch below uses the target argument instead.
                var up = (Panel_UpCommand_t)cmd_t;
                var val = DataPack.ToStruct<Device_Switch_t>(up.Buffer);
                LogicDevice dev = GetTargetPanel(wallpanel, up.Target);
                // The name is derived from the preset number, not carried in the command data, so
                // it matches the tree text only for presets 1 to 8.
                var name = GetPresetName(dev, val.Preset);
                var param = new DevicePresetSetParam(dev, val.Preset) { PrefixName = name };
                return new SetCommand<DevicePresetSetParam>() { Param = param, Target = up.Target };
            }
            else if (cmd_t.Cmd == Protocal.eInfoType.PPTLOADMDLFILE) // DevicePresetGetParam.MsgType
            {
                var down = (Panel_DownCommand_t)cmd_t;
                var val = DataPack.ToStruct<Device_Switch_t>(down.Value);
                LogicDevice dev = GetTargetPanel(wallpanel, target);
                var name = GetPresetName(dev, val.Preset);
                var param = new DevicePresetGetParam(dev, val.Preset, down.LedParam.On, down.LedParam.Off) { PrefixName = name };
                return new GetCommand<DevicePresetGetParam>() { Param = param, Target = target };
            }
            return null;
        }
        //获取情景预设名称。
        private string GetPresetName(LogicDevice device, uint presetIndex)
        {
            // The nodes are rebuilt on every call so that the name stays in step with the text
            // InitFuncNodes shows.
            var nodes = CreateDevicePresetNodes();
            foreach (var item in nodes)
            {
                if (!(item.Tag is Device_Switch_t))
                    continue;

                var tag = (Device_Switch_t)item.Tag;
                if (tag.Preset == presetIndex)
                    return item.Text;
            }
            // A preset outside the tree's range, such as 0 or 9, falls back to the device IP
            // followed by the index in brackets.
            return device.IP.ToString() + "[" + presetIndex + "]";
        }
        //获取操作设备。
        private static LogicDevice GetTargetPanel(WallPanel wallpanel, byte target)
        {
            // A match requires both a panel-type target and an equal value byte.
            var tar = wallpanel.TargetDevs
                .FirstOrDefault(t => t.Type == TargetType.Panel && t.Value == target);

            if (tar == null)
            {
                // Listeners are told the target list changed before the exception aborts the
                // caller's reconstruction.
                EventHelper.RaiseNetEvent(PanelManagerForm.TargetListChanged, null, EventArgs.Empty);
                throw new Exception(Properties.Resources.Error_TargetListChanged);
            }
            return tar.Device;
        }
        /// <summary>
        /// 对指令进行关联。
        /// </summary>
        /// <param name="wallpanel">操作的墙板。</param>
        /// <param name="source">指令源。</param>
        /// <param name="command">指令体。</param>
        /// <param name="onColor">开启颜色。</param>
        /// <param name="offColor">关闭颜色。</param>
        /// <returns>处理过则返回true，否则返回false。</returns>
        public bool LinkCommand(WallPanel wallpanel, ICommandSource source, Smart.Basic.Command.ICommand command, LedStatus onColor, LedStatus offColor)
        {
            var host = source.Host.LinkHost as DisplayCommandHost;
            // Only Switch and MultiSwitch display hosts are linked here. Knob controls and other
            // hosts return false.
            if (host != null && (host.ControlType == ControlType.Switch || host.ControlType == ControlType.MultiSwitch))
            {
                var set = command as SetCommand<DevicePresetSetParam>;
                if (set != null)
                {
                    // The set command's device, preset and name are carried over, and the caller's
                    // colours are applied to the new get command.
                    var param = new DevicePresetGetParam(
                        set.Param.Device, set.Param.PresetIndex, onColor, offColor) { PrefixName = set.Param.PrefixName };
                    // Assigning host.Command replaces any command the linked host already had.
                    host.Command = new GetCommand<DevicePresetGetParam>() { Param = param, Target = set.Target };
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 获取指令顺序标记。
        /// </summary>
        /// <param name="cmd">待获得指令顺序标记的指令。</param>
        /// <returns>顺序标记，用于进行排序。</returns>
        public int GetSortIndex(Smart.Basic.Command.ICommand cmd)
        {
            // Get and set parameters share one ordering key, the preset index, so preset 2 sorts
            // before preset 5 whatever the command type. Any other parameter sorts as 0.
            var param = cmd.GetParam();
            if (param is DevicePresetGetParam)
            {
                var host = param as DevicePresetGetParam;
                return (int)host.PresetIndex;
            }
            if (param is DevicePresetSetParam)
            {
                var host = param as DevicePresetSetParam;
                return (int)host.PresetIndex;
            }
            return 0;
        }
    }
}
