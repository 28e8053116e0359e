/*
 * Monitors a USB temperature device with two channels, a thermocouple and an inside sensor. The
 * Start radio button launches a background reader thread that polls the device through MyDLL,
 * decodes the raw bytes into temperatures, and keeps running max, min and average values in the
 * two CSensor slots. Each sample goes to the UI thread through BeginInvoke, which updates the
 * labels, the log grid, a CSV file and a TeeChart curve. Properties.Settings.Default persists all
 * settings, and both threads read bUnits to choose Celsius or Fahrenheit. Timers send optional
 * email reports, and DotMSN and frmClient answer remote queries from the shared vsensor values.
 */
using System;
using System.IO;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;
using System.Net.Mail;
using System.Net;
using TEMPerHUM;
using TestClient;
using Liang.LanguageLibrary; 

namespace TH1000_V1._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only builds the controls. Form1_Load, wired to the Load event, later applies settings,
        /// language and units and starts the reader thread.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Slot 0 holds the thermocouple channel and slot 1 the inside channel; this class assigns
        /// only those two. Both stay null until the reader thread creates them, which is why the
        /// unit handlers and the message reply test vsensor[0] for null first.
        /// </summary>
        public CSensor[] vsensor = new CSensor[3]; 
        //test 
        String sFolder = Properties.Settings.Default.SavePath;    //file for log file
        //general
        bool bUnits = Properties.Settings.Default.Units;   //true for C and false for F 
       
        /// <summary>
        /// Created on the first Start and afterwards only suspended and resumed. The calibration
        /// and unit handlers suspend it around their changes to vsensor, so the loop cannot
        /// overwrite statistics while they are being rewritten.
        /// </summary>
        public Thread thRead;//
        /// <summary>
        /// Appended to the window title in LoadData; the leading space separates it from the title
        /// text.
        /// </summary>
        public String SoftVersion = " V1.6";

        /// <summary>
        /// Latest thermocouple reading in Celsius, rounded to two places, whatever the display
        /// unit. It is null when the last reading fell outside the open range 0 to 1023 or no
        /// sample has arrived; checkeAlarmByValue treats null as no device.
        /// </summary>
        public double? OuterTemp = null;
        /// <summary>
        /// Latest inside reading in Celsius, rounded to two places, and null outside the open range
        /// -40 to 120. The reader thread writes it and the alarm timer reads it on the UI thread.
        /// </summary>
        public double? InnerTemp = null;
        /// <summary>
        /// Counts accepted inside samples, starting at 1. It numbers the log rows and is the
        /// divisor of the inside running mean, so the first accepted sample (count 1) seeds max,
        /// min and average directly.
        /// </summary>
        int iloglinecount = 1;
        /// <summary>
        /// Thermocouple counterpart of iloglinecount: divisor of the thermocouple running mean,
        /// advanced only when a thermocouple reading is accepted.
        /// </summary>
        int outtempcount = 1;

        /// <summary>
        /// A new instance is created on each login click and again inside StartMSN. Logout reads
        /// its Connected flag.
        /// </summary>
        private DotMSN.Messenger messenger;
        /// <summary>
        /// Highest value plotted so far across both channels, in the unit current at the time.
        /// DrawTemperatureCurvetwo adds 5 to it for the top of the left axis. It starts at 0 and
        /// only rises.
        /// </summary>
        double maxcurvevalue;
        /// <summary>
        /// Lowest value plotted so far across both channels; it starts at 0 and only falls, so the
        /// axis range always includes -5 to 5.
        /// </summary>
        double mincurvevalue;
        /// <summary>
        /// Set when a device write fails, so the error box appears only once. While it is set, each
        /// loop pass reopens the device handle and clears the flag once the open no longer returns
        /// -1.
        /// </summary>
        public bool isshowbl;
        /// <summary>
        /// False until Form1_Load has applied the saved unit. Until then a unit radio change only
        /// sets this flag, so the load-time selection does not convert max, min, average or alarm
        /// text a second time.
        /// </summary>
        public bool unitsload;
        /// <summary>
        /// Set by btnApplyC_Click. While it is true the reader loop reuses the previous inside
        /// temperature instead of decoding new bytes. With count reset to 0 that lasts four passes:
        /// count goes 1, 2, 3, and the fourth pass clears the flag.
        /// </summary>
        bool IsSetCalib;
        /// <summary>
        /// Pass counter for the IsSetCalib hold-off; btnApplyC_Click resets it to 0.
        /// </summary>
        int count;
        /// <summary>
        /// Email sender thread. A timer tick starts a new one only when none exists or the last one
        /// has Stopped, so at most one send runs at a time and a tick during a send is skipped.
        /// </summary>
        Thread thread;
        /// <summary>
        /// Incremented on the sender thread after each successful Send; changeText shows it with
        /// failedcount as sent/total.
        /// </summary>
        int sentcount;
        /// <summary>
        /// Incremented for any exception during a send, including an SmtpException.
        /// </summary>
        int failedcount;
        /// <summary>
        /// Network services window. button1_Click_1 creates it on demand; SetLanguageBystr
        /// relocalizes it when present, and rBStop_CheckedChanged uses its timer2.
        /// </summary>
        private frmClient client;

        /// <summary>
        /// Passed with pid to MyDLL.OpenUSBDevice on every open of the device.
        /// </summary>
        public static int vid = 3141;
        public static int pid = 29699;
        /// <summary>
        /// Set in Form1_Load to UserRemarks.xml under the Personal folder and copied into
        /// XMLOperating.xmlpath.
        /// </summary>
        public static string xmlpath = "";

        /// <summary>
        /// Win32 wininet call that reports whether the machine has an internet connection.
        /// btnMSNLoad_Click uses only the returned bool and ignores the flags written to dwFlag.
        /// </summary>
        [DllImport("winInet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        /// <summary>
        /// Runs on the radio change and is also called directly from Form1_Load. It opens the
        /// device only to test that it is present; -1 is treated as not found, reported, and
        /// reading is not started. The first time it creates the reader thread; later it resumes
        /// the suspended one. Any exception from opening or resuming is discarded.
        /// </summary>
        private void rBStart_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rBStart.Checked == true) //stat reading data 开始读取
                {
                    // This handle serves only the presence test; the reader thread opens its own.
                    IntPtr m_hHidDev = MyDLL.OpenUSBDevice(vid, pid); //open device
                    if (m_hHidDev.ToInt32() == -1)
                    {
                        if (Properties.Settings.Default.Language=="English")
                        {
                            MessageBox.Show("can't find divice , please check.");
                        }
                        else if (Properties.Settings.Default.Language=="简体中文")
                        {
                            MessageBox.Show("没有找到设备,请检查.");
                        }
                        return;
                    }
                    // A non-null thRead means the reader was paused by rBStop_CheckedChanged, so
                    // Resume continues the same loop with its counters and open CSV file.
                    if (thRead != null)
                        thRead.Resume();
                    else
                    {
                        // Background, so the thread does not keep the process alive after the
                        // window closes. Highest priority keeps the sampling pace steady while the
                        // UI is busy.
                        thRead = new Thread(new ThreadStart(ThFuncReadTemperature)); //create thread
                        thRead.IsBackground = true;  //run background
                        thRead.Priority = ThreadPriority.Highest;
                        thRead.Start();//run thread
                    }
                }
            }
            catch (Exception) {
                
            }
           
        }

        /// <summary>
        /// 获取设备的版本,并显示
        /// </summary>
        /// <param name="pDevice"></param>
        public void GetVersion(IntPtr PDevice,ushort OutputLength,ushort InputLength)
        {
            // Writes the request with byte 134 once, then reads two input reports. Each report
            // becomes ASCII text with NUL padding removed, and "0is" is also stripped from the
            // second. The two pieces are concatenated into sVersion.
            ulong byteswritten=0;
            ulong bytesread = 0;
            byte[] byVersionTemp = new byte[9];
            byte[] VersionbuffOutput = new byte[9] { 0, 1, 134, 0, 0, 0, 0, 0, 0 };
            // Stays empty when the write fails, which leaves the version label blank.
            string sVersion="";
            if (MyDLL.WriteUSB(PDevice, VersionbuffOutput, OutputLength, ref byteswritten) == true)
            {
                for (int i = 0; i < 2;i++ )
                {
                    // The loop reads into the same buffer twice, so each pass overwrites the
                    // previous report before converting it.
                    MyDLL.ReadUSB(PDevice, byVersionTemp, InputLength, ref bytesread);
                    string st=Encoding.ASCII.GetString(byVersionTemp);
                    if (i==0)
                        {
                            st = st.Replace("\0","");
                        }
                    if (i==1)
                        {
                            st = st.Replace("\0", "");
                            st = st.Replace("0is","");
                        }
                    sVersion += st;
                }
            }
            // GetVersion runs on the reader thread, so the label is set through Invoke. Invoke
            // blocks the reader until the UI thread has shown the text.
            ShowVersionText svt = ShowVersion;
            this.Invoke(svt, new object[] { sVersion });
        }

        public delegate void ShowVersionText(string version);
        
        /// <summary>
        /// 显示版本信息
        /// </summary>
        /// <param name="version"></param>
        public void ShowVersion(string version) {
            // Must run on the UI thread; GetVersion marshals to it.
            lblVersion.Text = version;
        }


        /// <summary>
        /// thread function for reading temperature data from device  
        /// 线程函数用来读取设备的温度值
        /// </summary>
        private void ThFuncReadTemperature()
        {
            // Flipped on every successful pass and passed to ChangeRealTemperature. The labels
            // then alternate between green and blue, so consecutive samples show as a colour
            // change even when the values repeat.
            bool bl = false;
            ulong dwBytesWritten = 0; //bytes write to the device 写给设备的字节数
            ulong dwBytesRead = 0;      //bytes read from the device 从设备中读取的字节数
            // Inside temperature in Celsius decoded from the first sample, before any unit
            // conversion.
            double pos = 0;
            // X position of the next chart point. DrawCurve advances it by one each pass,
            // including passes where a channel is out of range and not plotted.
            double HorizontalPoint = 0;

            //thermocouple 热电偶温度
            byte[] byDataInput = new byte[9] { 0x00, 0x01, 0x80, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; // input data
            byte[] byDataTCInput = new byte[9] { 0x00, 0x01, 0x82, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; // input data for reading temperature correction
            // Receives each sample report. Bytes 3 and 4 carry the inside reading and bytes 5 and
            // 6 the thermocouple reading, decoded as shown below.
            byte[] pbyBufferOutput = new byte[9];
            byte[] pbyCalibrationOutput = new byte[9];            

            // Opens the reader's own handle; the two report lengths queried next size every write
            // and read in the loop.
            IntPtr m_hHidDev = MyDLL.OpenUSBDevice(vid, pid);
            if (m_hHidDev.ToInt32() == -1)
            {
                // Either language shows its message and the method ends; any other Language value
                // also returns, without a message.
                if (Properties.Settings.Default.Language=="English")
                {
                    MessageBox.Show("can't find divice , please check.");
                    return;
                }
                else if (Properties.Settings.Default.Language=="简体中文")
                {
                    MessageBox.Show("没有找到设备,请检查.");
                }
                return;
            }
            ushort wMaxOutputData1 = MyDLL.GetOutputLength(m_hHidDev);  //send data 写
            ushort wMaxInputData1 = MyDLL.GetInputLength(m_hHidDev);   //read data 读

            // The two slots are created only here, so other handlers see null until this thread
            // reaches this point.
            vsensor[0] = new CSensor();
            
            vsensor[1] = new CSensor();
            // The first sample seeds every history, max, min and average field, so the loop's
            // history shift and running statistics start from a real reading rather than zero.
            if (MyDLL.WriteUSB(m_hHidDev, byDataInput, wMaxOutputData1, ref dwBytesWritten) == true)
            {
               //get temperature correction 获取温度校准
               MyDLL.ReadUSB(m_hHidDev, pbyBufferOutput, wMaxInputData1, ref dwBytesRead);

               // The request in byTDataTCInput fills pbyCalibrationOutput with the stored
               // corrections decoded next.
               MyDLL.WriteUSB(m_hHidDev, byDataTCInput, wMaxOutputData1, ref dwBytesWritten);//Get inside temperature corrections 获取内置温度校准
               MyDLL.ReadUSB(m_hHidDev, pbyCalibrationOutput, wMaxInputData1, ref dwBytesRead);

               //calibration
                if (pbyCalibrationOutput[4] <= 127)
                {
                   // Byte 4 is a signed two's-complement count of quarter degrees: 6 gives 1.5,
                   // and 250 gives -(256 - 250) / 4 = -1.5.
                   vsensor[0].TempCorrection = pbyCalibrationOutput[4] / 4.0;
                }
                else
                {
                   int tempcalibration = 256 - pbyCalibrationOutput[4];
                   vsensor[0].TempCorrection = -1 * tempcalibration / 4.0;
                }

               // Byte 3 is the inside correction in whole degrees, signed the same way: 3 gives 3,
               // and 253 gives -(256 - 253) = -3.
               if (pbyCalibrationOutput[3] <= 127) //内置温度校准
               {
                   vsensor[1].TempCorrection = pbyCalibrationOutput[3];
               }
               else
               {
                   int ical = 256 - pbyCalibrationOutput[3];
                   vsensor[1].TempCorrection = -1 * ical;
               }

               pos = 0;
               //显示校准，为def
                ChangeCalibration cc = CalibrationTextChange;
                // BeginInvoke so the reader does not wait for the UI. CalibrationTextChange shows
                // both corrections in the current unit.
                BeginInvoke(cc, new object[] { vsensor[0].TempCorrection, 
                                                    vsensor[1].TempCorrection });

               if (bUnits == true) 
               {
                   // Bytes 5 and 6 form a big-endian count of quarter degrees Celsius, and the
                   // correction is added: 0x01, 0x90 is 400, giving 100.0 with no correction.
                   vsensor[0].Temperature = Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection;
               }
               else
               {
                   // Fahrenheit applies C * 1.8 + 32 after adding the correction: 100.0 C becomes
                   // 212.0 F.
                   vsensor[0].Temperature = (Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection) * 1.8 + 32;
               }
               vsensor[0].TempLastFive = vsensor[0].Temperature;
               vsensor[0].TempLastFour = vsensor[0].Temperature;
               vsensor[0].TempLastThree = vsensor[0].Temperature;
               vsensor[0].TempLastThree = vsensor[0].Temperature;
               vsensor[0].TempLastTwo = vsensor[0].Temperature;
               vsensor[0].TempLastOne = vsensor[0].Temperature;
               vsensor[0].TempLast = vsensor[0].Temperature;
               vsensor[0].TempMax = vsensor[0].Temperature; //max temperature of thermocouple 热电偶最大值
               vsensor[0].TempMin = vsensor[0].Temperature; //min temperature of thermocouple 热电偶最小值
               vsensor[0].TempAvg = vsensor[0].Temperature;//average temperature of thermocouple 热电偶平均值

                //inside
               if (pbyBufferOutput[3] <= 128)
               {
                   // Up to 128, byte 3 is whole degrees and the top nibble of byte 4 is
                   // sixteenths: 25 and 0x80 give 25 + 8 * 0.0625 = 25.5.
                   pos = pbyBufferOutput[3] + ((pbyBufferOutput[4] >> 4) & 0xF) * 0.0625;
               }
               else
               {
                   // Above 128, byte 3 counts down from 256 and the nibble is negated as ~n + 1:
                   // 251 with 0x40 gives -((256 - 251) + (-4) * 0.0625) = -4.75.
                   pos = (Convert.ToDouble(256 - pbyBufferOutput[3]) + ((~((pbyBufferOutput[4] >> 4) & 0xF)) + 1) * 0.0625) * (-1);
               }
               if (bUnits == true) 
               {
                   vsensor[1].Temperature = pos;
               }
               else 
               {
                   vsensor[1].Temperature = (pos*1.8+32);
               }
               vsensor[1].TempLastFive = vsensor[1].Temperature;
               vsensor[1].TempLastFour = vsensor[1].Temperature;
               vsensor[1].TempLastThree = vsensor[1].Temperature;
               vsensor[1].TempLastTwo = vsensor[1].Temperature;
               vsensor[1].TempLastOne = vsensor[1].Temperature;
               vsensor[1].TempLast = vsensor[1].Temperature;
               vsensor[1].TempMax = vsensor[1].Temperature;
               vsensor[1].TempMin = vsensor[1].Temperature;
               vsensor[1].TempAvg = vsensor[1].Temperature; 
            }
            else
            {
                if (Properties.Settings.Default.Language == "English")
                {
                    MessageBox.Show("Read temperature failed , please check.");
                    return;
                }
                else if (Properties.Settings.Default.Language == "简体中文")
                {
                    MessageBox.Show("读取温度失败,请检查");
                }
                return;
            }

            // Reads the device version with the reader's handle and report lengths, after the
            // first sample and before the loop starts.
            GetVersion(m_hHidDev, wMaxOutputData1, wMaxInputData1);
            //if directory not existed, then make it
            Directory.CreateDirectory(sFolder);

            //create csv file
            string sFile = DateTime.Now.Year.ToString() + "Y"
                            + DateTime.Now.Month.ToString() + "M" +
                            DateTime.Now.Day.ToString() + "D" +
                            DateTime.Now.Hour.ToString() + "h" +
                            DateTime.Now.Minute.ToString() + "m" +
                            DateTime.Now.Second.ToString() + "s.csv";
            // One CSV per reader thread start, named from the local start time as unpadded year,
            // month, day, hour, minute and second, each followed by Y, M, D, h, m or s. The writer
            // stays open for the thread's life and is handed to AddDataGridViewRow on the UI
            // thread, which writes and flushes each line in the system ANSI code page.
            StreamWriter fileWriter = new StreamWriter(sFolder + "\\" + sFile, false, Encoding.Default);

            // Runs until the process ends. Pausing happens from outside through Suspend, and the
            // pace comes from the sleep at the end of each pass.
            while (true)
            {
                // After a failed write, keep reopening the device each pass until it is found
                // again; the new handle replaces m_hHidDev for the next write.
                if (isshowbl)
                {
                    m_hHidDev = MyDLL.OpenUSBDevice(vid, pid); //open device 打开设备
                    if (m_hHidDev.ToInt32() != -1)
                    { 
                        isshowbl = false; 
                    } 
                  
                }
                // Each pass writes the 0x80 request and reads one report. If the write fails, the
                // error is shown once and the pass goes straight to the sleep without updating
                // anything.
                if (MyDLL.WriteUSB(m_hHidDev, byDataInput, wMaxOutputData1, ref dwBytesWritten) == true) //read temperature 读取温度
                {
                    MyDLL.ReadUSB(m_hHidDev, pbyBufferOutput, wMaxInputData1, ref dwBytesRead);
                    // result is the inside value and rresult the thermocouple value, both in
                    // Celsius. They are used for the range tests and for InnerTemp and OuterTemp
                    // regardless of the display unit.
                    double result = 0;
                    double rresult = 0;
                    // These flags record whether the inside and thermocouple values passed their
                    // range tests; they decide whether the two sample counters advance.
                    bool mindata = false;
                    bool blertemperature = false;
                    // thermocouple 热电偶
                    if (bUnits == true)
                    {
                        // Shifts the five-deep history one place so TempLast holds the previous
                        // Temperature before the new reading replaces it.
                        vsensor[0].TempLastFive = vsensor[0].TempLastFour;
                        vsensor[0].TempLastFour = vsensor[0].TempLastThree;
                        vsensor[0].TempLastThree = vsensor[0].TempLastTwo;
                        vsensor[0].TempLastTwo = vsensor[0].TempLastOne;
                        vsensor[0].TempLastOne = vsensor[0].TempLast;
                        vsensor[0].TempLast = vsensor[0].Temperature;
                        rresult = Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection;
                        vsensor[0].Temperature = Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection;
                    }
                    else
                    {
                        rresult = Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection;
                        vsensor[0].Temperature = (Convert.ToInt32(pbyBufferOutput[5] * 256 + pbyBufferOutput[6]) * 0.25 + vsensor[0].TempCorrection) * 1.8 + 32;
                    }
                    // The accepted thermocouple range is 0 to 1023 exclusive, in Celsius. Outside
                    // it, Temperature still holds the value, but max, min, average and the curve
                    // bounds stay as they were, and the UI shows Overflow.
                    if (rresult > 0 && rresult < 1023)
                    {
                        if (maxcurvevalue < vsensor[0].Temperature)
                        {
                            maxcurvevalue = vsensor[0].Temperature;
                        }
                        if (mincurvevalue > vsensor[0].Temperature)
                        {
                            mincurvevalue = vsensor[0].Temperature;
                        }
                        blertemperature = true;
                        if (outtempcount > 1)
                        {
                            vsensor[0].TempMax = vsensor[0].Temperature > vsensor[0].TempMax ? vsensor[0].Temperature : vsensor[0].TempMax;
                            vsensor[0].TempMin = vsensor[0].Temperature < vsensor[0].TempMin ? vsensor[0].Temperature : vsensor[0].TempMin;
                            // Incremental mean, avg += (x - avg) / n. With avg 20 from the first
                            // accepted sample and a second sample of 22 at n = 2, avg becomes 21.
                            // All values here are in the display unit.
                            vsensor[0].TempAvg = (vsensor[0].Temperature - vsensor[0].TempAvg) / outtempcount + vsensor[0].TempAvg;
                        }
                        else
                        {
                            vsensor[0].TempMax = vsensor[0].TempMin = vsensor[0].TempAvg = vsensor[0].Temperature;
                        }
                    }
                    // Local time in the current culture's default format; it fills the Date column
                    // and the CSV.
                    vsensor[0].Time = DateTime.Now.ToString();

                    //inside
                    double tempvaule = 0;
                    // During the hold-off after a calibration save, the last inside Temperature is
                    // reused as result instead of decoding this report.
                    if (IsSetCalib == true)//calibration   校准
                    {
                        if (count < 3)
                        {
                            count++;
                        }
                        else
                        {
                            IsSetCalib = false;
                        }
                        result = vsensor[1].Temperature;
                    }
                    else
                    {
                        // Same inside decoding as the first sample.
                        if (pbyBufferOutput[3] <= 128)  //温度取小数点后两位输出
                        {
                            tempvaule = pbyBufferOutput[3] + ((pbyBufferOutput[4] >> 4) & 0xF) * 0.0625;
                        }
                        else
                        {
                            tempvaule = (Convert.ToDouble(256 - pbyBufferOutput[3]) + ((~((pbyBufferOutput[4] >> 4) & 0xF)) + 1) * 0.0625) * (-1);
                        }
                        result = tempvaule;
                    }

                    // In Celsius mode the inside history shifts before Temperature takes result.
                    if (bUnits == true)
                    {
                       vsensor[1].TempLastFive = vsensor[1].TempLastFour;
                       vsensor[1].TempLastFour = vsensor[1].TempLastThree;
                       vsensor[1].TempLastThree = vsensor[1].TempLastTwo;
                       vsensor[1].TempLastTwo = vsensor[1].TempLastOne;
                       vsensor[1].TempLastOne = vsensor[1].TempLast;
                       vsensor[1].TempLast = vsensor[1].Temperature;
                       vsensor[1].Temperature = result;
                    }
                    else
                    {
                        // Fahrenheit mode converts for display; result itself stays in Celsius for
                        // the range test below.
                        vsensor[1].Temperature = (result*1.8+32);
                    }

                    // The accepted inside range is -40 to 120 exclusive, in Celsius. Outside it,
                    // statistics and curve bounds are left unchanged.
                    if (result > -40 && result < 120)
                    {
                        mindata = true;
                        if (maxcurvevalue < vsensor[1].Temperature)
                        {

                            maxcurvevalue = vsensor[1].Temperature;
                        }
                        if (mincurvevalue > vsensor[1].Temperature)
                        {

                            mincurvevalue = vsensor[1].Temperature;
                        }
                        if (iloglinecount > 1)
                        {
                            vsensor[1].TempMax = vsensor[1].Temperature > vsensor[1].TempMax ? vsensor[1].Temperature : vsensor[1].TempMax;
                            vsensor[1].TempMin = vsensor[1].Temperature < vsensor[1].TempMin ? vsensor[1].Temperature : vsensor[1].TempMin;
                            // Same incremental mean as the thermocouple, divided by the inside
                            // sample count.
                            vsensor[1].TempAvg = (vsensor[1].Temperature - vsensor[1].TempAvg) / iloglinecount + vsensor[1].TempAvg;

                        }
                        else
                        {
                            vsensor[1].TempMax = vsensor[1].TempMin = vsensor[1].TempAvg = vsensor[1].Temperature;
                        }
                    }
                    vsensor[1].Time = DateTime.Now.ToString();


                    // Alternates each successful pass to switch the label colour.
                    bl = !bl;

                    ChangeTemperature ct = ChangeRealTemperature;
                    // BeginInvoke does not wait. The doubles are boxed into the array now, so the
                    // labels show this pass's values even if the loop moves on first.
                    BeginInvoke(ct, new object[] { vsensor[0].Temperature,
                                                    vsensor[0].TempMax,
                                                    vsensor[0].TempMin,
                                                    vsensor[0].TempAvg,
                                                    vsensor[1].Temperature,
                                                    vsensor[1].TempMax,
                                                    vsensor[1].TempMin,
                                                    vsensor[1].TempAvg, 
                                                    bl});

                    // Passes the open StreamWriter so the CSV line is written on the UI thread
                    // together with the grid row. The row number is the inside counter, so it
                    // repeats while the inside reading stays out of range.
                    ChangeDataGridViewRow cr = AddDataGridViewRow;
                    BeginInvoke(cr, new object[]{
                                            iloglinecount.ToString(),
                                            vsensor[0].Time,
                                            vsensor[0].Temperature,
                                            vsensor[1].Temperature,
                                            fileWriter 
                                        });

                    
                    // Publishes the Celsius reading for the alarm check, or null when it is out of
                    // range.
                    if (rresult > 0 && rresult < 1023)
                    {
                        OuterTemp = Math.Round(rresult, 2);
                    }
                    else
                    {
                        OuterTemp = null;
                    }

                    // Same for the inside channel; a null value makes its alarm comparisons false.
                    if (result > -40 && result < 120)
                    {
                        InnerTemp = Math.Round(result, 2);
                    }
                    else
                    {
                        InnerTemp = null;
                    }
                    // The delegate's BeginInvoke runs DrawCurve on a thread-pool thread, and
                    // EndInvoke waits for it and copies back the incremented HorizontalPoint
                    // through ref.
                    AddTeechart atc = DrawCurve;
                    IAsyncResult c = atc.BeginInvoke(ref HorizontalPoint, null, null);
                    atc.EndInvoke(ref HorizontalPoint, c);
                    if (mindata == true)
                    {
                        try
                        {
                            // Advances only after an accepted inside reading, so rejected samples
                            // reuse the current row number and do not weight the running mean.
                            iloglinecount = iloglinecount + 1;
                        }
                        catch (Exception)
                        {
                            iloglinecount = 2;
                        }
                    }
                    if (blertemperature == true)
                    {
                      
                        try
                        {
                            // Advances only after an accepted thermocouple reading, so the next
                            // accepted one divides by the true count.
                            outtempcount = outtempcount + 1;
                        }
                        catch (Exception)
                        {
                            outtempcount = 2;
                        }
                        
                    }
                }
                else
                {
                    // Shows the failure once and sets isshowbl, which switches the loop into
                    // reopen attempts until the device answers.
                    if (isshowbl == false)
                    {
                        if (Properties.Settings.Default.Language=="English")
                        {
                            MessageBox.Show("input data failed , please check.");
                        }
                        else if (Properties.Settings.Default.Language=="简体中文")
                        {
                            MessageBox.Show("输入设备数据失败,请检查");
                        }
                        isshowbl = true;
                    }
                }

                //sleep
                int s =  Properties.Settings.Default.TimeS*1000;
                // Sleep length is TimeS seconds plus TimeM minutes plus TimeH hours, in
                // milliseconds: 1 h 2 m 3 s gives 3,723,000 ms. The settings are read every pass,
                // so btnSet_Click takes effect after the current sleep.
                int m =  Properties.Settings.Default.TimeM * 60 * 1000;
                int h =  Properties.Settings.Default.TimeH * 60 * 60 * 1000;
                int time = s + m + h ;
                Thread.Sleep(time);
            }         
            
        }

        /// <summary>
        /// 加载软件的配置文件记录
        /// </summary>
        public void LoadData() 
        {
            // Runs once from Form1_Load; appends the version to the designer title.
            this.Text += SoftVersion;
            tBFolder.Text = Properties.Settings.Default.SavePath; 
            // Setting Value outside the designer ranges of 0 to 60 for seconds and minutes and 0
            // to 24 for hours throws, so the stored times must stay within them.
            nudtimeS.Value = Properties.Settings.Default.TimeS; 
            nudtimeM.Value = Properties.Settings.Default.TimeM; 
            nudtimeH.Value = Properties.Settings.Default.TimeH;
            //语言存储
            cBLanguage.Text = Properties.Settings.Default.Language;
            //alarm set 
            if (Properties.Settings.Default.Units)
            {
                // Alarm limits are stored in Celsius and shown in the saved unit: a stored 30
                // shows as 86 in Fahrenheit.
                txtnzLowerTemp.Text = Properties.Settings.Default.NzLowerTemp.ToString();
                txtnzUpperTemp.Text = Properties.Settings.Default.NzUpperTemp.ToString();
                txtrdLowerTemp.Text = Properties.Settings.Default.RdLowerTemp.ToString();
                txtrdUpperTemp.Text = Properties.Settings.Default.RdUpperTemp.ToString();
            }
            else
            {
                txtnzLowerTemp.Text = (Properties.Settings.Default.NzLowerTemp * 1.8 + 32).ToString();
                txtnzUpperTemp.Text = (Properties.Settings.Default.NzUpperTemp * 1.8 + 32).ToString();
                txtrdLowerTemp.Text = (Properties.Settings.Default.RdLowerTemp * 1.8 + 32).ToString();
                txtrdUpperTemp.Text = (Properties.Settings.Default.RdUpperTemp * 1.8 + 32).ToString();
            }

            #region//邮箱功能

            tbx_sendEMailName.Text = Properties.Settings.Default.SendEmailName;
            comboBox_emailType.Text =Properties.Settings.Default.SendEmailAddress;
            textBox4.Text = Properties.Settings.Default.SendEmailSTMP;
            // The password is stored protected and unprotected here through LoginForm;
            // btn_applyemail_Click protects it again when saving.
            tbx_sendEMailPassword.Text = LoginForm.UnprotectPwd(Properties.Settings.Default.SendEmailPwd);
            // Must lie within the bar's 1 to 180 range or setting Value throws.
            hScrollBar_EmailInterval.Value = Properties.Settings.Default.Email_hScrollBar;



            
            txtreceviceEmailName.Text = Properties.Settings.Default.ReceiverEmail1;
            txtrecvName.Text = Properties.Settings.Default.ReceiverEmailName1;
            txtreceviceEmailName2.Text = Properties.Settings.Default.ReceiverEmail2;
            txtrecvName2.Text = Properties.Settings.Default.ReceiverEmailName2;

            ckb_AlarmSend.Checked =Properties.Settings.Default.IsAlarmEmail;
            ckb_1by1.Checked = Properties.Settings.Default.IsSendEmail;

            txtsubject.Text = Properties.Settings.Default.Subject;
            txtAddRemarks.Text = Properties.Settings.Default.AddRemarks;
             hScrollBar_EmailInterval.Value = Properties.Settings.Default.Email_hScrollBar;
            txtreceviceEmailName.Text = Properties.Settings.Default.ReceiverEmail1;
            txtrecvName.Text = Properties.Settings.Default.ReceiverEmailName1;
            txtreceviceEmailName2.Text = Properties.Settings.Default.ReceiverEmail2;
            txtrecvName2.Text = Properties.Settings.Default.ReceiverEmailName2;
            ckbEmailenable.Checked = Properties.Settings.Default.ISEnabledEmail;
            // Computes both email timer intervals and the countdown maximum before any timer is
            // enabled below.
            hScrollBar2EmailTimerInterval();
             // Called with nulls to apply the restored enabled state. When unchecked it stops
             // every email timer and clears both mode check boxes and their saved flags.
             ckbEmailenable_Click(null,null);
            // Replays the mode click handlers so the timers and countdown match the restored check
            // boxes. ckb_1by1_Click unchecks alarm mode when continuous mode is on.
            if (ckbEmailenable.Checked)
            {
                ckb_AlarmSend_Click(null, null);
                ckb_1by1_Click(null, null);
            }
            if (ckb_AlarmSend.Checked)
            {
                ckb_AlarmSend_Click(null, null);
            }
            if (ckb_1by1.Checked)
            {
                ckb_1by1_Click(null,null);
            }
            #endregion

        }

        /// <summary>
        /// 语言选项
        /// </summary>
        /// <param name="language"></param>
        public void SetLanguageBystr(string language)
        {
            // Fresh instances of the other forms are localized through SetLanguage.SetLang. The
            // running client window, when there is one, is localized in place, and its LoginTrue
            // is then called.
            LoginForm LoginF = new LoginForm();
            frmClient FrmC = new frmClient();
            ChangePasswordForm ChangePassorldF = new ChangePasswordForm();
            UserInfoForm UserInfoF = new UserInfoForm();
            RegisterForm RegisterF = new RegisterForm();
            EditInfoForm EditInfoF = new EditInfoForm();
            EditUserNote EditUserNoteF = new EditUserNote();

            #region set language of forms
            SetLanguage.SetLang(language, LoginF, typeof(LoginForm));
            if (client != null)
            {
                SetLanguage.SetLang(language, client, typeof(frmClient));
                client.LoginTrue();
            }
            else
            {
                SetLanguage.SetLang(language, FrmC, typeof(frmClient));
            }
            
            SetLanguage.SetLang(language, UserInfoF, typeof(UserInfoForm));
            SetLanguage.SetLang(language, RegisterF, typeof(RegisterForm));
            SetLanguage.SetLang(language, EditInfoF, typeof(EditInfoForm));
            SetLanguage.SetLang(language, EditUserNoteF, typeof(EditUserNote));
            #endregion
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // LoadData runs first so the saved settings are in the controls before language texts
            // and units are applied.
            LoadData();
            picMSNLoading.Hide();
            picMSNOnline.Hide();
            tVContactor.ExpandAll() ;
            // Shrinks both reading panels to 150 high, which hides the alarm limit rows placed at
            // 166 and 195.
            gBThermocoupleN.Size = new Size(160, 150);
            gBInsideN.Size = new Size(160, 150);
            // Language names must match the combo items exactly; the culture codes passed on are
            // "en-US" and "zh-CHS".
            if (Properties.Settings.Default.Language =="English")
            {
                ChangeToEnglish();
                SetLanguageBystr("en-US");
            }
            else if (Properties.Settings.Default.Language=="简体中文")
            {
                ChangeToChinese();
                SetLanguageBystr("zh-CHS");
            }
           
            // Setting Checked when the designer has already checked it raises no event, so the
            // handler is called directly to start the reader thread.
            rBStart.Checked = true;
            rBStart_CheckedChanged(sender, e);
            // Applies the saved unit to bUnits and to every unit label. Checking rBF here raises
            // its handler, which only sets unitsload because unitsload is still false.
            if (Properties.Settings.Default.Units)
            {
                rBC.Checked = true;     //the flag of C
                bUnits = true;
                lbThermocoupleRTS.Text = "C";
                lbInsideRTS.Text = "C";
                this.lblunits1.Text = "C";
                this.lblunits2.Text = "C";
                this.lblunits3.Text = "C";
                this.lblunits4.Text = "C";
                this.lblunits5.Text = "C";
                this.lblunits6.Text = "C";
            }
            else if (!Properties.Settings.Default.Units)
            {
                rBF.Checked = true;    //the flag of F
                bUnits = false;
                lbThermocoupleRTS.Text = "F";
                lbInsideRTS.Text = "F";
                this.lblunits1.Text = "F";
                this.lblunits2.Text = "F";
                this.lblunits3.Text = "F";
                this.lblunits4.Text = "F";
                this.lblunits5.Text = "F";
                this.lblunits6.Text = "F";
                
            }
            // From here on, unit radio changes convert stored values.
            unitsload = true;
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal); //Personal
                // An empty SavePath falls back to a Data folder under the Personal folder. It is
                // saved back so later runs reuse it, and the sFolder field is updated because the
                // reader builds its CSV path from that field.
                if (Properties.Settings.Default.SavePath == null || Properties.Settings.Default.SavePath == "")
                {

                    string sFolder = path + "\\ObtaFen\\TH1000 V1.6\\Data";
                    // File.Exists is false for a directory, so CreateDirectory always runs; it
                    // does nothing when the folder already exists.
                    if (!File.Exists(sFolder))//判断是否存在该文件夹
                    {
                        Directory.CreateDirectory(sFolder);//不存在则新建
                    }

                    Properties.Settings.Default.SavePath = sFolder;
                    Properties.Settings.Default.Save();
                    this.sFolder = sFolder;

                }
                else 
                {
                    // Here sFolder is the field, which was initialised from the saved SavePath.
                    if (!File.Exists(sFolder))//判断是否存在该文件夹
                    {
                        Directory.CreateDirectory(sFolder);//不存在则新建
                    }

                }
                // When the remarks XML is missing, its folder and an empty file are created and
                // XMLOperating.CreateXML fills it; in every case XMLOperating is then pointed at
                // the path.
                xmlpath = path + "\\ObtaFen\\TH1000 V1.6\\UserRemarks.xml";
                if (!File.Exists(xmlpath))
                {
                    Directory.CreateDirectory(path + "\\ObtaFen\\TH1000 V1.6");
                    File.Create(xmlpath).Close();
                    XMLOperating.CreateXML(xmlpath);
                }
                XMLOperating.xmlpath=xmlpath;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Kills the process on close so the reader thread, the timers and any messenger
            // connection all end with the window.
            Process.GetCurrentProcess().Kill();
            
        }

        delegate void ChangeTemperature(double RealTemperature, double RealTemperatureMax, double RealTemperatureMin, double RealTemperatureAve, double InsideT, double InsideTMax, double InsideTMin, double InsideTAve, bool blcolor);

        /// <summary>
        /// 更新显示信息
        /// </summary>
        /// <param name="RealTemperature"></param>
        /// <param name="RealTemperatureMax"></param>
        /// <param name="RealTemperatureMin"></param>
        /// <param name="RealTemperatureAve"></param>
        /// <param name="InsideT"></param>
        /// <param name="InsideTMax"></param>
        /// <param name="InsideTMin"></param>
        /// <param name="InsideTAve"></param>
        public void ChangeRealTemperature(double RealTemperature, double RealTemperatureMax,
                                              double RealTemperatureMin, double RealTemperatureAve,
                                              double InsideT, double InsideTMax,
                                              double InsideTMin, double InsideTAve, bool blcolor)
        {
            // The limits match the reader's acceptance ranges and are converted in Fahrenheit: 0
            // to 1023 C becomes 32 to 1873.4 F, and -40 to 120 C becomes -40 to 248 F. Values
            // outside them show Overflow.
            double m1 = 1023; double m2 = 0; double n1 = 120; double n2 = -40;
            if (!bUnits)
            {
                m1 = m1 * 1.8 + 32;
                m2 = 32;
                n1 = n1 * 1.8 + 32;
                n2 = n2 * 1.8 + 32;
            }
            if (RealTemperature > m2 && RealTemperature < m1)
            {
                // F2 gives two decimals, so 25.5 shows as 25.50.
                lbThermocoupleRT.Text = RealTemperature.ToString("F2");
            }
            else
            {
                lbThermocoupleRT.Text = "Overflow";
            }
            if (RealTemperatureMax > m2 && RealTemperatureMax < m1)
            {
                lbThermocoupleMax.Text = RealTemperatureMax.ToString("F2");
            }
            else
            {
                lbThermocoupleMax.Text = "Overflow";
            }
            if (RealTemperatureMin > m2 && RealTemperatureMin < m1)
            {
                lbThermocoupleMin.Text = RealTemperatureMin.ToString("F2");
            }
            else
            {
                lbThermocoupleMin.Text = "Overflow";
            }
            if (RealTemperatureAve > m2 && RealTemperatureAve < m1)
            {
                lbThermocoupleAve.Text = RealTemperatureAve.ToString("F2");
            }
            else
            {
                lbThermocoupleAve.Text = "Overflow";
            }

            if (InsideT > n2 && InsideT < n1)
            {
                lbInsideRT.Text = InsideT.ToString("F2");
            }
            else
            {
                lbInsideRT.Text = "Overflow";
            }
            if (InsideTMax > n2 && InsideTMax < n1)
            {
                lbInsideMax.Text = InsideTMax.ToString("F2");
            }
            else
            {
                lbInsideMax.Text = "Overflow";
            }
            if (InsideTMin > n2 && InsideTMin < n1)
            {
                lbInsideMin.Text = InsideTMin.ToString("F2");
            }
            else
            {
                lbInsideMin.Text = "Overflow";
            }
            if (InsideTAve > n2 && InsideTAve < n1)
            {
                lbInsideAve.Text = InsideTAve.ToString("F2");
            }
            else
            {
                lbInsideAve.Text = "Overflow";
            }

            // Green and blue alternate on successive samples, following the toggled bl from the
            // reader thread.
            if (blcolor)
            {
                lbThermocoupleRT.ForeColor = System.Drawing.Color.Green;
                lbThermocoupleMax.ForeColor = System.Drawing.Color.Green;
                lbThermocoupleMin.ForeColor = System.Drawing.Color.Green;
                lbThermocoupleAve.ForeColor = System.Drawing.Color.Green;
                lbInsideRT.ForeColor = System.Drawing.Color.Green;
                lbInsideMax.ForeColor = System.Drawing.Color.Green;
                lbInsideMin.ForeColor = System.Drawing.Color.Green;
                lbInsideAve.ForeColor = System.Drawing.Color.Green;
            }
            else
            {

                lbThermocoupleRT.ForeColor = System.Drawing.Color.Blue;
                lbThermocoupleMax.ForeColor = System.Drawing.Color.Blue;
                lbThermocoupleMin.ForeColor = System.Drawing.Color.Blue;
                lbThermocoupleAve.ForeColor = System.Drawing.Color.Blue;
                lbInsideRT.ForeColor = System.Drawing.Color.Blue;
                lbInsideMax.ForeColor = System.Drawing.Color.Blue;
                lbInsideMin.ForeColor = System.Drawing.Color.Blue;
                lbInsideAve.ForeColor = System.Drawing.Color.Blue;
            }
        }

        delegate void ChangeDataGridViewRow(string sloglinecount, string sdate, double RealTemperature, double InsideT, StreamWriter fileWriter);

        /// <summary>
        /// 添加数据列
        /// </summary>
        /// <param name="rowID"></param>
        /// <param name="date"></param>
        /// <param name="RealTemperature"></param>
        /// <param name="InsideT"></param>
        public void AddDataGridViewRow(string sloglinecount, string sdate, double RealTemperature, double InsideT, StreamWriter fileWriter)
        {
            // Uses the same limits as ChangeRealTemperature, and the unit suffix follows bUnits at
            // the moment the row is written.
            double m1 = 1023; double m2 = 0; double n1 = 120; double n2 = -40;
            string sunits = "C";
            if (!bUnits)
            {
                sunits = "F";
                m1 = m1 * 1.8 + 32;
                m2 = 32;
                n1 = n1 * 1.8 + 32;
                n2 = n2 * 1.8 + 32;
            }
            // A one-element array joined with commas is just its own string. The line already
            // holds " , " separators, for example "3 , <time> , 25.50C , 24.00C".
            string[] slinedataresult = new string[1];
            if (RealTemperature > m2 && RealTemperature < m1)
            {

                slinedataresult[0] = sloglinecount + " , " + sdate + " , " + RealTemperature.ToString("F2") + sunits + " , ";
                if (InsideT > n2 && InsideT < n1)
                {
                    slinedataresult[0] = slinedataresult[0] + InsideT.ToString("F2") + sunits;
                    dGVTemperatureLogN.Rows.Add(sloglinecount,
                                                    sdate,
                                                    RealTemperature.ToString("F2") + sunits,
                                                    InsideT.ToString("F2") + sunits);
                }
                else
                {
                    slinedataresult[0] = slinedataresult[0] + "Overflow";
                    dGVTemperatureLogN.Rows.Add(sloglinecount,
                                                    sdate,
                                                    RealTemperature.ToString("F2") + sunits,
                                                    "Overflow");
                }
            }
            else
            {
                slinedataresult[0] = sloglinecount + " , " + sdate + " , " + "Overflow" + " , ";
                if (InsideT > n2 && InsideT < n1)
                {
                    slinedataresult[0] = slinedataresult[0] + InsideT.ToString("F2") + sunits;
                    dGVTemperatureLogN.Rows.Add(sloglinecount,
                                                    sdate,
                                                    "Overflow",
                                                    InsideT.ToString("F2") + sunits);
                }
                else
                {
                    slinedataresult[0] = slinedataresult[0] + "Overflow";
                    dGVTemperatureLogN.Rows.Add(sloglinecount,
                                                    sdate,
                                                    "Overflow",
                                                    "Overflow"); 
                }
            }
            // Scrolls so the newest row is visible.
            dGVTemperatureLogN.FirstDisplayedScrollingRowIndex = dGVTemperatureLogN.RowCount - 1;
            //save
            fileWriter.WriteLine(string.Join(",", slinedataresult));
            // Flushing every line keeps the CSV complete up to the last sample, even when the
            // process is killed by btnQuit_Click or Form1_FormClosed.
            fileWriter.Flush();
        }
        private delegate void AddTeechart(ref double HorizontalPoint);

        /// <summary>
        /// 绘制曲线前的处理
        /// </summary>
        /// <param name="HorizontalPoint"></param>
        public void DrawCurve(ref double HorizontalPoint)
        {
            // Runs off the UI thread, so it queues DrawTemperatureCurvetwo with the current X and
            // then advances X. The caller receives the new X through ref.
            drawcurvetwo dc = DrawTemperatureCurvetwo;
            BeginInvoke(dc, new object[] { HorizontalPoint });
            HorizontalPoint = HorizontalPoint + 1;
        }

        private delegate void drawcurvetwo(double HorizontalPoint);

        /// <summary>
        /// 绘制曲线
        /// </summary>
        /// <param name="HorizontalPoint"></param>
        public void DrawTemperatureCurvetwo(double HorizontalPoint)
        {
            // Reads vsensor when the UI thread runs it, so it plots whatever values are current
            // then, which may already belong to a later pass.
            double m1 = 1023; double m2 = 0; double n1 = 120; double n2 = -40;
            if (!bUnits)
            {
                m1 = m1 * 1.8 + 32;
                m2 = 32;
                n1 = n1 * 1.8 + 32;
                n2 = n2 * 1.8 + 32;
            }
            if (vsensor[0].Temperature > m2 && vsensor[0].Temperature < m1)
            {
                // Series 0 is the thermocouple and series 1 the inside channel; each point is
                // labelled with the time as HH-mm-ss. Out-of-range values are skipped, which
                // leaves a gap at that X.
                axTChart1.Series(0).AddXY(HorizontalPoint, vsensor[0].Temperature, DateTime.Now.ToString("HH-mm-ss"), 5);
            }
            if (vsensor[1].Temperature > n2 && vsensor[1].Temperature < n1)
            {
                axTChart1.Series(1).AddXY(HorizontalPoint, vsensor[1].Temperature, DateTime.Now.ToString("HH-mm-ss"), 5);
            }
            // Pads the bounds by 5: with values between 20 and 30 and the initial 0, the axis runs
            // from -5 to 35.
            axTChart1.Axis.Left.SetMinMax(mincurvevalue-5, maxcurvevalue+5);

        }



        /// <summary>
        /// 开启极电纸账户
        /// </summary>
        private void StartMSN()
        {
            // Runs on a thread-pool thread from btnMSNLoad_Click. Connect blocks while
            // LoadTimeTipsFun counts seconds into the label; that counter thread is aborted after
            // Connect returns or throws.
            Thread LoadTimeTips = null;
            messenger = new DotMSN.Messenger();
            try
            {
                // The handlers are attached before Connect so events raised during sign-in are not
                // missed.
                if (messenger.Connected == false)
                {
                    messenger.SynchronizationCompleted += new DotMSN.Messenger.SynchronizationCompletedHandler(messenger_SynchronizationCompleted);
                    messenger.ConversationCreated += new DotMSN.Messenger.ConversationCreatedHandler(messenger_ConversationCreated);
                    LoadTimeTips = new Thread(LoadTimeTipsFun);
                    LoadTimeTips.Start();
                    messenger.Connect(MSNname.Text, MSNpassword.Text);
                    LoadTimeTips.Abort();
                    ShowLoadString sls = new ShowLoadString(ShowLoadingStringTips);
                    this.BeginInvoke(sls, new object[] { MSNname.Text + " is OnLine." });
                    // The contact tree is filled when SynchronizationCompleted fires, through
                    // messenger_SynchronizationCompleted.
                    messenger.SynchronizeList();
                }
            }
            catch (System.Exception)
            {
                // On any failure the status text is cleared, the login fields come back through
                // ShowOfflinepic, and the counter thread is stopped if it was started.
                ShowLoadString sls = new ShowLoadString(ShowLoadingStringTips);
                this.BeginInvoke(sls, new object[] { "" });
                this.BeginInvoke(new ShowOffline(ShowOfflinepic));
                if (Properties.Settings.Default.Language=="简体中文")
                {
                    MessageBox.Show("登录失败，请重新登录");
                }
                else
                { 
                    MessageBox.Show("Login failed ，Please try again.");
                }
                if (LoadTimeTips != null)
                {
                    LoadTimeTips.Abort();
                }
            }
        }

        /// <summary>
        /// Hooks each new conversation so a joining contact gets the usage hint and incoming
        /// messages get a reply.
        /// </summary>
        void messenger_ConversationCreated(DotMSN.Messenger sender, DotMSN.ConversationEventArgs e)
        {
            e.Conversation.ContactJoin += new DotMSN.Conversation.ContactJoinHandler(Conversation_ContactJoin);
            e.Conversation.MessageReceived += new DotMSN.Conversation.MessageReceivedHandler(Conversation_MessageReceived);
        }

        /// <summary>
        /// 信息回复，读取温度的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Conversation_MessageReceived(DotMSN.Conversation sender, DotMSN.MessageEventArgs e)
        {
            // Only the exact text "1" returns readings; anything else gets the usage hint. Values
            // come straight from vsensor in the current display unit, and the reply language
            // follows the saved Language setting.
            if (e.Message.Text == "1")
            {
                // vsensor[0] is null until the reader thread has started, which is reported
                // instead of readings.
                if (vsensor[0] != null)
                {
                    string sContent = "";
                    if (Properties.Settings.Default.Language=="English")
                    {
                        sContent += "Thermocouple  " + vsensor[0].Temperature.ToString("F2")
                                                 + "         " + vsensor[0].TempMax.ToString("F2")
                                                 + "  " + vsensor[0].TempMin.ToString("F2") + "   "
                                                 + vsensor[0].TempAvg.ToString("F2")
                                 + "\nInside                   " + vsensor[1].Temperature.ToString("F2")
                                                 + "         " + vsensor[1].TempMax.ToString("F2")
                                                 + "  " + vsensor[1].TempMin.ToString("F2") + "   " +
                                                 vsensor[1].TempAvg.ToString("F2") + "\n";
                        sender.SendMessage("Name                  RealTime  Max  Min  Average\n" + sContent);
                    }
                    else if (Properties.Settings.Default.Language == "简体中文")
                    {
                        sContent += "热电偶 " + vsensor[0].Temperature.ToString("F2")
                                                 + "    " + vsensor[0].TempMax.ToString("F2")
                                                 + "  " + vsensor[0].TempMin.ToString("F2") + "   "
                                                 + vsensor[0].TempAvg.ToString("F2")
                                 + "\n内置   " + vsensor[1].Temperature.ToString("F2")
                                                 + "    " + vsensor[1].TempMax.ToString("F2")
                                                 + "  " + vsensor[1].TempMin.ToString("F2") + "   " +
                                                 vsensor[1].TempAvg.ToString("F2") + "\n";
                        sender.SendMessage("名称  实时温度 最大温度 最小温度 平均温度\n"+ sContent);
                    }
                }
                else
                {
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        sender.SendMessage("未找到设备或者尚未开始读取温度，请检查。");
                        return;
                    }
                    else if (Properties.Settings.Default.Language == "English")
                    {
                        sender.SendMessage("Can't find divice or not begin to read temperature,please check device.");
                        return;
                    }
                }
            }
            else
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    sender.SendMessage("实时温度发送1");
                    return;
                }
                else if (Properties.Settings.Default.Language == "English")
                {
                    sender.SendMessage("view realtime temperature please send  1");
                }
            }

        }

        /// <summary>
        /// 欢迎信息，显示可以读取温度数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Conversation_ContactJoin(DotMSN.Conversation sender, DotMSN.ContactEventArgs e)
        {
            // Greets each contact who joins with how to request readings.
            if (Properties.Settings.Default.Language == "简体中文")
            {
                sender.SendMessage("实时温度发送1");
                return;
            }
            else if (Properties.Settings.Default.Language == "English")
            {
                sender.SendMessage("view realtime temperature please send  1");
            }
        }

        /// <summary>
        /// 添加mesn端点的联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void messenger_SynchronizationCompleted(DotMSN.Messenger sender, EventArgs e)
        {
            // Sets the owner online. The picture and each contact are added through BeginInvoke
            // because the tree and pictures belong to the UI thread. Each call asks to remove the
            // "null" placeholder child and adds the contact name under "allcontactors".
            messenger.Owner.Status = DotMSN.MSNStatus.Online;

            this.BeginInvoke(new ShowOnlinepic(OnlinePicShow));
            foreach (DotMSN.Contact c in messenger.AllList)
            {
                addtree yf = addAllContactor;
                this.BeginInvoke(yf, new object[] { "allcontactors", "null", c.Name });
            }
        }

        delegate void MSNLoad();


        /// <summary>
        /// 登陆mesn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMSNLoad_Click(object sender, EventArgs e)
        {
            // Checks connectivity and a minimal credential shape, an @ in the name and a password
            // longer than 5 characters, before showing the loading picture and starting StartMSN
            // asynchronously so the UI stays responsive during Connect.
            try
            {
                int desc = 0;
                if (InternetGetConnectedState(ref desc, 0))
                {
                    if (MSNname.Text.Contains("@") && MSNpassword.Text.Length > 5)
                    {
                        messenger = new DotMSN.Messenger();

                        MSNname.Hide();
                        MSNpassword.Hide();
                        picMSNOffline.Hide();
                        picMSNOnline.Hide();
                        picMSNLoading.Show();
                        MSNLoad ml = new MSNLoad(StartMSN);
                        // The delegate's BeginInvoke runs StartMSN on a thread-pool thread; no
                        // EndInvoke is called for it.
                        ml.BeginInvoke(null, null);
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language=="简体中文")
                        {
                            MessageBox.Show("用户名或者密码无效，请重新输入");
                        }
                        else if(Properties.Settings.Default.Language=="English")
                        {
                            MessageBox.Show("User name or password is invalid，Please Re-enter.");
                        }
                    }
                }
                else
                {
                    if (Properties.Settings.Default.Language=="简体中文")
                    {
                        MessageBox.Show("网络连接异常，请检查。");
                    }
                    else if(Properties.Settings.Default.Language=="English")
                    {
                        MessageBox.Show("Network Connection Exception, Please Check.");
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 退出mesn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMSNlogout_Click(object sender, EventArgs e)
        {
           
            // Acts only when a login status has been shown and the connection is up. It sets the
            // owner offline, closes the connection, restores the login fields, and empties the
            // contact branch, placeholder included.
            if (lloadTimeTips.Text != "" && messenger.Connected == true)
            {
                messenger.Owner.Status = DotMSN.MSNStatus.Offline;
                messenger.CloseConnection();
                picMSNOnline.Hide();
                picMSNOffline.Show();
                MSNname.Show();
                MSNpassword.Show();
                TreeNode[] tn = tVContactor.Nodes.Find("allcontactors", true);
                tn[0].Nodes.Clear();
            }
        }

        /// <summary>
        /// 显示mesn登陆界面的图片
        /// </summary>
        private void OnlinePicShow()
        {
            picMSNLoading.Hide();
            picMSNOnline.Show();
        }

        private delegate void addtree(string Sroot, string SdelChild, string SaddChild);

        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="Sroot"></param>
        /// <param name="SdelChild"></param>
        /// <param name="SaddChild"></param>
        private void addAllContactor(string Sroot, string SdelChild, string SaddChild)
        {
            // Find searches all levels for a node with that Name. RemoveByKey also matches by
            // Name, so the placeholder goes with the first contact and later calls have nothing to
            // remove.
            TreeNode[] tn = tVContactor.Nodes.Find(Sroot, true);
            tn[0].Nodes.RemoveByKey(SdelChild);
            tn[0].Nodes.Add(SaddChild);
        }
        private delegate void ShowOffline();
        /// <summary>
        /// 显示mesn未登陆图片
        /// </summary>
        private void ShowOfflinepic()
        {
            // Returns the tab to its logged-out look and hides the status text.
            picMSNLoading.Hide();
            picMSNOnline.Hide();
            picMSNOffline.Show();
            MSNname.Show();
            MSNpassword.Show();
            lloadTimeTips.Hide();
        }



        private delegate void ShowOnlinepic();



        /// <summary>
        /// 登陆mesn时候的显示读取的时间
        /// </summary>
        private void LoadTimeTipsFun()
        {
            // Counts seconds since the attempt began, for example "3     Loading......" after the
            // third second. It loops until StartMSN aborts it.
            string sc = "";
            int i = 1;
            while (true)
            {
                sc = i.ToString() + "     Loading......";
                ShowLoadString sls = new ShowLoadString(ShowLoadingStringTips);
                this.BeginInvoke(sls, new object[] { sc });
                i = i + 1;
                Thread.Sleep(1000);
            }
        }


        private delegate void ShowLoadString(string Svalue);

        private void ShowLoadingStringTips(string Svalue)
        {
            lloadTimeTips.Text = Svalue;
        }



        /// <summary>
        /// Pauses the reader thread. When the network client is online with its timer2 running, it
        /// also calls the client's button3_Click_1. Exceptions are ignored, for example when there
        /// is no client window.
        /// </summary>
        private void rBStop_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rBStop.Checked == true && thRead != null) //stap reading data 暂停读取
                {
                    thRead.Suspend();
                    if (Client.IsOnline && client.timer2.Enabled)
                    {
                        client.button3_Click_1(null, null);
                    }
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Saves the selection and applies both this form's hand-set texts and the other forms'
        /// resources. The text typed into the box is not used, only the selected item.
        /// </summary>
        private void cBLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBLanguage.SelectedItem.ToString() == "English")
            {
                Properties.Settings.Default.Language = "English";
                ChangeToEnglish();
                SetLanguageBystr("en-US");
            }
            else if (cBLanguage.SelectedItem.ToString() == "简体中文")
            {
                Properties.Settings.Default.Language = "简体中文";
                ChangeToChinese();
                SetLanguageBystr("zh-CHS");
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 更改为英语
        /// </summary>
        public void ChangeToEnglish()
        {
            // Sets every localized text by hand, mirroring ChangeToChinese; a control added to the
            // form needs an entry in both methods.
            this.gbtimeset.Text = "Read interval set";
            this.btnSet.Text = "Set";
            this.gBThermocoupleN.Text = "Thermocouple";
            this.lbThermocoupleMaxN.Text = "Max Temp:";
            this.lbThermocoupleMinN.Text = "Min Temp:";
            this.lbThermocoupleAveN.Text = "Avg Temp:";
            this.rBStart.Text = "Start";
            this.rBStop.Text = "Pause";
            this.btnQuit.Text = "Exit";
            // Column indexes follow the order in which the grid columns were added: number, date,
            // thermocouple, inside.
            this.dGVTemperatureLogN.Columns[0].HeaderText = "Number";
            this.dGVTemperatureLogN.Columns[1].HeaderText = "Date";
            this.dGVTemperatureLogN.Columns[2].HeaderText = "Thermocouple";
            this.dGVTemperatureLogN.Columns[3].HeaderText = "Inside";
            
            btnMSNLoad.Text = "Log In";
            btnMSNlogout.Text = "Log Out";
            // Nodes[0] is the "allcontactors" root, and Nodes[0].Nodes[0] is its first child, the
            // placeholder until contacts replace it.
            tVContactor.Nodes[0].Text="All Contacter";
            tVContactor.Nodes[0].Nodes[0].Text = "Null";
            this.gBInsideN.Text = "Inside";
            this.lbInsideMaxN.Text = "Max Temp:";
            this.lbInsideMinN.Text = "Min Temp:"; 
            this.lbInsideAveN.Text = "Avg Temp:";
            this.tabPage1.Text = "Log";
            this.tabPage2.Text = "Curve"; 
            this.gBWrBtoSS.Text = "Control";
            this.tabPage4.Text = "Setting"; 
            this.btnSelectFolder.Text = "Select Log Folder";
            this.gBCalibration.Text = "Setting  Calibration"; 
            this.btnApplyC.Text = "save"; 
            this.lbThermocoupleSet.Text = "Thermocouple";        
            this.lbInsideSet.Text = "Inside"; 
            this.rBC.Text = "C"; 
            this.rBF.Text = "F"; 
            this.gBUnits.Text = "Units Controls";
            this.gbAlarmSetNz.Text = "The Inside temperature alarm set"; 
            this.gbAlarmSetRd.Text = "The thermocouple temperature alarm set";           
            this.lblLowerSetNz.Text = "Lower limit alarm value:"; 
            this.lblUpperSetNz.Text= "Upper limit alarm value:"; 
            this.lblLowerSetRd.Text = "Lower limit alarm value:"; 
            this.lblUpperSetRd.Text = "Upper limit alarm value:";
            this.btnRdAlarmSet.Text = "Set";
            this.btnNzAlarmSet.Text = "Set";

            this.gbSendEmailSet.Text = "Transceiver mailbox setup";
            this.gbsendinterval.Text = "send interval";
            this.gbsendmode.Text = "send mode";
            this.gbsucceed.Text = "succeed rate";
            this.gbtime1s.Text = "remaining time";
            this.gbrecEmailSet.Text = "receiver email";
            this.lblusername.Text = "UserName:";
            this.lblpwd.Text = "Password:";
            this.lblsubject.Text = "Subject:";
            this.lblremarks.Text = "Add remarks:";
            this.ckb_1by1.Text = "continuous";
            this.ckb_AlarmSend.Text = "when alarm";
            this.ckbEmailenable.Text = "email send enabled";
            this.btn_applyemail.Text = "Save";
            this.lblrecEmail1.Text = "TO1";
            this.lblrecEmail2.Text = "TO2";
            this.lblrecName1.Text = "Name1";
            this.lblrecName2.Text = "Name2";
            this.btnNetworkServices.Text = "Network Services";
            this.groupBox1.Text ="Device version"; 
        }

        /// <summary>
        /// 更改为中文
        /// </summary>
        public void ChangeToChinese()
        {
            // Chinese counterpart of ChangeToEnglish; both must cover the same controls so
            // switching back and forth leaves no stale text.
            this.gbtimeset.Text = "时间间隔设置";
            this.btnSet.Text = "设置";
            this.gBThermocoupleN.Text = "热电偶";
            this.lbThermocoupleMaxN.Text = "温度最大值:";
            this.lbThermocoupleMinN.Text = "温度最小值:";
            this.lbThermocoupleAveN.Text = "温度平均值:";
            this.rBStart.Text = "开始测温";
            this.rBStop.Text = "暂停测温";
            this.btnQuit.Text = "退出";
            this.dGVTemperatureLogN.Columns[0].HeaderText = "编号";
            this.dGVTemperatureLogN.Columns[1].HeaderText = "日期";
            this.dGVTemperatureLogN.Columns[2].HeaderText = "热电偶温度";
            this.dGVTemperatureLogN.Columns[3].HeaderText = "内置温度";

            btnMSNLoad.Text = "登陆";
            btnMSNlogout.Text = "注销";
            tVContactor.Nodes[0].Text = "所有联系人";
            tVContactor.Nodes[0].Nodes[0].Text = "空";
            this.gBInsideN.Text = "内置";
            this.lbInsideMaxN.Text = "温度最大值:";
            this.lbInsideMinN.Text = "温度最小值:";
            this.lbInsideAveN.Text = "温度平均值:";
            this.tabPage1.Text = "日志";
            this.tabPage2.Text = "图表";
            this.gBWrBtoSS.Text = "测温控制";
            this.tabPage4.Text = "设定";
            this.btnSelectFolder.Text = "选择日志保存目录";
            this.gBCalibration.Text = "校准设定区";
            this.btnApplyC.Text = "保存";
            this.lbThermocoupleSet.Text = "热电偶";
            this.lbInsideSet.Text = "内置";
            this.rBC.Text = "摄氏度C";
            this.rBF.Text = "华氏度F";
            this.gBUnits.Text = "单位控制";
            this.gbAlarmSetNz.Text = "内置温度报警设置";
            this.gbAlarmSetRd.Text = "热电偶温度报警设置";
            this.lblLowerSetNz.Text = "下限报警值:";
            this.lblUpperSetNz.Text = "上限报警值:";
            this.lblLowerSetRd.Text = "下限报警值:";
            this.lblUpperSetRd.Text = "上限报警值:";
            this.btnRdAlarmSet.Text = "设置";
            this.btnNzAlarmSet.Text = "设置";

            this.gbSendEmailSet.Text = "发送邮箱设置";
            this.gbsendinterval.Text = "发送邮件时间间隔";
            this.gbsendmode.Text = "发送模式";
            this.gbsucceed.Text = "成功率";
            this.gbtime1s.Text = "剩余时间";
            this.gbrecEmailSet.Text = "接收邮箱设置";
            this.lblusername.Text="用户名称:";
            this.lblpwd.Text ="邮箱密码：";
            this.lblsubject.Text="标题:";
            this.lblremarks.Text ="添加内容:";
            this.ckb_1by1.Text ="连续发送";
            this.ckb_AlarmSend.Text="报警发送";
            this.ckbEmailenable.Text="启用发送邮件";
            this.btn_applyemail.Text="保存";
            this.lblrecEmail1.Text = "接收Email地址1";
            this.lblrecEmail2.Text="接收Email地址2";
            this.lblrecName1.Text="名称1";
            this.lblrecName2.Text="名称2";
            this.btnNetworkServices.Text = "网络服务";
            this.groupBox1.Text ="设备版本";
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Kills the process at once, skipping normal form closing; the CSV is already flushed
            // line by line.
            Process.GetCurrentProcess().Kill(); 
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, and the test is on SelectedPath, which is empty
            // only before any folder has been chosen. A new folder applies to the next CSV file;
            // the reader's open file stays where it is.
            folderBrowserDialog1.ShowDialog();
            if (folderBrowserDialog1.SelectedPath != "")
            {
                tBFolder.Text = folderBrowserDialog1.SelectedPath;
                sFolder = tBFolder.Text;
                Properties.Settings.Default.SavePath = sFolder;  //save setting
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Validates both correction boxes, suspends the reader, sends the 0x85 request and then
        /// the 0x81 request carrying the encoded corrections, and restarts the application so the
        /// new process reads the corrections at its first sample.
        /// </summary>
        private void btnApplyC_Click(object sender, EventArgs e)
        {
            if (tBThermocoupleC.Text == "") 
            {
                tBThermocoupleC.Text = "0";
            }
            if (tBInsideC.Text == "") 
            {
                tBInsideC.Text = "0";
            }
           
            bool error = false; 
            // In Celsius the inputs must parse as integers. In Fahrenheit they only need to parse
            // as numbers, because Convert.ToInt32 on a double rounds instead of throwing.
            if (bUnits == true)
            {
                try
                {
                    // Convert.ToInt32 on a string throws for "1.5", which is how decimals are
                    // rejected in Celsius mode.
                    Convert.ToInt32(tBThermocoupleC.Text);
                    Convert.ToInt32(tBInsideC.Text);
                    error = false;
                }
                catch (Exception)
                {
                    error = true;
                }
                if (error == true)
                {
                    if (Properties.Settings.Default.Language=="English")
                    {
                        MessageBox.Show("Please enter an integer!");
                        return;
                    }
                    else if (Properties.Settings.Default.Language=="简体中文")
                    {
                        MessageBox.Show("请输入整数！");
                    }
                    return;
                }
            }
            else
            {
                try
                {
                    Convert.ToInt32((Convert.ToDouble(tBThermocoupleC.Text)-32)/1.8);
                    Convert.ToInt32((Convert.ToDouble(tBInsideC.Text)-32)/1.8);
                    error = false;
                }
                catch (Exception)
                {
                    error = true;
                }
                if (error == true)
                {
                    if (Properties.Settings.Default.Language=="English")
                    {
                        MessageBox.Show("Please enter an integer!");
                        return;
                    }
                    else if (Properties.Settings.Default.Language=="简体中文")
                    {
                        MessageBox.Show("请输入整数！");
                    }
                    return;
                }
            }
           
            // Suspends reading so the reader's own device traffic does not interleave with these
            // requests.
            if (thRead != null) 
            {
                thRead.Suspend();
            }
        
            double x_corr = 0;
            double c_corr = 0;
            double realcorr1 = 0;
            double realcorr2 = 0;

            // Byte 4 takes the inside correction in whole degrees and byte 5 the thermocouple
            // correction in quarter degrees, both as two's complement, matching how the reader
            // decodes them.
            byte[] usbbuffOut = new byte[] { 0x00, 0x01, 0x81, 0x03, 0x00, 0x00, 0x00, 0x00, 0x00 };
            x_corr = double.Parse(tBThermocoupleC.Text);
            c_corr = double.Parse(tBInsideC.Text);
            if (bUnits == true)
            {
                if (c_corr >= 0)
                {
                    // Convert.ToByte rounds a double and accepts only 0 to 255: an inside
                    // correction of -3 is encoded as 256 - 3 = 253.
                    usbbuffOut[4] = Convert.ToByte(c_corr);
                }
                else
                {
                    c_corr = -1 * c_corr;
                    usbbuffOut[4] = Convert.ToByte(256 - c_corr);
                }
                if (x_corr >= 0)
                {
                    // Quarter-degree encoding: a thermocouple correction of 1.5 becomes 6, and
                    // -1.5 becomes 256 - 6 = 250.
                    usbbuffOut[5] = Convert.ToByte(x_corr * 4);
                }
                else
                {
                    double temp = -1 * x_corr;
                    usbbuffOut[5] = Convert.ToByte(256 - temp * 4);
                }
                realcorr1 = c_corr;
                realcorr2 = x_corr; 
            }
            else 
            {
                // Fahrenheit inputs are converted to Celsius at one decimal before encoding: 35.6
                // F gives 2.0 C.
                realcorr1 = Math.Round((c_corr - 32) / 1.8, 1);
                realcorr2 = Math.Round((x_corr - 32) / 1.8, 1);
                
                if (realcorr1 >= 0)
                {
                    usbbuffOut[4] = Convert.ToByte(realcorr1);
                }
                else
                {
                    double temp = -1 * realcorr1;
                    usbbuffOut[4] = Convert.ToByte(256 - temp);
                }
                if (realcorr2 >= 0)
                {
                    usbbuffOut[5] = Convert.ToByte(realcorr2 * 4);
                }
                else
                {
                    double temp = -1 * realcorr2;
                    usbbuffOut[5] = Convert.ToByte(256 - temp * 4);
                }

            }

            // Opens a fresh handle and uses fixed 9-byte report lengths instead of querying them.
            IntPtr m_hHidDev = MyDLL.OpenUSBDevice(vid, pid);
            ushort wMaxOutputData2 = 9;  //send data 写
            ushort wMaxInputData2 = 9;   //read data 读
            ulong numBytesWritten = 0;
            ulong numBytesRead = 0;
            byte[] buffInput = new byte[9];

            byte[] readcode = new byte[] { 0x00, 0x01, 0x85, 0x03, 0x01, 0x00, 0x00, 0x00, 0x00 };
            byte[] pbyCalibrationOutput = new byte[9];
            //read control code
            MyDLL.WriteUSB(m_hHidDev, readcode, wMaxOutputData2, ref numBytesWritten);
            MyDLL.ReadUSB(m_hHidDev, pbyCalibrationOutput, wMaxInputData2, ref numBytesRead);
            //write control code
            MyDLL.WriteUSB(m_hHidDev, usbbuffOut, wMaxOutputData2, ref numBytesWritten);//Temperature Corrections
            MyDLL.ReadUSB(m_hHidDev, buffInput, wMaxInputData2, ref numBytesRead);

            // Reads the corrections back with the same 0x82 request the reader thread uses at
            // start.
            byte[] buff = new byte[9];
            buff[1] = 0x01;
            buff[2] = 0x82;
            byte[] pbyCalibration = new byte[9];
            MyDLL.WriteUSB(m_hHidDev, buff, wMaxOutputData2, ref numBytesWritten);
            MyDLL.ReadUSB(m_hHidDev, pbyCalibration, wMaxInputData2, ref numBytesRead);
            //calibration
            if (pbyCalibration[4] <= 127)
            {
                vsensor[0].TempCorrection = pbyCalibration[4] / 4;
            }
            else
            {
                int tempcalibration = 256 - pbyCalibration[4];
                vsensor[0].TempCorrection = (-1 * tempcalibration) / 4;
            }
            // The in-memory corrections take the requested Celsius values, replacing the read-back
            // decoded just above.
            vsensor[0].TempCorrection = realcorr2;
            vsensor[1].TempCorrection = realcorr1;
            if (thRead != null)
            {
                thRead.Resume();
            }

            // Tells the reader loop to reuse the previous inside value for the next four passes
            // (see IsSetCalib).
            IsSetCalib = true;
            count = 0;

            if (Properties.Settings.Default.Language == "English")
            {
                MessageBox.Show("Set successfully,Need to restart the software to take effect!");
            }
            else if (Properties.Settings.Default.Language == "简体中文")
            {
                MessageBox.Show("设置成功,需要重新启动软件才能生效！");
            }

            // Starts a new instance before Application.Exit closes this one, so the corrections
            // take effect when the new reader thread starts.
            string strApplicationFullName = Application.ExecutablePath;
            Process.Start(strApplicationFullName);

            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Switching to Celsius saves the unit and shows corrections and alarm limits in Celsius.
        /// With the reader suspended, it converts the stored max, min and average back with (F -
        /// 32) / 1.8, so 212 F becomes 100 C. It then clears the chart because its points were in
        /// Fahrenheit.
        /// </summary>
        private void rBC_CheckedChanged(object sender, EventArgs e)
        {
            if (rBC.Checked==true)
            {
                // During load the first change only arms the handler; no values are converted.
                if (unitsload==true)
                {
                    
                    bUnits = true;
                    Properties.Settings.Default.Units = bUnits;
                    lbThermocoupleRTS.Text = "C";
                    lbInsideRTS.Text = "C";
                    Properties.Settings.Default.Save();
                    if (vsensor[0] != null)
                    {
                        // Corrections are stored in Celsius, so they are shown unchanged.
                        tBThermocoupleC.Text = vsensor[0].TempCorrection.ToString();
                        tBInsideC.Text = vsensor[1].TempCorrection.ToString();
                    }
                    this.lblunits1.Text = "C";
                    this.lblunits2.Text = "C";
                    this.lblunits3.Text = "C";
                    this.lblunits4.Text = "C";
                    this.lblunits5.Text = "C";
                    this.lblunits6.Text = "C";
                    //alarm set 
                    txtrdLowerTemp.Text = Properties.Settings.Default.RdLowerTemp.ToString();
                    txtrdUpperTemp.Text = Properties.Settings.Default.RdUpperTemp.ToString();
                    txtnzLowerTemp.Text = Properties.Settings.Default.NzLowerTemp.ToString();
                    txtnzUpperTemp.Text = Properties.Settings.Default.NzUpperTemp.ToString();
                    //temperature
                    if (thRead != null)
                    {
                        // Suspended so the loop cannot update the statistics while they are
                        // rewritten.
                        thRead.Suspend();
                    }
                    if (vsensor[0] != null)
                    {
                        double thermocoupleMax = vsensor[0].TempMax;
                        double thermocoupleMin = vsensor[0].TempMin;
                        double thermocoupleAvg = vsensor[0].TempAvg;
                        double insideTMax = vsensor[1].TempMax;
                        double insideTMin = vsensor[1].TempMin;
                        double insideTAvg = vsensor[1].TempAvg;
                        vsensor[0].TempMax = (thermocoupleMax - 32) / 1.8;
                        vsensor[0].TempMin = (thermocoupleMin - 32) / 1.8;
                        vsensor[0].TempAvg = (thermocoupleAvg - 32) / 1.8;
                        vsensor[1].TempAvg = (insideTAvg - 32) / 1.8;
                        vsensor[1].TempMin = (insideTMin - 32) / 1.8;
                        vsensor[1].TempMax = (insideTMax - 32) / 1.8;
                    }
                    if (thRead != null)
                    {
                        thRead.Resume();
                    }
                    // Old curve points are in the other unit and would not share the axis with new
                    // ones.
                    clearcurve();
                }
                else
                {
                    unitsload = true;
                }
            }
        }

        /// <summary>
        /// 清除曲线
        /// </summary>
        public void clearcurve()
        {
            // Removes the points of every series the TeeChart control holds, whatever their
            // number.
            for (int i = 0; i < axTChart1.SeriesCount; i++)
            {
                axTChart1.Series(i).Clear();
            }
        }

        /// <summary>
        /// Switching to Fahrenheit saves the unit and converts corrections, alarm limits and the
        /// stored max, min and average with C * 1.8 + 32 while the reader is suspended, then clears
        /// the chart.
        /// </summary>
        private void rBF_CheckedChanged(object sender, EventArgs e)
        {
            if (rBF.Checked==true)
            {
                if(unitsload==true)
                {
                    bUnits = false;
                    Properties.Settings.Default.Units = bUnits;
                    lbThermocoupleRTS.Text = "F";
                    lbInsideRTS.Text = "F";
                    Properties.Settings.Default.Save();
                    if (vsensor[0] != null)
                    {
                        // Corrections go through the full C * 1.8 + 32 formula, so 0 shows as 32;
                        // btnApplyC_Click reverses the same formula when saving.
                        tBThermocoupleC.Text = (vsensor[0].TempCorrection * 1.8 + 32).ToString();
                        tBInsideC.Text = (vsensor[1].TempCorrection * 1.8 + 32).ToString();
                    }
                    this.lblunits1.Text = "F";
                    this.lblunits2.Text = "F";
                    this.lblunits3.Text = "F";
                    this.lblunits4.Text = "F";
                    this.lblunits5.Text = "F";
                    this.lblunits6.Text = "F";
                    //alarm set 
                    txtrdLowerTemp.Text = (Properties.Settings.Default.RdLowerTemp * 1.8 + 32).ToString();
                    txtrdUpperTemp.Text = (Properties.Settings.Default.RdUpperTemp * 1.8 + 32).ToString();
                    txtnzLowerTemp.Text = (Properties.Settings.Default.NzLowerTemp * 1.8 + 32).ToString();
                    txtnzUpperTemp.Text = (Properties.Settings.Default.NzUpperTemp * 1.8 + 32).ToString();
                    //temperature
                    if (thRead != null)
                    {
                        thRead.Suspend();
                    }
                    if (vsensor[0] != null)
                    {
                        double thermocoupleMax = vsensor[0].TempMax;
                        double thermocoupleMin = vsensor[0].TempMin;
                        double thermocoupleAvg = vsensor[0].TempAvg;
                        double insideTMax = vsensor[1].TempMax;
                        double insideTMin = vsensor[1].TempMin;
                        double insideTAvg = vsensor[1].TempAvg;
                        // For example, a 25 C maximum becomes 77 F.
                        vsensor[0].TempMax = thermocoupleMax * 1.8 + 32;
                        vsensor[0].TempMin = thermocoupleMin * 1.8 + 32;
                        vsensor[0].TempAvg = thermocoupleAvg * 1.8 + 32;
                        vsensor[1].TempAvg = insideTAvg * 1.8 + 32;
                        vsensor[1].TempMin = insideTMin * 1.8 + 32;
                        vsensor[1].TempMax = insideTMax * 1.8 + 32;
                    }
                    clearcurve();
                    if (thRead != null)
                    {
                        thRead.Resume();
                    }
                }
                else
                {
                    unitsload = true;
                }
            }
        }

        private delegate void ChangeCalibration(double TCalibration, double ICalibration);

        /// <summary>
        /// Runs on the UI thread from the reader's BeginInvoke. Fahrenheit uses the same C * 1.8 +
        /// 32 form as rBF_CheckedChanged, so btnApplyC_Click's reverse conversion returns the
        /// Celsius value.
        /// </summary>
        private void CalibrationTextChange(double TCalibration, double ICalibration)
        {
            if (bUnits == true)
            {
                tBThermocoupleC.Text = TCalibration.ToString();
                tBInsideC.Text = ICalibration.ToString();
            }
            else
            {
                tBThermocoupleC.Text = (TCalibration * 1.8 + 32).ToString();
                tBInsideC.Text = (ICalibration * 1.8 + 32).ToString();
            }
          
        }

        /// <summary>
        /// Rejects an all-zero interval, which would make the reader loop sleep 0 ms. Otherwise it
        /// saves the values, and the reader picks them up after its current sleep.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            int iTimeS = (int)nudtimeS.Value;
            int iTimeM = (int)nudtimeM.Value;
            int iTimeH = (int)nudtimeH.Value;
            if (iTimeS == 0 && iTimeM == 0 && iTimeH == 0)
            {
                if (Properties.Settings.Default.Language=="English")
                {
                    MessageBox.Show("Please enter a time!");
                    return;
                }
                else
                { 
                    MessageBox.Show("请输入时间！");
                    return;
                }
            }

            //save data  
            Properties.Settings.Default.TimeS = iTimeS;
            Properties.Settings.Default.TimeM = iTimeM;
            Properties.Settings.Default.TimeH = iTimeH;
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.Language == "English")
            {
                MessageBox.Show("Set successfully!");
            }
            else
            {
                MessageBox.Show("设置成功！");
            }
        }
        private void comboBox_emailType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the SMTP box from the domain's index in the item list, in the order the items
            // were added; a typed domain changes no index and leaves the box as it was.
            switch (comboBox_emailType.SelectedIndex)
            {
                case 0:
                    {
                        textBox4.Text = "smtp.live.com";
                        break;
                    }
                case 1:
                    {
                        textBox4.Text = "smtp.live.com";
                        break;
                    }
                case 2:
                    {
                        textBox4.Text = "smtp.gmail.com";
                        break;
                    }
                case 3:
                    {
                        textBox4.Text = "mail.obtafen.example";
                        break;
                    }
                case 4:
                    {
                        textBox4.Text = "smtp.163.com";
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 显示hS_EmailInterval.Value 
        /// </summary>
        private void hScrollBar2EmailTimerInterval()
        {
            // The 1 to 180 bar is split into bands: 1 to 60 are seconds, 61 to 120 minutes (value
            // - 60), 121 to 144 hours (value - 120), and 145 to 168 days (value - 144). A value of
            // 75 gives 15 minutes, or 900,000 ms. Both email timers get the same interval, and
            // values 169 to 180 match no band and leave the intervals unchanged.
            if (hScrollBar_EmailInterval.Value <= 60)
            {

                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value);
                textBox_S_M_H.Text = "seconds";
                timer1by1Email.Interval = hScrollBar_EmailInterval.Value * 1000;
                label_timer1by1emailInterval.Text = Convert.ToString(timer1by1Email.Interval);
                // The alarm timer takes the interval back from the label text, the same
                // milliseconds as timer1by1Email.
                timerAlarmEmail.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
            }

            if (hScrollBar_EmailInterval.Value > 60 && hScrollBar_EmailInterval.Value <= 120)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value - 60);
                textBox_S_M_H.Text = "minuts";
                // For the minutes band the label holds the milliseconds: 15 becomes "900000",
                // which is then parsed into both timers.
                label_timer1by1emailInterval.Text = (Convert.ToInt32(tbx_TimeInterval.Text) * 60 * 1000).ToString();
                timer1by1Email.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
                timerAlarmEmail.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
            }

            if (hScrollBar_EmailInterval.Value > 120 && hScrollBar_EmailInterval.Value <= 144)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value - 120);
                textBox_S_M_H.Text = "hours";
                label_timer1by1emailInterval.Text = (Convert.ToInt32(tbx_TimeInterval.Text) * 3600 * 1000).ToString();
                timer1by1Email.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
                timerAlarmEmail.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
            }
            if (hScrollBar_EmailInterval.Value > 144 && hScrollBar_EmailInterval.Value <= 168)
            {
                tbx_TimeInterval.Text = Convert.ToString(hScrollBar_EmailInterval.Value - 144);
                textBox_S_M_H.Text = "day";
                // At the top of the days band, 24 days is 2,073,600,000 ms, which still fits in an
                // int.
                label_timer1by1emailInterval.Text = (Convert.ToInt32(tbx_TimeInterval.Text) * 86400 * 1000).ToString();
                timer1by1Email.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);
                timerAlarmEmail.Interval = Convert.ToInt32(label_timer1by1emailInterval.Text);

            }
            // In seconds, so 900,000 ms gives a countdown maximum of 900 ticks of timerTiming.
            progressBar_emailRemain.Maximum = timer1by1Email.Interval / 1000;
        }
        private void hScrollBar_EmailInterval_Scroll(object sender, ScrollEventArgs e)
        {
            // Recomputes on every scroll, so both timers take the new interval at once.
            hScrollBar2EmailTimerInterval();
        }
        private void ckbEmailenable_CheckedChanged(object sender, EventArgs e)
        {

        }

        //邮箱昵称正则表达式验证

        public static string re = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";

        //邮箱格式验证
        public static bool checkemial(string emial)
        {
            bool isemail = Regex.IsMatch(emial, re);
            if (isemail)
            {
                return true;
            }
            else
                return false;
        }

        //检查判空与格式

        public bool CheckEmail()
        {
            // Checks the fields in a fixed order and stops at the first problem: sender name,
            // domain, the combined sender address, password, SMTP host, at least one receiver,
            // then each non-empty receiver's format. Every failure first calls emialerror, which
            // turns off both send modes, so a bad field stops periodic sending until a mode is
            // enabled again.
            bool bl = true;
            if (tbx_sendEMailName.Text == null || tbx_sendEMailName.Text == "")
            {
                bl = false;
                emialerror();
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入发送邮箱的名称!");
                    return bl;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the name of the sender mailbox!");
                    return bl;
                }
            }
            if (comboBox_emailType.Text == null || comboBox_emailType.Text == "")
            {
                bl = false;
                emialerror();
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入发送邮箱的后缀!");
                    return bl;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter send mailbox suffix!");
                    return bl;
                }
            }
            if (tbx_sendEMailName.Text != "" && tbx_sendEMailName.Text != null &&
                comboBox_emailType.Text != null && comboBox_emailType.Text != "")
            {
                // The sender address is the name box, an @, and the domain combo text joined
                // together.
                string semail = tbx_sendEMailName.Text + "@" + comboBox_emailType.Text;
                if (!checkemial(semail))
                {
                    bl = false;
                    emialerror();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("发送邮箱地址格式不合法！");
                        return bl;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Send E-mail address format is not legitimate!");
                        return bl;
                    }
                }
            }
            if (tbx_sendEMailPassword.Text == null || tbx_sendEMailPassword.Text == "")
            {
                bl = false;
                emialerror();
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入发送邮箱的密码!");
                    
                    return bl;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Enter the password sent mailbox!");
                    return bl;
                }
            }
            if (textBox4.Text == null || textBox4.Text == "")
            {
                bl = false;
                emialerror();
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入发送邮箱SMTP!");
                    
                    return bl;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the send-mail SMTP!"); return bl;
                }
            }
            // Either receiver may be empty, but not both.
            if (txtreceviceEmailName.Text == "" || txtreceviceEmailName.Text == null)
            {
                if (txtreceviceEmailName2.Text == null || txtreceviceEmailName2.Text == "")
                {
                    bl = false;
                    emialerror();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("请输入一个或两个接收邮箱地址！");
                        return bl;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Please enter one or two receive E-mail address!");
                        return bl;
                    }
                }
            }
            if (txtreceviceEmailName.Text != "" && txtreceviceEmailName.Text != null)
            {
                string smail = txtreceviceEmailName.Text;
                if (!checkemial(smail))
                {
                    bl = false;
                    emialerror();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("接收邮箱地址1不合法！");
                        return bl;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Receive e-mail address 1 is not legitimate!");
                        return bl;
                    }
                }
            }
            if (txtreceviceEmailName2.Text != "" && txtreceviceEmailName2.Text != null)
            {
                string smail = txtreceviceEmailName2.Text;
                if (!checkemial(smail))
                {
                    bl = false;
                    emialerror();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("接收邮箱地址2不合法！");
                        return bl;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Receive e-mail address 2 is not legitimate!");
                        return bl;
                    }
                }
            }
            return bl;
        }
        private void ckb_1by1_CheckedChanged(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// 报警发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb_AlarmSend_Click(object sender, EventArgs e)
        {

            // Alarm mode runs timerAlarmEmail together with timerTiming for the countdown and
            // locks the interval bar while it runs. Unchecking stops both timers, resets the
            // countdown, and unlocks the bar; the state is saved in every case.
            if (ckb_AlarmSend.Checked == true)
            {
                timerAlarmEmail.Enabled = true;
                timerTiming.Enabled = true;
                progressBar_emailRemain.Value = progressBar_emailRemain.Maximum;
                hScrollBar_EmailInterval.Enabled = false;

            }
            else
            {
                timerTiming.Enabled = false;
                timerAlarmEmail.Enabled = false;
                progressBar_emailRemain.Value = 0;
                label_Remain.Text = "0";
                hScrollBar_EmailInterval.Enabled = true;

            }
            Properties.Settings.Default.IsAlarmEmail = ckb_AlarmSend.Checked;
            Properties.Settings.Default.Save();
        }
        private void ckb_1by1_Click(object sender, EventArgs e)
        {
            // Continuous mode runs timer1by1Email with the countdown and unchecks the alarm box;
            // setting Checked in code does not raise that box's Click handler. The state is saved
            // either way.
            if (ckb_1by1.Checked == true)
            {
                timer1by1Email.Enabled = true;
                timerTiming.Enabled = true;
                ckb_AlarmSend.Checked = false;
                progressBar_emailRemain.Value = progressBar_emailRemain.Maximum;
                hScrollBar_EmailInterval.Enabled = false;

            }
            else
            {
                timer1by1Email.Enabled = false;
                timerTiming.Enabled = false;
                progressBar_emailRemain.Value = 0;
                label_Remain.Text = "0";
                hScrollBar_EmailInterval.Enabled = true;
            }
            Properties.Settings.Default.IsSendEmail = ckb_1by1.Checked;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// 温度报警时，先全部关掉
        /// </summary>
        public void emialerror()
        {
            // Turns off whichever send modes are on, stops their timers and the countdown, saves
            // the cleared flags, and unlocks the interval bar. CheckEmail calls it on every
            // validation failure.
            if (ckb_AlarmSend.Checked == true)
            {
                ckb_AlarmSend.Checked = false;
                timerAlarmEmail.Enabled = false;
                progressBar_emailRemain.Value = 0;
                label_Remain.Text = "0";
                timerTiming.Enabled = false;
                Properties.Settings.Default.IsAlarmEmail = false;
                Properties.Settings.Default.Save();
            }
            if (ckb_1by1.Checked == true)
            {
                ckb_1by1.Checked = false;
                timer1by1Email.Enabled = false;
                progressBar_emailRemain.Value = 0;
                label_Remain.Text = "0";
                timerTiming.Enabled = false;
                Properties.Settings.Default.IsSendEmail = false;
                Properties.Settings.Default.Save();
            }
            hScrollBar_EmailInterval.Enabled = true;
        }

        /// <summary>
        /// 连续发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1by1Email_Tick(object sender, EventArgs e)
        {

            // Validates on every tick because the fields are live text boxes. It then captures
            // them into EmailInfo on the UI thread before handing that to a background sender; if
            // a previous send is still running, this tick's mail is skipped rather than queued.
            bool blerror = CheckEmail();
            if (blerror)
            {
                EmailInfo emailIn = setEmialInfo();
                if (thread == null || (thread.ThreadState == System.Threading.ThreadState.Stopped))
                {
                    thread = new System.Threading.Thread(new ParameterizedThreadStart(SendEmial));
                    thread.IsBackground = true; thread.Start(emailIn);
                }
            }
        }

        /// <summary>
        /// 设置报警时间
        /// </summary>
        /// <returns></returns>
        public bool checkeAlarmByValue()
        {
            // A null OuterTemp means no accepted thermocouple reading. This is shown in red and
            // counts as no alarm.
            if (OuterTemp == null)
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    lbltemperror.Text = "没有设备或未开启读取设备温度";
                }
                else
                {
                    lbltemperror.Text = "No device or unopened reading device temp";
                }
                lbltemperror.ForeColor = System.Drawing.Color.Red;
                return false;
            }
            lbltemperror.Text = "";
            if (OuterTemp >= 1000 && OuterTemp <= 0)
            {
                return false;
            }
            if (InnerTemp >= 120 && InnerTemp <= -40)
            {
                return false;
            }


            // Limits are stored in Celsius and OuterTemp and InnerTemp are Celsius too, so the
            // Fahrenheit branch converts both sides the same way and reaches the same answer.
            // Crossing any single bound returns true: with RdUpperTemp 100, an OuterTemp of 100.25
            // alarms. A null InnerTemp makes its comparisons false.
            if (Properties.Settings.Default.Units)
            {
                if (OuterTemp > (Properties.Settings.Default.RdUpperTemp))
                {
                    return true;
                }
                if (OuterTemp < (Properties.Settings.Default.RdLowerTemp))
                {
                    return true;
                }
                if (InnerTemp > (Properties.Settings.Default.NzUpperTemp))
                {
                    return true;
                }
                if (InnerTemp < (Properties.Settings.Default.NzLowerTemp))
                {
                    return true;
                }
            }
            else
            {
                if (OuterTemp * 1.8 + 32 > (Properties.Settings.Default.RdUpperTemp * 1.8 + 32))
                {
                    return true;
                }
                if (OuterTemp * 1.8 + 32 < (Properties.Settings.Default.RdLowerTemp * 1.8 + 32))
                {
                    return true;
                }
                if (InnerTemp * 1.8 + 32 > (Properties.Settings.Default.NzUpperTemp * 1.8 + 32))
                {
                    return true;
                }
                if (InnerTemp * 1.8 + 32 < (Properties.Settings.Default.NzLowerTemp * 1.8 + 32))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 温度报警邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerAlarmEmail_Tick(object sender, EventArgs e)
        {
            // CheckEmail runs first and may switch the modes off; the alarm test is evaluated only
            // when it passes. Without an alarm nothing is sent, and the next chance comes one
            // interval later.
            bool blerror = CheckEmail();

            if (blerror == true && checkeAlarmByValue() == true)
            {
                EmailInfo emailIn = setEmialInfo();
                if (thread == null || thread.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    thread = new System.Threading.Thread(new ParameterizedThreadStart(SendEmial));
                    thread.IsBackground = true; thread.Start(emailIn);
                }
            }

        }

        /// <summary>
        /// 线程发送邮件
        /// </summary>
        /// <param name="o"></param>
        public void SendEmial(object o)
        {
            // Builds the message from the captured EmailInfo and the displayed readings, picks the
            // port and SSL by host, sends synchronously, and counts the outcome. The finally block
            // always reports the counts to the UI.
            MailMessage mm = new MailMessage();
            EmailInfo email = o as EmailInfo;
            //发送方邮箱
            string strsendmail = email.username + "@" + email.address;
            string strsendmailpass = email.pwd;

            try
            {
                // An invalid sender address leaves From unset; Send then throws and the attempt is
                // counted as failed.
                mm.From = new MailAddress(strsendmail);
            }
            catch (Exception)
            {

            }

            //接收方邮箱
            if (email.receamil1 != "" && email.receamil1 != null) { mm.To.Add(email.receamil1); }
            if (email.receamil2 != "" && email.receamil2 != null) { mm.To.Add(email.receamil2); }
            // Every subject starts with "TH1000:" followed by the user's subject text.
            string stitle = "TH1000:" + email.title;
            mm.Subject = stitle;         //郵件主題(邮件标题)
            mm.Body = sendMessageToEmail();          //郵件主體內容(邮件内容)

            SmtpClient sc = new SmtpClient();    //實例化SmtpClient對象(实例化SmtpClient对象)

            sc.Host = email.STMP;       //發送方SMTP服務器(発送方SMTP服務器)
            // Gmail uses port 587 with EnableSsl, which SmtpClient carries out as STARTTLS.
            if (sc.Host == "smtp.gmail.com")
            {
                sc.Port = 587;
                sc.EnableSsl = true;
            }
            else
            {
                if (sc.Host == "mail.obtafen.example")
                {

                }
                else
                {


                    //SmtpClient用STARTTLS加密连接(不支持SMTP over SSL)，本机回环地址(如127.0.0.1)的服务器除外
                    IPAddress ip;
                    sc.EnableSsl = !(IPAddress.TryParse(sc.Host, out ip) && IPAddress.IsLoopback(ip));
                }
            }
            try
            {
                // Authenticates with the full sender address as the user name.
                sc.Credentials = new NetworkCredential(strsendmail, strsendmailpass);
                sc.DeliveryMethod = SmtpDeliveryMethod.Network;
                sc.Send(mm);
                this.sentcount = this.sentcount + 1;
            }
            catch (System.Net.Mail.SmtpException)
            {
                this.failedcount = this.failedcount + 1;
            }
            catch (Exception)
            {
                this.failedcount = this.failedcount + 1;
            }
            finally
            {
                // Invoke blocks the sender thread until the label shows the new counts.
                changeUIValue sc1 = new changeUIValue(changeText);
                this.Invoke(sc1, new object[] { sentcount, failedcount });
            }
        }
        public delegate void changeUIValue(int sentcount, int failedcount);
        //改变文本框的账号状态
        public void changeText(int sentcount, int failedcount)
        {
            // Shows sent over attempted: 3 sent and 1 failed displays "3/4".
            lb_allmail.Text = Convert.ToString(sentcount) + "/" + Convert.ToString(sentcount + failedcount);
        }
        /// <summary>
        /// 发送邮件内容设置
        /// </summary>
        /// <returns></returns>
        public string sendMessageToEmail()
        {
            string strEmail = "";
            this.lbThermocoupleSet.Text = "Thermocouple";
            this.lbInsideSet.Text = "Inside";
            string strDataCelFar = "";
            if (Properties.Settings.Default.Units)
            {
                strDataCelFar = " C";
            }
            else
            {
                strDataCelFar = " F";
            }
            // Copies the readings as the labels show them, so Overflow texts pass through
            // unchanged and the values are in the unit named on the last line.
            strEmail = this.txtAddRemarks.Text + ":  \n" + "DateTime:" + DateTime.Now.ToString() + "\n" +
                         "ThermocoupleTemp:\t" + lbThermocoupleRT.Text+ "\n" +
                          "InsideTemp:\t" + lbInsideRT.Text + "\n" +
                            "ThermocoupleMaxTemp:\t" +
                            lbThermocoupleMax.Text + "\n" + "ThermocoupleTempMinTemp:\t" +
                            lbThermocoupleMin.Text + "\n" + "ThermocoupleTempAVGTemp:\t" +
                            lbThermocoupleAve.Text + "\n" + "InsideMaxTemp:\t" +
                            lbInsideMax.Text + "\n" + "InsideMinTemp:\t" + lbInsideMin.Text + "\n" +
                            "InsideAVGTemp:\t" + lbInsideAve.Text + "\n"+"Unit:"  + strDataCelFar;

            return strEmail;
        }

        /// <summary>
        /// 定时执行器(执行增加)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerTiming_Tick(object sender, EventArgs e)
        {
            // Ticks once a second. It decrements the countdown and wraps to the maximum after
            // reaching 0, so a 10-second maximum shows 10, 9, and so on down to 0, then 10 again.
            // Email ticks do not reset it.
            if (progressBar_emailRemain.Value > 0)
            {
                progressBar_emailRemain.Value -= 1;
            }
            else
            {
                progressBar_emailRemain.Value = progressBar_emailRemain.Maximum;
            }

            label_Remain.Text = Convert.ToString(progressBar_emailRemain.Value);
            label_timer1by1emailInterval.Text = Convert.ToString(timer1by1Email.Interval);

        }

        /// <summary>
        /// 发送邮件的应用设置配置文件(应用configure)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_applyemail_Click(object sender, EventArgs e)
        {
            // Saves the email fields only; the send modes and the enabled flag are saved by their
            // own click handlers. The password is stored through LoginForm.ProtectPwd and restored
            // in LoadData with UnprotectPwd.
            Properties.Settings.Default.Email_hScrollBar = hScrollBar_EmailInterval.Value;
            Properties.Settings.Default.ReceiverEmail1 = txtreceviceEmailName.Text;
            Properties.Settings.Default.ReceiverEmail2 = txtreceviceEmailName2.Text;
            Properties.Settings.Default.ReceiverEmailName1 = txtrecvName.Text;
            Properties.Settings.Default.ReceiverEmailName2 = txtrecvName2.Text;
            Properties.Settings.Default.SendEmailAddress = comboBox_emailType.Text;
            Properties.Settings.Default.SendEmailName = tbx_sendEMailName.Text;
            Properties.Settings.Default.SendEmailPwd = LoginForm.ProtectPwd(tbx_sendEMailPassword.Text);
            Properties.Settings.Default.Subject = txtsubject.Text;
            Properties.Settings.Default.AddRemarks = txtAddRemarks.Text;
            Properties.Settings.Default.SendEmailSTMP = textBox4.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 获取邮件发送的文本信息(获取发送的邮件)
        /// </summary>
        /// <returns></returns>
        public EmailInfo setEmialInfo()
        {
            // Must run on the UI thread because it reads text boxes. The returned object gives the
            // sender thread the addresses and credentials without touching these controls.
            EmailInfo em = new EmailInfo();
            em.address = this.comboBox_emailType.Text;
            em.username = this.tbx_sendEMailName.Text;
            em.pwd = this.tbx_sendEMailPassword.Text;
            em.title = this.txtsubject.Text;
            em.contentstr = this.txtAddRemarks.Text;
            em.receamil1 = this.txtreceviceEmailName.Text;
            em.receamil2 = this.txtreceviceEmailName2.Text;
            em.recname1 = this.txtrecvName.Text;
            em.recname2 = this.txtrecvName2.Text;
            em.STMP = this.textBox4.Text;
            return em;
        }

        /// <summary>
        /// 发送邮件设置(发送邮件的状态)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbEmailenable_Click(object sender, EventArgs e)
        {
            // Enabling only unlocks the mode group, so a mode must still be chosen. Disabling
            // stops all three timers, clears both modes, and saves all three flags as false.
            if (ckbEmailenable.Checked == true)
            {
                gbsendmode.Enabled = true;
                Properties.Settings.Default.ISEnabledEmail = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                timer1by1Email.Enabled = false;
                timerAlarmEmail.Enabled = false;
                timerTiming.Enabled = false;
                progressBar_emailRemain.Value = 0;
                gbsendmode.Enabled = false;
                ckb_1by1.Checked = false;
                ckb_AlarmSend.Checked = false;
                Properties.Settings.Default.ISEnabledEmail = false;
                Properties.Settings.Default.IsAlarmEmail = false;
                Properties.Settings.Default.IsSendEmail = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// 热电偶的设置区间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txtrdUpperTemp.Text == "" || txtrdUpperTemp.Text == null)
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入上限温度值!");
                }
                else { System.Windows.Forms.MessageBox.Show("Please enter the upper limit temperature value!"); }
            }
            if (txtrdLowerTemp.Text == "" || txtrdLowerTemp.Text == null)
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入下限温度值!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the lower limit temperature value!");
                }
            }
            double temp1 = 0; double temp2 = 0; bool bl1 = true;
            // Limits are entered in the display unit and must both parse as numbers.
            try
            {
                temp1 = Convert.ToDouble(txtrdUpperTemp.Text);
                temp2 = Convert.ToDouble(txtrdLowerTemp.Text);
            }
            catch (Exception)
            {
                bl1 = false;
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入正确的温度值!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the correct temperature value!");
                }

            }
            if (bl1)
            {
                // The upper limit must be strictly greater than the lower. Values are saved in
                // Celsius at two decimals: an upper 212 F and lower 32 F save as 100 and 0.
                if (temp1 > temp2)
                {
                    if (Properties.Settings.Default.Units)
                    {
                        Properties.Settings.Default.RdUpperTemp = temp1;
                        Properties.Settings.Default.RdLowerTemp = temp2;
                    }
                    else
                    {
                        // Fahrenheit input is converted with (F - 32) / 1.8, the inverse of how
                        // LoadData and rBF_CheckedChanged display the stored limits.
                        double d1 = Math.Round((temp1 - 32) / 1.8, 2);
                        double d2 = Math.Round((temp2 - 32) / 1.8, 2);
                        Properties.Settings.Default.RdUpperTemp = d1;
                        Properties.Settings.Default.RdLowerTemp = d2;
                    }
                    Properties.Settings.Default.Save();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("设置成功！");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Set successfully!");
                    }

                }
                else
                {
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("上限温度报警值应大于下限温度报警值");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("The upper limit temperature alarm value should be greater than\n the lower limit temperature alarm value");
                    }

                }
            }
        }
        /// <summary>
        /// 内置温度区间设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            if (txtnzUpperTemp.Text == "" || txtnzUpperTemp.Text == null)
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入上限温度值!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the upper limit temperature value!");
                }
            }
            if (txtnzLowerTemp.Text == "" || txtnzLowerTemp.Text == null)
            {
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入下限温度值!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the lower limit temperature value!");
                }
            }
            // Same flow as the thermocouple limits, saving to the inside limit settings instead.
            double temp1 = 0; double temp2 = 0; bool bl1 = true;
            try
            {
                temp1 = Convert.ToDouble(txtnzUpperTemp.Text);
                temp2 = Convert.ToDouble(txtnzLowerTemp.Text);
            }
            catch (Exception)
            {
                bl1 = false;
                if (Properties.Settings.Default.Language == "简体中文")
                {
                    System.Windows.Forms.MessageBox.Show("请输入正确的温度值!");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the correct temperature value!");
                }

            }
            if (bl1)
            {
                // As with the thermocouple: upper must exceed lower, and the limits are saved in
                // Celsius to two decimals, so 248 F saves as 120.
                if (temp1 > temp2)
                {
                    if (Properties.Settings.Default.Units)
                    {
                        Properties.Settings.Default.NzUpperTemp = temp1;
                        Properties.Settings.Default.NzLowerTemp = temp2;
                    }
                    else
                    {
                        double d1 = Math.Round((temp1 - 32) / 1.8, 2);
                        double d2 = Math.Round((temp2 - 32) / 1.8, 2);
                        Properties.Settings.Default.NzUpperTemp = d1;
                        Properties.Settings.Default.NzLowerTemp = d2;
                    }

                    Properties.Settings.Default.Save();
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("设置成功！");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Set successfully!");
                    }

                }
                else
                {
                    if (Properties.Settings.Default.Language == "简体中文")
                    {
                        System.Windows.Forms.MessageBox.Show("上限温度报警值应大于下限温度报警值");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("The upper limit temperature alarm value should be greater than\n the lower limit temperature alarm value");
                    }

                }
            }
        }

        public bool CheckeFormName(string FormName)
        {
            // OpenForms indexed by name returns null when no open form has that Name. Otherwise
            // that form is shown, and false tells the caller not to create another.
            if (System.Windows.Forms.Application.OpenForms[FormName] != null)
            {
                System.Windows.Forms.Application.OpenForms[FormName].Show();
                return false;
            }
            return true;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // While offline, the client window is created on first use, given this form through
            // mianForm, and shown and then hidden so its handle exists; later clicks show it. A
            // window whose handle is gone is replaced. While online, the existing window is shown
            // and selected.
            try
            {
                if (!Client.IsOnline)
                {
                    if (client == null)
                    {
                        client = new frmClient();
                        client.mianForm = this;
                        client.Show();
                        client.Visible = false;
                    }
                    else
                    {
                        if (client.IsHandleCreated)
                        {
                            client.Visible = true;
                            client.Select();
                        }
                        else
                        {
                            client = new frmClient();
                            client.mianForm = this;
                            client.Show();
                            client.Visible = false;
                        }
                    }
                }
                else
                {
                    client.Visible = true;
                    client.Select();
                }
            }
            catch(Exception ex){ 
                System.Windows.Forms.MessageBox.Show(ex.Message); 
            }
        }
 
    }
}
