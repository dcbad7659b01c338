using System;
using System.Collections.Generic;
using System.Text;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14.Model;

namespace USBHandleKeyBoard_14.ZALDEREN
{
    /// <summary>
    /// Reads the pedal's version and key settings and writes new settings, through EvleNoUSB with
    /// the handle and report lengths that MainForm.OpenDevice found. A report is byte 0 (report
    /// id) and bytes 1..8; byte 1 of a command report names the command. This program defines
    /// the commands A0 to A3 itself, and the stand-in pedal in stubs/ answers them.
    /// </summary>
    public class DeviceZALDEREN
    {
        private const byte ReadVersionCommand = 0xA0;
        private const byte ReadKeyCommand = 0xA1;
        private const byte FlashCommand = 0xA2;
        private const byte WriteKeyCommand = 0xA3;

        /// <summary>
        /// The longest string that KeyReadByByte reads back: 6 characters in the first report
        /// and 8 in each of at most 4 further reports.
        /// </summary>
        private const int MaxStringLength = 38;

        /// <summary>
        /// The pedal's number of keys; -1 when no version could be read.
        /// </summary>
        public static int count = -1;

        /// <summary>
        /// The pedal's version text, padded with "\0".
        /// </summary>
        public static string DeviceVs = "";

        public static Dictionary<int, int> macroTypeDic = new Dictionary<int, int>();
        public static Dictionary<int, string> macroNumDic = new Dictionary<int, string>();
        public static Dictionary<int, string> macroList = new Dictionary<int, string>();

        private static readonly Dictionary<string, byte> modifierBits = new Dictionary<string, byte>
        {
            { "ctrl", 0x01 }, { "lctrl", 0x01 }, { "shift", 0x02 }, { "lshift", 0x02 },
            { "alt", 0x04 }, { "lalt", 0x04 }, { "windows", 0x08 }, { "lwin", 0x08 },
            { "rctrl", 0x10 }, { "rshift", 0x20 }, { "ralt", 0x40 }, { "rwin", 0x80 }
        };

        /// <summary>
        /// Asks the pedal for its version and number of keys. On failure count is -1 and
        /// MainForm.iserror is set.
        /// </summary>
        public static void ReadVs()
        {
            // A new exchange with a freshly opened pedal starts clean.
            EvleNoUSB.isError = 0;
            byte[] reply = new byte[MainForm.dwBytesToRead];
            if (Send(ReadVersionCommand) && Receive(reply) && reply[1] == ReadVersionCommand)
            {
                count = reply[2];
                DeviceVs = Encoding.ASCII.GetString(reply, 3, reply.Length - 3);
            }
            else
            {
                count = -1;
                MainForm.iserror = true;
            }
        }

        /// <summary>
        /// Reads the setting of keys 1..count into ArryKeyModel.keylist, in key order. A failed
        /// read sets MainForm.iserror and stops.
        /// </summary>
        public static void ReadKey()
        {
            for (int key = 1; key <= count; key++)
            {
                byte[] reply = new byte[MainForm.dwBytesToRead];
                if (!Send(ReadKeyCommand, (byte)key) || !Receive(reply))
                {
                    MainForm.iserror = true;
                    return;
                }
                KeyModel model = new KeyModel();
                model.KeyNumber = key;
                // KeyReadByByte reads the setting's further reports itself.
                model.Keyvalue = KeyReadString.KeyReadByByte(reply, model);
                ArryKeyModel.keylist.Add(model);
            }
        }

        /// <summary>
        /// Tells the pedal that a new set of keys follows.
        /// </summary>
        public static bool FlashKeyValue()
        {
            EvleNoUSB.isError = 0;
            return Send(FlashCommand);
        }

        /// <summary>
        /// Writes one key's setting, as the reports that KeyReadByByte decodes back to it.
        /// </summary>
        public static bool WriteKeyValue(KeyModel key)
        {
            List<byte[]> reports = Encode(key);
            if (!Send(WriteKeyCommand, (byte)key.KeyNumber, (byte)reports.Count))
                return false;
            foreach (byte[] report in reports)
            {
                if (!Write(report))
                    return false;
            }
            return true;
        }

        private static List<byte[]> Encode(KeyModel key)
        {
            List<byte[]> reports = new List<byte[]>();
            byte[] first = new byte[MainForm.dwBytesToWrite];
            reports.Add(first);
            switch (key.Combin)
            {
                case 1:
                case 3:
                    first[3] = ModifierMask(key.Func_code);
                    first[4] = key.Key_byte;
                    if (key.Mouse_key != 0)
                    {
                        // Kind 3 carries a mouse button beside the key; the decoder reads it as
                        // long press.
                        first[2] = 0x03;
                        first[5] = (byte)key.Mouse_key;
                    }
                    else
                    {
                        first[2] = (byte)(key.Islongpress ? 0x01 : 0x81);
                    }
                    break;
                case 2:
                    first[2] = 0x02;
                    first[5] = (byte)key.Mouse_key;
                    break;
                case 4:
                    List<byte> chars = new List<byte>();
                    // The decoder shows a space as [Space] and Enter as [Enter].
                    foreach (char c in (key.Keystring ?? "").Replace("[Space]", " ").Replace("[Enter]", "〇"))
                    {
                        byte b = KeyCodeConvertUSBCode.RetrunByte(c);
                        if (b != 0 && chars.Count < MaxStringLength)
                            chars.Add(b);
                    }
                    // Byte 1 tells the decoder how many further reports to read: up to 8 means
                    // none, and each further 8 one more.
                    first[1] = (byte)(chars.Count + 2);
                    first[2] = 0x04;
                    for (int i = 0; i < chars.Count; i++)
                    {
                        if (i < 6)
                        {
                            first[3 + i] = chars[i];
                            continue;
                        }
                        if ((i - 6) % 8 == 0)
                            reports.Add(new byte[MainForm.dwBytesToWrite]);
                        reports[reports.Count - 1][1 + (i - 6) % 8] = chars[i];
                    }
                    break;
                case 5:
                    first[2] = 0x05;
                    PutWord(first, 3, key.Mouse_x);
                    PutWord(first, 5, key.Mouse_y);
                    PutWord(first, 7, key.Wheel);
                    break;
            }
            return reports;
        }

        private static byte ModifierMask(string funcCode)
        {
            byte mask = 0;
            foreach (string name in (funcCode ?? "").ToLower().Split('+'))
            {
                byte bit;
                if (modifierBits.TryGetValue(name.Trim(), out bit))
                    mask |= bit;
            }
            return mask;
        }

        /// <summary>
        /// A big-endian 16-bit value; a negative one as 65536 + value.
        /// </summary>
        private static void PutWord(byte[] report, int index, int? value)
        {
            int word = (value ?? 0) & 0xFFFF;
            report[index] = (byte)(word >> 8);
            report[index + 1] = (byte)word;
        }

        private static bool Send(params byte[] command)
        {
            byte[] report = new byte[MainForm.dwBytesToWrite];
            Array.Copy(command, 0, report, 1, command.Length);
            return Write(report);
        }

        private static bool Write(byte[] report)
        {
            return EvleNoUSB.WriteUSB(MainForm.p, report, MainForm.dwBytesToWrite, ref MainForm.lpNumberOfBytesWritten);
        }

        private static bool Receive(byte[] reply)
        {
            return EvleNoUSB.ReadUSB(MainForm.p, reply, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead);
        }
    }
}
