/*
 * Builds the panel scene-switch entries of the function tree and turns a chosen entry into a
 * command on the current control's host. InitFuncNodes lists one tree node per configured scene,
 * each tagged with a PanelPresetFuncObj. ProcessFunc reads that tag back and stores either a set
 * command (switch scene) or a get command (LED follows scene) depending on the host kind.
 * RevertCommand and LinkCommand go the other way: they decode a Panel_Switch_t from raw command
 * structs and resolve the scene through GetPresetFuncObj against the wall panel's target list.
 * GetSortIndex orders the commands by scene index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenriLor;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using PanelApp.Properties;

namespace PanelApp.FuncNodeProcess
{
    /**
     * ch:面板场景 | en:Panel scene
     */
    public class PanelPresetFunc:IFuncProcess
    {
        private const int DefaultPanelPersetCount = 8;

        /**
         * ch:初始化功能结点 | en:Initialize the func nodes
         */
        public TreeNode[] InitFuncNodes(TargetDev target)
        {
            List<TreeNode> ret = new List<TreeNode>();
            // Non-panel targets get an empty array, and so does any current control whose host
            // type is not one of the three button types below; a null current control is switched
            // on as the enum's default value rather than dereferenced.
            if (target.Type != TargetType.Panel)
                return ret.ToArray();
            // 只有该类型面板支持可切换场景
            switch (PanelManager.CurrentControl != null ? PanelManager.CurrentControl.Host.ControlType : default(ControlType))
            {
                case ControlType.MomentButton:
                case ControlType.RemainButton:
                case ControlType.PageButton:
                    break;
                default:
                    return ret.ToArray();
            }
            
            TreeNode tnroot = new TreeNode(Resources.FuncTree_PresetName);
            // One child per entry in ConfigList, labelled with a one-based index; a scene at index
            // 0 named "Lobby" shows as "[1]Lobby". Every node created here carries the CloseOpen
            // reload mode.
            for (int i = 0; i < target.Panel.ConfigList.Count; i++)
            {
                PanelPresetFuncObj fo = new PanelPresetFuncObj(target.Panel, target.Panel.ConfigList[i].Name, (byte)i, eReload.CloseOpen);
                string senceName = "[" + (i + 1).ToString() + "]" + target.Panel.ConfigList[i].Name;
                tnroot.Nodes.Add(new TreeNode(senceName) { Tag = fo });
            }
            tnroot.Expand();
            ret.Add(tnroot);

            return ret.ToArray();

        }

        /**
         * ch:获取预设场景名称 | en:Get preset scene name 
         * senceName:场景1
         * reload:加载方式
         */
        private string GetPresetName(string senceName, eReload reload, byte scene)
        {
            string prname = string.Empty;

            // For Append, NoReload and CloseOpen the scene name gets the matching resource text in
            // brackets, e.g. "Lobby(" + append text + ")". Any other reload value ignores
            // senceName and returns the generic preset name with scene+1, so scene 2 gives that
            // name followed by "3".
            switch (reload)
            {
                case eReload.Append:
                    prname = Resources.FuncTree_PresetReload_Append;
                    break;
                case eReload.NoReload:
                    prname = Resources.FuncTree_PresetReload_Default;
                    break;
                case eReload.CloseOpen:
                    prname = Resources.FuncTree_PresetReload_Cover;
                    break;
                default:
                    return Resources.FuncTree_PresetName + (scene + 1).ToString();

            }
            // An empty resource string leaves the bare scene name without brackets.
            if (!string.IsNullOrEmpty(prname))
                return senceName + "(" + prname + ")";
            else
                return senceName;
        }

        /**
        * ch:选中的信息被修改 | en:Selected information has been modified
        */
        public bool ProcessFunc(TreeNode node)
        {
            // Only nodes built by InitFuncNodes carry a PanelPresetFuncObj tag, so other nodes and
            // non-panel targets are rejected with false.
            if (!(node.Tag is PanelPresetFuncObj) || PanelManager.CurrentPanel.CurrentTargetDev.Type != TargetType.Panel)
                return false;
            PanelPresetFuncObj obj = node.Tag as PanelPresetFuncObj;
            byte target = PanelManager.CurrentPanel.CurrentTargetDev.Value;
            if (PanelManager.CurrentPanel.CurrentControl.Host is CommonHost)
            {
                // A-B指令改成对象
                PanelPresetSetParam param = new PanelPresetSetParam(obj.Panel, obj.PresetName, obj.PresetIndex, obj.PresetReload);
                CommonHost ph = PanelManager.CurrentPanel.CurrentControl.Host as CommonHost;
                SetCommand<PanelPresetSetParam> newCommand = new SetCommand<PanelPresetSetParam>() { Param = param, Target = target };
                // A CommonHost keeps at most one preset set command per device: a command whose
                // param reports IsSameDev has its Param replaced in place, keeping its position in
                // the list. A new command is appended only when no such match is found or the
                // match is not a SetCommand of this param type.
                SetCommand<PanelPresetSetParam> prevCommand = ph.Commands.FirstOrDefault(c => param.IsSameDev(c.GetParam())) as SetCommand<PanelPresetSetParam>;
                if (prevCommand != null)
                    prevCommand.Param = newCommand.Param;
                else
                    ph.Commands.Add(newCommand);

                return true;
            }
            else if (PanelManager.CurrentPanel.CurrentControl.Host is DisplayCommandHost)
            {
                DisplayCommandHost ph = PanelManager.CurrentPanel.CurrentControl.Host as DisplayCommandHost;
                // A-B指令获取对象
                LedStatus offLed = ph.ControlType == ControlType.PageButton ? LedStatus.Indirect : LedStatus.Keep;
                PanelPresetGetParam param = new PanelPresetGetParam(obj.Panel, obj.PresetName, obj.PresetIndex, LedStatus.Light, offLed);
                ph.Command = new GetCommand<PanelPresetGetParam> { Param = param, Target = target };
                return true;
            }
            return false;
        }

        /**
         * ch:生成反序列化指令 | en:Generate deserialization instructions
         */
        public ICommand RevertCommand(WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType, ControlType ctrlType, byte target)
        {
            // Only the first struct is read, so cmd_ts must hold at least one element; an empty
            // array throws IndexOutOfRangeException.
            ICommand_t tmp = cmd_ts[0];
            if (tmp.Cmd == Protocal.eInfoType.Panel_Up)
            {
                // An up struct rebuilds a scene-switch set command whose target comes from the
                // struct itself, not from the target argument.
                Panel_UpCommand_t ct = (Panel_UpCommand_t)tmp;
                Panel_Switch_t val = DataPack.ToStruct<Panel_Switch_t>(ct.Buffer);
                PanelPresetFuncObj fo = GetPresetFuncObj(wallpanel, val, ct.Target, ctrlType, false);
                PanelPresetSetParam param = new PanelPresetSetParam(fo.Panel, fo.PresetName, fo.PresetIndex, fo.PresetReload);
                SetCommand<PanelPresetSetParam> newCommand = new SetCommand<PanelPresetSetParam>() { Param = param, Target = ct.Target };
                return newCommand;
            }
            else if (tmp.Cmd == Protocal.eInfoType.Panel_Down)
            {
                // A down struct rebuilds a LED-follow get command that uses the target argument
                // and takes its on and off LED states from the struct.
                Panel_DownCommand_t ct = (Panel_DownCommand_t)tmp;
                Panel_Switch_t val = DataPack.ToStruct<Panel_Switch_t>(ct.Value);

                // 检查场景名称
                PanelPresetFuncObj fo = GetPresetFuncObj(wallpanel, val, target, ctrlType, false);
                PanelPresetGetParam param = new PanelPresetGetParam(fo.Panel, fo.PresetName, fo.PresetIndex, ct.LedParam.On, ct.LedParam.Off);
                GetCommand<PanelPresetGetParam> newCommand = new GetCommand<PanelPresetGetParam>() { Param = param, Target = target };
                return newCommand;
            }
            // Struct kinds other than Panel_Up and Panel_Down yield null.
            return null;
        }

        /**
         * ch:填充节点对象 | en:Fill node object
         */
        private PanelPresetFuncObj GetPresetFuncObj(WallPanel wallpanel, Panel_Switch_t ps, byte target, ControlType ctlType, bool isLink)
        {
            // The byte target must match a panel-type entry in the wall panel's current target
            // list.
            TargetDev targetDev = wallpanel.TargetDevs
                .FirstOrDefault(tar => tar.Type == TargetType.Panel && tar.Value == target);
            if (targetDev == null || targetDev.Type != TargetType.Panel)
            {
                // When no such entry exists, listeners are told the target list changed, and then
                // an exception stops the revert or link.
                EventHelper.RaiseNetEvent(PanelManagerForm.TargetListChanged, null, EventArgs.Empty);
                throw new Exception(Resources.Error_TargetListChanged);
            }

            string senceName;
            // A scene index beyond the configured list still resolves: with 3 configs and Scene 5
            // the name becomes the generic preset name plus "6", and the index itself is kept
            // unchanged.
            if (targetDev.Panel.ConfigList.Count > ps.Scene)
                senceName = targetDev.Panel.ConfigList[ps.Scene].Name;
            else
                senceName = Resources.FuncTree_PresetName + (ps.Scene + 1).ToString();
            PanelPresetFuncObj fo = new PanelPresetFuncObj(targetDev.Panel, senceName, ps.Scene, ps.Reload);
            return fo;
        }

        /**
         * ch:链接指令 | en:Link command
         */
        public bool LinkCommand(WallPanel wallpanel, ICommandSource source, ICommand command, LedStatus onColor, LedStatus offColor)
        {
            // 指示灯的联动指令
            DisplayCommandHost dp = source.Host.LinkHost as DisplayCommandHost;
            // Only a linked display host that is a MomentButton or PageButton gets an indicator
            // command; other hosts return false.
            if (dp != null && (dp.ControlType == ControlType.MomentButton
                            || dp.ControlType == ControlType.PageButton))
            {
                // 取得场景切换的指令
                SetCommand<PanelPresetSetParam> sc = command as SetCommand<PanelPresetSetParam>;
                // 生成指令结构体
                Panel_UpCommand_t up = (Panel_UpCommand_t)command.ToCmdStruct()[0];
                // 填充指令
                if (sc != null)
                {
                    Panel_Switch_t pst = DataPack.ToStruct<Panel_Switch_t>(up.Buffer);
                    PanelPresetFuncObj fo = GetPresetFuncObj(wallpanel, pst, sc.Target, dp.ControlType, true);
                    PanelPresetGetParam param = new PanelPresetGetParam(fo.Panel, fo.PresetName, fo.PresetIndex, onColor, offColor);
                    // The linked host's LED command points at the same target and scene as the set
                    // command, using the on and off colours the caller passed in.
                    dp.Command = new GetCommand<PanelPresetGetParam> { Param = param, Target = sc.Target };
                    return true;
                }
            }
            return false;
        }

        /**
         * ch:获取当前指令的排序索引 | en:Get the sorting index of the current instruction
         */
        public int GetSortIndex(ICommand cmd)
        {
            CommandParam param = cmd.GetParam();
            if (param is PanelPresetGetParam)
            {
                var mp = param as PanelPresetGetParam;
                // Both param kinds sort by their scene index, so commands for scene 0 come first;
                // any other param sorts as 0.
                return mp.SceneIndex;
            }
            else if (param is PanelPresetSetParam)
            {
                var mp = param as PanelPresetSetParam;
                return mp.SceneIndex;
            }
            return 0;
        }

        /**
         * ch:设置场景功能结点打包对象 | en:Setting the node scene package object
         */
        public class PanelPresetFuncObj
        {
            public WallPanel Panel { get; set; }
            public string PresetName { get; set; }
            public byte PresetIndex { get; set; }
            public eReload PresetReload { get; set; }
            public PanelPresetFuncObj() { }
            public PanelPresetFuncObj(WallPanel panel, string presetName, byte presetIndex, eReload presetReload)
            {
                Panel = panel;
                PresetName = presetName;
                PresetIndex = presetIndex;
                PresetReload = presetReload;
            }
        }
    }
}
