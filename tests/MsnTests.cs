/*
 * Drives Form1's sign-in fields through the Ui helpers on the shared UI thread, then checks the
 * message boxes that the watcher records and the form's contact tree. The second test also
 * connects to the form over TCP as a contact and sends a line naming itself. It then reads back
 * the hint, the reading table after sending "1", and the hint again for any other text. Signing
 * out must then close that stream. Each test resets the settings first and parks the form at the
 * end.
 */
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using TH1000_V1._0;
using Xunit;

namespace TH1000.Tests
{
    public class MsnTests
    {
        /// <summary>
        /// Compared whole with Assert.Equal, so its spacing must match the sent line character for
        /// character.
        /// </summary>
        private const string Hint = "view realtime temperature please send  1";

        /// <summary>
        /// Searches the whole contact tree for the node keyed allcontactors, on the UI thread;
        /// indexing [0] throws IndexOutOfRangeException if no node has that key.
        /// </summary>
        private static TreeNode Contacts(Form1 form)
        {
            return Ui.Run(() => Ui.Get<TreeView>(form, "tVContactor").Nodes.Find("allcontactors", true)[0]);
        }

        [Fact]
        public void Sign_in_refuses_a_name_without_at_or_a_short_password()
        {
            Ui.ResetSettings();
            // Without a readings file the form shows its no-device message at start; the test
            // waits for it so that it is consumed before the sign-in messages.
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            // A name without an at sign is refused although the password has seven characters.
            Ui.SetText(form, "MSNname", "me");
            Ui.SetText(form, "MSNpassword", "secret1");
            Ui.Click(form, "btnMSNLoad_Click");
            Assert.True(Ui.WaitForMessage("User name or password is invalid，Please Re-enter."));
            // Then a name with an at sign but a five-character password is refused too, so each
            // check is seen failing on its own.
            Ui.SetText(form, "MSNname", "me@example.com");
            Ui.SetText(form, "MSNpassword", "12345");
            Ui.Click(form, "btnMSNLoad_Click");
            Assert.True(Ui.WaitForMessage("User name or password is invalid，Please Re-enter."));
            Ui.Park(form);
        }

        [Fact]
        public void Signed_in_the_contacts_get_the_hint_and_the_temperature_table_until_sign_out()
        {
            Ui.ResetSettings();
            // Known readings, so the table's values below can be checked exactly.
            Ui.SetReadings(100.25, 23.5);
            Form1 form = Ui.StartMain();
            // The table is asked for later, so the test first waits until the form exposes a
            // thermocouple reading.
            Assert.True(Ui.WaitFor(() => form.OuterTemp != null));
            Ui.Run(() => Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2);
            Ui.SetText(form, "MSNname", "me@example.com");
            Ui.SetText(form, "MSNpassword", "secret1");
            Ui.Click(form, "btnMSNLoad_Click");
            // Polled, since the contacts appear some time after the sign-in handler returns.
            Assert.True(Ui.WaitFor(() => Ui.Run(() => Contacts(form).Nodes.Count) == 2));
            Assert.Equal("alice@example.com", Ui.Run(() => Contacts(form).Nodes[0].Text));
            Assert.Equal("me@example.com is OnLine.", Ui.Text(form, "lloadTimeTips"));

            // Connects on the loopback at port 1863; the first line sent names the contact.
            using (TcpClient contact = new TcpClient("127.0.0.1", 1863))
            {
                StreamReader reader = new StreamReader(contact.GetStream());
                StreamWriter writer = new StreamWriter(contact.GetStream()) { AutoFlush = true };
                writer.WriteLine("bob@example.com");
                Assert.Equal(Hint, reader.ReadLine());
                writer.WriteLine("1");
                // With a single reading taken, real-time, maximum, minimum and average are all
                // 100.25, and the inside value 23.5 appears with two decimals as 23.50.
                Assert.Equal("Name                  RealTime  Max  Min  Average", reader.ReadLine());
                Assert.StartsWith("Thermocouple  100.25         100.25  100.25   100.25", reader.ReadLine());
                Assert.StartsWith("Inside                   23.50", reader.ReadLine());
                // One more table line is read and not checked, so that the next ReadLine gets the
                // reply to "hello".
                reader.ReadLine();
                writer.WriteLine("hello");
                Assert.Equal(Hint, reader.ReadLine());

                // Signing out must close the contact's connection: ReadLine then returns null at
                // end of stream instead of blocking.
                Ui.Click(form, "btnMSNlogout_Click");
                Assert.Null(reader.ReadLine());
            }
            // After sign-out the contact group is empty and the name field is shown again.
            Assert.Equal(0, Ui.Run(() => Contacts(form).Nodes.Count));
            Assert.True(Ui.Run(() => Ui.Get<TextBox>(form, "MSNname").Visible));
            Ui.Park(form);
        }
    }
}
