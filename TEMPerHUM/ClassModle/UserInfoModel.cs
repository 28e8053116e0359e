/*
 * One static field, shared app-wide, holds the signed-in account; it is null until assigned.
 */
using ServerTestModel;

namespace TEMPerHUM.ClassModle
{
    /// <summary>
    /// 当前登录的用户
    /// </summary>
    public class UserInfoModel
    {
        public static UserInfo myinfo = null;
    }
}
