/*
 * Shows a fixed help text on setting the pedal's keys in a read-only, scrollable box with a Close
 * button. All controls are built in code in the constructor. The language setting picks one of the
 * two texts and the window's captions, and Close_Click only closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard
{
    /// <summary>
    /// Input help: how to set the pedal's keys in the main window.
    /// </summary>
    public class help : Form
    {
        /// <summary>
        /// Shown for every Language value other than 2, including 3, as there is no third text.
        /// </summary>
        private const string chineseText =
            "设置按键\r\n" +
            "1. 点击要设置的按键的输入框，或用“上一个”、“下一个”切换按键。\r\n" +
            "2. 组合键：在输入框中按下要发送的键，例如 A、F5、Enter；勾选 Ctrl、Shift、Alt、Win 加上功能键，勾选鼠标左键、右键或中键加上鼠标按键，只勾选鼠标键则发送鼠标按键。\r\n" +
            "3. 字符串：选择“字符串”，在输入框中输入要发送的文字（最多 38 个字符）。\r\n" +
            "4. 鼠标移动：选择“鼠标移动”，在 X、Y 和滚轮中输入移动量，范围 -32768 到 -1 或 1 到 32768。\r\n" +
            "5. 选择“单次”或“长按”。\r\n" +
            "6. “清空”清除当前按键的设置。\r\n" +
            "7. 点击“保存”把所有按键写入设备，成功时显示“设置成功!”。\r\n\r\n" +
            "初始化\r\n" +
            "“初始化”把设备的按键设为 a 到 g，然后 1 到 7（按设备的按键数）。";

        /// <summary>
        /// Lines end in \r\n because a multiline TextBox breaks lines only there.
        /// </summary>
        private const string englishText =
            "Setting a key\r\n" +
            "1. Click the box of the key to set, or move between keys with Previous and Next.\r\n" +
            "2. Combination: press the key to send in the box, e.g. A, F5, Enter; tick Ctrl, Shift, Alt or Win to add a modifier, and the left, right or middle mouse button to add a mouse button; a mouse button alone sends that button.\r\n" +
            "3. String: choose String and type the text to send in the box (at most 38 characters).\r\n" +
            "4. Mouse move: choose Mouse move and enter the movement in X, Y and Wheel, from -32768 to -1 or 1 to 32768.\r\n" +
            "5. Choose Single press or Long press.\r\n" +
            "6. Clear empties the current key's setting.\r\n" +
            "7. Click Save to write all keys to the device; \"Successfully set!\" tells it worked.\r\n\r\n" +
            "Initialize\r\n" +
            "Initialize sets the device's keys to a to g, then 1 to 7 (as many as it has keys).";

        public help()
        {
            // Read once, so changing Language later does not relabel a window that is already
            // open.
            bool english = Settings.Default.Language == 2;
            Text = english ? "Input help" : "输入帮助";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 360);

            // Multiline and ReadOnly let the user scroll and select the text without editing it.
            // At x 12 and 496 wide, the box leaves a 12-pixel margin on each side of the 520-wide
            // client area.
            TextBox text = new TextBox();
            text.Name = "text";
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Vertical;
            text.Location = new Point(12, 12);
            text.Size = new Size(496, 290);
            text.Text = english ? englishText : chineseText;
            text.TabIndex = 1;
            Controls.Add(text);

            Button close = new Button();
            close.Name = "close";
            close.Location = new Point(418, 314);
            close.Size = new Size(90, 30);
            close.Text = english ? "Close" : "关闭";
            // TabIndex 0 puts Close first in the tab order, ahead of the text box at 1.
            close.TabIndex = 0;
            close.Click += new EventHandler(close_Click);
            Controls.Add(close);
        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
