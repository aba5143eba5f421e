/*
 * Builds write requests: each struct from the parameter becomes one up command with that struct as
 * its buffer. Every command carries the same message type, target mask, algorithm, range and step,
 * and an empty parameter array yields no commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class SetCommand<T> : Command<T> where T:SetCommandParam
    {
        public SetCommand()
        {
            
        }

        protected SetCommand(SetCommand<T> command)
            : base(command)
        {

        }

        public override IStruct[] ToCmdStruct()
        {
            // Example: a parameter that yields three structs produces three commands that differ
            // only in their buffer.
            ValueType[] paramArr = Param.ToParamStruct();
            List<IStruct> cmdArr = new List<IStruct>();
            foreach (var item in paramArr)
            {
                Panel_UpCommand_t cmd = new Panel_UpCommand_t();
                cmd.Cmd = Param.MsgType;
                cmd.Target = Target;
                cmd.Algo = Param.Algo;
                cmd.Min = Param.Min;
                cmd.Max = Param.Max;
                cmd.Step = Param.Step;
                cmd.SetBuffer(item);
                cmdArr.Add(cmd);
            }
            return cmdArr.ToArray();
        }

        public override object Clone()
        {
            return new SetCommand<T>(this);
        }
    }
}
