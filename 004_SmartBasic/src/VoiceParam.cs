/*
 * Device parameter that sends PTZ, serial-port and voice-trace commands through ZenriLor.Interface
 * and handles the device's replies. Process wraps each reply packet in NetEventArgs and raises one
 * of four events according to the message type. After a successful set it sends a
 * GetVoiceTraceInfo request.
 */
using System;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    public class VoiceParam : BaseDeviceParam
    {
        public void SendPtzCmd(PTZCtrlInfo ptz)
        {
            // Sends to the current device's IP instead of this object's IP property, which the
            // other send methods use.
            ZenriLor.Interface.SendPtzCmd(DevManager.CurrentDevice.IP, ptz);
        }

        public void SendSerialPortCmd(int serialNum, int length, byte[] command)
        {
            ZenriLor.Interface.SendSerialPortCmd(IP, serialNum, length, command);
        }

        #region  语音跟踪

        public void SetVoiceTraceInfo(ref MeterCustomCmd tmpData)
        {
            ZenriLor.Interface.SetVoiceTraceInfo(IP, ref tmpData);
        }

        public  void GetVoiceTraceInfo(int chanNum, uint ack)
        {
            // The channel is cast to byte; in the default unchecked context 257 becomes 1.
            ZenriLor.Interface.GetVoiceTraceInfo(IP, (byte)chanNum, ack);
        }
        public  void SetVoiceTraceCmdInfo(ref VoiceTracCustomCmd tmpData)
        {
            ZenriLor.Interface.SetVoiceTraceCmdInfo(IP, ref tmpData);
        }

        public  void GetVoiceTraceCmdInfo()
        {
            ZenriLor.Interface.GetVoiceTraceCmdInfo(IP);
        }

        #endregion

        #region 自动跟踪

        public event EventHandler<NetEventArgs> GetAutoTraced;
        public event EventHandler<NetEventArgs> SetAutoTraced;
        public event EventHandler<NetEventArgs> GetAutoTracedCmd;
        public event EventHandler<NetEventArgs> SetAutoTracedCmd;
        /// <summary>
        /// Set only by Process, and only when a PACK_GET_TRACE_INFO reply reports success.
        /// </summary>
        public MeterCustomCmd CustomCmd
        {
            get;
            private set;
        }


        #endregion
        public override void Process(CorePackData packData)
        {
            NetEventArgs eventArgs = new NetEventArgs(packData);
            // Message types other than these four are ignored.
            switch (packData.messageType)
            {
                case eInfoType.PACK_SET_TRACE_INFO:
                    {
                        if (packData.result == strCode.ERR_SUCCESS)
                        {
                            // msg_tag is passed back as the channel of the follow-up request, with
                            // ack 0. The event below fires whether the set succeeded or failed.
                            ZenriLor.Interface.GetVoiceTraceInfo(this.IP, (byte)packData.msg_tag, 0);
                        }
                        EventHelper.RaiseNetEvent(SetAutoTraced, this, eventArgs);
                    }
                    break;
                case eInfoType.PACK_GET_TRACE_INFO:
                    {
                        if (packData.result == strCode.ERR_SUCCESS)
                        {
                            // Get replies raise their event only on success; a failed get raises
                            // nothing and leaves CustomCmd unchanged.
                            CustomCmd = (MeterCustomCmd)packData.objData;
                            EventHelper.RaiseNetEvent(GetAutoTraced, this, eventArgs);
                        }
                    }
                    break;
                case eInfoType.PACK_SET_TRACE_TRACKER_CMD_INFO:
                    {
                        if (packData.result == strCode.ERR_SUCCESS)
                        {
                            // A successful tracker-command set is also followed by
                            // GetVoiceTraceInfo, not GetVoiceTraceCmdInfo.
                            ZenriLor.Interface.GetVoiceTraceInfo(this.IP, (byte)packData.msg_tag, 0);
                        }
                        EventHelper.RaiseNetEvent(SetAutoTracedCmd, this, eventArgs);
                    }
                    break;
                case eInfoType.PACK_GET_TRACE_TRACKER_CMD_INFO:
                    {
                        if (packData.result == strCode.ERR_SUCCESS)
                        {
                            // The tracker command reaches listeners only through eventArgs.obj;
                            // unlike CustomCmd, it is not stored on this object.
                            eventArgs.obj = (VoiceTracCustomCmd)packData.objData;
                            EventHelper.RaiseNetEvent(GetAutoTracedCmd, this, eventArgs);
                        }
                    }
                    break;
            }
        }
    }
}
