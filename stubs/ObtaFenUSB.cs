// Stand-in for the pedal's USB HID driver (ObtaFenUSB): a simulated pedal, not the real device.
//
// The pedal's memory is the text file named by the environment variable PEDAL_FILE. The pedal is
// plugged in while that file exists: delete it to unplug, put it back to replug. The file holds
//   keys=14           how many keys the pedal has (14, 6, 4 or 3)
//   version=V2.1      its version text (at most 6 characters)
//   key1=00 81 00 04 00 00 00 00 / ...
//                     the reports last written for each key: bytes 1..8 of each, in hex,
//                     several reports separated by " / "
// It answers the commands that DeviceZALDEREN sends, in byte 1 of a report:
//   A0         reply: A0, key count, version text
//   A1 n       reply: key n's reports, in order
//   A2         a new set of keys follows: every key is emptied
//   A3 n c     the next c reports written are key n's
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace USBHandleKeyBoard
{
    internal static class ObtaFenUSB
    {
        private const ushort PedalVID = 0x0C45;
        private const ushort PedalPID = 0x7403;
        private const int ReportLength = 9;

        private static readonly Queue<byte[]> replies = new Queue<byte[]>();
        private static int receivingKey;
        private static int reportsToReceive;
        private static readonly List<byte[]> received = new List<byte[]>();

        private static string MemoryFile
        {
            get { return Environment.GetEnvironmentVariable("PEDAL_FILE"); }
        }

        private static bool PluggedIn
        {
            get
            {
                bool plugged = !string.IsNullOrEmpty(MemoryFile) && File.Exists(MemoryFile);
                if (!plugged)
                {
                    replies.Clear();
                    reportsToReceive = 0;
                }
                return plugged;
            }
        }

        public static IntPtr OpenUSBDeviceEx(ushort VID, ushort PID, ushort deviceIndex)
        {
            if (VID == PedalVID && PID == PedalPID && deviceIndex == 0 && PluggedIn)
                return new IntPtr(1);
            return new IntPtr(-1);
        }

        public static IntPtr CloseUSBDevice(IntPtr hDevice)
        {
            return IntPtr.Zero;
        }

        public static ushort GetInputLength(IntPtr hDevice)
        {
            return ReportLength;
        }

        public static ushort GetOutputLength(IntPtr hDevice)
        {
            return ReportLength;
        }

        public static bool WriteUSB(IntPtr hDevice, byte[] pBuffer, uint dwBytesToWrite, ref ulong lpNumberOfBytesWritten, int writeTimeout, int readTimeout)
        {
            if (hDevice.ToInt32() != 1 || !PluggedIn || pBuffer.Length < ReportLength)
                return false;
            Dictionary<string, string> memory = Load();
            byte[] report = pBuffer.Skip(1).Take(ReportLength - 1).ToArray();
            if (reportsToReceive > 0)
            {
                received.Add(report);
                if (--reportsToReceive == 0)
                {
                    memory["key" + receivingKey] = string.Join(" / ", received.Select(r => BitConverter.ToString(r).Replace("-", " ")));
                    Save(memory);
                }
            }
            else
            {
                replies.Clear();
                int keys = int.Parse(memory["keys"]);
                switch (report[0])
                {
                    case 0xA0:
                        byte[] reply = new byte[ReportLength];
                        reply[1] = 0xA0;
                        reply[2] = (byte)keys;
                        byte[] version = Encoding.ASCII.GetBytes(memory["version"]);
                        Array.Copy(version, 0, reply, 3, Math.Min(version.Length, ReportLength - 3));
                        replies.Enqueue(reply);
                        break;
                    case 0xA1:
                        if (report[1] < 1 || report[1] > keys)
                            break;
                        string stored;
                        memory.TryGetValue("key" + report[1], out stored);
                        foreach (string r in (string.IsNullOrEmpty(stored) ? "00" : stored).Split('/'))
                        {
                            byte[] bytes = new byte[ReportLength];
                            byte[] parsed = r.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray();
                            Array.Copy(parsed, 0, bytes, 1, Math.Min(parsed.Length, ReportLength - 1));
                            replies.Enqueue(bytes);
                        }
                        break;
                    case 0xA2:
                        for (int k = 1; k <= keys; k++)
                            memory["key" + k] = "";
                        Save(memory);
                        break;
                    case 0xA3:
                        if (report[1] < 1 || report[1] > keys || report[2] == 0)
                            return false;
                        receivingKey = report[1];
                        reportsToReceive = report[2];
                        received.Clear();
                        break;
                    default:
                        return false;
                }
            }
            lpNumberOfBytesWritten = dwBytesToWrite;
            return true;
        }

        public static int ReadUSB(IntPtr hDevice, byte[] pBuffer, uint dwBytesToRead, ref ulong lpNumberOfBytesRead, int writeTimeout, int readTimeout)
        {
            if (hDevice.ToInt32() != 1 || !PluggedIn)
                return 2;
            if (replies.Count == 0)
                return 1;
            byte[] reply = replies.Dequeue();
            Array.Copy(reply, pBuffer, Math.Min(reply.Length, pBuffer.Length));
            lpNumberOfBytesRead = (ulong)Math.Min(reply.Length, pBuffer.Length);
            return 0;
        }

        private static Dictionary<string, string> Load()
        {
            var memory = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(MemoryFile))
            {
                int eq = line.IndexOf('=');
                if (!line.StartsWith("#") && eq > 0)
                    memory[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return memory;
        }

        private static void Save(Dictionary<string, string> memory)
        {
            File.WriteAllLines(MemoryFile, new[] { "# Stand-in pedal memory (stubs/ObtaFenUSB.cs)" }
                .Concat(memory.Select(m => m.Key + "=" + m.Value)));
        }
    }
}
