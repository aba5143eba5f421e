/*
 * Static link between DevManager and the current device's ExtendDevParam. Start hooks login and
 * logoff. Login hooks that device's GetCAS and SetCAS and asks for CAS info on EX modules. Each
 * reply refreshes the shared ExtendParam before it is re-raised as this class's static event, and
 * logoff unhooks the device and disables ExtendParam.
 */
using System;
using Smart.Basic.Configuration;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// 扩展(级联)设备管理器
    /// </summary>
    public class ExtendDevManager
    {
        public static event EventHandler<NetEventArgs> GetCAS;

        public static event EventHandler<NetEventArgs> SetCAS;

        private static ExtendParam extendParam = new ExtendParam();

        /// <summary>
        /// 界面绑定的扩展设备数据(与设备无关, 一直存在)
        /// </summary>
        public static ExtendParam ExtendParam
        {
            get { return extendParam; }
        }

        /// <summary>
        /// The instance actually hooked, kept so logoff unhooks the same object even if
        /// CurrentDevice has changed.
        /// </summary>
        static ExtendDevParam extendDev;

        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (extendDev != null)
            {
                extendDev.GetCAS -= extendDev_GetCAS;
                extendDev.SetCAS -= extendDev_SetCAS;
                extendDev = null;
            }
            extendParam.Disable();
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Runs the logoff steps first, so a repeated login drops the previous device's
            // handlers and ExtendParam stays disabled until Fill receives fresh data.
            DevManager_DeviceLogoff(sender, e);
            extendDev = ExtendDevParam;
            if (extendDev == null)
                return;
            extendDev.GetCAS += extendDev_GetCAS;
            extendDev.SetCAS += extendDev_SetCAS;
            // Without EX no request is sent, and ExtendParam stays disabled because only Fill
            // enables it.
            if (BasicConfig.ModuleInfo.IsEX)
            {
                extendDev.GetExtendDevInfo();
            }
        }

        static void extendDev_GetCAS(object sender, NetEventArgs e)
        {
            if (e.obj is CASInfo_t)
                extendParam.Fill((CASInfo_t)e.obj);
            // Raised even when the payload is not a CASInfo_t; in that case only the refresh is
            // skipped.
            GetCAS.RaiseNetEvent(sender, e);
        }

        static void extendDev_SetCAS(object sender, NetEventArgs e)
        {
            if (e.obj is CASInfo_t)
                extendParam.Fill((CASInfo_t)e.obj);
            SetCAS.RaiseNetEvent(sender, e);
        }

        /// <summary>
        /// 当前设备的扩展设备设置, 未连接设备时为null
        /// </summary>
        public static ExtendDevParam ExtendDevParam
        {
            get
            {
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.ExtendDevs;
                }
                return null;
            }
        }

        internal static void Process(CorePackData packData)
        {
            // Packets that arrive with no current device are dropped.
            if (ExtendDevParam != null)
            {
                ExtendDevParam.Process(packData);
            }
        }
    }
}
