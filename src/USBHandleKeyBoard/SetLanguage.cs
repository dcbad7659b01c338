/*
 * Switches the UI thread's culture and reapplies a form's localized resources, then walks its
 * control tree through AppLang so each child gets resources and a DPI-compensated 微软雅黑 font.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using USBHandleKeyBoard_14;

namespace USBHandleKeyBoard
{
    public class SetLanguage
    {
        public static void SetLang(string lang,Form form,Type frmtype)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(frmtype);
                // "$this" is the designer's resource key for the form's own properties.
                resources.ApplyResources(form, "$this");
                AppLang(form, resources);
            }

        }

        private static void AppLang(Control control, ComponentResourceManager resources)
        {
            foreach (Control crol in control.Controls)
            {
                if (crol.Name == "label8" || crol.Name == "label9" || crol.Name == "label0")
                {
                    // The size is divided by the DPI scale, e.g. at 144 DPI 24 / 1.5 = 16.
                    crol.Font = new Font("微软雅黑", 24 / (PrimaryScreen.DpiX / 96F), crol.Font.Style);
                }
                else
                {
                    crol.Font = new Font("微软雅黑", 9 / (PrimaryScreen.DpiX / 96F), crol.Font.Style);
                }
                // comboBox1 still gets the font but neither resources nor recursion into its
                // children.
                if (crol.Name != "comboBox1")
                {
                    resources.ApplyResources(crol, crol.Name);
                    AppLang(crol, resources);
                }
            }
        }
    }
}
