/*
 * Groups a length, an info-type message and a raw byte value.
 */
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public struct ActCmd_t
    {
        public short Len;
        public eInfoType Message;
        public byte[] Value;
    }
}
