/*
 * Shows a small fixed dialog with two buttons, FS1 and FS3. Clicking either one stores its number
 * in the static MainForm.FStype and closes the window. Each button carries its number in Tag, so
 * one click handler serves both. Closing the dialog without a click leaves FStype as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard_14
{
    /// <summary>
    /// Asks which model a 3-key pedal is: one pedal (FS1) or three pedals (FS3), and keeps the
    /// answer in MainForm.FStype.
    /// </summary>
    public class SelectType : Form
    {
        public SelectType()
        {
            // Any Language other than 2 gives the Chinese texts.
            bool english = Settings.Default.Language == 2;
            Text = english ? "Pedal model" : "选择型号";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 110);

            Label question = new Label();
            question.AutoSize = true;
            question.Location = new Point(12, 15);
            question.Text = english ? "Which model is this 3-key pedal?" : "请选择这个三键设备的型号：";
            Controls.Add(question);

            // With x at 12 and 168 and a width of 140, the two buttons sit side by side inside the
            // 320-wide client area.
            AddModel(1, 12, english ? "FS1 (one pedal)" : "FS1（单踏板）");
            AddModel(3, 168, english ? "FS3 (three pedals)" : "FS3（三踏板）");
        }

        /// <summary>
        /// A button that answers FS1 or FS3.
        /// </summary>
        private void AddModel(int type, int x, string text)
        {
            Button model = new Button();
            model.Name = "FS" + type;
            model.Tag = type;
            model.Location = new Point(x, 50);
            model.Size = new Size(140, 40);
            model.Text = text;
            model.Click += new EventHandler(Model_Click);
            Controls.Add(model);
        }

        private void Model_Click(object sender, EventArgs e)
        {
            // Tag holds the boxed int that AddModel stored, so this cast unboxes it.
            MainForm.FStype = (int)((Button)sender).Tag;
            Close();
        }
    }
}
