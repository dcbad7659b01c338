/*
 * Checks the device layer without the window. One test writes a key in each combination mode,
 * reads the whole pedal back and compares raw fields and displayed values. The other shows that
 * after two failed writes, further writes stay refused, even once the memory file is back, until
 * the pedal is opened again. Both start from Reset and a fresh 14-key memory, and both open the
 * pedal through Open, which fills MainForm's static handle and report lengths.
 */
using System;
using System.IO;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.ZALDEREN;
using Xunit;

namespace USBHandleKeyBoard_14.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the pedal's reports and EvleNoUSB's write stop.
    /// </summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Opens the pedal as MainForm.OpenDevice does.
        /// </summary>
        private static void Open()
        {
            MainForm.p = EvleNoUSB.OpenUSBDeviceEx(0x0C45, 0x7403, 0);
            MainForm.dwBytesToRead = EvleNoUSB.GetInputLength(MainForm.p);
            MainForm.dwBytesToWrite = EvleNoUSB.GetOutputLength(MainForm.p);
        }

        private static KeyModel Key(int combin, Action<KeyModel> set)
        {
            KeyModel key = new KeyModel();
            // The action sets only the fields its mode uses; the rest keep KeyModel's defaults.
            key.Combin = combin;
            set(key);
            return key;
        }

        [Fact]
        public void Every_mode_comes_back_as_it_was_written()
        {
            const string longText = "{Pedal}_Test#1:abcdefghijklmnopq";
            KeyModel[] written =
            {
                Key(1, k => k.Key_byte = 0x3E),
                Key(1, k => { k.Key_byte = 0x3E; k.Islongpress = true; }),
                Key(3, k => { k.Key_byte = 0x3A; k.Func_code = "ctrl+shift"; }),
                Key(3, k => { k.Key_byte = 0x05; k.Func_code = "mouseleft"; k.Mouse_key = 1; }),
                Key(2, k => k.Mouse_key = 4),
                Key(4, k => k.Keystring = "Hi there!"),
                Key(4, k => k.Keystring = longText),
                Key(5, k => { k.Mouse_x = 100; k.Mouse_y = -200; k.Wheel = 3; }),
                Key(0, k => { }),
            };
            // Expected display text for each written key, in order: named keys and modifiers, a
            // space as [Space], the 32-character text unchanged, and Combin 0 as empty.
            string[] shown = { "F5", "F5", "LCtrl+LShift+F1", "Left Mouse Button+B", "mousemiddle", "Hi[Space]there!", longText, "X:100 Y:-200 W:3", "" };

            Pedal.Reset();
            Pedal.PlugIn(14);
            Open();
            Assert.True(DeviceZALDEREN.FlashKeyValue());
            for (int i = 0; i < written.Length; i++)
            {
                // Key i+1 receives written[i], and the read-back list holds key i+1 at index i.
                written[i].KeyNumber = i + 1;
                Assert.True(DeviceZALDEREN.WriteKeyValue(written[i]));
            }
            DeviceZALDEREN.ReadVs();
            DeviceZALDEREN.ReadKey();

            Assert.False(MainForm.iserror);
            Assert.Equal(14, DeviceZALDEREN.count);
            // Replace drops any NUL padding in the version.
            Assert.Equal("V2.1", DeviceZALDEREN.DeviceVs.Replace("\0", ""));
            for (int i = 0; i < written.Length; i++)
            {
                KeyModel read = ArryKeyModel.keylist[i];
                Assert.Equal(i + 1, read.KeyNumber);
                Assert.Equal(shown[i], read.Keyvalue);
            }
            // The press mode is read from the kinds of a single key.
            Assert.False(ArryKeyModel.keylist[0].Islongpress);
            // Keys 1 and 2 differ only in Islongpress, so this pair shows that the flag survives
            // the round trip on its own.
            Assert.True(ArryKeyModel.keylist[1].Islongpress);
            Assert.Equal(0x3E, ArryKeyModel.keylist[0].Key_byte);
            Assert.Equal(1, ArryKeyModel.keylist[3].Mouse_key);
            Assert.Equal(-200, ArryKeyModel.keylist[7].Mouse_y);

            // A setting read back is written again unchanged.
            ArryKeyModel.keylist[5].Keystring = ArryKeyModel.keylist[5].Keyvalue;
            // The display form is accepted as text to write and reads back identical, so a value
            // that was read survives a second write.
            Assert.True(DeviceZALDEREN.WriteKeyValue(ArryKeyModel.keylist[5]));
            // Cleared so that index 5 can only come from the second read.
            ArryKeyModel.keylist.Clear();
            DeviceZALDEREN.ReadKey();
            Assert.Equal("Hi[Space]there!", ArryKeyModel.keylist[5].Keyvalue);
        }

        [Fact]
        public void Writes_stop_after_two_failures_until_a_new_exchange()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            string saved = File.ReadAllText(memory);
            Open();
            // The content of this report does not matter; the test watches only whether WriteUSB
            // succeeds.
            byte[] flash = { 0, 0xA2, 0, 0, 0, 0, 0, 0, 0 };
            File.Delete(memory);
            Assert.False(EvleNoUSB.WriteUSB(MainForm.p, flash, 9, ref MainForm.lpNumberOfBytesWritten));
            Assert.False(EvleNoUSB.WriteUSB(MainForm.p, flash, 9, ref MainForm.lpNumberOfBytesWritten));

            File.WriteAllText(memory, saved);
            // The file is back, yet the third write still fails and leaves the file unchanged: the
            // stop outlasts its cause.
            Assert.False(EvleNoUSB.WriteUSB(MainForm.p, flash, 9, ref MainForm.lpNumberOfBytesWritten));
            Assert.Equal(saved, File.ReadAllText(memory));

            // Opening again ends the stop; the flash then succeeds and leaves key1 empty in the
            // file.
            Open();
            Assert.True(DeviceZALDEREN.FlashKeyValue());
            Assert.Contains("key1=" + Environment.NewLine, File.ReadAllText(memory));
        }
    }
}
