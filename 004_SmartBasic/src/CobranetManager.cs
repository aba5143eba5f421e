/*
 * Relays Cobranet replies from the current device to application-wide static events. Start
 * subscribes to DevManager's login and logoff events. On login, the current device's Cobranets
 * object is cached, and handlers are attached to CobranetParam's static GetCobranet and
 * SetCobranet events. Cobranet_Get and Cobranet_Set then re-raise those as this class's own
 * events. Process hands incoming packets to the cached object, so Start must run before login for
 * replies to reach it.
 */
using System;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    public class CobranetManager
    {
        public static event  EventHandler<NetEventArgs> GetCobranet;
        public static event EventHandler<NetEventArgs> SetCobranet;
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }
        
        /// <summary>
        /// Cached at login and left set after logoff; Process skips packets only while it is still
        /// null.
        /// </summary>
        static CobranetParam CobranetParam;

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            CobranetParam = CurrentCobranet;
             CobranetParam.GetCobranet += Cobranet_Get;
            CobranetParam.SetCobranet += Cobranet_Set;
        }
        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            
            // Each login adds one handler pair and each logoff removes one, so logins and logoffs
            // must alternate or the relay fires more than once.
            CobranetParam.GetCobranet -= Cobranet_Get;
            CobranetParam.SetCobranet -= Cobranet_Set;
        }
        static void Cobranet_Get(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetCobranet, sender, e);
        }
        static void Cobranet_Set(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetCobranet, sender, e);
        }
        public static CobranetParam CurrentCobranet
        {
            get { return DevManager.CurrentDevice.Cobranets; }
            
        }

        internal static void Process(CorePackData packData)
        {

            if (CobranetParam != null)
            {
                CobranetParam.Process(packData);
            }
        }

       
    }

   
}
