/*
 * Relays preset and topology events from the current device's PresetInfoParam to static events on
 * PresetManager, so subscribers attach once instead of once per device. Start hooks DevManager
 * login and logoff. On login, the current device's Preset is cached and eleven handlers are
 * attached to it, each re-raising the same sender and arguments on the matching static event
 * through EventHelper.RaiseNetEvent. On logoff, those handlers are detached from the cached
 * instance and the cache is cleared. Process hands incoming packet data to whatever preset object
 * the current device has at the time of the call.
 */
using System;
using ZenriLor;
namespace Smart.Basic
{
    public class PresetManager
    {
        /// <summary>
        /// Holds the instance that received the handlers at login, so logoff detaches from that
        /// same object even if DevManager.CurrentDevice has changed in between.
        /// </summary>
        private static PresetInfoParam presetInfo;

        /// <summary>
        /// Each event keeps a private backing delegate because the forwarding handlers below pass
        /// that field to EventHelper.RaiseNetEvent; the public add/remove only combine delegates
        /// onto it.
        /// </summary>
        private static EventHandler<NetEventArgs> _PresetGeted;
        public static event EventHandler<NetEventArgs> PresetGeted
        {
            add { _PresetGeted += value; }
            remove { _PresetGeted -= value; }
        }

        private static EventHandler<NetEventArgs> _PresetNameSeted;
        public static event EventHandler<NetEventArgs> PresetNameSeted
        {
            add { _PresetNameSeted += value; }
            remove { _PresetNameSeted -= value; }
        }


