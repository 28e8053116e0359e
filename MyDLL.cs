/*
 * Declares native entry points of MyDLL.dll. One takes two ints and returns a handle. The others
 * take that handle and either write or read a byte buffer, reporting a count through a ref
 * argument, or return a ushort length. A missing DLL surfaces only at the first call, as
 * DllNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace TH1000_V1._0
{
    /// <summary>
    /// 温度计的USB接口(MyDLL.dll)
    /// </summary>
    public static class MyDLL
    {
        [DllImport("MyDLL.dll")]
        public static extern IntPtr OpenUSBDevice(int vid, int pid);

        [DllImport("MyDLL.dll")]
        public static extern bool WriteUSB(IntPtr hDevice, byte[] buffer, ushort length, ref ulong written);

        [DllImport("MyDLL.dll")]
        public static extern bool ReadUSB(IntPtr hDevice, byte[] buffer, ushort length, ref ulong read);

        [DllImport("MyDLL.dll")]
        public static extern ushort GetOutputLength(IntPtr hDevice);

        [DllImport("MyDLL.dll")]
        public static extern ushort GetInputLength(IntPtr hDevice);
    }
}
