/*
 * Builds a read request: only the first struct from the parameter is used, as a down command whose
 * Cmd is set to the parameter's message type.
 */
using ZenriLor;

namespace Smart.Basic.Command
{
    public class GetCommand<T> : Command<T> where T:CommandParam
    {
        public GetCommand()
        {
        }

        protected GetCommand(GetCommand<T> command)
            : base(command)
        {
            
        }

        public override IStruct[] ToCmdStruct()
        {
            Panel_DownCommand_t cmd = (Panel_DownCommand_t)Param.ToParamStruct()[0];
            cmd.Cmd = Param.MsgType;
            return new IStruct[] { cmd };
        }

        public override object Clone()
        {
            return new GetCommand<T>(this);
        }
    }
}
