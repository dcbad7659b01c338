/*
 * Stores several language versions of a tooltip for each control and applies one version to the
 * controls through a single shared ToolTip. setTip only records or replaces the texts, and the
 * static delay and display settings are only stored, so nothing reaches the screen until
 * refreshTip runs. refreshTip clears the ToolTip, copies the five settings onto it, then picks
 * each control's text from the current language setting.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard_14.Style
{
    class Describe
    {
        private static ToolTip hoverTip = new ToolTip();

        /// <summary>
        /// 表示工具提示显示的时间周期 (以毫秒为单位)
        /// </summary>
        private static int autoPopDelay = 5000;

        /// <summary>
        /// 表示当用户首先将指针移到不同不活动的控制上时 (在显示工具提示之前) 经过的时间量 (以毫秒为单位)
        /// </summary>
        private static int initialDelay = 300;

        /// <summary>
        /// 表示当指针从一个内部控件移动到另外一个内部控件时，要使工具提示框重新显示时所需的时间 (以毫秒为单位)
        /// </summary>
        private static int reshowDelay = 100;

        /// <summary>
        /// 表示当指针停留在内部控件上时，是否应该显示工具提示
        /// </summary>
        private static bool showAlways = false;

        /// <summary>
        /// 表示是否应该对工具提示框进行褪色和动画处理
        /// </summary>
        private static bool useFading = true;

        /// <summary>
        /// Setting any of these properties changes only the stored value; the shared ToolTip picks
        /// it up on the next refreshTip call.
        /// </summary>
        public static int AutoPopDelay
        {
            set { autoPopDelay = value; }
            get { return autoPopDelay; }
        }

        public static int InitialDelay
        {
            set { initialDelay = value; }
            get { return initialDelay; }
        }

        public static int ReshowDelay
        {
            set { reshowDelay = value; }
            get { return reshowDelay; }
        }

        public static bool ShowAlways
        {
            set { showAlways = value; }
            get { return showAlways; }
        }

        public static bool UseFading
        {
            set { useFading = value; }
            get { return useFading; }
        }
        /// <summary>
        /// 存储将要显示的多语言工具栏提示
        /// </summary>
        static Dictionary<Control, List<string>> tips = new Dictionary<Control, List<string>>();
        /// <summary>
        /// 设置对应控件多语言工具栏提示的方法
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="languageTips">多语言的工具栏提示数组</param>
        public static void setTip(Control control, string[] languageTips)
        {
            // Removing first avoids the duplicate-key exception from Add, so calling setTip again
            // for a control replaces its earlier texts.
            if (tips.ContainsKey(control))
                tips.Remove(control);
            // Copying into a new list means later changes to the caller's array do not alter the
            // stored texts.
            tips.Add(control, new List<string>(languageTips));
        }
        /// <summary>
        /// 更新控件工具栏提示的方法
        /// </summary>
        public static void refreshTip()
        {
            //销毁所有关联及属性设置
            hoverTip.RemoveAll();
            hoverTip.AutoPopDelay = autoPopDelay;
            hoverTip.InitialDelay = initialDelay;
            hoverTip.ReshowDelay = reshowDelay;
            hoverTip.ShowAlways = showAlways;
            hoverTip.UseFading = useFading;
            string ToolTipInfo = string.Empty;
            // The language value is used as a 1-based position, so a value of 2 selects the second
            // text in each control's list.
            int language = (int)USBHandleKeyBoard_14.Properties.Settings.Default.Language;
            foreach (Control control in tips.Keys)
            {
                try
                {
                    // If the list is too short or the language value is 0, the index is out of
                    // range; the catch then falls back to an empty string.
                    ToolTipInfo = tips[control][language-1];
                }
                catch
                {
                    ToolTipInfo = string.Empty;
                }
                hoverTip.SetToolTip(control, ToolTipInfo);
            }
        }
    }
}
