using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 控件宿主类型
    /// </summary>
    public enum HostType
    {
        /// <summary>
        /// 显示类命令宿主
        /// </summary>
        DisplayHost,

        /// <summary>
        /// 触摸控件类宿主
        /// </summary>
        TouchHost,
    }

    /// <summary>
    /// 命令宿主基类
    /// </summary>
    public abstract class BaseCommandHost : ICommandHost, ICloneable
    {
        /// <summary>
        /// 控件唯一ID
        /// </summary>
        public UInt16 ControlID { get; set; }

        /// <summary>
        /// 关联控件唯一ID
        /// </summary>
        public UInt16 LinkControlID { get; set; }

        /// <summary>
        /// 获取或设置关联的宿主
        /// </summary>
        public ICommandHost LinkHost { get; set; }

        /// <summary>
        /// 控件类型
        /// </summary>
        public ControlType ControlType { get; set; }

        /// <summary>
        /// 控件名字
        /// </summary>
        public String ControlName { get; set; }

        /// <summary>
        /// 获取或设置 更新触发类型
        /// </summary>
        public ActionType UpdateType { get; set; }

        /// <summary>
        /// 获取命令列表
        /// </summary>
        public virtual List<ICommand> Commands { get { return commands; } }

        /// <summary>
        /// 命令列表
        /// </summary>
        protected List<ICommand> commands = new List<ICommand>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseCommandHost() { }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="host"></param>
        protected BaseCommandHost(BaseCommandHost host)
        {
            this.ControlID = host.ControlID;
            this.ControlType = host.ControlType;
            this.ControlName = host.ControlName;
            this.UpdateType = host.UpdateType;

            // Each command is cloned, so edits to the copy never reach the source host's commands.
            foreach (ICommand command in host.Commands)
            {
                Commands.Add(command.Clone() as ICommand);
            }
        }

        /// <summary>
        /// 添加不相同类型的命令
        /// </summary>
        /// <param name="cmd">给定命令</param>
        public void AddNotSameTypeCommand(ICommand cmd)
        {
            // IsSameType decides what counts as a duplicate. Only the first match is updated.
            ICommand scmd = Commands.FirstOrDefault(c => c.IsSameType(cmd));
            if (scmd != null)
            {
                // The existing instance is kept and only its parameters are replaced, so
                // references held elsewhere stay valid.
                scmd.SetParam(cmd.GetParam());
            }
            else
            {
                Commands.Add(cmd);
            }
        }

        /// <summary>
        /// 生成控件按钮结构
        /// </summary>
        /// <returns>返回控件按钮结构体</returns>
        public abstract Panel_Control_t ToStruct();

        /// <summary>
        /// 克隆宿主
        /// </summary>
        /// <returns>基类结构</returns>
        public abstract object Clone();
    }
}
