/*
 * Static account operations on the MySQL table UserInfo, with every value passed as a command
 * parameter. Each call opens its own connection from the "TH1000" connection string and disposes
 * it when the call ends. Login reads the row by id and compares the password in C#. Register
 * relies on INSERT IGNORE affecting one row. ResetPwd updates only a row matching both id and
 * e-mail. Connection and SQL errors are not caught here; they reach the forms as exceptions.
 */
using System.Configuration;
using MySqlConnector;
using ServerTestModel;

namespace ServerTestBLL
{
    /// <summary>
    /// 用户的登录、注册和找回密码(数据库见 UserInfo.sql，连接字符串见 App.config)
    /// </summary>
    public class UserInfoBLL
    {
        /// <summary>
        /// Returns an already open connection that the caller owns and must dispose. If the
        /// "TH1000" entry is missing, ConnectionStrings gives null and reading ConnectionString
        /// throws NullReferenceException.
        /// </summary>
        private static MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["TH1000"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 登录：登录名和密码都正确时返回true和用户信息；连接不上数据库时抛出异常
        /// </summary>
        public static bool Login(string loginId, string loginPwd, out UserInfo userInfo)
        {
            userInfo = null;
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT LoginID, LoginPwd, Email FROM UserInfo WHERE LoginID = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", loginId);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    // An unknown id (no row) and a wrong password both give false, so the caller
                    // cannot tell them apart. The password check is an ordinal, case-sensitive C#
                    // comparison.
                    if (!reader.Read() || reader.GetString(1) != loginPwd)
                    {
                        return false;
                    }
                    // GetString throws if the Email column holds NULL.
                    userInfo = new UserInfo { LoginID = reader.GetString(0), LoginPwd = reader.GetString(1), Email = reader.GetString(2) };
                    return true;
                }
            }
        }

        /// <summary>
        /// 注册：登录名已存在时返回false
        /// </summary>
        public static bool Register(UserInfo userInfo)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("INSERT IGNORE INTO UserInfo (LoginID, LoginPwd, Email) VALUES (@id, @pwd, @email)", conn))
            {
                cmd.Parameters.AddWithValue("@id", userInfo.LoginID);
                cmd.Parameters.AddWithValue("@pwd", userInfo.LoginPwd);
                cmd.Parameters.AddWithValue("@email", userInfo.Email);
                // INSERT IGNORE turns a duplicate-key error into zero affected rows. A taken
                // LoginID therefore returns false instead of throwing, provided LoginID carries a
                // unique key.
                return cmd.ExecuteNonQuery() == 1;
            }
        }

        /// <summary>
        /// 找回密码：登录名和注册邮箱相符时设置新密码
        /// </summary>
        public static bool ResetPwd(string loginId, string email, string newPwd)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("UPDATE UserInfo SET LoginPwd = @pwd WHERE LoginID = @id AND Email = @email", conn))
            {
                cmd.Parameters.AddWithValue("@pwd", newPwd);
                cmd.Parameters.AddWithValue("@id", loginId);
                cmd.Parameters.AddWithValue("@email", email);
                // True only when exactly one row matched both id and e-mail; a mismatch updates
                // nothing and gives false.
                return cmd.ExecuteNonQuery() == 1;
            }
        }
    }
}
