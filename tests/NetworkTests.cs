/*
 * Exercises network services: Form1 opens LoginForm, whose handlers the tests invoke by reflection
 * on the UI thread. These check accounts in the database through UserInfoBLL and, with the chat
 * server process running, show Form1's frmClient window. Tests that need the chat server create
 * ChatServer in a using block, so its process is killed even when an assert fails. Each account
 * comes fresh from NewUser, so no two tests or runs share a login id. Results are read from
 * settings, form fields, panel visibility, the recorded message boxes and the lines the server
 * prints.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ServerTestBLL;
using ServerTestModel;
using TEMPerHUM;
using TestClient;
using TH1000_V1._0;
using TH1000_V1._0.Properties;
using Xunit;

namespace TH1000.Tests
{
    public class NetworkTests
    {
        /// <summary>A sign-in takes some 7 seconds; on a busy machine, many more.</summary>
        private const int SignInSeconds = 60;

        /// <summary>The chat server stand-in of stubs/, with what it prints.</summary>
        private sealed class ChatServer : IDisposable
        {
            private readonly Process process;
            /// <summary>
            /// Every line the server prints, added on the output-reading thread, so each read and
            /// write locks the list.
            /// </summary>
            private readonly List<string> lines = new List<string>();

            public ChatServer()
            {
                // Walks up from the test output folder to the first folder holding TH1000.csproj;
                // trimming a trailing slash first makes GetDirectoryName return the parent, e.g.
                // "/p/bin/" becomes "/p/bin" and then "/p".
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "TH1000.csproj")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                // The script path is quoted so that a folder name with spaces stays one argument.
                ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "chatserver.py") + "\"");
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                process = Process.Start(start);
                // Data is null when the output stream ends; Printed skips such entries.
                process.OutputDataReceived += (s, e) => { lock (lines) { lines.Add(e.Data); } };
                // Asynchronous reading starts only after the handler is attached, so no printed
                // line is missed.
                process.BeginOutputReadLine();
                // Waits for the server to report it is up, so that a sign-in does not race its
                // start-up.
                Assert.True(Ui.WaitFor(() => Printed("chat server on")));
            }

            public bool Printed(string text)
            {
                lock (lines)
                {
                    // A prefix match: a printed line may go on past the text.
                    return lines.Exists(l => l != null && l.StartsWith(text));
                }
            }

            public void Dispose()
            {
                // Killed and waited for, so the process has ended before the next test starts
                // another.
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one: forms left
        /// open by an earlier test, except Form1, are closed on the UI thread, and the static
        /// sign-in flags are cleared.
        /// </summary>
        public NetworkTests()
        {
            Ui.Run(() =>
            {
                foreach (Form f in Ui.OpenForms())
                {
                    if (!(f is Form1))
                    {
                        f.Close();
                    }
                }
            });
            Client.IsLogin = Client.IsOnline = false;
        }

        private static UserInfo NewUser()
        {
            // "u" plus the first twelve hex digits of a new GUID, thirteen characters; Register
            // must succeed, or the test stops here.
            UserInfo user = new UserInfo { LoginID = "u" + Guid.NewGuid().ToString("N").Substring(0, 12), LoginPwd = "secret1", Email = "u@example.com" };
            Assert.True(UserInfoBLL.Register(user));
            return user;
        }

        private static Form1 Start(bool device = true)
        {
            Ui.ResetSettings();
            // With a device the readings file holds 100.25 and 23.5; without one the file is
            // deleted, and the no-device message is waited for so that it is consumed before later
            // waits.
            if (device)
            {
                Ui.SetReadings(100.25, 23.5);
            }
            else
            {
                File.Delete(Ui.Device);
            }
            Form1 form = Ui.StartMain();
            if (!device)
            {
                Ui.WaitForMessage("can't find divice , please check.");
            }
            return form;
        }

        private static LoginForm OpenNetworkServices(Form1 form)
        {
            // Runs Form1's handler that opens network services, then returns the first undisposed
            // LoginForm seen within the wait, or null.
            Ui.Click(form, "button1_Click_1");
            return Ui.OpenForm<LoginForm>();
        }

        private static void SignIn(LoginForm login, string id, string pwd, Action before = null)
        {
            // All in one UI-thread call: both fields are filled, the optional action runs (the
            // tests use it for the check boxes), then the two leave handlers run as leaving each
            // field would, and last the sign-in button handler.
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(login, "txtLoginID").Text = id;
                Ui.Get<TextBox>(login, "txtLoginPwd").Text = pwd;
                if (before != null)
                {
                    before();
                }
                Ui.Call(login, "textBox1_Leave", null, EventArgs.Empty);
                Ui.Call(login, "txtLoginPwd_Leave", null, EventArgs.Empty);
                Ui.Call(login, "button1_Click", null, EventArgs.Empty);
            });
        }

        private static frmClient SignedIn(Form1 form)
        {
            // The client window is a field of Form1 that exists before sign-in; success is seen as
            // it becoming visible within SignInSeconds.
            frmClient client = Ui.Get<frmClient>(form, "client");
            Assert.True(Ui.WaitFor(() => Ui.Run(() => client.Visible), SignInSeconds));
            return client;
        }

        /// <summary>Waits for the end of the sign-in attempt that the form started.</summary>
        private static void Attempted(LoginForm login)
        {
            // The login form keeps its sign-in worker in a field named thread; Join returns false
            // if it runs past the timeout, failing the assert.
            Assert.True(Ui.Get<Thread>(login, "thread").Join(SignInSeconds * 1000));
        }

        private static void CloseClient(Form1 form)
        {
            // Closing the client window signs out: the tests then expect both flags cleared and
            // the server to print a sign-out.
            frmClient client = Ui.Get<frmClient>(form, "client");
            Ui.Run(() => client.Close());
            Ui.Park(form);
        }

        [Fact]
        public void Network_services_signs_in_to_the_client_window_which_keeps_its_user_across_languages()
        {
            UserInfo user = NewUser();
            using (ChatServer server = new ChatServer())
            {
                Form1 form = Start();
                LoginForm login = OpenNetworkServices(form);
                // Before sign-in the client window exists but is hidden.
                Assert.False(Ui.Run(() => Ui.Get<frmClient>(form, "client").Visible));
                Assert.True(Ui.Run(() => login.Visible));
                SignIn(login, user.LoginID, user.LoginPwd);
                frmClient client = SignedIn(form);
                Assert.True(Client.IsLogin && Client.IsOnline);
                Assert.Equal(user.LoginID, Ui.Text(client, "lblUser"));
                // The server prints "<id> signed in" for the session.
                Assert.True(Ui.WaitFor(() => server.Printed(user.LoginID + " signed in")));

                // Switching Form1's language relabels the open client window at once, while the
                // user label keeps its value.
                Ui.Run(() => Ui.Get<ComboBox>(form, "cBLanguage").SelectedItem = "简体中文");
                Assert.Equal("当前用户:", Ui.Text(client, "label1"));
                Assert.Equal(user.LoginID, Ui.Text(client, "lblUser"));
                // Back to English, so the rest of the test sees English texts.
                Ui.Run(() => Ui.Get<ComboBox>(form, "cBLanguage").SelectedItem = "English");

                CloseClient(form);
                Assert.False(Client.IsLogin || Client.IsOnline);
                Assert.True(Ui.WaitFor(() => server.Printed(user.LoginID + " signed out")));
            }
        }

        [Fact]
        public void Sign_in_refuses_a_wrong_password_and_notes_an_empty_field()
        {
            UserInfo user = NewUser();
            // No chat server is started: the wrong password is refused by the account check alone.
            Form1 form = Start(false);
            LoginForm login = OpenNetworkServices(form);
            SignIn(login, user.LoginID, "wrong-password");
            Assert.True(Ui.WaitForMessage("Login id or password is incorrect", SignInSeconds));
            // After a failed attempt the login form shows panel1, the field view, again.
            Assert.True(Ui.Run(() => Ui.Get<Panel>(login, "panel1").Visible));
            // With both fields empty each field gets its own note, and panel2 never shows, so no
            // attempt is started.
            SignIn(login, "", "");
            Assert.Equal("*Please enter the login name", Ui.Text(login, "lblLoginIDMsg"));
            Assert.Equal("*Please enter a password", Ui.Text(login, "lblLoginPwdMsg"));
            Assert.False(Ui.Run(() => Ui.Get<Panel>(login, "panel2").Visible));
            Ui.Run(() => login.Close());
            // Closing the login form without a sign-in disposes Form1's client window.
            Assert.True(Ui.Run(() => Ui.Get<frmClient>(form, "client").IsDisposed));
            Ui.Park(form);
        }

        [Fact]
        public void Sign_in_with_the_database_down_says_so()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["TH1000"];
            string saved = setting.ConnectionString;
            // Connection strings loaded from the configuration are read-only; clearing the private
            // flag by reflection allows the change. The field's name is tried in two spellings,
            // and if neither exists readOnly is null and SetValue throws.
            FieldInfo readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)
                                 ?? typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            readOnly.SetValue(setting, false);
            // A 3 second Connection Timeout makes the failed connection come quickly.
            setting.ConnectionString = "Server=127.0.0.1;Port=9;Database=th1000;User ID=th1000;Password=th1000;Connection Timeout=3";
            try
            {
                Form1 form = Start(false);
                LoginForm login = OpenNetworkServices(form);
                SignIn(login, "anyone", "secret1");
                Assert.True(Ui.WaitForMessage("Failed to connect to server!", SignInSeconds));
                Assert.True(Ui.Run(() => Ui.Get<Panel>(login, "panel1").Visible));
                Ui.Run(() => login.Close());
                Ui.Park(form);
            }
            finally
            {
                // Restored in finally, so later tests reach the database even if an assert here
                // failed.
                setting.ConnectionString = saved;
            }
        }

        [Fact]
        public void Saved_password_signs_in_by_itself_the_next_time()
        {
            UserInfo user = NewUser();
            using (new ChatServer())
            {
                Form1 form = Start();
                LoginForm login = OpenNetworkServices(form);
                // Ticking auto sign-in ticks "save password" too; unticking it leaves that ticked.
                CheckBox auto = Ui.Get<CheckBox>(login, "ckbAutologin");
                SignIn(login, user.LoginID, user.LoginPwd, () => { auto.Checked = true; auto.Checked = false; });
                SignedIn(form);
                // The settings are checked only after the sign-in worker has ended.
                Attempted(login);
                Assert.Equal(user.LoginID, Settings.Default.LoginID);
                Assert.True(Settings.Default.IsSavePwd && !Settings.Default.IsAutoLogin);
                CloseClient(form);

                // CloseClient leaves Form1 hidden, so it is shown again before network services
                // are reopened.
                Ui.Run(() => form.Show());
                login = OpenNetworkServices(form);
                // The saved password is filled into the new login form.
                Assert.Equal(user.LoginPwd, Ui.Text(login, "txtLoginPwd"));
                SignIn(login, user.LoginID, user.LoginPwd, () => Ui.Get<CheckBox>(login, "ckbAutologin").Checked = true);
                SignedIn(form);
                Attempted(login);
                Assert.True(Settings.Default.IsSavePwd && Settings.Default.IsAutoLogin);
                // The stored password differs from the typed one, so it is not kept as plain text.
                Assert.NotEqual(user.LoginPwd, Settings.Default.LoginPwd);
                CloseClient(form);

                Ui.Run(() => form.Show());
                // With auto sign-in saved, opening network services alone reaches the client
                // window; no SignIn is called.
                OpenNetworkServices(form);
                Assert.Equal(user.LoginID, Ui.Text(SignedIn(form), "lblUser"));
                CloseClient(form);
            }
        }

        [Fact]
        public void Cancel_while_signing_in_goes_back_to_the_fields()
        {
            UserInfo user = NewUser();
            using (new ChatServer())
            {
                Form1 form = Start();
                LoginForm login = OpenNetworkServices(form);
                SignIn(login, user.LoginID, user.LoginPwd);
                // Cancels only once panel2, the in-progress view, shows, so the attempt is under
                // way.
                Assert.True(Ui.WaitFor(() => Ui.Run(() => Ui.Get<Panel>(login, "panel2").Visible)));
                Ui.Click(login, "button3_Click");
                Assert.True(Ui.Run(() => Ui.Get<Panel>(login, "panel1").Visible));
                Attempted(login);
                // After the worker ends, five more seconds pass, so a late success would have had
                // time to show the client window.
                Thread.Sleep(5000);
                Assert.False(Ui.Run(() => Ui.Get<frmClient>(form, "client").Visible));
                Assert.False(Client.IsLogin);
                Ui.Run(() => login.Close());
                Ui.Park(form);
            }
        }

        [Fact]
        public void Register_checks_its_fields_and_adds_a_user_who_can_sign_in()
        {
            Form1 form = Start(false);
            LoginForm login = OpenNetworkServices(form);
            string id = "r" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The handler opens a modal dialog, so it is posted: a blocking Invoke would not
            // return until the dialog closed.
            Ui.Post(() => Ui.Call(login, "button2_Click", null, EventArgs.Empty));
            RegisterForm register = Ui.OpenForm<RegisterForm>();
            Ui.SetText(register, "txtLoginID", id);
            Ui.SetText(register, "txtLoginPwd", "secret1");
            Ui.SetText(register, "txtLoginPwd2", "secret2");
            Ui.SetText(register, "txtEmail", "r@example.com");
            Ui.Click(register, "btnRegister_Click");
            // Mismatched passwords are refused before any account is made.
            Assert.True(Ui.WaitForMessage("The two passwords are not the same!"));
            Ui.SetText(register, "txtLoginPwd2", "secret1");
            Ui.Click(register, "btnRegister_Click");
            Assert.True(Ui.WaitForMessage("Registered successfully!"));
            UserInfo user;
            // The account is checked in the database directly, with the e-mail as registered.
            Assert.True(UserInfoBLL.Login(id, "secret1", out user));
            Assert.Equal("r@example.com", user.Email);

            Ui.Post(() => Ui.Call(login, "button2_Click", null, EventArgs.Empty));
            register = Ui.OpenForm<RegisterForm>();
            // The new dialog starts with every field empty, which is refused first.
            Ui.Click(register, "btnRegister_Click");
            Assert.True(Ui.WaitForMessage("Please fill in every field!"));
            Ui.SetText(register, "txtLoginID", id);
            Ui.SetText(register, "txtLoginPwd", "other1");
            Ui.SetText(register, "txtLoginPwd2", "other1");
            Ui.SetText(register, "txtEmail", "x@example.com");
            Ui.Click(register, "btnRegister_Click");
            // The same id with other details is refused as taken.
            Assert.True(Ui.WaitForMessage("This login id is already taken!"));
            Ui.Run(() => register.Close());
            Ui.Run(() => login.Close());
            Ui.Park(form);
        }

        [Fact]
        public void Forgotten_password_is_reset_with_the_registered_email()
        {
            UserInfo user = NewUser();
            Form1 form = Start(false);
            LoginForm login = OpenNetworkServices(form);
            Ui.Post(() => Ui.Call(login, "linkLabel1_Click", null, EventArgs.Empty));
            ForgotPwdForm forgot = Ui.OpenForm<ForgotPwdForm>();
            Ui.SetText(forgot, "txtLoginID", user.LoginID);
            Ui.SetText(forgot, "txtEmail", "other@example.com");
            Ui.SetText(forgot, "txtNewPwd", "newpass1");
            Ui.Click(forgot, "btnOK_Click");
            // The e-mail must be the one registered with the login id.
            Assert.True(Ui.WaitForMessage("The login id and e-mail do not match!"));
            Ui.SetText(forgot, "txtEmail", user.Email);
            Ui.Click(forgot, "btnOK_Click");
            Assert.True(Ui.WaitForMessage("The new password is set!"));
            UserInfo signedIn;
            // The new password works and the old one fails; a failed Login also sets the out user
            // to null.
            Assert.True(UserInfoBLL.Login(user.LoginID, "newpass1", out signedIn));
            Assert.False(UserInfoBLL.Login(user.LoginID, user.LoginPwd, out signedIn));
            Assert.Null(signedIn);
            Ui.Run(() => login.Close());
            Ui.Park(form);
        }

        [Theory]
        [InlineData("English", "TH1000 Network Services")]
        [InlineData("简体中文", "TH1000 网络服务")]
        public void Instructions_are_read_in_the_chosen_language(string language, string first)
        {
            // The program reads them beside itself: here, beside the test host.
            string beside = Path.Combine(Application.StartupPath, "txtfiles");
            // The files are copied from the test output into Application.StartupPath, the test
            // host's folder, overwriting earlier copies.
            Directory.CreateDirectory(beside);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "txtfiles")))
            {
                File.Copy(file, Path.Combine(beside, Path.GetFileName(file)), true);
            }
            Form1 form = Start(false);
            LoginForm login = OpenNetworkServices(form);
            // Set after the login form opens and before the instructions are opened, so that form
            // sees the chosen language.
            Settings.Default.Language = language;
            Ui.Post(() => Ui.Call(login, "linkLabel2_Click", null, EventArgs.Empty));
            InstructionsForm instructions = Ui.OpenForm<InstructionsForm>();
            // Polled, so that text filled in after the form shows is still seen.
            Assert.True(Ui.WaitFor(() => Ui.Text(instructions, "richTextBox1").StartsWith(first)));
            Ui.Run(() => instructions.Close());
            Ui.Run(() => login.Close());
            Ui.Park(form);
        }

        [Fact]
        public void Sharing_sends_the_readings_to_the_chat_server_until_reading_is_paused()
        {
            UserInfo user = NewUser();
            using (ChatServer server = new ChatServer())
            {
                Form1 form = Start();
                // Waits for a reading first, so there is something to share.
                Assert.True(Ui.WaitFor(() => form.OuterTemp != null));
                SignIn(OpenNetworkServices(form), user.LoginID, user.LoginPwd);
                frmClient client = SignedIn(form);
                Assert.Equal(1, client.type);
                // Starting to share turns the button's text to "Stop sharing".
                Ui.Click(client, "button3_Click_1");
                Assert.Equal("Stop sharing", Ui.Text(client, "button3"));
                // The server line carries the id and the readings written by Start: 100.25 and
                // 23.5.
                Assert.True(Ui.WaitFor(() => server.Printed(user.LoginID + ": thermocouple 100.25, inside 23.5")));
                // Pausing reading on Form1 also stops the client's timer2.
                Ui.Run(() => Ui.Get<RadioButton>(form, "rBStop").Checked = true);
                Assert.False(Ui.Run(() => client.timer2.Enabled));
                CloseClient(form);
            }
        }

        [Fact]
        public void Sharing_without_a_device_says_there_are_no_readings()
        {
            UserInfo user = NewUser();
            using (new ChatServer())
            {
                Form1 form = Start(false);
                SignIn(OpenNetworkServices(form), user.LoginID, user.LoginPwd);
                frmClient client = SignedIn(form);
                Ui.Click(client, "button3_Click_1");
                // Without readings, sharing is refused with a message and timer2 stays off.
                Assert.True(Ui.WaitForMessage("No device found: there are no readings to share."));
                Assert.False(Ui.Run(() => client.timer2.Enabled));
                CloseClient(form);
            }
        }

        [Fact]
        public void Without_the_chat_server_no_client_window_opens()
        {
            UserInfo user = NewUser();
            Form1 form = Start(false);
            LoginForm login = OpenNetworkServices(form);
            SignIn(login, user.LoginID, user.LoginPwd);
            Attempted(login);
            // With no chat server the attempt ends back on panel1, with panel2 hidden and the
            // flags still clear.
            Assert.True(Ui.Run(() => Ui.Get<Panel>(login, "panel1").Visible && !Ui.Get<Panel>(login, "panel2").Visible));
            Assert.False(Ui.Run(() => Ui.Get<frmClient>(form, "client").Visible));
            Assert.False(Client.IsLogin);
            Ui.Run(() => login.Close());
            Ui.Park(form);
        }

        [Fact]
        public void Accounts_refuse_an_unknown_id_a_wrong_password_a_taken_id_and_a_wrong_email()
        {
            UserInfo user = NewUser();
            UserInfo found;
            Assert.False(UserInfoBLL.Login("nobody-" + Guid.NewGuid().ToString("N"), "secret1", out found));
            // The password check tells case apart: "Secret1" does not match "secret1".
            Assert.False(UserInfoBLL.Login(user.LoginID, "Secret1", out found));
            // Registering an id that already exists fails.
            Assert.False(UserInfoBLL.Register(new UserInfo { LoginID = user.LoginID, LoginPwd = "x", Email = "x@example.com" }));
            // A reset with an e-mail other than the registered one fails.
            Assert.False(UserInfoBLL.ResetPwd(user.LoginID, "x@example.com", "other1"));
            // After these failures the original password still signs in.
            Assert.True(UserInfoBLL.Login(user.LoginID, user.LoginPwd, out found));
        }
    }
}
