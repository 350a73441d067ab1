using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Client.Driver;
using NPOI.HSSF.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Driver.Tests
{
    /// <summary>
    /// Test helpers: sign in as the host does, pump the UI until a condition holds, answer the
    /// message boxes a job shows (collecting their texts), and reach the forms' private controls.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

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

        /// <summary>Runs run with the server out of reach; returns the message texts it showed.</summary>
        public static List<string> Offline(Func<List<string>> run)
        {
            string server = Properties.Settings.Default.ServerAddress;
            Properties.Settings.Default.ServerAddress = "http://127.0.0.1:1";
            try { return run(); }
            finally { Properties.Settings.Default.ServerAddress = server; }
        }

        /// <summary>Runs action; every message box it shows is answered with answer. Returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            Ticking(action, () =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                    texts.Add(Field<string>(form, "msgbox_text"));
                    form.DialogResult = answer;
                }
            });
            return texts;
        }

        /// <summary>Clicks button of o, answering every message box it shows with answer. Returns their texts.</summary>
        public static List<string> Answer(object o, string button, DialogResult answer = DialogResult.OK) => Answer(() => Click(o, button), answer);

        /// <summary>Runs action while tick runs every 100 ms (to work the windows the action shows).</summary>
        public static void Ticking(Action action, Action tick)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => tick();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>The field name of o (private too, declared on its type or a base type).</summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Field<T>(object o, string name) => (T)Field(o, name);
        public static string Text(object o, string control) => Field<Control>(o, control).Text;
        public static void Set(object o, string control, string text) => Field<Control>(o, control).Text = text;
        public static void Click(object o, string button) => Field<Button>(o, button).PerformClick();

        /// <summary>Raises event on of c as the control itself does (calls its protected OnX method).</summary>
        public static void Raise(Control c, string on, EventArgs e = null) => c.GetType().GetMethod(on, All).Invoke(c, new object[] { e ?? EventArgs.Empty });

        /// <summary>Picks value in combo of o as a user does (SelectionChangeCommitted follows).</summary>
        public static void Pick(object o, string combo, string value)
        {
            ComboBox c = Field<ComboBox>(o, combo);
            c.SelectedValue = value;
            Raise(c, "OnSelectionChangeCommitted");
        }

        /// <summary>Clicks button of o and waits until it is enabled again (its worker has ended) or o is closed;
        /// every message box is answered with answer. Returns their texts.</summary>
        public static List<string> Run(object o, string button, DialogResult answer = DialogResult.OK) => Answer(() => ClickAndWait(o, button), answer);

        /// <summary>Runs button of o as Run does, answering the file dialog held in field dialog of o with file.</summary>
        public static List<string> FileAs(object o, string dialog, string file, string button)
        {
            FileDialog dlg = Field<FileDialog>(o, dialog);
            return Answer(() => Ticking(() => ClickAndWait(o, button), () => FileAs(dlg, file)));
        }

        /// <summary>If the file dialog dlg is shown, answers it with file; true if it was.</summary>
        public static bool FileAs(FileDialog dlg, string file)
        {
            if (!(Field(dlg, "form") is Form form) || !form.Visible) return false;
            Field<ComboBox>(dlg, "fileNameComboBox").Text = file;
            Click(dlg, "openSaveButton");
            return true;
        }

        static void ClickAndWait(object o, string button)
        {
            Click(o, button);
            WaitFor(() => (o as Control)?.IsDisposed == true || Field<Button>(o, button).Enabled);
        }

        /// <summary>Runs open; while the first new form T (of type name, if given) it shows is up, act works it, then
        /// it is closed. Fails if none was shown or act failed.</summary>
        public static void Dialog<T>(Action open, Action<T> act, string name = null) where T : Form
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            T seen = null;
            Exception error = null;
            Ticking(open, () =>
            {
                T dlg = seen != null ? null : Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f) && (name == null || f.GetType().Name == name));
                if (dlg == null) return;
                seen = dlg;
                try { act(dlg); } catch (Exception ex) { error = ex; }
                if (!dlg.IsDisposed) dlg.Close();
            });
            if (error != null) throw new InvalidOperationException((name ?? typeof(T).Name) + ": " + error.Message, error);
            Assert.True(seen != null, (name ?? typeof(T).Name) + " not shown");
        }

        /// <summary>Clicks button of o; the dialog T it opens is worked by act, then closed (see Dialog).</summary>
        public static void Dialog<T>(object o, string button, Action<T> act) where T : Form => Dialog(() => Click(o, button), act);

        /// <summary>Hosts main in a shown form as the host does and shows its tab page index (or else the first that
        /// holds a T); returns the page's control.</summary>
        public static T Tab<T>(DriverMain main, int index = -1) where T : Control
        {
            var host = new Form { Size = new System.Drawing.Size(1100, 700) };
            main.Dock = DockStyle.Fill;
            host.Controls.Add(main);
            host.Show();
            main.InitMng();
            main.BindSearch();
            TabControl tab = Field<TabControl>(main, "tabMain");
            tab.SelectedTab = index >= 0 ? tab.TabPages[index] : tab.TabPages.Cast<TabPage>().First(p => p.Controls[0] is T);
            return (T)tab.SelectedTab.Controls[0];
        }

        /// <summary>The cells of the first sheet of an .xls file as text, row by row.</summary>
        public static List<string[]> ReadXls(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r))
                    .Select(row => Enumerable.Range(0, row.LastCellNum).Select(c => row.GetCell(c)?.ToString() ?? "").ToArray()).ToList();
            }
        }

        /// <summary>The lines of a .csv file the client wrote (euc-kr).</summary>
        public static string[] ReadCsv(string file) => File.ReadAllLines(file, Encoding.GetEncoding("euc-kr"));
    }
}
