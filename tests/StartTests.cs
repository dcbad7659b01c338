/*
 * Starts the main window with each pedal memory and with none, then checks the device labels, the
 * selected tab page and the key texts loaded into its boxes. The 14-, 6- and 4-key pedals open
 * straight onto their page. The 3-key pedal first asks for its model in a dialog that
 * Pedal.Answering answers. With no pedal, the window stays disabled while timer1 polls.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace USBHandleKeyBoard_14.Tests
{
    /// <summary>
    /// The program's start with each pedal model, and with none.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Starts_with_a_14_key_pedal_and_shows_its_keys()
        {
            Pedal.Reset();
            Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                Assert.Equal("找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.Equal("V2.1", Pedal.Find<Label>(form, "lblVersion").Text);
                // lblsys follows the operating system's bitness, so the expected text depends on
                // the machine running the test.
                Assert.Equal(Environment.Is64BitOperatingSystem ? "0x64" : "0x32", Pedal.Find<Label>(form, "lblsys").Text);
                Assert.Equal("tabPage4", Pedal.Find<TabControl>(form, "tabControl1").SelectedTab.Name);
                string[] shown = { "a", "LCtrl+c", "mouseleft", "hello", "X:10 Y:-10 W:0", "F5", "g", "1", "2", "3", "4", "5", "6", "7" };
                for (int key = 1; key <= 14; key++)
                    Assert.Equal(shown[key - 1], Pedal.Find<TextBox>(form, "txtkey" + key).Text);
            }
        }

        [Theory]
        [InlineData(6, "tabPage3", "txthandle")]
        [InlineData(4, "tabPage5", "txtHK4Key")]
        public void Shows_the_page_of_a_6_or_4_key_pedal(int keys, string page, string box)
        {
            Pedal.Reset();
            Pedal.PlugIn(keys);
            using (MainForm form = Pedal.Start())
            {
                TabControl pages = Pedal.Find<TabControl>(form, "tabControl1");
                Assert.Equal(page, pages.SelectedTab.Name);
                Assert.True(pages.SelectedTab.Enabled);
                for (int key = 1; key <= keys; key++)
                    Assert.Equal(((char)('a' + key - 1)).ToString(), Pedal.Find<TextBox>(form, box + key).Text);
            }
        }

        [Theory]
        [InlineData("FS1", "tabPage1")]
        [InlineData("FS3", "tabPage2")]
        public void Asks_the_model_of_a_3_key_pedal(string model, string page)
        {
            Pedal.Reset();
            Pedal.PlugIn(3);
            MainForm form = null;
            // Start waits in the model dialog, so it runs inside Answering, whose answer clicks
            // the FS1 or FS3 button. form is assigned only after the dialog has closed and Start
            // returns.
            Pedal.Answering(() => form = Pedal.Start(), dialog => Pedal.Click(dialog, model));
            using (form)
            {
                Assert.Equal(page, Pedal.Find<TabControl>(form, "tabControl1").SelectedTab.Name);
                if (model == "FS1")
                {
                    // The single FS1 box shows b, the value that key 2 shows on the FS3 page.
                    Assert.Equal("b", Pedal.Find<TextBox>(form, "txtFS1_1").Text);
                }
                else
                {
                    for (int key = 1; key <= 3; key++)
                        Assert.Equal(((char)('a' + key - 1)).ToString(), Pedal.Find<TextBox>(form, "txtFS3_" + key).Text);
                }
            }
        }

        [Fact]
        public void Without_a_pedal_polls_until_one_is_plugged_in()
        {
            Pedal.Reset();
            using (MainForm form = Pedal.Start())
            {
                Assert.Equal("未找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.False(Pedal.Find<Panel>(form, "plkeyvalue").Enabled);
                Assert.False(Pedal.Find<GroupBox>(form, "gbkeyset").Enabled);
                Assert.False(Pedal.Find<TabControl>(form, "tabControl1").Enabled);
                // timer1 runs while no pedal is found; a single tick after PlugIn finds the pedal,
                // stops the timer and loads the keys.
                Assert.True(form.timer1.Enabled);

                Pedal.PlugIn(14);
                // Ticked by hand rather than waited for, so the test needs no message loop and no
                // interval.
                Pedal.Tick(form.timer1);
                Assert.False(form.timer1.Enabled);
                Assert.Equal("找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.Equal("a", Pedal.Find<TextBox>(form, "txtkey1").Text);
            }
        }
    }
}
