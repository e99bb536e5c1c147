using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Server.ZLGL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZLGL.XC.Tests
{
    /// <summary>
    /// Runs the client's forms on one UI thread against the server stand-in hosted in this process on a free
    /// loopback port, with a fresh copy of the seeded database for each test, and answers every modal box.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static string pristine;
        protected static readonly List<string> Shown = new List<string>();
        static readonly Queue<Func<Form, DialogResult>> answers = new Queue<Func<Form, DialogResult>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        readonly List<Form> opened = new List<Form>();
        protected readonly string Database;

        static FormTest()
        {
            pristine = Path.Combine(Path.GetTempPath(), "zlgl-test-" + Guid.NewGuid().ToString("N") + ".db");
            ServerHost.CreateDatabase(pristine);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(pristine);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ServerHost.Start(port);
            foreach (string service in new[] { "ZlOperation", "ZlOperation_XC" })
                ClientCommon._RemotingHelp.ServiceUrls[service] = "tcp://127.0.0.1:" + port + "/" + service;
            Thread ui = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        protected FormTest()
        {
            Database = Path.Combine(Path.GetTempPath(), "zlgl-test-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(pristine, Database);
            ServerHost.DbPath = Database;
            Ui(() => { Shown.Clear(); answers.Clear(); });
        }

        public void Dispose()
        {
            Ui(() => { foreach (Form f in opened) f.Dispose(); });
            File.Delete(Database);
        }

        /// <summary>Runs the test's steps on the UI thread.</summary>
        protected static void Ui(Action steps)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { steps(); } catch (Exception ex) { failure = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>The next modal box is answered with this button (its text is kept in Shown).</summary>
        protected static void Answer(DialogResult result) { answers.Enqueue(f => result); }

        /// <summary>The next modal form is handed to this handler, which works it and returns how it closes.</summary>
        protected static void Answer(Func<Form, DialogResult> handler) { answers.Enqueue(handler); }

        static void AnswerDialogs()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (Form f in forms)
            {
                if (!f.Modal || handled.Contains(f) || !f.Visible) continue;
                handled.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = answers.Count > 0 ? answers.Dequeue()(f) : DialogResult.OK;
            }
        }

        protected T Open<T>() where T : Form, new()
        {
            T form = new T();
            opened.Add(form);
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Lets the form handle what is waiting in its message queue.</summary>
        protected static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Clicks the toolbar button of that key, as shown on the form.</summary>
        protected static void Click(Control parent, string key)
        {
            ToolStrip strip = FindStrip(parent, key);
            if (strip == null) throw new InvalidOperationException("no toolbar button " + key);
            strip.Items[key].PerformClick();
            Pump();
        }

        /// <summary>The toolbar that shows the button of that key.</summary>
        protected static ToolStrip FindStrip(Control parent, string key)
        {
            foreach (Control c in parent.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                if (strip == null || !strip.Items.ContainsKey(key)) strip = FindStrip(c, key);
                if (strip != null) return strip;
            }
            return null;
        }

        /// <summary>The designer hides and disables some tools (rights are granted outside this client): show one.</summary>
        protected static void Grant(Form form, string key)
        {
            Infragistics.Win.UltraWinToolbars.SharedProps props = Get<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(form, "ultraToolbarsManager1").Tools[key].SharedProps;
            props.Enabled = true;
            props.Visible = true;
            Pump();
        }

        /// <summary>The designer hides, disables and collapses some panels (shown outside this client): show them.</summary>
        protected static void Reveal(Form form, params string[] names)
        {
            foreach (string name in names)
            {
                Infragistics.Win.Misc.UltraExpandableGroupBox box = Get<Infragistics.Win.Misc.UltraExpandableGroupBox>(form, name);
                box.Visible = true;
                box.Enabled = true;
                box.Expanded = true;
            }
            Pump();
        }

        /// <summary>Calls the server stand-in as the client does.</summary>
        protected static object Server(string className, string method, params object[] args)
        {
            string err = "";
            object result = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_XC", className, method, args, ref err);
            Assert.Equal("", err);
            return result;
        }

        /// <summary>A designer field of the form (controls are private, as the designer makes them).</summary>
        protected static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
