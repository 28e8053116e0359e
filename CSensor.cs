/*
 * Holds one sensor's readings as plain settable properties. The class computes none of them, so
 * the history fields, maximum, minimum and average keep whatever was last assigned until other
 * code updates them.
 */
namespace TH1000_V1._0
{
    /// <summary>
    /// 一个传感器的读数：实时值、校准、最近几次的值、最大值、最小值、平均值和时间
    /// </summary>
    public class CSensor
    {
        public double Temperature { get; set; }
        public double TempCorrection { get; set; }
        public double TempLast { get; set; }
        public double TempLastOne { get; set; }
        public double TempLastTwo { get; set; }
        public double TempLastThree { get; set; }
        public double TempLastFour { get; set; }
        public double TempLastFive { get; set; }
        public double TempMax { get; set; }
        public double TempMin { get; set; }
        public double TempAvg { get; set; }
        public string Time { get; set; }
    }
}
