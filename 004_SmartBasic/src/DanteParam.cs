/*
 * Represents a device's Dante module: it sends requests for the module's IP and turns the replies
 * into events. Each request method sends through Interface only when
 * BasicConfig.ModuleInfo.IsDante is true, so on other modules nothing is sent and no reply event
 * follows. Process dispatches incoming packets by subtype to one private event each. A successful
 * local-device reply first requests the remote device list and then raises GetLocalDevice, and a
 * positive link report starts the chain again with GetDanteDevice.
 */
namespace Smart.Basic
{
    using ZenriLor;
    using static ZenriLor.Protocal;
    using static ZenriLor.SubDevice;
    using Smart.Basic.Configuration;
    using System;

    public class DanteParam : BaseDeviceParam
    {
        #region -- Private 事件 --

        /// <summary>
        /// 本地Dante数据处理
        /// </summary>
        private event EventHandler<NetEventArgs> m_GetLocalDevice;

        #endregion -- Private 事件 --

        #region -- Public 事件 --

        /// <summary>
        /// 当获取设备时
        /// </summary>
        public event EventHandler<NetEventArgs> GetLocalDevice
        {
            // Each public event forwards add and remove to its private backing event, which
            // Process raises through EventHelper.
            add { m_GetLocalDevice += value; }
            remove { m_GetLocalDevice -= value; }
        }

        /// <summary>
        /// 获取路由设备已更新
        /// </summary>
        public event EventHandler<NetEventArgs> GetReciveRouterDevice
        {
            add { m_GetReciveRouterDevice += value; }
            remove { m_GetReciveRouterDevice -= value; }
        }

        /// <summary>
        ///设置路由成功
        /// </summary>
        public event EventHandler<NetEventArgs> SetReciveRouter
        {
            add { m_SetReciveRouter += value; }
            remove { m_SetReciveRouter -= value; }
        }

        /// <summary>
        /// 修改设备名称
        /// </summary>
        public event EventHandler<NetEventArgs> SetDeviceName
        {
            add { m_SetDeviceName += value; }
            remove { m_SetDeviceName -= value; }
        }

        /// <summary>
        /// 设置接收通道名称成功
        /// </summary>
        public event EventHandler<NetEventArgs> SetRXName
        {
            add { m_SetRXName += value; }
            remove { m_SetRXName -= value; }
        }

        /// <summary>
        /// 设置发送通道名称成功
        /// </summary>
        public event EventHandler<NetEventArgs> SetTXName
        {
            add { m_SetTXName += value; }
            remove { m_SetTXName -= value; }
        }

        #endregion -- Public 事件 --

        /// <summary>
        /// These are the backing events for the other public events, and only Process raises them.
        /// </summary>
        private event EventHandler<NetEventArgs> m_GetReciveRouterDevice, m_SetReciveRouter,
                                                     m_SetDeviceName, m_SetRXName, m_SetTXName;

        #region -- Public 方法 --

        public override void Process(CorePackData packData)
        {// 重写父类处理FGPA 返回的net包实现
            NetEventArgs e = new NetEventArgs(packData);

            // A version-mismatch result is dropped before the switch, so no event is raised for
            // it.
            if (packData.result == strCode.strF_UnequalVersion)
            {
                return;
            }
            switch ((eDanteSubType)packData.subType)
            {
                case eDanteSubType.P_GetLocalDevice:
                    // Only an OK reply raises the event and starts the remote download; a failed
                    // reply is only logged.
                    if (packData.result == strCode.strOK)
                    {
                        // The remote-device request goes out before the local event is raised, so
                        // it is requested before DanteManager has copied the local data.
                        DownLoadRemoteDante();
                        EventHelper.RaiseNetEvent(m_GetLocalDevice, this, e);
                    }
                    Console.WriteLine("获取本地设备信息");
                    break;

                case eDanteSubType.P_GetReciveRouterDevice:
                    if (packData.result == strCode.strOK)
                    {
                        EventHelper.RaiseNetEvent(m_GetReciveRouterDevice, this, e);
                        Console.WriteLine("获取发送设备信息");
                    }
                    break;

                case eDanteSubType.P_SetReciveRouter:

                    // The set-router and set-name replies are forwarded whatever their result, and
                    // the handlers read the channel data from e.obj.
                    EventHelper.RaiseNetEvent(m_SetReciveRouter, this, e);
                    Console.WriteLine("获取发送通道路由明细");
                    break;

                case eDanteSubType.P_SetDeviceName:
                    EventHelper.RaiseNetEvent(m_SetDeviceName, this, e);
                    break;

                case eDanteSubType.P_SetRXName:
                    EventHelper.RaiseNetEvent(m_SetRXName, this, e);
                    break;

                case eDanteSubType.P_SetTXName:
                    EventHelper.RaiseNetEvent(m_SetTXName, this, e);
                    break;

                // A connection report, and any subtype not listed here, passes through without
                // effect.
                case eDanteSubType.P_DSGConnected:
                    break;

                case eDanteSubType.P_DSGLinked:
                    // Convert.ToInt32 of the payload must be greater than zero to re-request. A
                    // null payload converts to 0 and does nothing.
                    if (Convert.ToInt32(e.obj) > 0) GetDanteDevice();
                    break;
            }
        }

        /// <summary>
        /// 获取Dante设备
        /// </summary>
        public void GetDanteDevice()
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // Starts the request chain whose replies arrive in Process as P_GetLocalDevice.
                Interface.ProcessDanteLocal(IP);
                Console.WriteLine("发送获取本地设备信息");
            }
        }

        /// <summary>
        /// 设置Dante设备发送名
        /// </summary>
        public void SetDanteTXName(dante_tx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetTXName(IP, chan);
            }
        }

        /// <summary>
        /// 设置Dante设备接收名
        /// </summary>
        public void SetDanteRXName(dante_rx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetRXName(IP, chan);
            }
        }

        /// <summary>
        /// 设置Dante设备的路由
        /// </summary>
        public void SetDanteRXRouter(dante_rx_channel_t chan)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                Interface.ProcessDantSetRXRouter(IP, chan);
                // The log line is written only when the request is actually sent.
                Console.WriteLine("发送路由修改值！");
            }
        }

        /// <summary>
        /// 获取Dante对端接收设备明细
        /// </summary>
        public void DownLoadRemoteDante()
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // Process calls this after a successful local-device reply, and the answer comes
                // back as P_GetReciveRouterDevice.
                Interface.DownLoadRemoteDante(IP);
            }
        }

        /// <summary>
        /// 设置Dante设备名
        /// </summary>
        public void ProcessDantSetDeviceName(byte[] DeviceName)
        {
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // The name is passed on as raw bytes, and the reply returns as P_SetDeviceName.
                Interface.ProcessDantSetDeviceName(IP, DeviceName);
            }
        }

        #endregion -- Public 方法 --
    }
}
