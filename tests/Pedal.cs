/*
 * Starts the program's main window against a pedal whose memory is a temporary text file, and
 * drives it without a user: controls are looked up by name, and the protected OnClick and OnTick
 * raisers are called by reflection. Tests call Reset, then PlugIn when a pedal should be present,
 * then Start. Reset is needed because the program keeps its state in static fields and the
 * PEDAL_FILE variable, which every test in the process shares; for the same reason parallel test
 * runs are turned off. Answering closes the dialogs an action opens by polling the open forms from
 * a UI timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.Properties;
using USBHandleKeyBoard_14.ZALDEREN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace USBHandleKeyBoard_14.Tests
{
    /// <summary>
    /// Starts the program as Main does, with the stand-in pedal, and works its window.
    /// </summary>
    internal static class Pedal
    {
        /// <summary>
        /// Plugs in a pedal with the starting memory of stubs/pedalN.txt.
        /// </summary>
        public static string PlugIn(int keys)
        {
            // A uniquely named copy per call keeps each test's writes away from the pedalN.txt in
            // the output folder and from other tests.
            string memory = Path.Combine(Path.GetTempPath(), "pedal-test-" + Guid.NewGuid().ToString("N") + ".txt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pedal" + keys + ".txt"), memory);
            Environment.SetEnvironmentVariable("PEDAL_FILE", memory);
            return memory;
        }

        /// <summary>
        /// The program's state as at a new start.
        /// </summary>
        public static void Reset()
        {
            Environment.SetEnvironmentVariable("PEDAL_FILE", null);
            Settings.Default.Language = 1;
            // Language 1 is the Chinese setting that the window tests expect after a reset.
            ArryKeyModel.keylist.Clear();
            MainForm.iserror = false;
            MainForm.FStype = 0;
            DeviceZALDEREN.count = -1;
            DeviceZALDEREN.DeviceVs = "";
            EvleNoUSB.isError = 0;
        }

        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            // DoEvents drains the messages queued by Show, so the window has handled them before a
            // test reads it.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string name)
        {
            // Calling OnClick runs the Click handlers directly, with no mouse input.
            Invoke(Find<Control>(form, name), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Raises a timer's Tick as the timer itself does.
        /// </summary>
        public static void Tick(Timer timer)
        {
            Invoke(timer, "OnTick", EventArgs.Empty);
        }

        public static Timer Timer(MainForm form, string name)
        {
            return (Timer)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>
        /// Runs the action and closes the message boxes it shows; returns their texts. A dialog
        /// of another kind is handed to the answer.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped. That
            // includes the message loop of a modal dialog the action is waiting on.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The forms are copied to a list first because closing a form removes it from
                // OpenForms during the loop.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.Close();
                    }
                    else if (open.Modal && answer != null)
                    {
                        answer(open);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally so that a failing action leaves no timer answering the next
                // test's dialogs.
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            // System.Linq is not imported here, so OpenForms.Cast() above binds to this method.
            foreach (Form f in forms)
                yield return f;
        }
    }
}
