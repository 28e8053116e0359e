/*
 * Checks the main window against readings set up by each test: live labels with their max, min and
 * average, the CSV log and its grid, the chart, units, alarm limits, read interval, pause, log
 * folder, calibration and language. Each test resets the settings, then either passes readings to
 * Ui.SetReadings or deletes Ui.Device, starts a form and waits for a first row or for the
 * no-device message before acting. Several tests call Ui.Park in a finally block so a failed
 * assertion still reaches it. CsvLines reads the log so grid rows can be compared with file lines.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TEMPerHUM;
using TH1000_V1._0;
using TH1000_V1._0.Properties;
using Xunit;

namespace TH1000.Tests
{
    public class MainWindowTests
    {
        private static string[] CsvLines()
        {
            // Takes the first .csv file Directory.GetFiles returns; FileShare.ReadWrite lets it
            // open while another handle may still be writing.
            string file = Directory.GetFiles(Settings.Default.SavePath, "*.csv")[0];
            using (StreamReader reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // Trimming first drops the trailing newline, so no empty last line appears; each
                // line still ends in '\r', which callers trim.
                return reader.ReadToEnd().Trim().Split('\n');
            }
        }

        [Fact]
        public void Reading_shows_logs_and_draws_the_readings()
        {
            Ui.ResetSettings();
            Ui.SetReadings(100.25, 23.5);
            Form1 form = Ui.StartMain();
            try
            {
                // Readings show two decimals: 100.25 stays 100.25 and 23.5 shows as 23.50.
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbThermocoupleRT") == "100.25"));
                Assert.Equal("23.50", Ui.Text(form, "lbInsideRT"));
                Assert.Equal("TH1000 V1.0", Ui.Text(form, "lblVersion"));
                Ui.SetReadings(110, 21.5);
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbInsideRT") == "21.50"));
                Ui.Park(form);
                // After 100.25/23.5 and then 110/21.5, max and min draw on both pairs.
                Assert.Equal("110.00", Ui.Text(form, "lbThermocoupleMax"));
                Assert.Equal("100.25", Ui.Text(form, "lbThermocoupleMin"));
                Assert.Equal("23.50", Ui.Text(form, "lbInsideMax"));
                Assert.Equal("21.50", Ui.Text(form, "lbInsideMin"));
                double average = double.Parse(Ui.Text(form, "lbInsideAve"));
                // The average lies strictly between 21.50 and 23.50 only if rows of both readings
                // were counted.
                Assert.InRange(average, 21.51, 23.49);

                // Grid and file grow separately, so the test waits until they hold the same row
                // count before comparing the last row.
                Assert.True(Ui.WaitFor(() => CsvLines().Length == Ui.Rows(form)));
                DataGridViewRow last = Ui.Run(() => Ui.Get<DataGridView>(form, "dGVTemperatureLogN").Rows[Ui.Rows(form) - 1]);
                // A log line is the row's first four cells joined with " , ", the temperatures
                // carrying their unit letter, as in 110.00C , 21.50C.
                Assert.Equal(string.Join(" , ", Ui.Run(() => new[] { last.Cells[0].Value, last.Cells[1].Value, last.Cells[2].Value, last.Cells[3].Value })),
                             CsvLines()[Ui.Rows(form) - 1].Trim());
                Assert.EndsWith("110.00C , 21.50C", CsvLines()[Ui.Rows(form) - 1].Trim());
                AxTeeChart.AxTChart chart = Ui.Get<AxTeeChart.AxTChart>(form, "axTChart1");
                // Series 1 has one point per row; series 0 ends at the last thermocouple reading,
                // 110.
                Assert.Equal(Ui.Rows(form), Ui.Run(() => chart.Series(1).Points.Count));
                Assert.Equal(110, Ui.Run(() => chart.Series(0).Points[chart.Series(0).Points.Count - 1].Y));
            }
            finally
            {
                Ui.Park(form);
            }
        }

        [Fact]
        public void Readings_out_of_range_show_overflow_and_no_point()
        {
            Ui.ResetSettings();
            Ui.SetReadings(0, 130);
            Form1 form = Ui.StartMain();
            try
            {
                Assert.True(Ui.WaitFor(() => Ui.Rows(form) >= 2));
                Assert.Equal("Overflow", Ui.Text(form, "lbThermocoupleRT"));
                Assert.Equal("Overflow", Ui.Text(form, "lbInsideRT"));
                // Out-of-range readings leave OuterTemp and InnerTemp null and add no chart point,
                // while rows still go into the grid and log as Overflow.
                Assert.Null(form.OuterTemp);
                Assert.Null(form.InnerTemp);
                Assert.Equal(0, Ui.Run(() => Ui.Get<AxTeeChart.AxTChart>(form, "axTChart1").Series(0).Points.Count));
                Assert.EndsWith("Overflow , Overflow", CsvLines()[0].Trim());
            }
            finally
            {
                Ui.Park(form);
            }
        }

        [Fact]
        public void No_device_shows_its_message_and_a_pulled_device_reads_again_once_back()
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Assert.True(Ui.WaitForMessage("can't find divice , please check."));
            Assert.Null(form.thRead);
            // The unit buttons work without a device; going back to C sets Units to true, so true
            // means Celsius.
            Ui.Run(() => Ui.Get<RadioButton>(form, "rBF").Checked = true);
            Assert.Equal("F", Ui.Text(form, "lbInsideRTS"));
            Ui.Run(() => Ui.Get<RadioButton>(form, "rBC").Checked = true);
            Assert.True(Settings.Default.Units);
            Ui.Park(form);

            Ui.SetReadings(50, 20);
            form = Ui.StartMain();
            try
            {
                Assert.True(Ui.WaitFor(() => Ui.Rows(form) >= 1));
                // Pulling the device mid-run shows the input-failure message; passing readings
                // again resumes reading and adds rows without a restart.
                File.Delete(Ui.Device);
                Assert.True(Ui.WaitForMessage("input data failed , please check."));
                int rows = Ui.Rows(form);
                Ui.SetReadings(60, 20);
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbThermocoupleRT") == "60.00"));
                Assert.True(Ui.Rows(form) > rows);
            }
            finally
            {
                // Readings are passed again so later tests still have a device even if an
                // assertion above failed.
                Ui.SetReadings(50, 20);
                Ui.Park(form);
            }
        }

        [Fact]
        public void Pause_stops_reading_and_start_goes_on()
        {
            Ui.ResetSettings();
            Ui.SetReadings(50, 20);
            Form1 form = Ui.StartMain();
            Assert.True(Ui.WaitFor(() => Ui.Rows(form) >= 1));
            // No row may appear during 2.5 s of pause; rBStart must bring new ones.
            Ui.Run(() => Ui.Get<RadioButton>(form, "rBStop").Checked = true);
            int rows = Ui.Rows(form);
            System.Threading.Thread.Sleep(2500);
            Assert.Equal(rows, Ui.Rows(form));
            Ui.Run(() => Ui.Get<RadioButton>(form, "rBStart").Checked = true);
            Assert.True(Ui.WaitFor(() => Ui.Rows(form) > rows));
            Ui.Park(form);
        }

        [Fact]
        public void Read_interval_is_saved_and_zero_is_refused()
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            // Zero seconds makes a zero interval with the reset settings and is refused; adding 2
            // minutes gives a non-zero interval saved as TimeM.
            Ui.Run(() => Ui.Get<NumericUpDown>(form, "nudtimeS").Value = 0);
            Ui.Click(form, "btnSet_Click");
            Assert.True(Ui.WaitForMessage("Please enter a time!"));
            Ui.Run(() => Ui.Get<NumericUpDown>(form, "nudtimeM").Value = 2);
            Ui.Click(form, "btnSet_Click");
            Assert.True(Ui.WaitForMessage("Set successfully!"));
            Assert.Equal(2, Settings.Default.TimeM);
            Ui.Park(form);
        }

        [Fact]
        public void Log_folder_is_chosen_and_kept()
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            string folder = Path.Combine(Ui.Dir, "chosen");
            Directory.CreateDirectory(folder);
            // The path is placed in the dialog before the handler runs, and the handler writes it
            // to tBFolder and SavePath.
            Ui.Run(() => Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder);
            Ui.Click(form, "btnSelectFolder_Click");
            Assert.Equal(folder, Ui.Text(form, "tBFolder"));
            Assert.Equal(folder, Settings.Default.SavePath);
            Ui.Park(form);
        }

        [Fact]
        public void Calibration_that_is_not_an_integer_is_refused()
        {
            Ui.ResetSettings();
            Ui.SetReadings(50, 20);
            Form1 form = Ui.StartMain();
            Assert.True(Ui.WaitFor(() => Ui.Rows(form) >= 1));
            // Calibration takes whole numbers only, so 1.5 is refused.
            Ui.SetText(form, "tBInsideC", "1.5");
            Ui.Click(form, "btnApplyC_Click");
            Assert.True(Ui.WaitForMessage("Please enter an integer!"));
            Ui.Park(form);
        }

        [Fact]
        public void Units_switch_converts_the_readings_and_their_max_min_average()
        {
            Ui.ResetSettings();
            Ui.SetReadings(100, 20);
            Form1 form = Ui.StartMain();
            try
            {
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbThermocoupleRT") == "100.00"));
                // Units false means Fahrenheit: 100 °C becomes 100 × 9/5 + 32 = 212.00 and 20 °C
                // becomes 68.00, stored max and min convert too, and the 80 °C limit shows as 176.
                Ui.Run(() => Ui.Get<RadioButton>(form, "rBF").Checked = true);
                Assert.False(Settings.Default.Units);
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbThermocoupleRT") == "212.00"));
                Assert.Equal("68.00", Ui.Text(form, "lbInsideRT"));
                Assert.Equal("212.00", Ui.Text(form, "lbThermocoupleMax"));
                Assert.Equal("68.00", Ui.Text(form, "lbInsideMin"));
                Assert.Equal("F", Ui.Text(form, "lbInsideRTS"));
                Assert.Equal("176", Ui.Text(form, "txtrdUpperTemp"));
                // Back in Celsius the average and max return to 100.00 and 20.00 exactly.
                Ui.Run(() => Ui.Get<RadioButton>(form, "rBC").Checked = true);
                Assert.True(Ui.WaitFor(() => Ui.Text(form, "lbThermocoupleRT") == "100.00"));
                Assert.Equal("100.00", Ui.Text(form, "lbThermocoupleAve"));
                Assert.Equal("20.00", Ui.Text(form, "lbInsideMax"));
            }
            finally
            {
                Ui.Park(form);
            }
        }

        [Theory]
        [InlineData("button1_Click", "txtrdUpperTemp", "txtrdLowerTemp")]
        [InlineData("button2_Click", "txtnzUpperTemp", "txtnzLowerTemp")]
        public void Alarm_limits_are_checked_and_kept_in_celsius(string handler, string upper, string lower)
        {
            // In Fahrenheit the limits are typed in °F, compared in that unit and saved in °C.
            Ui.ResetSettings(celsius: false);
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            Action click = () => Ui.Click(form, handler);
            Ui.SetText(form, upper, "hot");
            click();
            Assert.True(Ui.WaitForMessage("Please enter the correct temperature value!"));
            // 50 °F above 86 °F below is refused because the upper limit is not greater.
            Ui.SetText(form, upper, "50");
            Ui.SetText(form, lower, "86");
            click();
            Assert.True(Ui.WaitForMessage("The upper limit temperature alarm value should be greater than\n the lower limit temperature alarm value"));
            // 194 °F and 86 °F pass and are saved as (194 − 32) × 5/9 = 90 and (86 − 32) × 5/9 =
            // 30.
            Ui.SetText(form, upper, "194");
            click();
            Assert.True(Ui.WaitForMessage("Set successfully!"));
            Settings s = Settings.Default;
            // Fields starting txtrd belong to the Rd settings, the others to the Nz ones.
            Assert.Equal(new[] { 90.0, 30.0 }, upper.StartsWith("txtrd") ? new[] { s.RdUpperTemp, s.RdLowerTemp } : new[] { s.NzUpperTemp, s.NzLowerTemp });
            Ui.Park(form);
        }

        [Fact]
        public void Language_switch_changes_the_main_window_and_the_network_forms()
        {
            Ui.ResetSettings();
            File.Delete(Ui.Device);
            Form1 form = Ui.StartMain();
            Ui.WaitForMessage("can't find divice , please check.");
            try
            {
                // A UI event keeps the culture on the UI thread; an Invoke keeps it for its own call only.
                Func<string, string> choose = language => Ui.Run(() =>
                {
                    // The LoginForm is built inside this same call, which is how it picks up the
                    // language just chosen.
                    Ui.Get<ComboBox>(form, "cBLanguage").SelectedItem = language;
                    LoginForm login = new LoginForm();
                    return login.Text + "|" + Ui.Get<Label>(login, "label1").Text;
                });
                Assert.Equal("登录|登录名:", choose("简体中文"));
                Assert.Equal("简体中文", Settings.Default.Language);
                // The main window's own controls switch too, and the choice is saved in
                // Settings.Default.Language.
                Assert.Equal("退出", Ui.Text(form, "btnQuit"));
                Assert.Equal("Sign in|Login ID:", choose("English"));
                Assert.Equal("Exit", Ui.Text(form, "btnQuit"));
            }
            finally
            {
                Ui.Park(form);
            }
        }
    }
}
