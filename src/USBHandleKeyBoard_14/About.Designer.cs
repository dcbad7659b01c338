using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14
{
	public partial class About
	{
		private Panel panel1;

		private Label label6;

		private Label label5;

		private Label label4;

		private Label label3;

		private Label label2;

		private Label firmVersion;

		private Label softVersion;

		private PictureBox pictureBox2;

		private Label label1;

		private BackgroundWorker upfirewarework;

		private WebClient downWebClient = new WebClient();

		private string soft = "";

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(About));
			panel1 = new Panel();
			label6 = new Label();
			label5 = new Label();
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			firmVersion = new Label();
			softVersion = new Label();
			pictureBox2 = new PictureBox();
			label1 = new Label();
			upfirewarework = new BackgroundWorker();
			panel1.SuspendLayout();
			((ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			panel1.BackColor = SystemColors.Control;
			panel1.Controls.Add(label6);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(firmVersion);
			panel1.Controls.Add(softVersion);
			panel1.Location = new Point(2, 35);
			panel1.Name = "panel1";
			panel1.Size = new Size(404, 245);
			panel1.TabIndex = 0;
			label6.AutoSize = true;
			label6.Cursor = Cursors.Hand;
			label6.ForeColor = SystemColors.MenuHighlight;
			label6.Location = new Point(265, 94);
			label6.Name = "label6";
			label6.Size = new Size(53, 12);
			label6.TabIndex = 6;
			label6.Text = "更新固件";
			label6.Click += new System.EventHandler(label6_Click);
			label5.AutoSize = true;
			label5.Cursor = Cursors.Hand;
			label5.ForeColor = SystemColors.MenuHighlight;
			label5.Location = new Point(265, 48);
			label5.Name = "label5";
			label5.Size = new Size(53, 12);
			label5.TabIndex = 5;
			label5.Text = "更新软件";
			label5.Click += new System.EventHandler(label5_Click);
			label4.AutoSize = true;
			label4.Location = new Point(140, 94);
			label4.Name = "label4";
			label4.Size = new Size(0, 12);
			label4.TabIndex = 4;
			label3.AutoSize = true;
			label3.Location = new Point(140, 48);
			label3.Name = "label3";
			label3.Size = new Size(0, 12);
			label3.TabIndex = 3;
			label2.AutoSize = true;
			label2.Font = new Font("Droid Serif", 10f);
			label2.Location = new Point(93, 175);
			label2.Name = "label2";
			label2.Size = new Size(213, 16);
			label2.TabIndex = 2;
			label2.Text = "Copyright©2018 vendor.example";
			firmVersion.AutoSize = true;
			firmVersion.Location = new Point(75, 94);
			firmVersion.Name = "firmVersion";
			firmVersion.Size = new Size(59, 12);
			firmVersion.TabIndex = 1;
			firmVersion.Text = "软件版本:";
			softVersion.AutoSize = true;
			softVersion.Location = new Point(75, 48);
			softVersion.Name = "softVersion";
			softVersion.Size = new Size(59, 12);
			softVersion.TabIndex = 0;
			softVersion.Text = "软件版本:";
			pictureBox2.Image = (Image)componentResourceManager.GetObject("pictureBox2.Image");
			pictureBox2.ImeMode = ImeMode.NoControl;
			pictureBox2.Location = new Point(370, 12);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(15, 15);
			pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
			pictureBox2.TabIndex = 1;
			pictureBox2.TabStop = false;
			pictureBox2.Click += new System.EventHandler(pictureBox2_Click);
			label1.AutoSize = true;
			label1.BackColor = SystemColors.ActiveCaptionText;
			label1.ForeColor = SystemColors.ButtonHighlight;
			label1.Location = new Point(12, 12);
			label1.Name = "label1";
			label1.Size = new Size(29, 12);
			label1.TabIndex = 0;
			label1.Text = "更新";
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.ActiveCaptionText;
			ClientSize = new Size(408, 282);
			Controls.Add(label1);
			Controls.Add(pictureBox2);
			Controls.Add(panel1);
			FormBorderStyle = FormBorderStyle.None;
			Name = "About";
			StartPosition = FormStartPosition.CenterParent;
			Text = "About";
			Load += new System.EventHandler(About_Load);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
