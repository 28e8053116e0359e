/*
 * Tests the main form's mail sending end to end against SmtpSink, a local SMTP listener that keeps
 * the body of each mail it receives. StartWithMail brings up a form that has taken a reading and
 * has its mail fields filled in. Check then turns on one sending mode by ticking its box and
 * calling its Click handler. Each test waits on the sink's Count or on a message before it asserts
 * on the mail text or the form. Sinks are held in using blocks, because only one listener can own
 * port 25 and Dispose also clears the process-wide certificate callback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TH1000_V1._0;
using TH1000_V1._0.Properties;
using Xunit;

namespace TH1000.Tests
{
    public class EmailTests
    {
        /// <summary>
        /// An SMTP listener on 127.0.0.1:25 that keeps each mail it is given. With tls, like the
        /// providers' servers, it takes mail only after STARTTLS; the tests trust its certificate.
        /// </summary>
        private sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Made once per test process and shared by every sink, so openssl runs only when the
            /// class is first used; STARTTLS handshakes authenticate with it.
            /// </summary>
            private static readonly X509Certificate2 certificate = MakeCertificate();
            /// <summary>
            /// A second sink cannot Start on port 25 while the first one still holds it, so sinks
            /// must not overlap.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            private readonly bool tls;
            /// <summary>
            /// Each entry is the text between DATA and the closing dot, one line per mail line.
            /// </summary>
            public readonly List<string> Mails = new List<string>();

            public SmtpSink(bool tls = false)
            {
                this.tls = tls;
                // The callback is process-wide, so the form's mail client accepts this sink's
                // self-signed certificate, compared by hash, and no other one.
                ServicePointManager.ServerCertificateValidationCallback = (s, cert, chain, errors) => cert.GetCertHashString() == certificate.GetCertHashString();
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private static X509Certificate2 MakeCertificate()
            {
                string name = Path.Combine(Ui.Dir, "smtp");
                // Makes a self-signed RSA key and certificate for CN=localhost, valid for two
                // days; -nodes leaves the key unencrypted so the next step needs no pass phrase.
                Openssl("req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=localhost -keyout " + name + ".key -out " + name + ".crt");
                // Packs key and certificate into a PKCS#12 file with an empty password and the
                // SHA-1/3DES algorithms, which the constructor below opens with that same empty
                // password.
                Openssl("pkcs12 -export -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -inkey " + name + ".key -in " + name + ".crt -out " + name + ".pfx");
                return new X509Certificate2(name + ".pfx", "");
            }

            private static void Openssl(string arguments)
            {
                // Standard error is read to its end before WaitForExit, so a full error pipe
                // cannot stall openssl while this thread waits on it.
                ProcessStartInfo start = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true };
                using (Process p = Process.Start(start))
                {
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                }
            }

            private void Serve()
            {
                // Dispose stops the listener, which makes AcceptTcpClient throw; the catch turns
                // that, or an error in any session, into the end of this thread.
                try
                {
                    // Connections are served one after another on this thread, and a later client
                    // waits until the current one sends QUIT or disconnects.
                    while (true)
                    {
                        using (TcpClient c = listener.AcceptTcpClient())
                        {
                            Stream stream = c.GetStream();
                            StreamReader r = new StreamReader(stream);
                            StreamWriter w = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                            // An SMTP session opens with the server's 220 greeting, before the
                            // client says anything.
                            w.WriteLine("220 sink");
                            bool secure = false;
                            string line;
                            while ((line = r.ReadLine()) != null && !line.StartsWith("QUIT"))
                            {
                                if (line.StartsWith("EHLO"))
                                {
                                    // Before TLS the reply is a 250- continuation line followed by
                                    // a last line listing STARTTLS; once secure, or without tls,
                                    // it is a single line, so TLS is not offered twice.
                                    w.WriteLine(tls && !secure ? "250-sink\r\n250 STARTTLS" : "250 sink");
                                }
                                else if (line.StartsWith("STARTTLS"))
                                {
                                    w.WriteLine("220 go on");
                                    // The same network stream is wrapped and the handshake run as
                                    // server; the old reader and writer are dropped and the rest
                                    // of the session goes through the SslStream.
                                    SslStream ssl = new SslStream(stream);
                                    ssl.AuthenticateAsServer(certificate);
                                    r = new StreamReader(ssl);
                                    w = new StreamWriter(ssl) { AutoFlush = true, NewLine = "\r\n" };
                                    secure = true;
                                }
                                else if (tls && !secure)
                                {
                                    // With tls, every command but EHLO and STARTTLS is refused
                                    // until the handshake, so a mail that arrives at all went over
                                    // TLS.
                                    w.WriteLine("530 STARTTLS first");
                                }
                                else if (line.StartsWith("DATA"))
                                {
                                    w.WriteLine("354 go on");
                                    StringBuilder mail = new StringBuilder();
                                    // Lines are kept up to the lone dot that ends DATA; a dropped
                                    // connection also ends the mail, which is still stored.
                                    while ((line = r.ReadLine()) != null && line != ".")
                                    {
                                        mail.AppendLine(line);
                                    }
                                    lock (Mails)
                                    {
                                        Mails.Add(mail.ToString());
                                    }
                                    w.WriteLine("250 ok");
                                }
                                else
                                {
                                    // MAIL FROM, RCPT TO and every other command are simply
                                    // accepted.
                                    w.WriteLine("250 ok");
                                }
                            }
                            w.WriteLine("221 bye");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            public int Count
            {
                // Read under the same lock Serve takes when adding, since the test thread polls
                // this while Serve writes.
                get { lock (Mails) { return Mails.Count; } }
            }

            public void Dispose()
            {
                listener.Stop();
                // Reset so later tests in the process fall back to the default certificate checks.
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }

        private static Form1 StartWithMail(double thermocouple, double inside, string receiver = "alice@example.com", bool celsius = true, string smtp = "127.0.0.1")
        {
            Ui.ResetSettings(celsius: celsius);
            Ui.SetReadings(thermocouple, inside);
            Form1 form = Ui.StartMain();
            // Waiting for OuterTemp to be set means a reading has arrived, so mails have a
            // thermocouple value to report.
            Assert.True(Ui.WaitFor(() => form.OuterTemp != null));
            Ui.Run(() =>
            {
                Ui.Get<ComboBox>(form, "comboBox_emailType").Text = "example.com";
                Ui.Get<TextBox>(form, "tbx_sendEMailName").Text = "th1000";
                Ui.Get<TextBox>(form, "tbx_sendEMailPassword").Text = "secret";
                Ui.Get<TextBox>(form, "textBox4").Text = smtp;
                Ui.Get<TextBox>(form, "txtreceviceEmailName").Text = receiver;
                // Setting Value from code raises no Scroll event, so the interval handler is
                // called directly to apply it.
                Ui.Get<HScrollBar>(form, "hScrollBar_EmailInterval").Value = 1;
                Ui.Call(form, "hScrollBar2EmailTimerInterval");
                Ui.Get<CheckBox>(form, "ckbEmailenable").Checked = true;
                // Setting Checked from code raises no Click, so the handler is called by hand with
                // a null sender.
                Ui.Call(form, "ckbEmailenable_Click", null, EventArgs.Empty);
            });
            return form;
        }

        /// <summary>
        /// The handler name is the box name plus _Click, e.g. ckb_1by1 and ckb_1by1_Click.
        /// </summary>
        private static void Check(Form1 form, string box)
        {
            Ui.Run(() =>
            {
                Ui.Get<CheckBox>(form, box).Checked = true;
                Ui.Call(form, box + "_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void Provider_fills_the_smtp_box_and_save_keeps_the_settings()
        {
            Ui.ResetSettings();
            // With the device file deleted the form starts without readings, and the test first
            // waits for its no-device message.
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            Ui.Run(() => Ui.Get<ComboBox>(form, "comboBox_emailType").SelectedIndex = 4);
            Assert.Equal("smtp.163.com", Ui.Text(form, "textBox4"));
            Ui.SetText(form, "tbx_sendEMailName", "th1000");
            Ui.SetText(form, "tbx_sendEMailPassword", "secret");
            Ui.SetText(form, "txtreceviceEmailName", "alice@example.com");
            Ui.Click(form, "btn_applyemail_Click");
            // The saved password differs from the typed text, yet the second form shows it as
            // typed, so saving and loading must agree on its encoding.
            Assert.NotEqual("secret", Settings.Default.SendEmailPwd);
            Ui.Park(form);
            form = Ui.StartMain();
            Assert.Equal("163.com", Ui.Text(form, "comboBox_emailType"));
            Assert.Equal("smtp.163.com", Ui.Text(form, "textBox4"));
            Assert.Equal("secret", Ui.Text(form, "tbx_sendEMailPassword"));
            Assert.Equal("alice@example.com", Ui.Text(form, "txtreceviceEmailName"));
            Ui.Park(form);
        }

        /// <summary>A server named by its host name gets STARTTLS; a loopback address stays plain.</summary>
        [Theory]
        [InlineData("127.0.0.1", false)]
        [InlineData("localhost", true)]
        public void Continuous_sending_mails_the_readings_at_each_interval(string server, bool tls)
        {
            // With localhost the sink insists on STARTTLS, so any mail received proves TLS was
            // negotiated.
            using (SmtpSink smtp = new SmtpSink(tls))
            {
                Form1 form = StartWithMail(100.25, 23.5, smtp: server);
                Check(form, "ckb_1by1");
                // Two mails show the timer fires more than once.
                Assert.True(Ui.WaitFor(() => smtp.Count >= 2));
                Ui.Park(form);
                // Each reading follows its name and a tab with two decimals, so 23.5 appears as
                // 23.50.
                Assert.Contains("ThermocoupleTemp:\t100.25", smtp.Mails[0]);
                Assert.Contains("InsideTemp:\t23.50", smtp.Mails[0]);
                Assert.Contains("alice@example.com", smtp.Mails[0]);
                // Polled until both numbers equal the sink's count, since a mail may still be in
                // flight between two reads.
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lb_allmail") == smtp.Count + "/" + smtp.Count));
                // Mail is switched off before the sink is disposed, so the timer stops sending to
                // a port nobody listens on.
                Ui.Run(() => Ui.Get<CheckBox>(form, "ckbEmailenable").Checked = false);
                Ui.Click(form, "ckbEmailenable_Click");
            }
        }

        [Theory]
        [InlineData(true, "95.00")]
        [InlineData(false, "203.00")]
        public void Alarm_sending_mails_only_when_a_reading_is_outside_its_limits(bool celsius, string shown)
        {
            using (SmtpSink smtp = new SmtpSink())
            {
                // 50 lies below the default thermocouple upper limit in either unit; the units
                // test shows it as 176 °F, that is 80 °C.
                Form1 form = StartWithMail(50, 25, celsius: celsius);
                Check(form, "ckb_AlarmSend");
                Thread.Sleep(3000);
                Assert.Equal(0, smtp.Count);
                // 95 exceeds the 80 °C limit; in Fahrenheit the mail shows 95 × 9/5 + 32 = 203.00.
                Ui.SetReadings(95, 25);
                Assert.True(Ui.WaitFor(() => smtp.Count >= 1));
                Assert.Contains("ThermocoupleTemp:\t" + shown, smtp.Mails[0]);
                Ui.Run(() => Ui.Get<CheckBox>(form, "ckbEmailenable").Checked = false);
                Ui.Click(form, "ckbEmailenable_Click");
                Ui.Park(form);
            }
        }

        [Fact]
        public void Alarm_sending_without_readings_says_there_is_no_device()
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            // With no reading, checkeAlarmByValue returns false and writes the reason into
            // lbltemperror.
            Assert.False((bool)Ui.Run(() => Ui.Call(form, "checkeAlarmByValue")));
            Assert.Equal("No device or unopened reading device temp", Ui.Text(form, "lbltemperror"));
            Ui.Park(form);
        }

        [Fact]
        public void A_malformed_or_missing_field_shows_its_message_and_stops_sending()
        {
            Form1 form = StartWithMail(50, 25, "not-an-address");
            Check(form, "ckb_1by1");
            Assert.True(Ui.WaitForMessage("Receive e-mail address 1 is not legitimate!"));
            Assert.False(Ui.Run(() => Ui.Get<CheckBox>(form, "ckb_1by1").Checked));
            Assert.False(Settings.Default.IsSendEmail);
            Ui.SetText(form, "txtreceviceEmailName", "alice@example.com");
            // With the receiver fixed, the empty sender password is the next field refused.
            Ui.SetText(form, "tbx_sendEMailPassword", "");
            Check(form, "ckb_AlarmSend");
            Assert.True(Ui.WaitForMessage("Enter the password sent mailbox!"));
            Assert.False(Ui.Run(() => Ui.Get<CheckBox>(form, "ckb_AlarmSend").Checked));
            Ui.Park(form);
        }

        [Theory]
        [InlineData(30, "30", "seconds", 30)]
        [InlineData(65, "5", "minuts", 5 * 60)]
        [InlineData(125, "5", "hours", 5 * 3600)]
        [InlineData(150, "6", "day", 6 * 86400)]
        public void Send_interval_is_the_chosen_value_in_its_unit(int value, string shown, string unit, int seconds)
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            Ui.Run(() =>
            {
                // The rows trace the scale: 30 gives 30 seconds, 65 gives 5 minuts, 125 gives 5
                // hours and 150 gives 6 day, spelled as the form writes them.
                Ui.Get<HScrollBar>(form, "hScrollBar_EmailInterval").Value = value;
                Ui.Call(form, "hScrollBar2EmailTimerInterval");
            });
            Assert.Equal(shown, Ui.Text(form, "tbx_TimeInterval"));
            Assert.Equal(unit, Ui.Text(form, "textBox_S_M_H"));
            // The timer runs in milliseconds: 6 days is 518,400 s, or 518,400,000 ms, which still
            // fits the int Interval.
            Assert.Equal(seconds * 1000, Ui.Run(() => Ui.Get<System.Windows.Forms.Timer>(form, "timer1by1Email").Interval));
            Ui.Park(form);
        }
    }
}
