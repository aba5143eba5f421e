/*
 * Builds a device vertex's function tree from configuration and turns a clicked tree node into a
 * command on the panel's currently selected control. InitFuncNodes filters the configs by
 * telephone support and by the current control type through GetNodeByConfig. ProcessFunc then
 * sends the node to either the common (input) or the display command builder, and both parse the
 * config's Tag string with AnalysisConfigTag. RevertCommand runs the other way: it decodes raw
 * up/down command data into a value info and values, finds the matching config with the recursive
 * GetFuncConfig, and rebuilds a SetCommand or GetCommand named by GetPrefixName. LinkCommand
 * derives a display GetCommand from a push button's set command, and GetSortIndex orders commands
 * by CompileIndex. Everything reads PanelManager.CurrentPanel or
 * VertexCollectionManager.CurrentVertex, so these must be set before any call.
 */
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Shingle;
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;
using PanelApp.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PanelApp.Properties;

namespace PanelApp.FuncNodeProcess
{
    /// <summary>
    /// 设备顶点功能的代理
    /// </summary>
    public class DeviceVertexFunc : IFuncProcess
    {
        #region IFuncProcess 成员

        /// <summary>
        /// 通过 target 初始化并返回 功能树
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public TreeNode[] InitFuncNodes(TargetDev target)
        {
            // Only Device targets produce nodes; any other target type returns an empty array.
            List<TreeNode> result = new List<TreeNode>();

            //某个 Dev Name
            if (target.Type == TargetType.Device)
            {
                // isHaveTel mirrors ModuleInfo.IsHaveTel. A config named "TelParam" is skipped
                // when the module lacks it, which drops its whole subtree, because children are
                // only built through their parent.
                bool isHaveTel = true;
                List<VertexFuncConfig> vertexFuncConfigList = PanelAppConfig.GetVertexFuncConfigList(target.Device.ModuleInfo);
                if (!target.Device.ModuleInfo.IsHaveTel)
                {
                    isHaveTel = false;
                }
                foreach (VertexFuncConfig cfg in vertexFuncConfigList)
                {
                    if (cfg.Name == "TelParam" && !isHaveTel)
                    {
                        continue;
                    }
                    // GetNodeByConfig returns null when the current control does not accept this
                    // config's control types, and such top-level entries are left out.
                    TreeNode node = GetNodeByConfig(cfg);
                    if (node != null)
                    {
                        // Expansion runs only after the whole subtree exists, because
                        // ExpandVertexNode walks the child nodes already added.
                        ExpandVertexNode(node);
                        result.Add(node);
                    }
                }
            }

            return result.ToArray();
        }


