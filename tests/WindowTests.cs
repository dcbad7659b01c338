/*
 * Checks the main window's layout and texts in both languages, the help window, and the Next
 * button's wrap from the last key box to the first on every pedal model. AssertLaidOut walks the
 * control tree and fails on any shown control that lies outside its parent, overlaps a sibling, or
 * has button text wider than the button. The language test reloads Settings to show that the
 * chosen language is saved for the next start.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;
using Xunit;

namespace USBHandleKeyBoard_14.Tests
{
    /// <summary>
    /// The main window's layout and languages, the help window and moving between keys.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Every shown control lies inside its container, beside its siblings rather than over
        /// them, and its text fits.
        /// </summary>
        private static void AssertLaidOut(Control container)
        {
            // Tab pages are left out because all pages of a tab control share one area and would
            // count as overlapping. A control inside a hidden parent also reports Visible as
            // false, so only what is on screen is measured.
            Control[] shown = container.Controls.Cast<Control>().Where(c => c.Visible && !(c is TabPage)).ToArray();
            foreach (Control control in shown)
            {
                // Bounds and ClientRectangle share the container's client coordinates. The width
                // check adds 8 pixels for a push button and 20 for other ButtonBase controls: text
                // measuring 60 needs a button 68 wide or a check box 80 wide.
                Assert.True(container.ClientRectangle.Contains(control.Bounds), control.Name + " lies outside " + container.Name);
                // A check box or radio button draws its box before the text.
                if (control is ButtonBase)
                    Assert.True(TextRenderer.MeasureText(control.Text, control.Font).Width + (control is Button ? 8 : 20) <= control.Width, control.Name + "'s text does not fit");
                foreach (Control other in shown.Where(o => o != control))
                    Assert.False(control.Bounds.IntersectsWith(other.Bounds), control.Name + " overlaps " + other.Name);
            }
            // Recursion covers every child, tab pages included, so each page's controls are
            // checked against that page.
            foreach (Control control in container.Controls)
                AssertLaidOut(control);
        }

        [Fact]
        public void The_window_opens_laid_out_in_Chinese()
        {
            Pedal.Reset();
            Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                AssertLaidOut(form);
                Assert.Equal("USB脚踏开关设置", form.Text);
                Assert.Equal("保存", Pedal.Find<Button>(form, "button1").Text);
                Assert.Equal("14键", Pedal.Find<TabPage>(form, "tabPage4").Text);
                Assert.True(Pedal.Find<PictureBox>(form, "help").Visible);
                Assert.Equal(BorderStyle.FixedSingle, Pedal.Find<PictureBox>(form, "osk").BorderStyle);
            }
        }

        [Fact]
        public void English_then_Chinese_changes_the_texts_and_is_kept_for_the_next_start()
        {
            Pedal.Reset();
            Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                // Clicking English switches the texts at once, so the layout is checked again with
                // the new texts.
                Pedal.Click(form, "English");
                AssertLaidOut(form);
                Assert.Equal("Save", Pedal.Find<Button>(form, "button1").Text);
                Assert.Equal("Find Device", Pedal.Find<Label>(form, "lbldevicestate").Text);
                Assert.Equal("V2.1", Pedal.Find<Label>(form, "lblVersion").Text);
                Assert.StartsWith("0x", Pedal.Find<Label>(form, "lblsys").Text);
            }
            // Reload discards unsaved values and reads the stored settings, so Language 2 here
            // proves the choice was saved, not only set in memory.
            Settings.Default.Reload();
            Assert.Equal(2, Settings.Default.Language);
            using (MainForm form = Pedal.Start())
            {
                Assert.Equal("USB Foot Switch Setup", form.Text);
                Pedal.Click(form, "Chinese");
                Assert.Equal("保存", Pedal.Find<Button>(form, "button1").Text);
                Assert.Equal("找到设备", Pedal.Find<Label>(form, "lbldevicestate").Text);
            }
            Settings.Default.Reload();
            Assert.Equal(1, Settings.Default.Language);
        }

        [Fact]
        public void The_help_picture_opens_the_help_in_the_current_language()
        {
            Pedal.Reset();
            Pedal.PlugIn(14);
            using (MainForm form = Pedal.Start())
            {
                Pedal.Click(form, "help");
                // The click returns with the help window open, so that window is shown without
                // blocking. Single fails if none or more than one is open.
                Form help = Application.OpenForms.OfType<USBHandleKeyBoard.help>().Single();
                Assert.Equal("输入帮助", help.Text);
                Assert.Contains("初始化", help.Controls["text"].Text);
                Pedal.Click(help, "close");
                Assert.Empty(Application.OpenForms.OfType<USBHandleKeyBoard.help>());

                // Set directly rather than through the English button; the help window reads the
                // language when it opens.
                Settings.Default.Language = 2;
                Pedal.Click(form, "help");
                help = Application.OpenForms.OfType<USBHandleKeyBoard.help>().Single();
                Assert.Equal("Input help", help.Text);
                help.Close();
            }
        }

        [Theory]
        [InlineData(14, "txtkey")]
        [InlineData(6, "txthandle")]
        [InlineData(4, "txtHK4Key")]
        [InlineData(3, "txtFS3_")]
        public void Next_from_the_last_key_wraps_to_key_1_and_loads_it(int keys, string box)
        {
            Pedal.Reset();
            Pedal.PlugIn(keys);
            MainForm form = null;
            // Only the 3-key pedal raises the model dialog here; with the other models the answer
            // is never called.
            Pedal.Answering(() => form = Pedal.Start(), dialog => Pedal.Click(dialog, "FS3"));
            using (form)
            {
                TextBox last = Pedal.Find<TextBox>(form, box + keys);
                last.Focus();
                // DoEvents after Focus and after the click lets the focus and colour changes be
                // processed before they are read.
                Application.DoEvents();
                Pedal.Click(form, "h_next");
                Application.DoEvents();
                TextBox first = Pedal.Find<TextBox>(form, box + 1);
                Assert.True(first.Focused);
                // The current key box turns light green, and the box that was left turns back to
                // white.
                Assert.Equal(Color.LightGreen, first.BackColor);
                Assert.Equal(Color.White, last.BackColor);
            }
        }
    }
}
