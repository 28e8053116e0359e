/*
 * Password-reset dialog. It trims the three boxes, refuses an empty one, then asks
 * UserInfoBLL.ResetPwd to store the new password where the login id and e-mail both match. Every
 * outcome is reported in Chinese or English according to the Language setting.
 */
using System;
using System.Windows.Forms;
using ServerTestBLL;
using TH1000_V1._0.Properties;

namespace TEMPerHUM
{
    public partial class ForgotPwdForm : Form
    {
        public ForgotPwdForm()
        {
            InitializeComponent();
        }

        //登录名和注册邮箱相符时设置新密码
        private void btnOK_Click(object sender, EventArgs e)
        {
            string loginId = txtLoginID.Text.Trim();
            string email = txtEmail.Text.Trim();
            string newPwd = txtNewPwd.Text.Trim();
            // Trimming comes first, so an entry of only spaces counts as empty, and the stored
            // password never keeps leading or trailing spaces.
            if (loginId == "" || email == "" || newPwd == "")
            {
                ShowMessage("Please fill in every field!", "请填写所有项！");
                return;
            }
            try
            {
                if (UserInfoBLL.ResetPwd(loginId, email, newPwd))
                {
                    ShowMessage("The new password is set!", "新密码设置成功！");
                    // The dialog closes only on success, so the user can correct the fields and
                    // retry.
                    this.Close();
                }
                else
                {
                    ShowMessage("The login id and e-mail do not match!", "登录名和注册邮箱不相符！");
                }
            }
            catch (Exception)
            {
                // Every exception, including a missing connection string, ends here with the same
                // message.
                ShowMessage("Failed to connect to server!", "连接服务器失败！");
            }
        }

        private static void ShowMessage(string english, string chinese)
        {
            // Only the exact value "简体中文" selects Chinese; any other value, even an empty one,
            // shows English.
            if (Settings.Default.Language == "简体中文")
            {
                MessageBox.Show(chinese);
            }
            else
            {
                MessageBox.Show(english);
            }
        }
    }
}
