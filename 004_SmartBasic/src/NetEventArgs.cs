/*
 * Carries the result of a network exchange to event handlers. The packet constructor copies the
 * result code, IP, msg_tag, ack number and payload object out of a CorePackData. The parameterless
 * constructor leaves all of them at their defaults.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;
using System.Net;

namespace Smart.Basic
{
    /// <summary>
    /// 网络事件参数
    /// </summary>
    public class NetEventArgs : EventArgs
    {
        public strCode Result { get; set; }

        public IPAddress IP { get; set; }

        public Int16 msg_tag { get; set; }

        public object obj { get; set; }

        public UInt32 msg_ack { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public NetEventArgs(CorePackData packData)
        {
            Result = packData.result;
            IP = packData.IP;
            msg_tag = packData.msg_tag;
            msg_ack = packData.NetMsg.msg_ack;
            obj = packData.objData;
        }

        public NetEventArgs()
        { }
    }
}
