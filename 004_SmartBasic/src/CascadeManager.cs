/*
 * Relays cascade replies to its own static events and requests the cascade state at set points.
 * Start hooks device login, logoff and topology download. Login captures the current device's
 * cascade parameters, subscribes to CascadeParam's static events and sends a request. Incoming
 * packets reach those parameters through Process, and a completed topology download repeats the
 * request.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    public class CascadeManager
    {
        public static event EventHandler<NetEventArgs> SetCascade;
        public static event EventHandler<NetEventArgs> GetCascade;

        /// <summary>
        /// Snapshot of the current device's cascade parameters, taken at login. It is null before
        /// the first login, so Process does nothing until then, and it is kept after logoff.
        /// </summary>
        static CascadeParam cascadeParam;
        public static CascadeParam CurrentCascade
        {
            get
            {
                return DevManager.CurrentDevice.Cascades;
            }
        }

        internal static void Process(CorePackData packData)
        {
            if (cascadeParam != null)
            {
                cascadeParam.Process(packData);
            }
        }

        static void Cascade_Set(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetCascade, sender, e);
        }

        static void Cascade_Get(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetCascade, sender, e);
            Console.WriteLine("旧级联配置消息回复!");
        }

        /// <summary>
        /// Must run before a login happens, otherwise the login handler never fires and no cascade
        /// request is sent.
        /// </summary>
        public static void Start()
        {
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
        }

        static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            //配置地图成功后，请求级联状态
            cascadeParam.Get();
            Console.WriteLine("下载场景发送旧级联请求");
        }
        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            cascadeParam = CurrentCascade;
            CascadeParam.SetCascade += Cascade_Set;
            CascadeParam.GetCascade += Cascade_Get;
            cascadeParam.Get();
            Console.WriteLine("登录发送旧级联请求");
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            CascadeParam.SetCascade -= Cascade_Set;
            CascadeParam.GetCascade -= Cascade_Get;
        }
    }
}
