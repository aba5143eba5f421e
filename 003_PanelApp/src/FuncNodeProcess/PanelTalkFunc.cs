/*
 * Builds the microphone talk branch of a wall panel's function tree and turns a chosen leaf into a
 * set or get command on the current control's host. InitFuncNodes offers one node per peripheral
 * (NonePanel) target, with a child per input channel and leaves tagged with a MicFuncObj.
 * ProcessFunc reads that tag back, then either updates a matching command on a CommonHost or
 * replaces the command of a DisplayCommandHost. RevertCommand rebuilds the same commands from
 * received protocol records, and LinkCommand mirrors a set command as a get command on a linked
 * display. Both rebuilding paths label commands through GetPrefixName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ZenriLor;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using PanelApp.Configuration;
using PanelApp.Properties;
using Smart.Basic;

namespace PanelApp.FuncNodeProcess
{
    /// <summary>
    /// Holds no fields; all state comes from PanelManager and the objects passed in.
    /// </summary>
    public class PanelTalkFunc : IFuncProcess
    {
        #region IFuncProcess 成员

        /// <summary>
        /// Returns nodes only when the target is the current panel, that panel is WPC or ICS, and
        /// the current control is WallPanel, Monitor or Phantom_PanelTalk; otherwise the array is
        /// empty.
        /// </summary>
        public TreeNode[] InitFuncNodes(TargetDev target)
        {
            List<TreeNode> talkNodes = new List<TreeNode>();

            // A missing current control maps to None, which the switch below ignores, so no nodes
            // are produced.
            ControlType ctrlType = PanelManager.CurrentControl == null ? ControlType.None : PanelManager.CurrentControl.Host.ControlType;
            if (PanelManager.CurrentPanel != null && target.Type == TargetType.WallPanel && PanelManager.CurrentPanel == target.Panel)
            {
                if (PanelManager.CurrentPanel.PanelRepInfo.Type == PanelType.WPC || PanelManager.CurrentPanel.PanelRepInfo.Type == PanelType.ICS)
                {
                    switch (ctrlType)
                    {
                        case ControlType.WallPanel:
                        case ControlType.Monitor:
                        case ControlType.Phantom_PanelTalk:
                            TreeNode funcTreeNode = new TreeNode(Resources.FuncTree_MicSetting);
                            // Only peripheral targets get a microphone subtree.
                            foreach (TargetDev tdev in PanelManager.CurrentPanel.TargetDevs)
                            {
                                if (tdev.Type == TargetType.NonePanel)
                                {
                                    funcTreeNode.Nodes.Add(CreateMicControlNode(tdev, ctrlType));
                                }
                            }
                            funcTreeNode.Expand();
                            talkNodes.Add(funcTreeNode);
                            break;
                    }
                }
            }

            return talkNodes.ToArray();
        }

        /// <summary>
        /// Adds one child per input channel of the device; an InChnnNum of 0 gives a device node
        /// with no children.
        /// </summary>
        private TreeNode CreateMicControlNode(TargetDev dev, ControlType controlType)
        {
            TreeNode funcTree = new TreeNode(dev.ToString());
            bool normalType = (controlType == ControlType.WallPanel || controlType == ControlType.None);
            int modelNum = 0;
            for (int i = 0; i < dev.Device.ModuleInfo.InChnnNum; i++)
            {
                // The label number comes from GetInputOrOutputNum and is shown one-based, while
                // the tags keep the raw loop index i as the channel; e.g. if it returns 2 for i =
                // 0, the label reads 3 but the tag holds channel 0.
                modelNum = PanelAppConfig.GetInputOrOutputNum(i, GenerateType.ByInput, dev.Device.ModuleInfo);
                TreeNode chnnNode = new TreeNode(Resources.FuncTree_ChannelAll + (modelNum + 1));

                if (normalType)
                {
                    // Wall panel controls get two LocalMic leaves, differing only in the second
                    // MicFuncObj argument (false, then true).
                    chnnNode.Nodes.Add(new TreeNode(Resources.FuncTree_Talk_Not) { Tag = new MicFuncObj(dev, false, (ushort)i, Algorithm.LocalMic, new bool[] { true }) });
                    chnnNode.Nodes.Add(new TreeNode(Resources.FuncTree_Talk_Not_Phon) { Tag = new MicFuncObj(dev, true, (ushort)i, Algorithm.LocalMic, new bool[] { true }) });
                }
                else
                {
                    // Monitor and phantom controls get two leaves with Algorithm.Off, told apart
                    // only by their single IsTalks flag.
                    chnnNode.Nodes.Add(new TreeNode(Resources.FuncTree_Talk_On) { Tag = new MicFuncObj(dev, false, (ushort)i, Algorithm.Off, new bool[] { true }) });
                    chnnNode.Nodes.Add(new TreeNode(Resources.FuncTree_Talk_Off) { Tag = new MicFuncObj(dev, false, (ushort)i, Algorithm.Off, new bool[] { false }) });
                }

                funcTree.Nodes.Add(chnnNode);
            }

            return funcTree;
        }

        public bool ProcessFunc(TreeNode node)
        {
            // Channel and device nodes carry no MicFuncObj tag, so selecting them returns false.
            if (node.Tag is MicFuncObj == false)
                return false;

            // Works on a clone so the param built below does not share the MicFuncObj kept on the
            // tree node.
            MicFuncObj obj = (MicFuncObj)(node.Tag as MicFuncObj).Clone();

            // Gives channel text, a dot, then leaf text, e.g. "<channel label>.<leaf label>".
            string prefixName = node.Parent.Text + "." + node.Text;     //Monitor 针对不同设备的通道使用组前缀来区分


            // The command target merges the current target device value and the selected device
            // value with a bitwise OR.
            byte target = (byte)((PanelManager.CurrentPanel.CurrentTargetDev.Value) | obj.TargetDev.Value);


            if (PanelManager.CurrentPanel.CurrentControl.Host is CommonHost)
            {
                PanelTalkSetParam param = new PanelTalkSetParam(obj);
                param.PrefixName = prefixName;
                param.Algo = obj.Algo;

                CommonHost bhost = PanelManager.CurrentPanel.CurrentControl.Host as CommonHost;

                // Reuses the first command whose param IsSameDev matches, updating its target and
                // param in place, so one device does not collect several talk set commands.
                ICommand command = bhost.Commands.FirstOrDefault(c =>
                {
                    return param.IsSameDev(c.GetParam());
                });

                if (command != null)
                {
                    command.Target = target;
                    command.SetParam(param);
                }
                else
                {
                    bhost.AddNotSameTypeCommand(new SetCommand<PanelTalkSetParam>() { Param = param, Target = target });
                }
            }
            else if (PanelManager.CurrentPanel.CurrentControl.Host is DisplayCommandHost)
            {
                DisplayCommandHost host = PanelManager.CurrentPanel.CurrentControl.Host as DisplayCommandHost;
                // Phantom talk displays show orange when off and other displays show no LED; on is
                // always green.
                LedStatus offColor = host.ControlType == ControlType.Phantom_PanelTalk ? LedStatus.Orange : LedStatus.Off;
                PanelTalkGetParam param = new PanelTalkGetParam(obj, LedStatus.Green, offColor);
                param.PrefixName = prefixName;

                // A display host holds a single command, so this replaces whatever it had.
                host.Command = new GetCommand<PanelTalkGetParam>() { Param = param, Target = target };
            }

            // Returns true even when the host is neither kind and nothing was changed.
            return true;
        }

        /// <summary>
        /// Only the first record decides the kind: up records become a SetCommand, down records a
        /// GetCommand, and anything else returns null. Reads cmd_ts[0], so the array must not be
        /// empty.
        /// </summary>
        public Smart.Basic.Command.ICommand RevertCommand(WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType,
            ControlType ctrlType, byte target)
        {
            ICommand_t ct = cmd_ts[0];
            if (ct.Cmd == Protocal.eInfoType.APP_XBAR_RQ_GET_MIC_TALK)
            {
                Panel_Talk_t talk = DataPack.ToStruct<Panel_Talk_t>(((Panel_UpCommand_t)ct).Buffer);
                TargetDev device = GetTargetDevice(wallpanel, talk);

                // Collects the distinct talk states across all records, each cast as an up record;
                // e.g. one record talking and one not gives two values, which GetPrefixName labels
                // as the on/off leaf.
                bool[] istalks = cmd_ts.Cast<Panel_UpCommand_t>().Select(ctt =>
                    {
                        return DataPack.ToStruct<Panel_Talk_t>(ctt.Buffer).IsTalk.ToBool();
                    }).Distinct().ToArray();

                string prefixName = GetPrefixName(talk, ((Panel_UpCommand_t)ct).Algo, istalks);

                {
                    Panel_UpCommand_t upt = (Panel_UpCommand_t)ct;
                    PanelTalkSetParam param = new PanelTalkSetParam(new MicFuncObj(device, Convert.ToBoolean(talk.Phan), talk.ChannelNum, upt.Algo, istalks));
                    param.PrefixName = prefixName;
                    // The set command keeps the target stored in the record, whereas the get
                    // command below uses the target argument.
                    return new SetCommand<PanelTalkSetParam>() { Param = param, Target = ((Panel_UpCommand_t)ct).Target };
                }
            }
            else if (ct.Cmd == Protocal.eInfoType.APP_XBAR_GET_MIC_TALK)
            {
                Panel_DownCommand_t t_ct = (Panel_DownCommand_t)ct;
                Panel_Talk_t talk = DataPack.ToStruct<Panel_Talk_t>(t_ct.Value);
                TargetDev device = GetTargetDevice(wallpanel, talk);

                string prefixName = GetPrefixName(talk, t_ct.Algo, new bool[] { talk.IsTalk.ToBool() });

                {
                    MicFuncObj mobj = new MicFuncObj(device, Convert.ToBoolean(talk.Phan), talk.ChannelNum, t_ct.Algo, new bool[] { talk.IsTalk.ToBool() });
                    PanelTalkGetParam param = new PanelTalkGetParam(mobj, t_ct.LedParam.On, t_ct.LedParam.Off);
                    param.PrefixName = prefixName;
                    return new GetCommand<PanelTalkGetParam>() { Param = param, Target = target };
                }
            }

            return null;
        }

        /// <summary>
        /// With one state, talking under LocalMic gives the Talk_Not leaf, talking under any other
        /// algorithm gives Talk_On, and not talking gives Talk_Off; two states give Talk_OnOff.
        /// Phan picks the phantom variants where they exist, and the channel is shown one-based.
        /// </summary>
        private string GetPrefixName(Panel_Talk_t talk, Algorithm algo, bool[] isTalks)
        {
            string mdlName = Resources.FuncTree_ChannelAll + (talk.ChannelNum + 1);

            string funcNode = "";
            if (isTalks.Length == 1)
            {
                if (isTalks[0])
                    if (algo == Algorithm.LocalMic)
                        funcNode = Convert.ToBoolean(talk.Phan) ? Resources.FuncTree_Talk_Not_Phon : Resources.FuncTree_Talk_Not;
                    else
                        funcNode = Convert.ToBoolean(talk.Phan) ? Resources.FuncTree_Talk_On_Phon : Resources.FuncTree_Talk_On;
                else
                    funcNode = Resources.FuncTree_Talk_Off;
            }
            else
                funcNode = Convert.ToBoolean(talk.Phan) ? Resources.FuncTree_Talk_OnOff_Phon : Resources.FuncTree_Talk_OnOff;

            return mdlName + "." + funcNode;
        }

        private static TargetDev GetTargetDevice(WallPanel wallpanel, Panel_Talk_t talk)
        {
            // Matches by IP among the panel's peripheral targets; no match means the target list
            // no longer holds that device, reported through the exception below.
            TargetDev device  = wallpanel.TargetDevs.FirstOrDefault(tar =>
                        {
                            return tar.Type == TargetType.NonePanel && tar.Device.IP.Equals(new IPAddress(talk.TargetIP));
                        });

            if (device == null ||  device.Type != TargetType.NonePanel)
                throw new Exception(Resources.Error_TargetListChanged);
            return device;

        }

        /// <summary>
        /// Acts only when the source's linked host is a Monitor or Phantom_PanelTalk display and
        /// the command is a talk set command; otherwise returns false and changes nothing.
        /// </summary>
        public bool LinkCommand(WallPanel wallpanel, ICommandSource source, ICommand command, LedStatus onColor, LedStatus offColor)
        {
            DisplayCommandHost host = source.Host.LinkHost as DisplayCommandHost;

            if (host != null && (host.ControlType == ControlType.Monitor || host.ControlType == ControlType.Phantom_PanelTalk))
            {
                SetCommand<PanelTalkSetParam> setCommand = command as SetCommand<PanelTalkSetParam>;
                if (setCommand != null)
                {

                    // Uses only the first talk state, so a set command carrying both states is
                    // mirrored with just its first one.
                    bool isTalk = setCommand.Param.MicObj.IsTalks[0];  //取一条命令的状态作为另一条命令的状态

                    PanelTalkGetParam param = new PanelTalkGetParam(setCommand.Param.MicObj, onColor, offColor);
                    // Builds a talk record from the device IP and channel only so GetPrefixName
                    // can produce the label.
                    Panel_Talk_t talk = new Panel_Talk_t(param.MicObj.TargetDev.Device.IP.GetAddressBytes(), param.MicObj.ChannelNum, false, isTalk);
                    param.PrefixName = GetPrefixName(talk, param.Algo, new bool[] { isTalk });

                    // Copies the set command's target so the display reads the same device.
                    host.Command = new GetCommand<PanelTalkGetParam>() { Param = param, Target = setCommand.Target };

                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Orders talk commands by raw channel number; any other param sorts as 0.
        /// </summary>
        public int GetSortIndex(ICommand cmd)
        {
            CommandParam cmd_t = cmd.GetParam();
            if (cmd_t is PanelTalkGetParam)
            {
                var t_param = cmd_t as PanelTalkGetParam;
                return t_param.MicObj.ChannelNum;
            }
            else if (cmd_t is PanelTalkSetParam)
            {
                var t_param = cmd_t as PanelTalkSetParam;
                return t_param.MicObj.ChannelNum;
            }

            return 0;
        }

        #endregion
    }
}
