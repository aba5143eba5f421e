/*
 * Cascade settings for the current device: Get sends a cascade request to the device's address,
 * and Process raises the shared GetCascade event when a cascade reply packet arrives.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;
using System.Xml.Serialization;

namespace Smart.Basic
{
    /// <summary>
    /// 级联参数
    /// </summary>
    public class CascadeParam : BaseDeviceParam
    {
        public tagCascade Cascade;

        public static event EventHandler<NetEventArgs> SetCascade;
        public static event EventHandler<NetEventArgs> GetCascade;

        public void Get()
        {
            Interface.GetCascade(DevManager.CurrentDevice.IP);
        }


        public override void Process(CorePackData packData)
        {
            NetEventArgs e = new NetEventArgs(packData);
            // Only cascade read replies are handled; any other message type is ignored.
            switch (packData.messageType)
            {
                case eInfoType.Aud_GetCascade:
                    EventHelper.RaiseNetEvent(GetCascade, this, e);
                    break;
            }
        }
    }
}
