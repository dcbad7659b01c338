using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace USBHandleKeyBoard_14.Tests
{
    /// <summary>
    /// Editing, saving and initializing the keys, and the pedal unplugged on the way.
    /// </summary>
    public class EditTests
    {
        /// <summary>
        /// Single throws unless the file holds exactly one line for the key, so a missing or
        /// duplicated key line fails the test.
        /// </summary>
        private static string KeyLine(string memory, int key)
        {
            return File.ReadAllLines(memory).Single(l => l.StartsWith("key" + key + "="));
        }

        private static TextBox Select(MainForm form, int key, string boxes = "txtkey")
        {
            // boxes is the name prefix: txtkey for the 14-key layout, txtHK4Key for the 4-key one.
            // DoEvents lets the focus events run before the next step.
            TextBox box = Pedal.Find<TextBox>(form, boxes + key);
            box.Focus();
            Application.DoEvents();
            return box;
        }

        private static void Press(TextBox box, Keys key)
        {
            Pedal.Invoke(box, "OnKeyUp", new KeyEventArgs(key));
        }

        private static void Type(MainForm form, string box, string text)
        {
            TextBox target = Pedal.Find<TextBox>(form, box);
            // Sets each prefix in turn, as typing would, so a value such as -10000 passes through
            // "-" and "-1" rather than arriving at once.
            for (int i = 1; i <= text.Length; i++)
                target.Text = text.Substring(0, i);
        }

        [Fact]
        public void Edited_keys_are_saved_and_shown_after_a_restart()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                // A mouse move, kept when the next key is selected.
                Select(form, 5);
                Pedal.Click(form, "radioButton3");
                Type(form, "txtx", "-10000");
                Type(form, "txty", "-25");
                // Too many digits for an int are cleared like any number out of range.
                Pedal.Find<TextBox>(form, "txtw").Text = "99999999999";
                Assert.Equal("", Pedal.Find<TextBox>(form, "txtw").Text);
                Type(form, "txtw", "3");
                // A plain key, long press.
                Press(Select(form, 1), Keys.F5);
                Pedal.Click(form, "rdochang");
                // A key with Ctrl.
                TextBox two = Select(form, 2);
                Pedal.Click(form, "button2");
                Press(two, Keys.B);
                Pedal.Click(form, "ckbCtrl");
                // A mouse button.
                Select(form, 3);
                Pedal.Click(form, "button2");
                Pedal.Click(form, "ckbMouseRight");
                // A text string.
                TextBox four = Select(form, 4);
                Pedal.Click(form, "radioButton2");
                four.Text = "Foot!";
                Press(four, Keys.OemMinus);
                // A lone Shift is not taken for M.
                Press(Select(form, 8), Keys.ShiftKey);

                Assert.Equal(new[] { "设置成功!" }, Pedal.Answering(() => Pedal.Click(form, "button1")));
            }
            // Each line holds bytes 1..8 of the written report. Here kind 0x01 is long press with
            // no modifier, and 0x3E is F5's HID usage.
            Assert.Equal("key1=00 01 00 3E 00 00 00 00", KeyLine(memory, 1));
            // 0x81 is single press, 0x01 is the Ctrl bit from ModifierMask, and 0x05 is the usage
            // of B.
            Assert.Equal("key2=00 81 01 05 00 00 00 00", KeyLine(memory, 2));
            // Kind 0x02 with Mouse_key 2, the right button, in byte 5.
            Assert.Equal("key3=00 02 00 00 02 00 00 00", KeyLine(memory, 3));
            // Byte 1 is 7, the character count plus 2, so five character bytes follow. The minus
            // key pressed after typing left "Foot!" unchanged.
            Assert.Equal("key4=07 04 89 12 12 17 9E 00", KeyLine(memory, 4));
            // -10000 is written as 65536 - 10000 = 55536 = D8 F0, -25 as 65511 = FF E7, and the
            // wheel value 3 as 00 03, each big-endian.
            Assert.Equal("key5=00 05 D8 F0 FF E7 00 03", KeyLine(memory, 5));
            Assert.Equal("key8=00 81 00 02 00 00 00 00", KeyLine(memory, 8));

            Pedal.Reset();
            // Pointing PEDAL_FILE at the saved file after Reset makes the second form read back
            // what the first form wrote.
            Environment.SetEnvironmentVariable("PEDAL_FILE", memory);
            using (MainForm form = Pedal.Start())
            {
                // The texts that the reread reports decode to; keys 6 and 7 were not edited.
                string[] shown = { "F5", "LCtrl+b", "mouseright", "Foot!", "X:-10000 Y:-25 W:3", "F5", "g" };
                for (int key = 1; key <= shown.Length; key++)
                    Assert.Equal(shown[key - 1], Pedal.Find<TextBox>(form, "txtkey" + key).Text);
                Select(form, 1);
                // The press mode, saved as kind 0x01 for key 1 and 0x81 for key 2, comes back as
                // the state of the radio buttons.
                Assert.True(Pedal.Find<RadioButton>(form, "rdochang").Checked);
                Select(form, 2);
                Assert.True(Pedal.Find<RadioButton>(form, "rdodan").Checked);
            }
        }

        [Fact]
        public void Save_with_the_pedal_unplugged_starts_polling()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                File.Delete(memory);
                Assert.Empty(Pedal.Answering(() => Pedal.Click(form, "button1")));
                Assert.True(form.timer1.Enabled);
                Assert.Equal("未找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
            }
        }

        [Fact]
        public void A_pedal_unplugged_between_keys_fails_the_save_and_the_keys_are_read_again()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                // Unplugs once the pedal has taken the command that a new set of keys follows.
                Thread unplug = new Thread(() =>
                {
                    // The five-second limit ends the thread even if the empty line is never seen.
                    DateTime until = DateTime.Now.AddSeconds(5);
                    while (DateTime.Now < until)
                    {
                        try
                        {
                            if (KeyLine(memory, 1) == "key1=")
                            {
                                File.Delete(memory);
                                return;
                            }
                        }
                        catch (Exception)
                        {
                            // The pedal is rewriting its memory.
                        }
                        Thread.Sleep(5);
                    }
                });
                unplug.Start();
                Assert.Equal(new[] { "设置失败!" }, Pedal.Answering(() => Pedal.Click(form, "button1")));
                // Waits for the unplug thread so the label, tab control and timer are checked only
                // after it has finished.
                unplug.Join();
                Assert.Equal("设备遇到问题，请拔出设备后初始设备键值,才能正常使用。", Pedal.Find<Label>(form, "label28").Text);
                Assert.False(Pedal.Find<TabControl>(form, "tabControl1").Enabled);
                Assert.True(form.timer1.Enabled);
            }
        }

        [Fact]
        public void Initialize_sets_a_to_g_then_1_to_7_and_a_later_edit_is_saved()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                // Initialize fills the 14 keys with a to g, then 1 to 7.
                Assert.Equal(new[] { "初始化成功!" }, Pedal.Answering(() => Pedal.Click(form, "button3")));
                string defaults = "abcdefg1234567";
                for (int key = 1; key <= 14; key++)
                    Assert.Equal(defaults[key - 1].ToString(), Pedal.Find<TextBox>(form, "txtkey" + key).Text);
                // Key 4 holds d, HID usage 0x07, as a single press.
                Assert.Equal("key4=00 81 00 07 00 00 00 00", KeyLine(memory, 4));

                Press(Select(form, 1), Keys.F5);
                Assert.Equal(new[] { "设置成功!" }, Pedal.Answering(() => Pedal.Click(form, "button1")));
                // The edit after Initialize keeps single press, so F5 is written with kind 0x81.
                Assert.Equal("key1=00 81 00 3E 00 00 00 00", KeyLine(memory, 1));
            }
        }

        [Fact]
        public void The_mode_checkboxes_change_the_selected_key_of_a_4_key_pedal()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(4);
            using (MainForm form = Pedal.Start())
            {
                TextBox one = Select(form, 1, "txtHK4Key");
                Pedal.Click(form, "ckbstring");
                // The box colour follows the mode: SkyBlue after choosing string mode, LightGreen
                // while key-and-mouse is ticked.
                Assert.Equal(Color.SkyBlue, one.BackColor);
                one.Text = "Hi";
                Press(one, Keys.I);
                TextBox two = Select(form, 2, "txtHK4Key");
                Pedal.Click(form, "ckbKeyandMouse");
                Assert.Equal(Color.LightGreen, two.BackColor);
                // A second click brings back SkyBlue; after the third click key 2 is still saved
                // as 00 81 00 05, a single-press b.
                Pedal.Click(form, "ckbKeyandMouse");
                Assert.Equal(Color.SkyBlue, two.BackColor);
                Pedal.Click(form, "ckbKeyandMouse");
                Select(form, 3, "txtHK4Key");
                Pedal.Click(form, "checkBox1");
                Pedal.Click(form, "checkBox1");

                Assert.Equal(new[] { "设置成功!" }, Pedal.Answering(() => Pedal.Click(form, "button1")));
            }
            Assert.Equal("key1=04 04 8B 0C 00 00 00 00", KeyLine(memory, 1));
            Assert.Equal("key2=00 81 00 05 00 00 00 00", KeyLine(memory, 2));
            // Clicking checkBox1 twice leaves key 3 as kind 0x05 with zero movement.
            Assert.Equal("key3=00 05 00 00 00 00 00 00", KeyLine(memory, 3));
        }

        [Fact]
        public void An_unplugged_pedal_is_noticed_and_loads_again_when_replugged()
        {
            Pedal.Reset();
            string memory = Pedal.PlugIn(14);
            string saved = File.ReadAllText(memory);
            using (MainForm form = Pedal.Start())
            {
                // The test ticks timer2, which notices the unplugged pedal, and timer1, which
                // finds it again, by hand instead of waiting 5 and 10 seconds.
                Assert.Equal(5000, Pedal.Timer(form, "timer2").Interval);
                Assert.Equal(10000, form.timer1.Interval);

                File.Delete(memory);
                Pedal.Tick(Pedal.Timer(form, "timer2"));
                Assert.Equal("未找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.True(form.timer1.Enabled);

                // Writing the saved text back replugs the same pedal, so the reread key 2 shows
                // LCtrl+c from the file PlugIn wrote.
                File.WriteAllText(memory, saved);
                Pedal.Tick(form.timer1);
                Assert.False(form.timer1.Enabled);
                Assert.Equal("找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.Equal("LCtrl+c", Pedal.Find<TextBox>(form, "txtkey2").Text);
                Assert.Equal(new[] { "设置成功!" }, Pedal.Answering(() => Pedal.Click(form, "button1")));
            }
        }
    }
}
