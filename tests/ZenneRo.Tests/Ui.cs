using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenneRo.Tests
{
    // Runs FRM_Main on one UI thread for all tests; answers message boxes and file dialogs the
    // way a user would, and reaches the window's private members by reflection.
    public class Ui : IDisposable
    {
        static readonly Control Host = StartUiThread();
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public FRM_Main Form;
        public List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;   // button pressed on OKCancel boxes
        public string FilePath;                          // file chosen in the next file dialog
        System.Windows.Forms.Timer Watch;
        int Mark;

        static Control StartUiThread()
        {
            Control host = null;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                var h = host.Handle;
                ready.Set();
                Application.Run();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            return host;
        }

        public Ui()
        {
            Run(() =>
            {
                Form = new FRM_Main();
                Form.Show();
                Watch = new System.Windows.Forms.Timer { Interval = 50 };
                Watch.Tick += (s, e) => Answer_Dialogs();
                Watch.Start();
            });
        }

        public void Dispose()
        {
            Run(() => { Watch.Stop(); Form.Close(); Form.Dispose(); });
        }

        // Runs code on the UI thread and rethrows what it throws.
        public static void Run(Action a)
        {
            Exception ex = null;
            Host.Invoke((MethodInvoker)delegate { try { a(); } catch (Exception e) { ex = e; } });
            if (ex != null) throw new Exception("on the UI thread", ex);
        }

        public static T Run<T>(Func<T> f)
        {
            T r = default(T);
            Run(() => { r = f(); });
            return r;
        }

        void Answer_Dialogs()
        {
            foreach (System.Windows.Forms.Form f in new List<System.Windows.Forms.Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (FindDialog(f) != null)
                {
                    FileDialog d = FindDialog(f);
                    if (FilePath == null) { f.DialogResult = DialogResult.Cancel; continue; }
                    typeof(FileDialog).GetField("fileNames", Any).SetValue(d, new[] { FilePath });
                    // Mono's dialog turns a close that did not come through its own OK button
                    // into Cancel unless this flag is set, as that button sets it.
                    typeof(FileDialog).GetField("disable_form_closed_event", Any)?.SetValue(d, true);
                    FilePath = null;
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        FileDialog FindDialog(System.Windows.Forms.Form f)
        {
            foreach (string n in new[] { "OFD_File_Slt", "SFD_File_Save" })
            {
                var d = Get<FileDialog>(n);
                if (typeof(CommonDialog).GetField("form", Any).GetValue(d) == f) return d;
            }
            return null;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FRM_Main).GetField(name, Any).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(FRM_Main).GetField(name, Any).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return Run(() => typeof(FRM_Main).GetMethod(method, Any).Invoke(Form, args));
        }

        // Data classes' fields, e.g. Data("US_Data", "btPj_use").
        public T Data<T>(string data, string field)
        {
            object d = Get<object>(data);
            return (T)d.GetType().GetField(field).GetValue(d);
        }

        public void SetData(string data, string field, object value)
        {
            object d = Get<object>(data);
            d.GetType().GetField(field).SetValue(d, value);
        }

        // A click on the button, through its Click event as the user's click raises it.
        public void Click(string button)
        {
            Mark = Run(() => Messages.Count);
            Run(() => typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Button>(button), new object[] { EventArgs.Empty }));
        }

        // The user picks an entry of a list.
        public void Select(string combo, int index)
        {
            Mark = Run(() => Messages.Count);
            Run(() =>
            {
                ComboBox c = Get<ComboBox>(combo);
                c.SelectedIndex = index;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Any).Invoke(c, new object[] { EventArgs.Empty });
            });
        }

        // Lets the UI thread work until cond holds (message boxes are answered meanwhile).
        public bool WaitFor(Func<bool> cond, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Run(cond)) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        // Waits for the first message box since the last click or choice and returns its text.
        public string WaitMessage(int ms = 8000)
        {
            int n = Mark;
            Assert.True(WaitFor(() => Messages.Count > n, ms), "no message box was shown");
            return Run(() => Messages[n]);
        }
    }

    static class FormsExt
    {
        public static IEnumerable<System.Windows.Forms.Form> Cast(this FormCollection c)
        {
            foreach (System.Windows.Forms.Form f in c) yield return f;
        }
    }
}