        /// <summary>
        /// 从 配置文件解析出功能树
        /// </summary>
        /// <param name="cfg"></param>
        /// <returns></returns>
        private TreeNode GetNodeByConfig(VertexFuncConfig cfg)
        {
            var wallPanel = PanelManager.CurrentPanel;
            // A null ControlTypes accepts every control type, and with no current control nothing
            // is built. Example: ControlTypes {Knob} while the current host is a Push returns
            // null, and that config's children are never examined.
            if (wallPanel.CurrentControl == null || (cfg.ControlTypes != null && !cfg.ControlTypes.Contains((int)wallPanel.CurrentControl.Host.ControlType)))
            {
                return null;
            }
            // Tag holds the config so that ProcessFunc and ExpandVertexNode can read it back from
            // the clicked node.
            TreeNode node = new TreeNode(cfg.Text);
            //给新增加的树节点添加相关信息
            node.Tag = cfg;
            if (cfg.FuncConfigList != null)
            {
                foreach (VertexFuncConfig subCfg in cfg.FuncConfigList)
                {
                    // Each child goes through the same control-type filter. Rejected children are
                    // omitted, but the parent is still returned even if it ends up with no
                    // children.
                    TreeNode subNode = GetNodeByConfig(subCfg);
                    if (subNode != null)
                    {
                        node.Nodes.Add(subNode);
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// 判断树节点配置的是否折叠，如果折叠则展开相应的级数。
        /// 前提：所有树节点必须在展开的时候生成
        /// </summary>
        /// <param name="node"></param>
        private void ExpandVertexNode(TreeNode node)
        {
            // A node without a config, or whose config has NodeCollapse false, is expanded and
            // descent continues. A collapsed config stops the descent, so its descendants stay
            // unexpanded even if their own NodeCollapse is false.
            VertexFuncConfig cfg = node.Tag as VertexFuncConfig;
            if (cfg == null || !cfg.NodeCollapse)
            {
                node.Expand();
                //展开相应数目的子节点
                foreach (TreeNode subNode in node.Nodes)
                {
                    ExpandVertexNode(subNode);
                }
            }
        }

        /// <summary>
        /// 根据功能树得到控件配置的命令
        /// </summary>
        /// <param name="node">点击的具体树节点</param>
        /// <returns></returns>
        public bool ProcessFunc(TreeNode node)
        {
            //对于点击的树节点判断类型
            if ((node.Tag) is VertexFuncConfig)
            {
                // NotifyInfo is required because every parameter built from the config wraps it.
                VertexFuncConfig cfg = node.Tag as VertexFuncConfig;
                if (cfg.NotifyInfo == null)
                {
                    throw new Exception("功能树配置错误, NotifyValueInfo 为空.");
                }

                //公共命令
                if (PanelManager.CurrentPanel.CurrentControl.Host is CommonHost)
                {
                    return AddVertexFuncCommonCommand(node);
                }
                //显示命令
                if (PanelManager.CurrentPanel.CurrentControl.Host is DisplayCommandHost)
                {
                    return AddVertexFuncDisplayCommand(node);
                }
            }
            return false;
        }

        /// <summary>
        /// Parses cfg.Tag according to TagType. Every out starts as an empty array or zero, so a
        /// branch that does not set one still returns a defined value.
        /// </summary>
        private void AnalysisConfigTag(VertexFuncConfig vfc, out object[] values, out short min, out short max, out short step)
        {
            values = new object[] { };
            min = 0;
            max = 0;
            step = 0;
            if (vfc.TagType == TagType.Boolean)
            {
                // Boolean tags are '|'-separated: "true|false" gives two values and "true" gives
                // one. Convert.ToBoolean throws on text that is not a boolean literal.
                string[] ss = vfc.Tag.Split('|');
                values = ss.Select(b => (object)Convert.ToBoolean(b.Trim())).ToArray();
                // The count is checked after conversion, so three valid booleans still fail here.
                if (values.Length != 1 && values.Length != 2)
                {
                    throw new Exception("配置错误, Boolean 类型的 Tag 格式不正确.");
                }
            }
            else if (vfc.TagType == TagType.Stepper)
            {
                // Stepper format is "step,min,max", and each part must fit in a short. Example:
                // "2,-10,10" gives step 2, min -10 and max 10, and values stays empty.
                string[] tok = vfc.Tag.Split(',');
                if (tok.Length != 3 || !short.TryParse(tok[0], out step)
                    || !short.TryParse(tok[1], out min) || !short.TryParse(tok[2], out max))
                {
                    throw new Exception("配置错误, Stepper 类型的 Tag 格式不正确.");
                }
            }
            else if (vfc.TagType == TagType.Numerical)
            {
                // Numerical format is "value,min,max", with the value parsed as an int. Example:
                // "5,0,100" gives values {5}, min 0, max 100 and step 0.
                string[] tok = vfc.Tag.Split(',');
                int value;
                if (tok.Length != 3 || !int.TryParse(tok[0], out value)
                    || !short.TryParse(tok[1], out min) || !short.TryParse(tok[2], out max))
                {
                    throw new Exception("配置错误, Numerical 类型的 Tag 格式不正确.");
                }
                values = new object[] { value };
            }
            else
            {
                // Any other TagType is a configuration error.
                throw new Exception("配置错误, 未定义的 Tar 类型");
            }
        }

        #region add common command

        /// <summary>
        /// 得到需要发送的指令
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool AddVertexFuncCommonCommand(TreeNode node)
        {
            if (PanelManager.CurrentPanel.CurrentControl.Host is CommonHost)
            {
                VertexFuncConfig cfg = node.Tag as VertexFuncConfig;
                object[] values;
                short min, max, step;
                // The tag is parsed before the control type is checked, so a malformed tag throws
                // even when no branch below would apply.
                AnalysisConfigTag(cfg, out values, out min, out max, out step);
                string prefixName = GetPrefixName(cfg);

                // The current target device's byte value becomes each command's Target.
                byte target = PanelManager.CurrentPanel.CurrentTargetDev.Value;
                //添加命令
                CommonHost host = ((CommonHost)PanelManager.CurrentPanel.CurrentControl.Host);
                // For a Push the order of checks matters: a Stepper tag wins first, then a Tel
                // field under TelParam, then SystemMute, and only then the generic notify set.
                if (host.ControlType == ZenriLor.ControlType.Push)
                {
                    if (cfg.TagType == TagType.Stepper)
                    {
                        StepParam param = new StepParam(cfg.NotifyInfo, step, min, max) { PrefixName = prefixName };
                        // Algo replaces the parameter's own value only when the config sets one
                        // other than None. The Tel and notify branches below assign cfg.Algo
                        // unconditionally.
                        if (cfg.Algo != ZenriLor.Algorithm.None)
                        {
                            param.Algo = cfg.Algo;
                        }
                        host.AddNotSameTypeCommand(new SetCommand<StepParam>
                        {
                            Param = param,
                            Target = target,
                        });
                    }
                    else if (cfg.DspFieldName == "Tel" && cfg.ParentFunc.Name == "TelParam")
                    {
                        // The values are the one or two booleans parsed from the Tel config's Tag.
                        TelSetParam param = new TelSetParam(cfg.NotifyInfo, values) { PrefixName = prefixName, Algo = cfg.Algo };
                        host.AddNotSameTypeCommand(new SetCommand<TelSetParam>
                        {
                            Param = param,
                            Target = target,
                        });
                    }
                    else if (cfg.DspConfigName == "SystemMute")
                    {
                        // SystemMute sets are sent as Mute1, which pairs with the Mute2 read in
                        // AddVertexFuncDisplayCommand.
                        NotifySetParam param = new NotifySetParam(cfg.NotifyInfo, ZenriLor.Protocal.eInfoType.Mute1, values) { PrefixName = prefixName, Algo = cfg.Algo };
                        host.AddNotSameTypeCommand(new SetCommand<NotifySetParam>
                        {
                            Param = param,
                            Target = target,
                        });
                    }
                    else
                    {
                        // The generic push set passes the parsed tag values unchanged.
                        NotifySetParam param = new NotifySetParam(cfg.NotifyInfo, values) { PrefixName = prefixName, Algo = cfg.Algo };
                        host.AddNotSameTypeCommand(new SetCommand<NotifySetParam>
                        {
                            Param = param,
                            Target = target,
                        });
                    }
                    return true;
                }
                else if (host.ControlType == ZenriLor.ControlType.Knob)
                {
                    // A knob needs a Stepper tag, and its step, min and max come from the
                    // "step,min,max" parse.
                    if (cfg.TagType != TagType.Stepper)
                    {
                        throw new Exception("配置错误, 旋钮只能绑定 步进型");
                    }
                    StepParam param = new StepParam(cfg.NotifyInfo, step, min, max) { PrefixName = prefixName };
                    if (cfg.Algo != ZenriLor.Algorithm.None)
                    {
                        param.Algo = cfg.Algo;
                    }
                    host.AddNotSameTypeCommand(new SetCommand<StepParam>
                    {
                        Param = param,
                        Target = target,
                    });
                    return true;
                }
                else if (host.ControlType == ZenriLor.ControlType.Slider)
                {
                    // A slider needs a Numerical tag. Only its min and max are used here; the
                    // tag's leading value is not passed on.
                    if (cfg.TagType != TagType.Numerical)
                    {
                        throw new Exception("配置错误, 推子只能绑定 数值型");
                    }
                    ContinueSetParam param = new ContinueSetParam(cfg.NotifyInfo, min, max) { PrefixName = prefixName };
                    if (cfg.Algo != ZenriLor.Algorithm.None)
                    {
                        param.Algo = cfg.Algo;
                    }
                    host.AddNotSameTypeCommand(new SetCommand<ContinueSetParam>
                    {
                        Param = param,
                        Target = target,
                    });
                    return true;
                }
            }
            // Also reached when a CommonHost has a control type other than Push, Knob or Slider.
            return false;
        }

        #endregion

        #region add display command

        /// <summary>
        /// 得到需要发送的指令
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool AddVertexFuncDisplayCommand(TreeNode node)
        {
            if (PanelManager.CurrentPanel.CurrentControl.Host is DisplayCommandHost)
            {
                VertexFuncConfig cfg = node.Tag as VertexFuncConfig;
                object[] values;
                short min, max, step;
                AnalysisConfigTag(cfg, out values, out min, out max, out step);
                string prefixName = GetPrefixName(cfg);

                byte target = PanelManager.CurrentPanel.CurrentTargetDev.Value;
                //添加命令
                DisplayCommandHost host = ((DisplayCommandHost)PanelManager.CurrentPanel.CurrentControl.Host);
                if (host.ControlType == ZenriLor.ControlType.Led || host.ControlType == ZenriLor.ControlType.StateButton)
                {
                    // The on color is ON for both kinds; the off color is OFF for a Led and
                    // DarkRed for a StateButton. values[0] needs at least one parsed value, and a
                    // Stepper tag leaves values empty.
                    LedStatus defaultColor = host.ControlType == ZenriLor.ControlType.Led ? LedStatus.OFF : LedStatus.DarkRed;
                    NotifyGetParam param = new NotifyGetParam(cfg.NotifyInfo, values[0], LedStatus.ON, defaultColor);
                    if (cfg.DspConfigName == "SystemMute")
                    {
                        // SystemMute is read with Mute2, pairing with the Mute1 set built in
                        // AddVertexFuncCommonCommand, so the parameter created just above is
                        // replaced.
                        param = new NotifyGetParam(cfg.NotifyInfo, eInfoType.Mute2, values[0], LedStatus.ON, defaultColor);
                    }
                    param.PrefixName = prefixName;
                    if (cfg.Algo != ZenriLor.Algorithm.None) { param.Algo = cfg.Algo; }
                    host.Command = new GetCommand<NotifyGetParam>
                    {
                        Param = param,
                        Target = target
                    }; ;
                    return true;
                }
                else if (host.ControlType == ZenriLor.ControlType.Strip)
                {
                    if (cfg.TagType != TagType.Numerical)
                    {
                        throw new Exception("配置错误, 条形灯只能绑定 数值型");
                    }
                    string[] tok = cfg.Tag.ToString().Split(',');
                    if (tok.Length != 3)
                    {
                        throw new Exception("配置错误, Numerical 类型 Tag 格式错误");
                    }
                    // This writes the tag's value into the config's own NotifyInfo.Value.Value, so
                    // the shared config object is changed, not a copy made for this command.
                    cfg.NotifyInfo.Value.Value = values[0];
                    // The constructor takes max before min; RevertDownCommand passes
                    // StripParam.Max and StripParam.Min in the same order.
                    ContinueGetParam param = new ContinueGetParam(cfg.NotifyInfo, max, min) { PrefixName = prefixName };
                    param.ValueOffset = cfg.ValueOffset;
                    // An offset of -1 is kept as is. Otherwise twice the last generate index is
                    // added: offset 4 with GenerateIndexs {1, 3} gives 4 + 2*3 = 10.
                    if (cfg.ValueOffset != -1 && cfg.GenerateIndexs.Count > 0)
                    {
                        //一个控件如果包含多个 数据定位时， 取最后一个 数据的偏移
                        param.ValueOffset = cfg.ValueOffset + 2 * cfg.GenerateIndexs[cfg.GenerateIndexs.Count - 1];
                    }
                    if (cfg.Algo != ZenriLor.Algorithm.None)
                    {
                        param.Algo = cfg.Algo;
                    }
                    // Type1 and Type2 are not copied, so the param keeps its own value type for
                    // them. RevertDownCommand copies the raw value type unchanged.
                    if (cfg.ValueType != TypeEnum.Type1 && cfg.ValueType != TypeEnum.Type2)
                    {
                        param.ValueType = cfg.ValueType;
                    }
                    host.Command = new GetCommand<ContinueGetParam>
                    {
                        Param = param,
                        Target = target
                    }; ;
                    return true;
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Builds a dotted name from the config and its ancestors whose PrefixNameIndex is not -1,
        /// ordered by ascending index. Example: leaf "Gain" with index 2 under parent "Ch1" with
        /// index 1, grandparent -1, gives "Ch1.Gain.". With no contributing configs, or a null cfg,
        /// the result is ".".
        /// </summary>
        private string GetPrefixName(VertexFuncConfig cfg)
        {
            List<KeyValuePair<int, string>> nameCompoments = new List<KeyValuePair<int, string>>();
            VertexFuncConfig curCfg = cfg;
            while (curCfg != null)
            {
                if (curCfg != null && curCfg.PrefixNameIndex != -1)
                {
                    nameCompoments.Add(new KeyValuePair<int, string>(curCfg.PrefixNameIndex, curCfg.Text));
                }
                // Walks up through ParentFunc until it reaches a config with no parent.
                curCfg = curCfg.ParentFunc;
            }
            // List.Sort is not stable, so configs sharing the same index may join in either order.
            nameCompoments.Sort((k1, k2) =>
            {
                if (k1.Key == k2.Key)
                {
                    return 0;
                }
                else if (k1.Key < k2.Key)
                {
                    return -1;
                }
                else { return 1; }
            });

            return string.Join(".", nameCompoments.Select((kvp) => kvp.Value).ToArray()) + ".";
        }

        /// <summary>
        /// 逆向生成发送指令。主要应用于自动补全功能
        /// </summary>
        /// <returns></returns>
        public ICommand RevertCommand(WallPanel wallpanel, ICommand_t[] cmd_ts, ActionType actType, ControlType ctrlType, byte target)
        {
            // Only the first element's Cmd picks the branch, so cmd_ts must be non-empty. In the
            // up branch every element is then cast to Panel_UpCommand_t.
            ICommand_t cmd_t = cmd_ts[0];
            if (cmd_t.Cmd == eInfoType.POWER_DOWN || cmd_t.Cmd == eInfoType.Tel || cmd_t.Cmd == eInfoType.Mute1)
            {
                Panel_UpCommand_t upCmd = (Panel_UpCommand_t)cmd_t;

                NotifyValueInfo valueInfo = null;
                // Every up buffer is decoded at offset 0 without meter-level handling, and equal
                // values are collapsed into one.
                List<byte[]> bufferList = cmd_ts.Select(cmd => ((Panel_UpCommand_t)cmd).Buffer).ToList();
                List<object> values = this.RevertValueInfo(bufferList, 0, false, out valueInfo);
                // The target comes from the up command itself. A null config means the target
                // device was not found, and GetFuncConfig throws if the device exists but no
                // config matches.
                VertexFuncConfig cfg = GetFuncConfig(wallpanel, upCmd.Target, valueInfo, values.ToArray(), ctrlType, upCmd.Algo, upCmd.Step);
                if (cfg == null) { return null; }
                string prefixName = GetPrefixName(cfg);
                return this.RevertUpCommand(upCmd, valueInfo, actType, ctrlType, prefixName, values.ToArray());
            }
            else if (cmd_t.Cmd == eInfoType.Notify || cmd_t.Cmd == eInfoType.TelCheck || cmd_t.Cmd == eInfoType.StepCheck || cmd_t.Cmd == eInfoType.Mute2)
            {
                Panel_DownCommand_t downCmd = (Panel_DownCommand_t)cmd_t;
                // TelCheck is the only down command decoded as a meter level.
                bool isMeterLevel = (cmd_t.Cmd == eInfoType.TelCheck);
                NotifyValueInfo valueInfo = null;
                // Only downCmd.Value is decoded, at the command's own ValueOffset, and the
                // caller's target is used for the lookup.
                List<object> values = this.RevertValueInfo(new List<byte[]>() { downCmd.Value }, downCmd.ValueOffset, isMeterLevel, out valueInfo);
                VertexFuncConfig cfg = GetFuncConfig(wallpanel, target, valueInfo, values.ToArray(), ctrlType, downCmd.Algo, 0);
                if (cfg == null) { return null; }
                string prefixName = GetPrefixName(cfg);
                // A down command carries one value, so only the first decoded value is passed on.
                return this.RevertDownCommand(downCmd, target, valueInfo, actType, ctrlType, prefixName, values[0]);
            }
            return null;
        }

        /// <summary>
        /// Rebuilds from the stored Step, Min and Max of the up command, not from a config tag. For
        /// a Push, Algorithm.Step gives a StepParam; otherwise Tel, Mute1 (kept as the message
        /// type) or a generic notify set is chosen by Cmd.
        /// </summary>
        private ICommand RevertUpCommand(Panel_UpCommand_t cmd, NotifyValueInfo valueInfo, ActionType actType, ControlType ctrlType, string prefixName, object[] value)
        {
            byte target = cmd.Target;
            if (ctrlType == ControlType.Push)
            {
                if (cmd.Algo == Algorithm.Step)
                {
                    StepParam param = new StepParam(valueInfo, cmd.Step, cmd.Min, cmd.Max) { PrefixName = prefixName, Algo = cmd.Algo };
                    return new SetCommand<StepParam>
                    {
                        Param = param,
                        Target = target
                    };
                }
                else
                {
                    if (cmd.Cmd == eInfoType.Tel)
                    {
                        TelSetParam param = new TelSetParam(valueInfo, value) { PrefixName = prefixName, Algo = cmd.Algo };
                        return new SetCommand<TelSetParam>
                        {
                            Param = param,
                            Target = target
                        };
                    }
                    else if (cmd.Cmd == eInfoType.Mute1)
                    {
                        NotifySetParam param = new NotifySetParam(valueInfo, cmd.Cmd, value) { PrefixName = prefixName, Algo = cmd.Algo };
                        return new SetCommand<NotifySetParam>
                        {
                            Param = param,
                            Target = target
                        };
                    }
                    else
                    {
                        NotifySetParam param = new NotifySetParam(valueInfo, value) { PrefixName = prefixName, Algo = cmd.Algo };
                        return new SetCommand<NotifySetParam>
                        {
                            Param = param,
                            Target = target
                        };
                    }
                }
            }
            else if (ctrlType == ControlType.Knob)
            {
                StepParam param = new StepParam(valueInfo, cmd.Step, cmd.Min, cmd.Max) { PrefixName = prefixName, Algo = cmd.Algo };
                return new SetCommand<StepParam>
                {
                    Param = param,
                    Target = target
                }; ;
            }
            else if (ctrlType == ControlType.Slider)
            {
                ContinueSetParam param = new ContinueSetParam(valueInfo, cmd.Min, cmd.Max) { PrefixName = prefixName, Algo = cmd.Algo };
                return new SetCommand<ContinueSetParam>
                {
                    Param = param,
                    Target = target
                };
            }
            // Any control type other than Push, Knob or Slider throws with its name.
            throw new Exception("配置错误: UpCommand 未知的控件类型." + ctrlType.ToString());
        }

        /// <summary>
        /// For Led or StateButton, StepCheck gives a TelGetParam, Mute2 keeps its message type, and
        /// any other Cmd gives a plain NotifyGetParam. The colors come from the command's LedParam
        /// in every case.
        /// </summary>
        private ICommand RevertDownCommand(Panel_DownCommand_t cmd, byte target, NotifyValueInfo valueInfo, ActionType actType, ControlType ctrlType, string prefixName, object value)
        {
            if (ctrlType == ControlType.Led || ctrlType == ControlType.StateButton)
            {
                if (cmd.Cmd == eInfoType.StepCheck)
                {
                    TelGetParam param = new TelGetParam(valueInfo, value, cmd.LedParam.On, cmd.LedParam.Off);
                    param.Algo = cmd.Algo;
                    param.PrefixName = prefixName;
                    return new GetCommand<TelGetParam>()
                    {
                        Param = param,
                        Target = target
                    };
                }
                else if (cmd.Cmd == eInfoType.Mute2)
                {
                    NotifyGetParam param = new NotifyGetParam(valueInfo, cmd.Cmd, value, cmd.LedParam.On, cmd.LedParam.Off);
                    param.Algo = cmd.Algo;
                    param.PrefixName = prefixName;
                    return new GetCommand<NotifyGetParam>()
                    {
                        Param = param,
                        Target = target
                    };
                }
                else
                {
                    NotifyGetParam param = new NotifyGetParam(valueInfo, value, cmd.LedParam.On, cmd.LedParam.Off);
                    param.Algo = cmd.Algo;
                    param.PrefixName = prefixName;
                    return new GetCommand<NotifyGetParam>()
                    {
                        Param = param,
                        Target = target
                    };
                }
            }
            else if (ctrlType == ControlType.Strip)
            {
                // For a strip, ValueType and ValueOffset are copied from the command as they are,
                // and max is passed before min as in AddVertexFuncDisplayCommand.
                ContinueGetParam param = new ContinueGetParam(valueInfo, cmd.StripParam.Max, cmd.StripParam.Min);
                param.ValueType = cmd.ValueType;
                param.ValueOffset = cmd.ValueOffset;
                param.Algo = cmd.Algo;
                param.PrefixName = prefixName;
                return new GetCommand<ContinueGetParam>()
                {
                    Param = param,
                    Target = target
                };
            }
            throw new Exception("配置错误: DownCommand 未知的控件类型." + ctrlType.ToString());
        }

        /// <summary>
        /// 根据底层指令数据，返回对应的 NotifyValueInfo 和 value[] 
        /// </summary>
        /// <param name="bufferList"></param>
        /// <param name="valueOffset"></param>
        /// <param name="isMeterLevel"></param>
        /// <param name="valueInfo"></param>
        /// <returns></returns>
        private List<object> RevertValueInfo(List<byte[]> bufferList, int valueOffset, bool isMeterLevel, out NotifyValueInfo valueInfo)
        {
            // Each buffer is unpacked with DataPack.ToStruct and looked up on the current vertex,
            // and valueInfo ends as the last buffer's. Any unrecognized buffer throws. Duplicates
            // are dropped with Contains, so two buffers that both decode to true give {true}. An
            // empty list returns no values and a null valueInfo.
            List<object> result = new List<object>();
            valueInfo = null;
            object value = null;
            foreach (byte[] commandData in bufferList)
            {
                cmd_data cmd = DataPack.ToStruct<cmd_data>(commandData);
                valueInfo = VertexCollectionManager.CurrentVertex.GetNotifyValueInfoByCmdData(cmd, valueOffset, isMeterLevel, out value);
                if (valueInfo == null)
                {
                    throw new Exception(Resources.Error_CommandReversefailed);
                }
                if (!result.Contains(value))
                {
                    result.Add(value);
                }
            }
            return result;
        }

        /// <summary>
        /// 得到点击的具体控件的配置
        /// </summary>
        /// <param name="wallpanel"></param>
        /// <param name="target"></param>
        /// <param name="valueInfo"></param>
        /// <param name="values"></param>
        /// <param name="ctrlType"></param>
        /// <param name="algo"></param>
        /// <param name="stepValue"></param>
        /// <returns></returns>
        private VertexFuncConfig GetFuncConfig(WallPanel wallpanel, byte target, NotifyValueInfo valueInfo, object[] values, ControlType ctrlType, Algorithm algo, short stepValue)
        {
            //得到最后点击的 功能树节点
            TargetDev tar = wallpanel.TargetDevs.FirstOrDefault(tardev => tardev.Value == target);
            // Null is returned when no target device has this byte value or the target is not a
            // Device. A device whose config list has no match throws instead.
            if (tar == null || tar.Type != TargetType.Device)
            {
                return null;
            }
            List<VertexFuncConfig> funcConfigList = PanelAppConfig.GetVertexFuncConfigList(tar.Device.ModuleInfo);
            VertexFuncConfig cfg = GetFuncConfig(funcConfigList, valueInfo, values, ctrlType, algo, stepValue);
            if (cfg == null)
            {
                throw new Exception(Resources.Error_FuncListChanged);
            }
            return cfg;
        }

        /// <summary>
        /// Depth-first search in config order, where the first match wins. A config matches when
        /// its NotifyInfo equals valueInfo, its ControlTypes allow ctrlType, and the checks for its
        /// kind pass. When a config does not match, its children are searched before moving to its
        /// next sibling.
        /// </summary>
        private VertexFuncConfig GetFuncConfig(List<VertexFuncConfig> funcConfigList, NotifyValueInfo valueInfo, object[] values, ControlType ctrlType, Algorithm algo, short stepValue)
        {
            foreach (VertexFuncConfig subCfg in funcConfigList)
            {
                if (subCfg.NotifyInfo != null && subCfg.NotifyInfo.Equals(valueInfo))
                {
                    //一级菜单过滤控件类型
                    if (subCfg.ControlTypes == null || subCfg.ControlTypes.Contains((int)ctrlType))
                    {
                        //特别处理 Tel 、 Mute 功能。 由于 Tel 和 Mute 公用一个 eInfoType，因此要特别处理
                        if (subCfg.DspFieldName == "Tel" && subCfg.ParentFunc.Name == "TelParam")
                        {
                            if (bool.Parse(subCfg.Tag) != (bool)values[0])
                            {
                                continue;
                            }
                            if (subCfg.Algo != algo)
                            {
                                continue;
                            }
                        }
                        else if (subCfg.DspConfigName == "SystemMute")
                        {
                            if (bool.Parse(subCfg.Tag) != (bool)values[0] || subCfg.Algo != algo)
                            {
                                continue;
                            }
                        }

                        //得到 Tag 对应的 值
                        object[] tagValues;
                        short min, max, step;
                        // The tag is parsed for every candidate, so one malformed tag throws
                        // partway through the search.
                        AnalysisConfigTag(subCfg, out tagValues, out min, out max, out step);
                        //旋钮的情况
                        if (ctrlType == ControlType.Knob || (ctrlType == ControlType.Push && subCfg.TagType == TagType.Stepper))
                        {
                            if (step == stepValue)
                            {
                                return subCfg;
                            }
                        }
                        else if (ctrlType == ControlType.Strip)
                        {
                            // A strip matches on value info and control type alone.
                            return subCfg;
                        }
                        //值是否相同
                        else if (ArrayItemContains(tagValues, values))
                        {
                            if (ctrlType == ControlType.Push)
                            {
                                if (subCfg.Algo == algo)
                                {
                                    return subCfg;
                                }
                            }
                            else
                            {
                                return subCfg;
                            }
                        }
                    }
                }
                if (subCfg.FuncConfigList != null && subCfg.FuncConfigList.Count > 0)
                {
                    VertexFuncConfig subResult = GetFuncConfig(subCfg.FuncConfigList, valueInfo, values, ctrlType, algo, stepValue);
                    if (subResult != null)
                    {
                        return subResult;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Tests two arrays of equal length for the same members by checking Contains in both
        /// directions. {true,false} against {false,true} is true; {true} against {true,false} is
        /// false because the lengths differ; {true,true} against {true,false} is false because
        /// false is missing from the first array. The same reference returns true at once.
        /// </summary>
        private bool ArrayItemContains(object[] arrA, object[] arrB)
        {
            if (arrA != null && arrA == arrB)
            {
                return true;
            }
            if (arrA.Length == arrB.Length)
            {
                foreach (object objA in arrA)
                {
                    if (!arrB.Contains(objA))
                    {
                        return false;
                    }
                }
                foreach (object objB in arrB)
                {
                    if (!arrA.Contains(objB))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        private bool IsSameDevChannel(ICommand cmd, object obj)
        {
            return false;
        }

        public bool LinkCommand(WallPanel wallpanel, ICommandSource source, ICommand command, LedStatus onColor, LedStatus offColor)
        {
            // A link applies only when the source's LinkHost is a Led or StateButton display host
            // and the source itself is a Push.
            DisplayCommandHost cmdHost = source.Host.LinkHost as DisplayCommandHost;
            //控件是显示控件
            if (cmdHost != null && (cmdHost.ControlType == ControlType.Led || cmdHost.ControlType == ControlType.StateButton))
            {
                //输入 Push
                if (source.Host.ControlType == ControlType.Push)
                {
                    SetCommand<NotifySetParam> setCmd = command as SetCommand<NotifySetParam>;//Set Notify
                    //Set 指令
                    if (setCmd != null && source.Host.ControlType == ControlType.Push)
                    {
                        // The first set value becomes the value the display reads, shown with the
                        // caller's on and off colors.
                        NotifyGetParam p = new NotifyGetParam(setCmd.Param.Info, ((object[])setCmd.Param.Values)[0], onColor, offColor);
                        // A Mute1 set is read back as Mute2, the same pairing used for SystemMute
                        // in the display builder.
                        if (setCmd.Param.MsgType == eInfoType.Mute1)
                        {
                            p = new NotifyGetParam(setCmd.Param.Info, eInfoType.Mute2, ((object[])setCmd.Param.Values)[0], onColor, offColor);
                        }
                        // The lookup uses ControlType.Led with step 0. If it finds no target
                        // device, cfg is null and GetPrefixName yields ".".
                        VertexFuncConfig cfg = this.GetFuncConfig(wallpanel, setCmd.Target, p.ValueInfo, new object[] { p.Value }, ControlType.Led, setCmd.Param.Algo, 0);
                        p.PrefixName = GetPrefixName(cfg);
                        cmdHost.Command = new GetCommand<NotifyGetParam>()
                        {
                            Param = p,
                            Target = setCmd.Target
                        };
                        return true;
                    }
                    else if (setCmd == null)
                    {
                        // Only a Tel set falls through to this check. Step, continuous and other
                        // commands return false.
                        SetCommand<TelSetParam> telCmd = command as SetCommand<TelSetParam>;
                        //输入为 Tel
                        if (telCmd != null && source.Host.ControlType == ControlType.Push)
                        {
                            TelGetParam p = new TelGetParam(telCmd.Param.Info, ((object[])telCmd.Param.Values)[0], onColor, offColor);
                            VertexFuncConfig cfg = this.GetFuncConfig(wallpanel, telCmd.Target, p.ValueInfo, new object[] { p.Value }, ControlType.Led, telCmd.Param.Algo, 0);
                            p.PrefixName = GetPrefixName(cfg);
                            cmdHost.Command = new GetCommand<TelGetParam>()
                            {
                                Param = p,
                                Target = telCmd.Target
                            };
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The sort key is the CompileIndex of the parameter's info, and any parameter not matched
        /// by these checks sorts as 0.
        /// </summary>
        public int GetSortIndex(ICommand cmd)
        {
            CommandParam param = cmd.GetParam();
            if (param is NotifyGetParam)
            {
                NotifyGetParam p = param as NotifyGetParam;
                return p.ValueInfo.Param.CompileIndex;
            }
            else if (param is NotifySetParam)
            {
                NotifySetParam p = param as NotifySetParam;
                return p.Info.Param.CompileIndex;
            }
            else if (param is StepParam)
            {
                StepParam p = param as StepParam;
                return p.Info.Param.CompileIndex;
            }
            else if (param is ContinueGetParam)
            {
                ContinueGetParam p = param as ContinueGetParam;
                return p.Info.Param.CompileIndex;
            }
            else if (param is ContinueSetParam)
            {
                ContinueSetParam p = param as ContinueSetParam;
                return p.Info.Param.CompileIndex;
            }
            return 0;
        }

        #endregion
    }
}
