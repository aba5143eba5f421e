/*
 * Static relay between the current device's UserParam and the rest of the program. Start
 * subscribes to device login, logoff and topology-download events. On login, the current device's
 * UserParam is cached and its GetUsered and SetUsered events are forwarded to static events of the
 * same names; on logoff those forwards are removed. After a topology download, all users are
 * requested. Setting CurrentUser writes the current device's user and raises CurrentUserChanged.
 */
using System;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    public class UserInfoManager
    {
        #region 事件
        /// <summary>
        /// 查询用户
        /// </summary>
        public static event EventHandler<NetEventArgs> GetUsered;

        /// <summary>
        /// 设置参数
        /// </summary>
        public static event EventHandler<NetEventArgs> SetUsered;

        public static event EventHandler<EventArgs> CurrentUserChanged;
        #endregion

        #region 属性
        /// <summary>
        /// 用户管理类
        /// </summary>
        public static UserParam UserParam
        {
            get
            {
                // This always reads through DevManager.CurrentDevice, so it follows whichever
                // device is current. The cached user field does not.
                return DevManager.CurrentDevice.Users;
            }
        }

        /// <summary>
        /// 获取当前用户
        /// </summary>
        public static ZenriLor.SubDevice.tagUserInfo CurrentUser
        {
            get
            {
                return DevManager.CurrentDevice.CurrentUser;
            }
            set
            {
                DevManager.CurrentDevice.CurrentUser = value;
                // The event is raised with a null sender and EventArgs.Empty after every
                // assignment, even if the same user is set again.
                if (CurrentUserChanged != null)
                {
                    CurrentUserChanged(null, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region 变量
        /// <summary>
        /// 用户管理类
        /// </summary>
        private static UserParam user;
        #endregion

        #region 方法
        /// <summary>
        /// 启动
        /// </summary>
        public static void Start()
        {
            // Each call to Start adds one more subscription to each event, so handlers would then
            // run once per call.
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;

            PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
        }

        static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // This uses the UserParam cached at login, so a login must have happened before a
            // topology download arrives here.
            user.GetAllUser();
        }

        static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The null check covers a logoff with no earlier login. The cached user itself is kept
            // after logoff.
            if (user != null)
            {
                user.GetUsered -= user_GetUsered;
                user.SetUsered -= user_SetUsered;
            }
        }

        static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // The instance is cached so that logoff unsubscribes from the same object, even if the
            // current device has changed by then.
            user = UserParam;
            user.GetUsered += user_GetUsered;
            user.SetUsered += user_SetUsered;
        }

        static void user_SetUsered(object sender, NetEventArgs e)
        {
            // Re-raises the event with the original sender and arguments.
            EventHelper.RaiseNetEvent(SetUsered, sender, e);
        }

        static void user_GetUsered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetUsered, sender, e);
        }

        /// <summary>
        /// 处理网络数据
        /// </summary>
        internal static void Process(CorePackData packData)
        {
            // Incoming packets go to the current device's UserParam, not the cached one.
            if (UserParam != null)
            {
                UserParam.Process(packData);
            }
        }
        #endregion
    }
}
