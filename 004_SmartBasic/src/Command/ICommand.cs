/*
 * A cloneable command with a target byte that can execute itself, export structures, exchange
 * parameters and compare types.
 */
using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 命令数据主体基础接口
    /// </summary>
    public interface ICommand : ICloneable
    {
        byte Target { get; set; }
        void Execute();
        IStruct[] ToCmdStruct();

        CommandParam GetParam();
        void SetParam(CommandParam param);
        bool IsSameType(Object obj);
    }
}
