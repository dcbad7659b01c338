/*
 * An About dialog that shows the software version given to its constructor and the device firmware
 * version, and offers two update checks. The software check asks PubMethod.HasUpdate, confirms in
 * the configured language, then launches the updater executable and ends the process. The firmware
 * check asks PubMethod.isNeedUpdate and downloads PubMethod.newFirmware into an AutoUpdate folder
 * using the form's shared WebClient. The background worker starts only after that download
 * succeeds.
 */
using System;
using System.Windows.Forms;
using USBHandleKeyBoard_14.ZALDEREN;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;

namespace USBHandleKeyBoard_14
{
	public partial class About : Form
	{
		/// <summary>
		/// Does not call InitializeComponent, so this instance gets no controls and no event
		/// handlers.
		/// </summary>
		public About()
		{
		}

		public About(string s)
		{
			InitializeComponent();
			// About_Load copies soft into label3, so it must be set before the form loads.
			soft = s;
		}

		private void label5_Click(object sender, EventArgs e)
		{
			if (PubMethod.HasUpdate())
			{
				string d = "";
				// A Language value other than 1, 2 or 3 leaves the prompt empty.
				switch (Properties.Settings.Default.Language)
				{
					case 1:
						d = "程序检测到新版本，是否立即更新？";
						break;
					case 2:
						d = "Program detects a new version, whether the update immediately?";
						break;
					case 3:
						d = "更新が見つかりました。更新しますか";
						break;
				}
				// If the user says Yes but the updater file is missing, nothing happens.
				if (MessageBox.Show(d, "", MessageBoxButtons.YesNo) == DialogResult.Yes && File.Exists(Application.StartupPath + "/EvleNoWebUpdate.exe"))
				{
					Process.Start(Application.StartupPath + "/EvleNoWebUpdate.exe");
					Environment.Exit(0);
				}
			}
			else
			{
				string text = "";
				switch (Properties.Settings.Default.Language)
				{
					case 1:
						text = "此版本是最新版本！";
						break;
					case 2:
						text = "This version is the latest version！";
						break;
					case 3:
						text = "すでに最新バージョンです。";
						break;
				}
				MessageBox.Show(text);
			}
		}

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void About_Load(object sender, EventArgs e)
		{
			label3.Text = soft;
			label4.Text = DeviceZALDEREN.DeviceVs;
		}

		private void label6_Click(object sender, EventArgs e)
		{
			// Only a result of 1 offers an update; any other value shows the latest-version
			// message.
			int num = PubMethod.isNeedUpdate();
			if (num == 1)
			{
				string d = "";
				switch (Properties.Settings.Default.Language)
				{
					case 1:
						d = "程序检测到新的固件版本，是否立即升级？";
						break;
					case 2:
						d = "Program detects a new version, whether the update immediately?";
						break;
					case 3:
						d = "更新が見つかりました。更新しますか";
						break;
				}
				if (MessageBox.Show(d, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					DownloadFile(PubMethod.newFirmware);
				}
			}
			else
			{
				string text = "";
				switch (Properties.Settings.Default.Language)
				{
					case 1:
						text = "此版本是最新版本！";
						break;
					case 2:
						text = "This is the latest version！";
						break;
					case 3:
						text = "このバージョンは最新バージョンです!";
						break;
				}
				MessageBox.Show(text);
			}
		}

		private void DownloadFile(string filename)
		{
			string text = Application.StartupPath + "\\AutoUpdate";
			if (!Directory.Exists(text))
			{
				Directory.CreateDirectory(text);
			}
			// The trailing separator stops a sibling folder such as "AutoUpdateX\f.bin" from
			// passing the prefix test.
			string baseDir = Path.GetFullPath(text).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string target = Path.GetFullPath(Path.Combine(text, filename));
			// A name that resolves outside the folder, such as "..\x.bin", returns without
			// downloading.
			if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			// The handlers are removed first, so a second download in this window runs each once.
			downWebClient.DownloadProgressChanged -= webClient_DownloadProgressChanged;
			downWebClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
			downWebClient.DownloadFileCompleted -= webClient_DownloadFileCompleted;
			downWebClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
			downWebClient.DownloadFileAsync(new Uri(Properties.Settings.Default.UpdateUrl + filename), target);
		}

		private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// A cancelled or failed download ends silently and never starts the worker.
			if (e.Cancelled || e.Error != null)
			{
				return;
			}
			upfirewarework.RunWorkerAsync();
		}

		private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
		}
	}
}
