using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace kinectVoice.Tests
{
    // Runs the program's forms as it does, on this thread, with the stand-ins fed through temporary files.
    public abstract class UiTest : IDisposable
    {
        protected readonly string Microphone = Path.GetTempFileName();
        protected readonly string Kinect = Path.GetTempFileName();
        protected readonly string Mouse = Path.GetTempFileName();
        /// <summary>
        /// The saved letters and the command lines sit beside the binaries, so every test shares
        /// them.
        /// </summary>
        protected static readonly string CharFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "char.txt");
        protected static readonly string VcFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vc.txt");
        protected static readonly string[] Five = { "a", "b", "c", "d", "e" };
        const string Key = @"Software\kinectVoice";

        static UiTest()
        {
            // Mono still hands forms that an earlier test disposed their last window messages: let those go
            Application.ThreadException += (o, e) =>
            {
                // Anything else is rethrown with its own stack, so a failing handler fails the
                // test.
                if (!(e.Exception is ObjectDisposedException))
                    ExceptionDispatchInfo.Capture(e.Exception).Throw();
            };
        }

        protected UiTest()
        {
            Environment.SetEnvironmentVariable("MICROPHONE_FILE", Microphone);
            Environment.SetEnvironmentVariable("KINECT_FILE", Kinect);
            Environment.SetEnvironmentVariable("MOUSE_FILE", Mouse);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Copied first, since disposing a form changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            // The false argument avoids an error when a test never created the key.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            foreach (string file in new[] { Microphone, Kinect, Mouse, CharFile, VcFile })
                File.Delete(file);
        }

        protected static T Newest<T>() where T : Form
        {
            // The last form of its type in OpenForms, such as the window opened in place of a
            // hidden one.
            return Application.OpenForms.OfType<T>().Last();
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static void Hover(Form form, string button)
        {
            // OnMouseHover is protected, so it is called by reflection; it raises MouseHover,
            // which these forms act on.
            typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        protected static T Field<T>(Form form, string name)
        {
            // Reads a designer field by name, such as "lblfail". A wrong name makes GetField
            // return null and so throws a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        protected static string Text(Form form, string control)
        {
            return Field<Control>(form, control).Text;
        }

        // Says lines into a stand-in device's file and lets the forms handle what it heard.
        protected static void Say(string device, params string[] lines)
        {
            File.AppendAllText(device, string.Join("\n", lines) + "\n");
            // Waits longer for more lines: 125 lines give 1550 ms.
            Pump(300 + 10 * lines.Length);
        }

        protected static void Trained(string[] chars, params string[] commands)
        {
            File.WriteAllLines(CharFile, chars);
            File.WriteAllLines(VcFile, commands);
        }

        protected static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [DllImport("libX11")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")]
        static extern int XCloseDisplay(IntPtr display);

        // Gives the form the keyboard, as a window manager would, so that SendKeys reaches it.
        protected static List<Keys> Focus(Form form)
        {
            List<Keys> keys = new List<Keys>();
            // KeyPreview lets the form's KeyDown see keys even when a child control has focus.
            form.KeyPreview = true;
            form.KeyDown += (s, e) => keys.Add(e.KeyCode);
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, form.Handle, 0, IntPtr.Zero);
            XCloseDisplay(display);
            return keys;
        }

        // What SendKeys delivers here for each of these keys (Mono maps keys by its guess of the X keyboard layout).
        protected static Keys[] Delivered(List<Keys> keys, params string[] sent)
        {
            foreach (string k in sent)
                SendKeys.Send(k);
            Pump(100);
            Keys[] delivered = keys.ToArray();
            // Cleared so that later comparisons see only keys sent after this call.
            keys.Clear();
            return delivered;
        }

        protected string[] MouseEvents()
        {
            return File.ReadAllLines(Mouse);
        }

        protected static string Registered(string name)
        {
            // Gives null when nothing has yet created the key.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key))
                return k == null ? null : (string)k.GetValue(name);
        }

        protected static void Register(string name, string value)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key))
                k.SetValue(name, value);
        }
    }
}
