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

            Button fs1 = new Button();
            fs1.Name = "FS1";
            fs1.Location = new Point(12, 50);
            fs1.Size = new Size(140, 40);
            fs1.Text = english ? "FS1 (one pedal)" : "FS1（单踏板）";
            fs1.Click += new EventHandler(FS1_Click);
            Controls.Add(fs1);

            Button fs3 = new Button();
            fs3.Name = "FS3";
            fs3.Location = new Point(168, 50);
            fs3.Size = new Size(140, 40);
            fs3.Text = english ? "FS3 (three pedals)" : "FS3（三踏板）";
            fs3.Click += new EventHandler(FS3_Click);
            Controls.Add(fs3);
        }

        private void FS1_Click(object sender, EventArgs e)
        {
            MainForm.FStype = 1;
            Close();
        }

        private void FS3_Click(object sender, EventArgs e)
        {
            MainForm.FStype = 3;
            Close();
        }
    }
}
