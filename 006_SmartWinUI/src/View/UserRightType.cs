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

namespace Smart.WinUI.View
{
    /// <summary>
    /// 页面里用的用户角色名，对应设备用户类型 eUserType（值越小权限越高）：
    /// 管理员 = 设备管理员；工程师、秘书、操作员、高级用户 = 操作员级（电话页 TelView 同样放开到 eUserType.Menber）；标准用户 = 普通用户
    /// </summary>
    public static class UserType
    {
        public const eUserType Administrator = eUserType.USERTYPE_ADMINISTROTOR;
        public const eUserType Engineer = eUserType.Operator;
        public const eUserType Secretary = eUserType.Operator;
        public const eUserType Operator = eUserType.Operator;
        public const eUserType PowerUser = eUserType.PowerUser;
        public const eUserType StandardUser = eUserType.USERTYPE_COMMON_USER;
    }
}
