using static ZenriLor.SubDevice;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 页面按用户类型放开编辑时用的权限级别（与当前用户的 eUserType 比较，值越小权限越高）
    /// </summary>
    public static class UserRightType
    {
        /// <summary>
        /// 经销商级：管理员及以上可编辑
        /// </summary>
        public const eUserType DEALER = eUserType.USERTYPE_ADMINISTROTOR;
    }
}
