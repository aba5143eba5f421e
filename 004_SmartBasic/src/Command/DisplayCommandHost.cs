/*
 * Host for display-type controls, which use a single command. The Command property maps onto the
 * first slot of the inherited command list. ToStruct wraps that command into a one-action
 * Panel_Control_t whose size field is measured from the struct's own serialized bytes. Cloning
 * copies the base fields and the command list, then replaces slot 0 with a clone of the source's
 * command.
 */
using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 显示类宿主
    /// </summary>
    /// <remarks>
    /// 资源调度面板、红外面板等有显示灯的面板，控件的类型均为显示
    /// </remarks>
    public class DisplayCommandHost : BaseCommandHost
    {
        /// <summary>
        /// 获取或设置显示类命令
        /// </summary>
        public ICommand Command
        {
            get
            {
                // An empty list gives null rather than throwing. ToStruct dereferences Command, so
                // a command must be set before it is called.
                if (Commands == null || Commands.Count == 0)
                {
                    return null;
                }

                return Commands[0];
            }
            set
            {
                if (value == null)
                {
                    // Assigning null empties the whole list, not only slot 0.
                    commands.Clear();
                }
                else
                {
                    if (Commands.Count == 0)
                    {
                        commands.Add(value);
                    }
                    else
                    {
                        // A non-null value replaces slot 0 and leaves any later entries in place.
                        Commands[0] = value;
                    }
                }
            }
        }

        /// <summary>
        /// 拷贝按钮
        /// </summary>
        /// <returns>拷贝出来的按钮</returns>
        protected DisplayCommandHost(DisplayCommandHost _host)
            : base(_host)
        {
            // The base copy constructor has already added clones of every command. This line
            // overwrites slot 0 with another clone of the source's first command, so the source
            // must hold a command.
            this.Command = (ICommand)_host.Command.Clone();
        }

        /// <summary>
        /// 显示类
        /// </summary>
        public DisplayCommandHost()
            : base()
        {
        }

        /// <summary>
        /// 转换为结构
        /// </summary>
        /// <returns></returns>
        public override Panel_Control_t ToStruct()
        {
            Panel_Act_t[] act = new Panel_Act_t[1];
            act[0].Target = Command.Target;
            act[0].Type = UpdateType;
            // For a ContinueGetParam, the action type comes from the parameter's ActType instead
            // of the host's UpdateType.
            if (Command.GetParam() is ContinueGetParam)
            {
                act[0].Type = (Command.GetParam() as ContinueGetParam).ActType;
            }

            Panel_ActDown_t downAct = new Panel_ActDown_t();
            // Only the first struct returned by ToCmdStruct is used, cast to the down-command
            // type.
            downAct.Command = (Panel_DownCommand_t)(Command.ToCmdStruct()[0]);
            act[0].DownAct = downAct;

            Panel_Control_t ctr = new Panel_Control_t();
            ctr.Act = act;
            ctr.ActNum = 1;
            ctr.ControlID = ControlID;
            // Size is read after Act, ActNum and ControlID are set, so the measured length
            // includes them.
            ctr.Size = (UInt16)ctr.ToBytes().Length;

            return ctr;
        }

        /// <summary>
        /// 拷贝按键信息
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new DisplayCommandHost(this);
        }
    }
}
