using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using USBHandleKeyBoard_14.Properties;
using USBHandleKeyBoard_14.ZALDEREN;

namespace USBHandleKeyBoard_14
{
    /// <summary>
    /// Looks for newer software and firmware in the update folder (Settings.UpdateUrl). Its file
    /// version.txt names them, one "name=value" a line: software (the program's version),
    /// firmware (the pedal's version text) and firmwarefile (the firmware file's name).
    /// </summary>
    public class PubMethod
    {
        /// <summary>
        /// The newest firmware file's name, set by isNeedUpdate.
        /// </summary>
        public static string newFirmware = "";

        /// <summary>
        /// True when the update folder names a newer program than this one.
        /// </summary>
        public static bool HasUpdate()
        {
            Dictionary<string, string> newest = ReadNewest();
            return newest.ContainsKey("software")
                && IsNewer(newest["software"], Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        /// <summary>
        /// 1 when the update folder names newer firmware than the pedal's, else 0.
        /// </summary>
        public static int isNeedUpdate()
        {
            Dictionary<string, string> newest = ReadNewest();
            if (newest.ContainsKey("firmware") && newest.ContainsKey("firmwarefile")
                && IsNewer(newest["firmware"], DeviceZALDEREN.DeviceVs.Replace("\0", "")))
            {
                newFirmware = newest["firmwarefile"];
                return 1;
            }
            return 0;
        }

        private static bool IsNewer(string newest, string current)
        {
            Version a, b;
            return Version.TryParse(newest.TrimStart('V', 'v'), out a)
                && Version.TryParse(current.TrimStart('V', 'v'), out b)
                && a > b;
        }

        /// <summary>
        /// The names and values of version.txt; none when the request fails.
        /// </summary>
        private static Dictionary<string, string> ReadNewest()
        {
            Dictionary<string, string> newest = new Dictionary<string, string>();
            string text;
            try
            {
                using (WebClient client = new WebClient())
                {
                    text = client.DownloadString(Settings.Default.UpdateUrl + "version.txt");
                }
            }
            catch (WebException)
            {
                return newest;
            }
            foreach (string line in text.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    newest[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return newest;
        }
    }
}
