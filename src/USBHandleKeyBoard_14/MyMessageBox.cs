/*
 * Shows a small fixed-size modal dialog with one or two lines of text and two buttons, and reports
 * which button closed it. The constructor builds the buttons and the first label. showMessage
 * fills in the text, blocks in ShowDialog, then returns "confirm" for the first button or "cancel"
 * for the second.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace USBHandleKeyBoard_14 {
    public class MyMessageBox : Form {
        private Button[] buttons = new Button[2];
        private Label[] labels = new Label[2];
        /// <summary>
        /// showMessage reads this after the dialog closes; closing from the title bar runs neither
        /// click handler, so the value already stored is returned.
        /// </summary>
        public string theClickButton = "cancel";

        public MyMessageBox(string btn_T1, string btn_T2) {
            Size = new Size(330,200);
            this.BackColor = Color.White;
            ShowIcon = false;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            labels[0] = getLabel();
            this.Controls.Add(labels[0]);
            buttons[0] = new Button();
            buttons[0].Text = btn_T1;
            button_init(buttons[0]);
            buttons[0].Font = new Font("微软雅黑", 10);
            buttons[0].Width = 155;
            buttons[0].Height = 50;
            // With Height 200, both buttons sit at Y = 200 - 90 = 110.
            buttons[0].Location = new Point(1,this.Height-(80+10));
            buttons[0].FlatAppearance.BorderColor = Color.White;
            buttons[0].Click += new System.EventHandler(this.MyMessageBox1_Click1);
            buttons[0].Anchor = AnchorStyles.None ;
            this.Controls.Add(buttons[0]);

            buttons[1] = new Button();
            buttons[1].Location = new Point(buttons[0].Width+3, buttons[0].Location.Y);
            buttons[1].Text = btn_T2;
            button_init(buttons[1]);
            buttons[1].Font = new Font("微软雅黑",10);
            buttons[1].Width = 155;
            buttons[1].Height = 50;
            buttons[1].FlatAppearance.BorderColor= Color.White;
            buttons[1].Click += new System.EventHandler(this.MyMessageBox1_Click);
            buttons[1].Anchor = AnchorStyles.None;
            this.Controls.Add(buttons[1]);
        }

        void button_init(Button button) {
            button.BackColor = Color.Gray;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("微软雅黑", 10);
            // The callers later set BorderColor to white and set Font again, and those later
            // values take effect.
            button.FlatAppearance.BorderColor = Color.FromArgb(242,240,241);
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(242, 240, 241);
            // Hovering turns the text white, and leaving turns it light gray.
            button.MouseEnter += new System.EventHandler(this.button_WinSignIn_SignIn_MouseEnter);
            button.MouseLeave+= new System.EventHandler(this.button_Lev);
        }

        void button_WinSignIn_SignIn_MouseEnter(object sender, EventArgs e) {
            Button btn = (Button)sender;
            btn.ForeColor = Color.White;
        }
        void button_Lev(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.ForeColor = Color.FromArgb(216, 216, 216);
        }

        /// <summary>
        /// Handles the first button, labelled btn_T1.
        /// </summary>
        private void MyMessageBox1_Click1(object sender, EventArgs e) {
            theClickButton = "confirm";
            Close();
        }

        private void MyMessageBox1_Click(object sender, EventArgs e) {
            theClickButton = "cancel";
            Close();
        }

        private Label getLabel() {
            Label label = new Label();
            label.Text = "";
            label.Anchor = AnchorStyles.None;
            label.AutoSize = true;
            label.Font = new Font("微软雅黑",10);

            return label;
        }
        /// <summary>
        /// With textFlag true, text must contain '|'; the parts before and after the first '|' go
        /// on separate lines, and a text without '|' makes strArr[1] throw.
        /// </summary>
        public string showMessage(string text, bool textFlag) {


            if (textFlag) {
                labels[1] = this.getLabel();

                string[] strArr = text.Split('|');
                labels[0].Text = strArr[0];
                labels[0].Location = new Point(5, this.Height / 2 - labels[0].Height / 2 - 70);
                labels[1].Text = strArr[1];
                // This uses labels[0].Height, as the line above does, so the second line sits 25
                // px below the first.
                labels[1].Location = new Point(5, this.Height / 2 - labels[0].Height / 2 - 45);

                this.Controls.Add(labels[1]);

            } else {
                labels[0].Text = text;
                // This offsets the label left of center by half its width plus 10 px.
                labels[0].Location = new Point(this.Width / 2 - labels[0].Width / 2 - 10, this.Height / 2 - labels[0].Height / 2 - 45);

                this.Controls.Add(labels[1]);
            }

            // ShowDialog blocks until a click handler calls Close, so the returned value is the
            // one that handler set.
            this.ShowDialog();

            return theClickButton;
        }



        private void InitializeComponent() {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MyMessageBox";
            this.ResumeLayout(false);

        }

    }
}
