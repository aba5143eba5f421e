/*
 * Relays GPIO events from the current device's GpioInfoParam to static events that stay the same
 * whichever device is connected. Start hooks device login and logoff. On login the code takes the
 * current device's GpioInfo and subscribes to its three events, and on logoff it unsubscribes from
 * that same object. Each received event is re-raised through EventHelper. Process passes incoming
 * packets to whatever device is current.
 */
using System;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    /// <summary>
    /// Gpio数据管理器
    /// </summary>
    public class GpioManager
    {

        public static event EventHandler<NetEventArgs> GetGpioed;

        public static event EventHandler<NetEventArgs> SetGpioChnned;

        public static event EventHandler<NetEventArgs> GpioLevelUpdated;

        public static void Start()
        {
            // Each call adds another pair of handlers, so calling Start twice handles every login
            // and logoff twice.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }


        /// <summary>
        /// Remembers the object subscribed at login, so logoff detaches from it even if the current
        /// device has changed since.
        /// </summary>
        static GpioInfoParam gpioinfo;

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (gpioinfo != null)
            {
                // Removing with a new delegate works because delegates compare equal when they
                // wrap the same static method.
                gpioinfo.GetGpioed -= new EventHandler<NetEventArgs>(gpioinfo_GetGpioed);
                gpioinfo.SetGpioChnned -= new EventHandler<NetEventArgs>(gpioinfo_SetGpioChnned);
                gpioinfo.GpioLevelUpdated -= new EventHandler<NetEventArgs>(gpioinfo_GpioLevelUpdated);
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Needs a current device when login is raised. With none, currentGpioInfo is null and
            // the subscription below throws.
            gpioinfo = currentGpioInfo;
            gpioinfo.GetGpioed += new EventHandler<NetEventArgs>(gpioinfo_GetGpioed);
            gpioinfo.SetGpioChnned += new EventHandler<NetEventArgs>(gpioinfo_SetGpioChnned);
            gpioinfo.GpioLevelUpdated += new EventHandler<NetEventArgs>(gpioinfo_GpioLevelUpdated);


           
        }

        static void gpioinfo_GpioLevelUpdated(object sender, NetEventArgs e)
        {
            
             EventHelper.RaiseNetEvent(GpioLevelUpdated, sender, e);
        }

        static void gpioinfo_SetGpioChnned(object sender, NetEventArgs e)
        {
            
            EventHelper.RaiseNetEvent(SetGpioChnned, sender, e);
        }

        static void gpioinfo_GetGpioed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetGpioed, sender, e);
        }



        public static GpioInfoParam currentGpioInfo
        {
            get
            {
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.GpioInfo;
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the current device, not the object stored at login. With no device the packet is
        /// dropped.
        /// </summary>
        internal static void Process(CorePackData packData)
        {
            if (currentGpioInfo != null)
            {
                currentGpioInfo.Process(packData);
            }
        }
    }
}
