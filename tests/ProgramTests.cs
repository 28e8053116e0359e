/*
 * Runs the built TH1000.exe under mono as a separate process and drives its window with xdotool
 * mouse clicks and keystrokes at fixed window coordinates. Each run gets its own folder under
 * Ui.Dir, passed in through environment variables, so the program's readings file and data folder
 * are apart from those of the in-process tests. Results are read from a file the program writes
 * and from whether a window with its title can still be found.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace TH1000.Tests
{
    /// <summary>
    /// The jobs that restart or end the program, run on TH1000.exe itself, driven with xdotool.
    /// </summary>
    public class ProgramTests
    {
        private static string Run(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process p = Process.Start(start))
            {
                // All output is read before the wait, so a full pipe cannot stall the exit; the
                // 700 ms pause then gives the program time to react to the command.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Thread.Sleep(700);
                return output.Trim();
            }
        }

        /// <summary>Clicks at a place of the main window, then types into what it focused.</summary>
        private static void Click(string window, int x, int y, string type = null)
        {
            // The coordinates are relative to the window, not the screen.
            Run("mousemove --window " + window + " " + x + " " + y + " click 1");
            if (type != null)
            {
                // Selects the focused field's text, so typing replaces it rather than adding to
                // it.
                Run("key ctrl+a");
                Run("type --delay 100 " + type);
            }
        }

        private static Process Program(string dir)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TH1000.exe") + "\"");
            start.UseShellExecute = false;
            // The program reads its readings from device.txt in this run's folder, and
            // XDG_DATA_HOME puts its data folder there too.
            start.EnvironmentVariables["TH1000_DEVICE"] = Path.Combine(dir, "device.txt");
            start.EnvironmentVariables["XDG_DATA_HOME"] = dir;
            // MONO_IOMAP=all makes mono tolerate differences in path case and separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        /// <summary>The newest visible main window; the forms of the other tests are hidden first.</summary>
        private static string MainWindow()
        {
            // The in-process forms of the other tests share the title, so they are hidden first
            // and the search finds only the program's window.
            Ui.Run(() => Ui.OpenForms().ForEach(f => f.Hide()));
            string window = null;
            // xdotool prints one window id per line and nothing if none is visible; the search is
            // retried for up to 30 seconds.
            Assert.True(Ui.WaitFor(() => (window = Run("search --onlyvisible --name \"^TH1000 V1.6$\"")) != "", 30));
            Thread.Sleep(3000);
            string[] windows = window.Split('\n');
            // The last id listed is taken.
            return windows[windows.Length - 1];
        }

        [Fact]
        public void Calibration_in_fahrenheit_is_written_to_the_device_the_program_restarts_and_exit_ends_it()
        {
            string dir = Path.Combine(Ui.Dir, "program" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "device.txt"), "100.25 23.5");
            Process first = Program(dir);
            string window = MainWindow();
            // Fixed points of the window; the third click types 28.4 into the field it focuses,
            // and Return confirms, after which the first process must exit within 20 seconds.
            Click(window, 117, 468);
            Click(window, 407, 25);
            Click(window, 368, 202, "28.4");
            Click(window, 608, 205);
            Run("key Return");
            Assert.True(first.WaitForExit(20000));
            // The inside correction is -2 C, a signed byte; the thermocouple one is 32 F, 0 C.
            Assert.Equal("-2 0", File.ReadAllText(Path.Combine(dir, "device.txt.cal")).Trim());

            // MainWindow finds the restarted instance; after this click no window with the title
            // may remain within 20 seconds.
            Click(MainWindow(), 90, 615);
            Assert.True(Ui.WaitFor(() => Run("search --onlyvisible --name \"^TH1000 V1.6$\"") == "", 20));
        }
    }
}
