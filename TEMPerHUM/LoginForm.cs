/*
 * Handles sign-in before the client window is shown. The login name and password are checked for
 * emptiness when each box loses focus, and Login then runs on a background thread: it checks the
 * USB device, asks UserInfoBLL to verify the credentials, and signs in to the UDP chat server
 * through frmclient. UI changes made from that thread go through Invoke with the small delegates
 * declared here. On success frmclient is shown, this form closes, and the name, checkbox choices
 * and optionally a DPAPI-protected password are saved to Settings, where Load may use them to sign
 * in automatically next time. frmclient must be assigned before a sign-in runs or the form closes.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ServerTestModel;
using ServerTestBLL;
using TestClient;
using System.Threading;
using TH1000_V1._0;
using TH1000_V1._0.Properties;
using TEMPerHUM.ClassModle;

namespace TEMPerHUM
{
    public partial class LoginForm : Form
    {
        public Form1 mainform;
        /// <summary>
        /// Client window supplied by the caller. Login sets its type, signs it in to the UDP server
        /// and shows it; closing this form without a login closes and disposes it.
        /// </summary>
        public frmClient frmclient;

        /// <summary>
        /// Signatures used to marshal HandlePanel, CloseFrmClient and ShowForm onto a UI thread
        /// with Invoke from the Login worker.
        /// </summary>
        public delegate void HandelPanelHide(bool bl1,bool bl2);
        public delegate void Closefrmclient();
        public delegate void ShowClientForm();

        /// <summary>
        /// Set only by the two Leave handlers; both must be true before a sign-in thread starts.
        /// </summary>
        bool loginidbl = false;
        bool loginpwdbl = false;
        /// <summary>
        /// Filled by UserInfoBLL.Login as an out argument and then passed to the UDP server login.
        /// </summary>
        UserInfo userInfo = null;
        /// <summary>
        /// Set to true as soon as Login starts, and back to false when the attempt fails or is
        /// cancelled. While it is false, closing this form also closes and disposes frmclient.
        /// </summary>
        public bool islogin = false;//是否登录成功
        /// <summary>
        /// Set by the cancel button, and cleared when a sign-in starts, so that a failed
        /// connection after cancelling shows no error box.
        /// </summary>
        public bool iscancelbl = false;//是否取消登录
        /// <summary>
        /// Worker thread running Login; button3 aborts it to cancel.
        /// </summary>
        Thread thread = null;

        /// <summary>
        /// Mirror the two checkboxes and are written to Settings only after a successful login.
        /// </summary>
        public bool blsavepwd = false;
        public bool blautologin = false;

        public LoginForm()
        {
            InitializeComponent();
        }

        //登录名离开事件
        private void textBox1_Leave(object sender, EventArgs e)
        {
            string str = txtLoginID.Text.Trim();
            if (str == null || str == "")
            {
                if (Settings.Default .Language == "简体中文")
                {
                    this.lblLoginIDMsg.Text = "*请输入登录名";
                }
                else
                {
                    this.lblLoginIDMsg.Text = "*Please enter the login name";
                } 
                this.lblLoginIDMsg.ForeColor = System.Drawing.Color.Red;
                loginidbl = false;
            }
            else
            {
                this.lblLoginIDMsg.Text = null;
                loginidbl = true;
            }
        }
        //密码离开事件
        private void txtLoginPwd_Leave(object sender, EventArgs e)
        {
            string str = txtLoginPwd.Text.Trim();
            if (str == null || str == "")
            {
                if (Settings.Default.Language == "简体中文")
                {
                    this.lblLoginPwdMsg.Text = "*请输入密码";
                }
                else
                {
                    this.lblLoginPwdMsg.Text = "*Please enter a password";
                }
                this.lblLoginPwdMsg.ForeColor = System.Drawing.Color.Red;
                loginpwdbl = false;
            }
            else
            {
                this.lblLoginPwdMsg.Text = null;
                loginpwdbl = true;
            }
        }
        //忘记密码
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            ForgotPwdForm forgotPwdForm = new ForgotPwdForm();
            forgotPwdForm.StartPosition = FormStartPosition.CenterParent;
            forgotPwdForm.ShowDialog();
        }
        //注册按钮
        private void button2_Click(object sender, EventArgs e)
        {
            RegisterForm registerForm = new RegisterForm();
            registerForm.StartPosition = FormStartPosition.CenterParent;
            registerForm.ShowDialog();
        }
        //登录按钮
        private void button1_Click(object sender, EventArgs e)
        {
            if (loginidbl && loginpwdbl)
            {
                thread = new Thread(Login);
                thread.IsBackground = true;
                thread.Start();
                
            }
            else
            {
                // The password box gets focus first and the login name box second, so when both
                // are empty the cursor ends in the login name box.
                if (!loginpwdbl)
                    this.txtLoginPwd.Focus();
                if (!loginidbl)
                    this.txtLoginID.Focus();
            }
        }

        /// <summary>
        /// bl1 shows the input panel and bl2 the progress panel; returning to the input panel also
        /// resets the progress bar to 0.
        /// </summary>
        public void HandlePanel(bool bl1,bool bl2)
        {
            this.panel1.Visible = bl1;
            this.panel2.Visible = bl2;
            if (bl1)
            {
                this.progressBar1.Value = 0;
            }
        }

        /// <summary>
        /// Runs on a UI thread via Invoke. Login has already set islogin to true before this Close,
        /// so FormClosing leaves frmclient open.
        /// </summary>
        public void ShowForm()
        {            
            frmclient.Visible = true;
            if (this.IsHandleCreated)
            {
                this.Close();
            }
        }

        public void CloseFrmClient()
        {
            frmclient.Close();
        }
        //登录
        public void Login()
        {
            // islogin is set before any panel change so that closing this form mid-attempt does
            // not close frmclient; iscancelbl is cleared so that errors from this new attempt are
            // shown again.
            islogin = true;
            iscancelbl = false;
            HandelPanelHide handelpanelhide = new HandelPanelHide(HandlePanel);
            this.Invoke(handelpanelhide, new object[] { false, true });
            
            //用户输入的登录名和密码
            string LoginID = this.txtLoginID.Text.Trim();
            string LoginPwd = this.txtLoginPwd.Text.Trim();

            // The result only chooses frmclient.type: a handle of -1 gives 2 and anything else
            // gives 1. The handle is not used further here.
            IntPtr iptr = MyDLL.OpenUSBDevice(Form1.vid, Form1.pid);
            if (iptr.ToInt32() == -1)
            {
                frmclient.type = 2;
            }
            else
            {
                frmclient.type = 1;
            }

            // Together with the pause after the server check, this keeps each attempt on the
            // progress panel for at least four seconds.
            Thread.Sleep(2000);
            bool blFlag = false;
            try
            {
                // An exception here is treated as a connection failure rather than a wrong
                // password; the input panel returns and Settings are not touched.
                blFlag = UserInfoBLL.Login(LoginID, LoginPwd, out userInfo);
            }
            catch (Exception)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke(handelpanelhide, new object[] { true, false });
                }
                islogin = false;
                if (!iscancelbl)
                {
                    if (Settings.Default.Language == "简体中文")
                    {
                        MessageBox.Show("连接服务器失败！");
                    }
                    else
                    {
                        MessageBox.Show("Failed to connect to server!");
                    }
                }
                return;
            }
            Thread.Sleep(2000);
            if (blFlag == true)
            {
                //登录UDP聊天服务器
                bool isudplogin = frmclient.LoginUDPServer(userInfo);

                // A failed UDP sign-in returns to the input panel without showing any message.
                if (isudplogin)
                {
                    //将指定的用户信息保存到我的信息中
                    UserInfoModel.myinfo = userInfo;
                    
                    //加载界面信息
                    Thread.Sleep(300);
                    
                    ShowClientForm newshow = new ShowClientForm(ShowForm);

                    // If this form's handle no longer exists, ShowForm is marshalled through
                    // frmclient instead.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(newshow);
                    }
                    else
                    {
                        frmclient.Invoke(newshow);
                    }
                   
                    
                    
                    // Settings are saved after the client is shown, and the login name comes from
                    // the returned user info rather than from the text box.
                    Settings.Default.LoginID = UserInfoModel.myinfo.LoginID;
                    Settings.Default.IsSavePwd = blsavepwd;
                    Settings.Default.IsAutoLogin = blautologin;
                    if (blsavepwd)
                    {
                        // The stored password is the one from the returned user info, protected
                        // for the current Windows user; if save-password is off, null is stored.
                        Settings.Default.LoginPwd = ProtectPwd(UserInfoModel.myinfo.LoginPwd);
                    }
                    else
                    {
                        Settings.Default.LoginPwd = null;
                    }
                    Settings.Default.Save();

                    
                }
                else
                {
                    islogin = false;
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(handelpanelhide, new object[] { true, false });
                    }
                }

            }
            else//验证失败，登录名或密码错误
            {
                islogin = false;
                if (this.IsHandleCreated)
                {
                    this.Invoke(handelpanelhide, new object[] { true, false });
                }
                else
                {
                    // With this form's handle gone there is no input panel to return to, so
                    // frmclient is closed instead.
                    Closefrmclient closefrmclient = new Closefrmclient(CloseFrmClient);
                    frmclient.Invoke(closefrmclient);
                }
                if (Settings.Default.Language == "简体中文")
                {
                    MessageBox.Show("登录名或密码错误！");
                }
                else
                {
                    MessageBox.Show("Login id or password is incorrect");
                }
               
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果没有登录成功，直接退出程序
            if (!islogin)
            {
                frmclient.Close();
                frmclient.Dispose();
            }
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Setting the checkboxes here fires their CheckedChanged handlers, so blsavepwd and
            // blautologin take the saved values.
            this.txtLoginID.Text = Settings.Default.LoginID;
            this.ckbsavepwd.Checked = Settings.Default.IsSavePwd;
            this.ckbAutologin.Checked = Settings.Default.IsAutoLogin;
            // An empty or null stored value leaves the password box empty.
            this.txtLoginPwd.Text = UnprotectPwd(Settings.Default.LoginPwd);

            if (Settings.Default.IsAutoLogin)
            {
                // The Leave handlers are called directly to set loginidbl and loginpwdbl from the
                // prefilled text, because no focus change has happened yet.
                this.textBox1_Leave(null, null);
                this.txtLoginPwd_Leave(null, null);
                if (loginidbl && loginpwdbl)
                {
                    thread = new Thread(Login);
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Auto-login requires a saved password, so checking it also checks ckbsavepwd, whose own
        /// handler then runs. Unchecking it keeps whatever the save-password box shows.
        /// </summary>
        private void ckbAutologin_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbAutologin.Checked)
            {
                blsavepwd = true;
                blautologin = true;
                ckbsavepwd.Checked = true;
            }
            else
            {
                blsavepwd = ckbsavepwd.Checked;
                blautologin = false;
            }
        }

        /// <summary>
        /// Unchecking save-password also unchecks auto-login, so auto-login is never saved without
        /// a saved password. That change fires ckbAutologin_CheckedChanged, which reads the
        /// now-unchecked box and keeps blsavepwd false.
        /// </summary>
        private void ckbsavepwd_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbsavepwd.Checked)
            {
                blsavepwd = true;
            }
            else
            {
                blsavepwd = false;
                ckbAutologin.Checked = false;
            }
        }

        /// <summary>
        /// Cancels a running sign-in: the worker is aborted, iscancelbl suppresses its
        /// connection-error box, any client already signed in is logged out, and then the input
        /// panel returns.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //关闭线程，隐藏progressbar
            thread.Abort();
            iscancelbl = true;
            islogin = false;
            
           if (Client.IsLogin)
            {
                this.frmclient._client.Logout();
            }
            this.progressBar1.Value = 0;
            this.HandlePanel(true, false);
        }

        private void linkLabel2_Click(object sender, EventArgs e)
        {
            InstructionsForm instructionsform = new InstructionsForm();
            instructionsform.ShowDialog();
        }

        /// <summary>
        /// Encrypts with Windows DPAPI for the current user and returns Base64 text for Settings.
        /// Null or empty input is returned unchanged; any other password becomes a Base64 string
        /// that only this Windows user can decrypt.
        /// </summary>
        internal static string ProtectPwd(string pwd)
        {
            if (string.IsNullOrEmpty(pwd))
                return pwd;
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses ProtectPwd. Text that is not valid Base64, or that DPAPI cannot decrypt, is
        /// returned unchanged and used as the password itself.
        /// </summary>
        internal static string UnprotectPwd(string stored)
        {
            if (string.IsNullOrEmpty(stored))
                return stored;
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }
    }
}
