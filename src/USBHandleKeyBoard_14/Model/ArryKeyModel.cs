/*
 * Keeps process-wide shared state as static fields: one list of KeyModel objects and a set of
 * dictionaries keyed by an int, each mapping that key to either a bool flag or a string value.
 * Because every field is static and the constructor is empty, all instances and callers read and
 * write the same collections, and entries persist until code removes them.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard_14.Model
{
    public class ArryKeyModel
    {
        public ArryKeyModel()
        {

        }
        /// <summary>
        /// Shared by every caller; the class itself never adds to or clears this list.
        /// </summary>
        public static List<KeyModel> keylist = new List<KeyModel>();
        /// <summary>
        /// The bool dictionaries hold one flag per int key; a key is present only after some caller
        /// adds it.
        /// </summary>
        public static Dictionary<int, bool> issave = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbKeyandMouse = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbstring = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbAlt = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbCtrl = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbWindows = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbckbShift = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbMouseLeft = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbMouseRight = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyckbMouseMiddle = new Dictionary<int, bool>();
        /// <summary>
        /// The string dictionaries use the same kind of int keys as the bool dictionaries, but this
        /// class does not link the two sets.
        /// </summary>
        public static Dictionary<int, string> keytxtx = new Dictionary<int, string>();
        public static Dictionary<int, string> keytxty = new Dictionary<int, string>();
        public static Dictionary<int, string> keytxtw = new Dictionary<int, string>();
        public static Dictionary<int, bool> keyrdodan = new Dictionary<int, bool>();
        public static Dictionary<int, bool> keyrdochang = new Dictionary<int, bool>();
        public static Dictionary<int, string> keytextboxvalue = new Dictionary<int, string>();
    }
}