        private static EventHandler<NetEventArgs> _TopoSaved;
        public static event EventHandler<NetEventArgs> TopoSaved
        {
            add { _TopoSaved += value; }
            remove { _TopoSaved -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoLoaded;
        public static event EventHandler<NetEventArgs> TopoLoaded
        {
            add { _TopoLoaded += value; }
            remove { _TopoLoaded -= value; }
        }


        private static EventHandler<NetEventArgs> _TopoUpLoaded;
        public static event EventHandler<NetEventArgs> TopoUpLoaded
        {
            add { _TopoUpLoaded += value; }
            remove { _TopoUpLoaded -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoUpLoading;
        public static event EventHandler<NetEventArgs> TopoUpLoading
        {
            add { _TopoUpLoading += value; }
            remove { _TopoUpLoading -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoDownLoaded;
        public static event EventHandler<NetEventArgs> TopoDownLoaded
        {
            add { _TopoDownLoaded += value; }
            remove { _TopoDownLoaded -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoDownLoading;
        public static event EventHandler<NetEventArgs> TopoDownLoading
        {
            add { _TopoDownLoading += value; }
            remove { _TopoDownLoading -= value; }
        }
        private static EventHandler<NetEventArgs> _TopoDownLoadTimeOut;
        public static event EventHandler<NetEventArgs> TopoDownLoadTimeOut
        {
            add { _TopoDownLoadTimeOut += value; }
            remove { _TopoDownLoadTimeOut -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoRecovered;
        public static event EventHandler<NetEventArgs> TopoRecovered
        {
            add { _TopoRecovered += value; }
            remove { _TopoRecovered -= value; }
        }

        private static EventHandler<NetEventArgs> _TopoRecoveredAll;
        public static event EventHandler<NetEventArgs> TopoRecoveredAll
        {
            add { _TopoRecoveredAll += value; }
            remove { _TopoRecoveredAll -= value; }
        }

        /// <summary>
        /// Call once: each call adds another pair of DevManager subscriptions, and each login would
        /// then attach the forwarding handlers again.
        /// </summary>
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
         }

        /// <summary>
        /// Detaching with newly created delegates works because delegates to the same static method
        /// compare equal, so each -= removes the entry added at login.
        /// </summary>
        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            if (presetInfo != null)
            {
                presetInfo.PresetGeted -= new EventHandler<NetEventArgs>(presetInfo_PresetGeted);
                presetInfo.PresetNameSeted -= new EventHandler<NetEventArgs>(presetInfo_PresetNameSeted);
                presetInfo.TopoSaved -= new EventHandler<NetEventArgs>(presetInfo_TopoSaved);
                presetInfo.TopoLoaded -= new EventHandler<NetEventArgs>(presetInfo_TopoLoaded);
                presetInfo.TopoUpLoaded -= new EventHandler<NetEventArgs>(presetInfo_TopoUpLoaded);
                presetInfo.TopoUpLoading -= new EventHandler<NetEventArgs>(presetInfo_TopoUpLoading);
                presetInfo.TopoDownLoaded -= new EventHandler<NetEventArgs>(presetInfo_TopoDownLoaded);
                presetInfo.TopoDownLoading -= new EventHandler<NetEventArgs>(presetInfo_TopoDownLoading);
                presetInfo.TopoRecovered -= new EventHandler<NetEventArgs>(presetInfo_TopoRecovered);
                presetInfo.TopoRecoveredAll -= new EventHandler<NetEventArgs>(presetInfo_TopoRecoveredAll);
                presetInfo.TopoDownLoadTimeOut -= new EventHandler<NetEventArgs>(presetInfo_TopoDownLoadTimeOut);
            }
            // Cleared even when no instance was cached, so a later login always starts from the
            // current device's preset.
            presetInfo = null;
        }

        /// <summary>
        /// Relies on DevManager.CurrentDevice being set when DeviceLogined fires, since
        /// currentPresetInfo returns null without a current device and the subscriptions below
        /// dereference it.
        /// </summary>
        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            presetInfo = currentPresetInfo;
            presetInfo.PresetGeted += new EventHandler<NetEventArgs>(presetInfo_PresetGeted);
            presetInfo.PresetNameSeted += new EventHandler<NetEventArgs>(presetInfo_PresetNameSeted);
            presetInfo.TopoSaved += new EventHandler<NetEventArgs>(presetInfo_TopoSaved);
            presetInfo.TopoLoaded += new EventHandler<NetEventArgs>(presetInfo_TopoLoaded);
            presetInfo.TopoUpLoaded += new EventHandler<NetEventArgs>(presetInfo_TopoUpLoaded);
            presetInfo.TopoUpLoading += new EventHandler<NetEventArgs>(presetInfo_TopoUpLoading);
            presetInfo.TopoDownLoaded += new EventHandler<NetEventArgs>(presetInfo_TopoDownLoaded);
            presetInfo.TopoDownLoading += new EventHandler<NetEventArgs>(presetInfo_TopoDownLoading);
            presetInfo.TopoRecovered += new EventHandler<NetEventArgs>(presetInfo_TopoRecovered);
            presetInfo.TopoRecoveredAll += new EventHandler<NetEventArgs>(presetInfo_TopoRecoveredAll);
            presetInfo.TopoDownLoadTimeOut += new EventHandler<NetEventArgs>(presetInfo_TopoDownLoadTimeOut);
        }

        /// <summary>
        /// The forwarded sender is the PresetInfoParam that raised the event, not PresetManager, so
        /// subscribers see the device-level source.
        /// </summary>
        static void presetInfo_TopoDownLoadTimeOut(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoDownLoadTimeOut, sender, e);
        }

        static void presetInfo_TopoUpLoading(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoUpLoading, sender, e);
        }

        static void presetInfo_TopoRecoveredAll(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoRecoveredAll, sender, e);
        }

        static void presetInfo_TopoRecovered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoRecovered, sender, e);
        }

        static void presetInfo_TopoDownLoading(object sender, NetEventArgs e)
        {
            // e.obj must hold a tagNetMsg for this handler; an argument of another type makes the
            // cast throw before the event is forwarded.
            var msg = (ZenriLor.Protocal.tagNetMsg)e.obj;
            var pro = msg.msg_num * 100 / msg.msg_totalnum;
            EventHelper.RaiseNetEvent(_TopoDownLoading, sender, e);
        }

        static void presetInfo_PresetGeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_PresetGeted, sender, e);
        }

        static void presetInfo_PresetNameSeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_PresetNameSeted, sender, e);
        }

        static void presetInfo_TopoSaved(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoSaved, sender, e);
        }

        static void presetInfo_TopoLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoLoaded, sender, e);
        }

        static void presetInfo_TopoUpLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoUpLoaded, sender, e);
        }

        static void presetInfo_TopoDownLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(_TopoDownLoaded, sender, e);
        }

        /// <summary>
        /// 获取当前配置信息
        /// </summary>
        public static PresetInfoParam currentPresetInfo
        {
            // Read live from DevManager on every access, unlike the presetInfo field, which keeps
            // the instance captured at login.
            get
            {
                if (DevManager.CurrentDevice != null)
                {
                    return DevManager.CurrentDevice.Preset;
                }
                return null;
            }
        }
        /// <summary>
        /// Packets that arrive while no device is current are dropped without being processed.
        /// </summary>
        static internal void Process(ZenriLor.Protocal.CorePackData packData)
        {
            if (currentPresetInfo != null)
            {
                currentPresetInfo.Process(packData);
            }
        }
    }
}
