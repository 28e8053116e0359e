/*
 * Client window for the network service. On load it opens LoginForm, wired to itself and the main
 * form. After a successful chat login, LoginTrue marks the client online and shows the user's id.
 * The button toggles timer2, which on each tick sends Form1's outer and inner temperatures through
 * _client; sharing can start only when type is 1. Closing the window stops the timer and logs out
 * if the chat login succeeded.
 */
using System;
using System.Windows.Forms;
using ServerTestModel;
using TEMPerHUM;
using TEMPerHUM.ClassModle;
using TH1000_V1._0;
using TH1000_V1._0.Properties;

namespace TestClient
{
    /// <summary>
    /// 网络服务的客户端窗口：显示登录的用户，把温度读数共享到聊天服务器
    /// </summary>
    public partial class frmClient : Form
    {
        /// <summary>
        /// 1：有设备  2：没有设备
        /// </summary>
        public int type = 2;
        /// <summary>
        /// Must be set before the form loads: it is handed to LoginForm and read on every timer
        /// tick.
        /// </summary>
        public Form1 mianForm;
        public Client _client;

        public frmClient()
        {
            InitializeComponent();
        }

        //打开时先显示登录窗口
        private void frmClient_Load(object sender, EventArgs e)
        {
            LoginForm loginForm = new LoginForm();
            loginForm.frmclient = this;
            loginForm.mainform = mianForm;
            // The handle is made before Show: Mono marks the thread that owns a form only once its
            // handle exists, and LoginForm_Load may start the sign-in thread that invokes on it.
            IntPtr handle = loginForm.Handle;
            loginForm.Show();
        }

        //登录UDP聊天服务器
        public bool LoginUDPServer(UserInfo userInfo)
        {
            // Each call replaces _client with a new instance, and the timer and the close-time
            // logout use whichever was created last.
            _client = new Client();
            return _client.Login(userInfo.LoginID);
        }

        //显示登录的用户
        public void LoginTrue()
        {
            if (Client.IsLogin)
            {
                Client.IsOnline = true;
                // Requires UserInfoModel.myinfo to be set once IsLogin is true; a null myinfo
                // throws here.
                this.lblUser.Text = UserInfoModel.myinfo.LoginID;
            }
            // The button is relabelled only while sharing is on; otherwise its text is left as it
            // is.
            if (timer2.Enabled)
            {
                this.button3.Text = Settings.Default.Language == "简体中文" ? "停止共享" : "Stop sharing";
            }
        }

        //开始或停止共享温度
        public void button3_Click_1(object sender, EventArgs e)
        {
            if (timer2.Enabled)
            {
                timer2.Enabled = false;
                this.button3.Text = Settings.Default.Language == "简体中文" ? "共享温度" : "Share readings";
            }
            else if (type == 1)
            {
                // Starting the timer before LoginTrue lets LoginTrue see it enabled and relabel
                // the button to its stop text.
                timer2.Enabled = true;
                LoginTrue();
            }
            else
            {
                if (Settings.Default.Language == "简体中文")
                {
                    MessageBox.Show("没有找到设备，无法共享温度。");
                }
                else
                {
                    MessageBox.Show("No device found: there are no readings to share.");
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Needs _client from LoginUDPServer. IsLogin is not checked, so readings are sent
            // whenever the timer runs.
            _client.SendTemperature(mianForm.OuterTemp, mianForm.InnerTemp);
        }

        private void frmClient_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hiding too; only becoming visible refreshes the user label
            // and button text.
            if (this.Visible)
            {
                LoginTrue();
            }
        }

        //关闭窗口时注销
        private void frmClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer2.Enabled = false;
            // A window closed before a successful chat login sends no logout.
            if (Client.IsLogin)
            {
                _client.Logout();
            }
        }
    }
}
