/*
 * Hosts every test form on one background STA thread running a message loop, reached through a
 * hidden Control whose Invoke and BeginInvoke marshal calls onto it. Reflection helpers read
 * private fields and call private handlers by name, so tests act as clicks without any input. A
 * second background thread polls the open forms every 100 ms, closes dialog forms and records
 * message box texts for WaitForMessage. Test parallelization is off for the assembly, since all
 * tests share this thread, the settings and the readings file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TH1000_V1._0;
using TH1000_V1._0.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TH1000.Tests
{
    /// <summary>
    /// One UI thread for every form of the tests, the thermometer's readings file, and a watcher
    /// that records and closes each message box, so that none waits for a person.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Named after the process id, so concurrent test runs keep separate files.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "th1000-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string Device = Path.Combine(Dir, "device.txt");
        /// <summary>
        /// Texts of message boxes seen by the watcher and not yet claimed by WaitForMessage; every
        /// use locks the list.
        /// </summary>
        private static readonly List<string> messages = new List<string>();
        private static readonly Control invoker;

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            // The in-process Form1 reads its readings from Device through this variable.
            Environment.SetEnvironmentVariable("TH1000_DEVICE", Device);
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            // The control is created on the UI thread so its handle belongs there; the constructor
            // waits on the event before storing it, so Run never meets a null invoker.
            Thread ui = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                // A loop with no main form keeps running until the process ends.
                Application.Run();
            });
            // Background, so this thread does not keep the process alive; STA is set before Start,
            // as Windows Forms needs.
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.WaitOne();
            invoker = created;
            new Thread(Watch) { IsBackground = true }.Start();
            // An exception on the UI thread is left to the asserts of its test; it closes no form.
            Application.ThreadException += (s, e) => { };

        }

        /// <summary>Settings as new, the log in a folder of the tests, reading every second.</summary>
        public static void ResetSettings(string language = "English", bool celsius = true)
        {
            foreach (SettingsProperty p in Settings.Default.Properties)
            {
                // Each default string goes through the property type's converter, e.g. the string
                // "False" becomes the bool false.
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            }
            Settings.Default.Language = language;
            Settings.Default.Units = celsius;
            // A new log folder on each call, so one test's log never mixes with another's.
            Settings.Default.SavePath = Path.Combine(Dir, "log" + Guid.NewGuid().ToString("N"));
            Settings.Default.TimeS = 1;
            Settings.Default.Save();
        }

        public static void SetReadings(double thermocouple, double inside)
        {
            // Two numbers separated by one space, e.g. "100.25 23.5".
            File.WriteAllText(Device, thermocouple + " " + inside);
        }

        public static void Run(Action action)
        {
            // Blocks until the action has run on the UI thread; an exception it throws comes back
            // out of Invoke.
            invoker.Invoke(action);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)invoker.Invoke(func);
        }

        /// <summary>For a handler that opens a modal dialog: it runs while the test goes on.</summary>
        public static void Post(Action action)
        {
            // Nothing waits for a posted action, so its exceptions are swallowed.
            invoker.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    action();
                }
                catch (Exception)
                {
                }
            }));
        }

        public static T Get<T>(object owner, string name)
        {
            // Walks the base types, since GetField does not return private fields declared in a
            // base class.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // Looked up by name alone: for an unknown name GetMethod returns null and the Invoke
            // throws NullReferenceException.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Calls a form's event handler on the UI thread, as a click does.</summary>
        public static void Click(object form, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty.
            Run(() => Call(form, handler, null, EventArgs.Empty));
        }

        public static string Text(object form, string control)
        {
            return Run(() => Get<Control>(form, control).Text);
        }

        public static void SetText(object form, string control, string text)
        {
            Run(() => Get<Control>(form, control).Text = text);
        }

        /// <summary>
        /// Checks on the caller's thread every 100 ms; with the default 15 seconds that is about
        /// 150 checks before it gives up with false.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Waits for a message box with this text; it is closed already.</summary>
        public static bool WaitForMessage(string text, int seconds = 15)
        {
            // Remove claims one occurrence, so two boxes with the same text need two waits.
            return WaitFor(() => { lock (messages) { return messages.Remove(text); } }, seconds);
        }

        public static void ClearMessages()
        {
            lock (messages)
            {
                messages.Clear();
            }
        }

        /// <summary>Form1 as Program.Main starts it.</summary>
        public static Form1 StartMain()
        {
            // Earlier texts are dropped, so waits see only this form's messages.
            ClearMessages();
            return Run(() =>
            {
                Form1 form = new Form1();
                form.Show();
                return form;
            });
        }

        /// <summary>Closing Form1 ends the process, so a test ends its reading and hides it.</summary>
        public static void Park(Form1 form)
        {
            // Hidden first, then the reading thread is ended: Abort on a suspended thread throws
            // ThreadStateException, so a suspended thread is resumed before it, and Join waits up
            // to 5 seconds.
            Run(() => form.Hide());
            Thread reading = form.thRead;
            if (reading != null)
            {
                if ((reading.ThreadState & System.Threading.ThreadState.Suspended) != 0)
                {
                    reading.Resume();
                }
                reading.Abort();
                reading.Join(5000);
            }
        }

        public static int Rows(Form1 form)
        {
            // Counts every row but the last.
            return Run(() => Get<DataGridView>(form, "dGVTemperatureLogN").Rows.Count - 1);
        }

        public static T OpenForm<T>() where T : Form
        {
            T found = null;
            // Returns null if no such form appears within 15 seconds; disposed forms are skipped,
            // so an earlier closed instance is not returned.
            WaitFor(() => (found = Run(() => FindForm<T>())) != null);
            return found;
        }

        public static List<Form> OpenForms()
        {
            // A copy, so callers may close forms while going through it.
            return ToList(Application.OpenForms);
        }

        private static T FindForm<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && !f.IsDisposed)
                {
                    return (T)f;
                }
            }
            return null;
        }

        private static void Watch()
        {
            // Each dialog is closed only once, although it stays among the open forms until its
            // close has run.
            HashSet<Form> closed = new HashSet<Form>();
            while (true)
            {
                Thread.Sleep(100);
                try
                {
                    // The collection is copied because the UI thread changes it meanwhile; an
                    // exception from that is swallowed and the next pass 100 ms later tries again.
                    foreach (Form f in ToList(Application.OpenForms))
                    {
                        string kind = f.GetType().Name;
                        if ((kind == "MessageBoxForm" || kind == "DialogForm") && f.IsHandleCreated && f.Visible && closed.Add(f))
                        {
                            // Posted to the form's own thread, so the watcher does not wait for
                            // the close.
                            f.BeginInvoke(new MethodInvoker(f.Close));
                            if (kind == "MessageBoxForm")
                            {
                                lock (messages)
                                {
                                    // The text comes from the box's private msgbox_text field.
                                    messages.Add(Get<string>(f, "msgbox_text"));
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms)
            {
                list.Add(f);
            }
            return list;
        }
    }
}
