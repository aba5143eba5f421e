/*
 * Static relay from the current device's TelParam to ten static events of the same names. Start
 * hooks DevManager's login and logoff. Login unhooks any previous TelParam, hooks the new one and,
 * on modules with a telephone, asks for the phonebook and call log; logoff unhooks. Each relay
 * passes the original sender and arguments on unchanged, and Process routes incoming packets to
 * whichever TelParam is current.
 */
using System;
using Smart.Basic.Configuration;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    /// <summary>
    /// 电话数据管理器: 把当前设备的电话事件转为静态事件
    /// </summary>
    public class TelManager
    {
        public static event EventHandler<NetEventArgs> StatusChanged;
        public static event EventHandler<NetEventArgs> GetStatused;
        public static event EventHandler<NetEventArgs> SetStatused;
        public static event EventHandler<NetEventArgs> Ringed;
        public static event EventHandler<NetEventArgs> HandUpINDed;
        public static event EventHandler<NetEventArgs> DialINDed;
        public static event EventHandler<NetEventArgs> DtmfINDed;
        public static event EventHandler<NetEventArgs> GetPbListed;
        public static event EventHandler<NetEventArgs> GetLoged;
        public static event EventHandler<NetEventArgs> CleanLoged;

        /// <summary>
        /// The TelParam actually hooked, kept so logoff unhooks that object even after
        /// CurrentDevice has changed.
        /// </summary>
        static TelParam tel;

        /// <summary>
        /// Call once at startup; no device events are relayed until the first DeviceLogined after
        /// it.
        /// </summary>
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        /// <summary>
        /// Only unhooks the device; the static events' own subscribers stay attached across
        /// devices.
        /// </summary>
        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (tel != null)
            {
                tel.StatusChanged -= tel_StatusChanged;
                tel.GetStatused -= tel_GetStatused;
                tel.SetStatused -= tel_SetStatused;
                tel.Ringed -= tel_Ringed;
                tel.HandUpINDed -= tel_HandUpINDed;
                tel.DialINDed -= tel_DialINDed;
                tel.DtmfINDed -= tel_DtmfINDed;
                tel.GetPbListed -= tel_GetPbListed;
                tel.GetLoged -= tel_GetLoged;
                tel.CleanLoged -= tel_CleanLoged;
                tel = null;
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Unhooks first, so a login without a preceding logoff neither doubles the relays nor
            // keeps forwarding from the old device.
            DevManager_DeviceLogoff(sender, e);
            tel = CurrentTel;
            if (tel == null)
                return;
            // Hooked before the requests below, so replies that raise GetPbListed or GetLoged
            // already reach the static events.
            tel.StatusChanged += tel_StatusChanged;
            tel.GetStatused += tel_GetStatused;
            tel.SetStatused += tel_SetStatused;
            tel.Ringed += tel_Ringed;
            tel.HandUpINDed += tel_HandUpINDed;
            tel.DialINDed += tel_DialINDed;
            tel.DtmfINDed += tel_DtmfINDed;
            tel.GetPbListed += tel_GetPbListed;
            tel.GetLoged += tel_GetLoged;
            tel.CleanLoged += tel_CleanLoged;
            // 登录后读取通讯录和通话记录
            if (BasicConfig.ModuleInfo.IsHaveTel)
            {
                tel.GetPBList();
                tel.GetLogList();
            }
        }

        /// <summary>
        /// Each handler here needs a matching += in login and -= in logoff; without the -= it would
        /// keep relaying from a device after that device is replaced.
        /// </summary>
        static void tel_StatusChanged(object sender, NetEventArgs e) { StatusChanged.RaiseNetEvent(sender, e); }
        static void tel_GetStatused(object sender, NetEventArgs e) { GetStatused.RaiseNetEvent(sender, e); }
        static void tel_SetStatused(object sender, NetEventArgs e) { SetStatused.RaiseNetEvent(sender, e); }
        static void tel_Ringed(object sender, NetEventArgs e) { Ringed.RaiseNetEvent(sender, e); }
        static void tel_HandUpINDed(object sender, NetEventArgs e) { HandUpINDed.RaiseNetEvent(sender, e); }
        static void tel_DialINDed(object sender, NetEventArgs e) { DialINDed.RaiseNetEvent(sender, e); }
        static void tel_DtmfINDed(object sender, NetEventArgs e) { DtmfINDed.RaiseNetEvent(sender, e); }
        static void tel_GetPbListed(object sender, NetEventArgs e) { GetPbListed.RaiseNetEvent(sender, e); }
        static void tel_GetLoged(object sender, NetEventArgs e) { GetLoged.RaiseNetEvent(sender, e); }
        static void tel_CleanLoged(object sender, NetEventArgs e) { CleanLoged.RaiseNetEvent(sender, e); }

        /// <summary>
        /// 当前设备的电话, 未连接设备时为null
        /// </summary>
        public static TelParam CurrentTel
        {
            get
            {
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.Tel;
                }
                return null;
            }
        }

        internal static void Process(CorePackData packData)
        {
            // Reads CurrentTel rather than the hooked field, so packets go to the device that is
            // current now; with no device they are dropped.
            if (CurrentTel != null)
            {
                CurrentTel.Process(packData);
            }
        }
    }
}
