/*
 * Carrier for one account row (login id, password, e-mail) passed between the forms and
 * UserInfoBLL.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        public string LoginID { get; set; }
        public string LoginPwd { get; set; }
        public string Email { get; set; }
    }
}
