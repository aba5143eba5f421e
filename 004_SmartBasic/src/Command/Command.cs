/*
 * Defines generic commands that pair a parameter object with a target bit mask and a shared chain
 * of actions. Execute passes the parameter to every action in the Operation. The get and set
 * variants override ToCmdStruct to produce device structs. Clones deep-copy the parameter but
 * share the Operation, and CommandHelper runs a list of commands in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using System.Linq.Expressions;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public class Operation<T>
    {
        public void Execute(T param)
        {

            // Invokes each subscribed action in subscription order with the same parameter; an
            // exception from one action stops the rest.
            var invocationList = m_ExecuteTargets.GetInvocationList();
            foreach (Action<T> item in invocationList)
            {
                item.Invoke(param);
            }
        }

        /// <summary>
        /// 方法链
        /// 当执行命令时，会执行其中的委托
        /// </summary>
        public event Action<T> ExecuteTargets
        {
            add
            {
                m_ExecuteTargets += value;
            }
            remove
            {
                m_ExecuteTargets -= value;
            }
        }

        /// <summary>
        /// Starts as an empty lambda, so the delegate is never null and GetInvocationList always
        /// returns at least this no-op, which outside code cannot remove.
        /// </summary>
        Action<T> m_ExecuteTargets = t => { };
    }


    /// <summary>
    /// 命令类，用于定义一个命令并对命令进行操作
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Command<T> : ICommand, ICloneable where T : CommandParam
    {
        public Operation<T> Opera;
        public T Param;

        /// <summary>
        /// Bit mask of up to eight targets: bit i selects target i+1.
        /// </summary>
        public byte Target { get; set; }
        /// <summary>
        /// Copy constructor: Param is deep-cloned and the clone shares the same Operation.
        /// </summary>
        protected Command(Command<T> command)
        {
            this.Opera = command.Opera;
            this.Param = (T)command.Param.Clone();
            this.Target = command.Target;
        }
        public Command()
        {
        }
        public override string ToString()
        {
            List<string> tarIndexs = new List<string>();
            List<string> tarDevName = new List<string>();
            // Example: Target 0x05 sets bits 0 and 2, giving indexes [1,3] and, when a panel is
            // current, the names of TargetDevs[0] and TargetDevs[2].
            for (int i = 0; i < 8; i++)
            {
                int tar = (Target >> i) & 1;
                if (tar == 1)
                {
                    tarIndexs.Add((i+1).ToString());
                    if (Smart.Basic.Shingle.PanelManager.CurrentPanel != null)
                    {
                        tarDevName.Add(Smart.Basic.Shingle.PanelManager.CurrentPanel.TargetDevs[i].Name);
                    }
                }
            }
            string callActionName =GetActionName((CommandParam)Param);
            string msg = ("[" + string.Join(",", tarIndexs.ToArray()) + "]") + (string.IsNullOrEmpty(callActionName) ? "" : callActionName + " ") + string.Join(",", tarDevName.ToArray()) + "." + Param.ToString();
            
            return msg;

        }

        /// <summary>
        /// Preset read or write parameters on a panel map to one resource label and those on a
        /// device to another; any other parameter gets no label.
        /// </summary>
        string GetActionName(CommandParam param)
        {
            PanelPresetGetParam getparam = param as PanelPresetGetParam;
            PanelPresetSetParam setparam = param as PanelPresetSetParam;
            if (getparam != null || setparam != null)
            {
                return Smart.Basic.Properties.Resources.PanelPresetSetParam_Call;
            }
            DevicePresetGetParam dspgetparam = param as DevicePresetGetParam;
            DevicePresetSetParam dspsetparam = param as DevicePresetSetParam;
            if (dspgetparam != null || dspsetparam != null)
            {
                return Smart.Basic.Properties.Resources.PanelPresetSetParam_Load;
            }
            return string.Empty;
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        public virtual void Execute()
        {
            Opera.Execute(Param);
        }

        /// <summary>
        /// 转换为指令数据结构，方便给远端发送数据
        /// </summary>
        /// <returns></returns>
        public virtual IStruct[] ToCmdStruct()
        {
            return new IStruct[0];
        }

        /// <summary>
        /// Returns a plain Command&lt;T&gt;; GetCommand and SetCommand override this so their
        /// clones keep their own type.
        /// </summary>
        public virtual object Clone()
        {
            return new Command<T>(this);
        }

        public CommandParam GetParam()
        {
            return Param;
        }

        /// <summary>
        /// Throws InvalidCastException when the argument is not a T.
        /// </summary>
        public void SetParam(CommandParam param)
        {
            this.Param = (T)param;
        }

        /// <summary>
        /// Two commands match when they use the same target mask and their parameters report the
        /// same type; anything that is not an ICommand never matches.
        /// </summary>
        public virtual bool IsSameType(object obj)
        {
            ICommand cmd = obj as ICommand;
            if (cmd == null)
                return false;
            return cmd.Target == this.Target && cmd.GetParam().IsSameType(Param);
        }
    }

    public class CommandHelper
    {
        public static void ExecuteCommand(List<ICommand> commands)
        {
            foreach (var item in commands)
            {
                item.Execute();
            }
        }
    }
}
