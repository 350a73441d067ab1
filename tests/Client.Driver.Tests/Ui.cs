using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Client.Driver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Driver.Tests
{
    /// <summary>
    /// Test helpers: sign in as the host does, pump the UI until a condition holds, and answer the
    /// message boxes a job shows (collecting their texts).
    /// </summary>
    public static class Ui
    {
        static Ui()
        {
            string port = Environment.GetEnvironmentVariable("DRIVER_PORT");
            if (!string.IsNullOrEmpty(port))
                Properties.Settings.Default.ServerAddress = "http://127.0.0.1:" + port;
        }

        public static DriverMain SignIn(string userId = "admin") => Program.Start(userId);

        public static void WaitFor(Func<bool> done, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs action; every message box it shows is answered with answer. Returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
