/*
 * Registration dialog. It trims the inputs and requires all three fields plus a matching
 * confirmation. It then inserts the account through UserInfoBLL.Register and reports success, a
 * taken id or a server failure in the language chosen by the Language setting.
 */
using System;
using System.Windows.Forms;
using ServerTestBLL;
using ServerTestModel;
using TH1000_V1._0.Properties;

namespace TEMPerHUM
{
    public partial class RegisterForm : Form
    {
        public RegisterForm()
        {
            InitializeComponent();
        }

        //注册
        private void btnRegister_Click(object sender, EventArgs e)
        {
            string loginId = txtLoginID.Text.Trim();
            // Both password boxes are trimmed before comparison, so " abc" and "abc " count as
            // equal, and "abc" is what gets stored.
            string loginPwd = txtLoginPwd.Text.Trim();
            string email = txtEmail.Text.Trim();
            if (loginId == "" || loginPwd == "" || email == "")
            {
                ShowMessage("Please fill in every field!", "请填写所有项！");
                return;
            }
            // Checked after the empty-field test, so an empty confirmation box alongside an empty
            // password reports missing fields rather than a mismatch.
            if (loginPwd != txtLoginPwd2.Text.Trim())
            {
                ShowMessage("The two passwords are not the same!", "两次输入的密码不一致！");
                return;
            }
            try
            {
                // False here means INSERT IGNORE skipped a duplicate id. Database errors arrive as
                // exceptions instead.
                if (UserInfoBLL.Register(new UserInfo { LoginID = loginId, LoginPwd = loginPwd, Email = email }))
                {
                    ShowMessage("Registered successfully!", "注册成功！");
                    this.Close();
                }
                else
                {
                    ShowMessage("This login id is already taken!", "该登录名已被注册！");
                }
            }
            catch (Exception)
            {
                // Any exception from opening or running the insert shows this one message.
                ShowMessage("Failed to connect to server!", "连接服务器失败！");
            }
        }

        private static void ShowMessage(string english, string chinese)
        {
            // Any Language value other than exactly "简体中文" shows English.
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
