/*
 * Starts a Windows Forms application around MainForm and wraps ObtaFenUSB for one foot-switch USB
 * device. Callers open a handle with OpenUSBDeviceEx, size buffers with GetInputLength and
 * GetOutputLength, exchange data through WriteUSB and ReadUSB, and release the handle with
 * CloseUSBDevice. The static fields isError and flag carry state between calls.
 */
using System;
using System.Windows.Forms;
using USBHandleKeyBoard_14;

namespace USBHandleKeyBoard
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// 脚踏开关usb回调函数
    /// </summary>
    internal class EvleNoUSB
    {
        private static PTool printer = new PTool(false, false, true, false);

        /// <summary>
        /// Counts failed writes and is never reset here, so after two failures every later WriteUSB
        /// returns false without calling the device.
        /// </summary>
        public static int isError = 0;

        public static bool isOver = false;

        /// <summary>
        /// Set to true when ObtaFenUSB.ReadUSB returns 1; nothing here clears it.
        /// </summary>
        public static bool flag = false;


        /// <summary>
        /// 开启本机连接的设备，本程序只考虑连接一个USB设备。
        /// USB笔中的上行USB设备数量较多，下面的枚举方式更可靠。
        /// 上行USB设备的VID、PID、deviceIndex可以通过Windows工具(DevView)获取 
         /// 下行USB设备的VID、PID可以通过Windows工具(DevView)获取 ，deviceIndex总是设为 0
        /// </summary>
        /// <param name="VID"></param>
        /// <param name="PID"></param>
        /// <param name="deviceIndex"></param>
        /// <returns></returns>
        public static IntPtr OpenUSBDeviceEx(ushort VID, ushort PID, ushort deviceIndex)
        {
            return ObtaFenUSB.OpenUSBDeviceEx(VID, PID, deviceIndex);
        }

        /// <summary>
        /// 向USB端口写入命令
        /// </summary>
        /// <param name="hDevice">设备打开时的句柄</param>
        /// <param name="pBuffer">写入的值</param>
        /// <param name="dwBytesToWrite">写入的字节数量，通GetInputLength灵获得</param>
        /// <param name="lpNumberOfBytesWritten">实际写入的字节数量</param>
        /// <returns></returns>
        public static bool WriteUSB(IntPtr hDevice, byte[] pBuffer, uint dwBytesToWrite, ref ulong lpNumberOfBytesWritten)
        {
            if (isError > 1)
                return false;
            bool rs = ObtaFenUSB.WriteUSB(hDevice, pBuffer, dwBytesToWrite, ref lpNumberOfBytesWritten, 300, 300);
            // On success the whole buffer is logged as hex, e.g. bytes 0x01 0xAB become "01 AB",
            // however many bytes were actually written.
            if (rs)
                printer.PriL("写入设备：" + System.BitConverter.ToString(pBuffer).Replace("-", " "));
            else
            {
                isError++;
                Console.WriteLine("警告：写入设备失败!", ConsoleColor.Red);
            }
            return rs;
        }




        /// <summary>
        /// 从USB接收击键数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pBuffer">存放击键（脚踏开关）通过的数据</param>
        /// <param name="dwBytesToRead">读取的字节数量，通GetOutputLength灵获得</param>
        /// <param name="lpNumberOfBytesRead">实际读取的字节数量</param>
        /// <returns></returns>
        public static bool ReadUSB(IntPtr hDevice, byte[] pBuffer, uint dwBytesToRead, ref ulong lpNumberOfBytesRead)
        {
             int isSuc = ObtaFenUSB.ReadUSB(hDevice, pBuffer, dwBytesToRead, ref lpNumberOfBytesRead, 300, 300);
             // Result 0 logs the buffer and returns true, 1 sets flag and returns false, and any
             // other value prints a warning and returns false, so only flag tells 1 apart from
             // other failures.
             if (isSuc==0)
             {
                 printer.PriL( "设备回馈：" + System.BitConverter.ToString(pBuffer).Replace("-", " "));
                 return true;
             }else if (isSuc == 1)
             {
                 flag = true;
                 return false;
             }
             else
             {
                 Console.WriteLine("警告：读取设备失败!", ConsoleColor.Red);
                 return false;
             }
        }

        public static IntPtr CloseUSBDevice(IntPtr hDevice)
        {
            return ObtaFenUSB.CloseUSBDevice(hDevice);
        }

        public static ushort GetInputLength(IntPtr hDevice)
        {
            return ObtaFenUSB.GetInputLength(hDevice);
        }

        public static ushort GetOutputLength(IntPtr hDevice)
        {
            return ObtaFenUSB.GetOutputLength(hDevice);
        }


    }
}
