/*
 * Sends user add, edit, delete and list requests for a device through ZenriLor.Interface, and
 * turns the replies passed to Process into events. A UserOne reply replaces the Users array and
 * raises GetUsered. A UserModify reply raises SetUsered, and a UserInfo reply is ignored.
 */
using System;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
    /// <summary>
    /// 用户管理设置
    /// </summary>
    public class UserParam : BaseDeviceParam
    {
        /// <summary>
        /// 获取/返回用户
        /// </summary>
        public UserInfo_t[] Users;

        /// <summary>
        /// 增加用户
        /// </summary>
        /// <param name="newUser"></param>
        public void AddUser(UserInfo_t newUser)
        {
            // Add and edit are sent to the current device's IP, while remove and list use this
            // instance's own IP.
            ZenriLor.Interface.AddUser(DevManager.CurrentDevice.IP, newUser);
        }

        /// <summary>
        /// 编辑用户
        /// </summary>
        /// <param name="oldUser"></param>
        /// <param name="newUser"></param>
        public void EditUser(UserInfo_t oldUser, UserInfo_t newUser)
        {
            ZenriLor.Interface.ModifyUser(DevManager.CurrentDevice.IP, oldUser, newUser);
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="oldUser"></param>
        public void RemoveUser(UserInfo_t oldUser)
        {
            // Deletion sends a new User-type record that carries only the old user's name, with
            // the fixed string "000" as its third argument.
            UserInfo_t delUser = new UserInfo_t(eUserType.User, oldUser.Name, "000");

            ZenriLor.Interface.DelectUser(this.IP, delUser);
        }

        /// <summary>
        /// 获取所有已经增加的用户
        /// </summary>
        public void GetAllUser()
        {
            ZenriLor.Interface.GetAllUser(this.IP);
        }

        #region 事件
        /// <summary>
        /// 查询参数
        /// </summary>
        public event EventHandler<NetEventArgs> GetUsered;

        /// <summary>
        /// 设置参数
        /// </summary>
        public event EventHandler<NetEventArgs> SetUsered;
        #endregion

        #region 重载父类方法
        /// <summary>
        /// 收到服务器返回的消息
        /// </summary>
        public override void Process(CorePackData packData)
        {
            // The event arguments are built before the switch, so every message is wrapped,
            // including types that are then ignored.
            NetEventArgs arg = new NetEventArgs(packData);

            // Message types not listed here pass through without any effect.
            switch (packData.messageType)
            {
                case eInfoType.UserModify:
                    EventHelper.RaiseNetEvent(SetUsered, this, arg);
                    break;

                case eInfoType.UserInfo:
                    break;

                case eInfoType.UserOne:
                    // The `as` cast gives null if the payload is not a UserInfo_t array. Users is
                    // overwritten either way before GetUsered fires.
                    Users = packData.objData as UserInfo_t[];
                    EventHelper.RaiseNetEvent(GetUsered, this, arg);
                    break;
            }
        }
        #endregion
    }
}
