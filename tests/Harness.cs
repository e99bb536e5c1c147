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

        /// <summary>A designer field of the form (controls are private, as the designer makes them).</summary>
        protected static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
