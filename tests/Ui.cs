using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WIS.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread (Mono's Windows Forms wants one), answers the
    /// modal dialogs that the forms open, and gives each test its own store file.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        // Under Mono, making a web service proxy lets System.Web install its own configuration system;
        // outside the default AppDomain (as in this runner) appSettings then read empty, so each test
        // starts with the client configuration read here.
        static readonly FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        static readonly object clientConfig;

        static Ui()
        {
            if (System.Configuration.ConfigurationManager.AppSettings != null && configSystem != null) clientConfig = configSystem.GetValue(null);
            Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>Runs the body on the UI thread with a fresh store and the App.config session.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                queue.Add(() =>
                {
                    try
                    {
                        Environment.SetEnvironmentVariable("WIS_DATA", Path.Combine(Path.GetTempPath(), "wis-test-" + Guid.NewGuid().ToString("N") + ".xml"));
                        if (clientConfig != null) configSystem.SetValue(null, clientConfig);
                        WIS_ON_PadisPubForms.Program.Login();
                        Messages.Clear();
                        body();
                    }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
                        string data = Environment.GetEnvironmentVariable("WIS_DATA");
                        if (Directory.Exists(data)) Directory.Delete(data);   // left by BreakStore
                        File.Delete(data);
                        File.Delete(data + ".bak");
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
        }

        /// <summary>Every dialog text answered so far in this test ("title|message").</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Answers the modal dialogs that open while action runs, in order: a DialogResult answers a
        /// message box, a Func&lt;Form, DialogResult&gt; handles a dialog form. Dialogs beyond the
        /// script are answered OK. Returns the texts seen.
        /// </summary>
        public static List<string> Answer(Action action, params object[] script)
        {
            Queue<object> steps = new Queue<object>(script);
            HashSet<Form> handled = new HashSet<Form>();
            int start = Messages.Count;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 30;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in OpenForms())
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                    handled.Add(f);
                    object step = steps.Count > 0 ? steps.Dequeue() : (object)DialogResult.OK;
                    Messages.Add(f.Text + "|" + MessageOf(f));
                    Func<Form, DialogResult> handler = step as Func<Form, DialogResult>;
                    DialogResult r = handler != null ? handler(f) : (DialogResult)step;
                    if (!f.IsDisposed) f.DialogResult = r;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return Messages.GetRange(start, Messages.Count - start);
        }

        /// <summary>The text of a message box (Mono keeps it in a private field of its form).</summary>
        public static string MessageOf(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? "" : (string)fi.GetValue(f);
        }

        /// <summary>The form's private or public field of that name.</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>Calls the form's private handler or method of that name.</summary>
        public static object Call(object form, string name, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return m.Invoke(form, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Makes the store fail as a server that cannot be reached does (a folder stands in
        /// place of its file) until the returned action puts it back.</summary>
        public static Action BreakStore()
        {
            string f = Environment.GetEnvironmentVariable("WIS_DATA");
            File.Move(f, f + ".bak");
            Directory.CreateDirectory(f);
            return () => { Directory.Delete(f); File.Move(f + ".bak", f); };
        }

        /// <summary>The store as saved now.</summary>
        public static DataSet Store()
        {
            DataSet ds = new DataSet();
            string f = Environment.GetEnvironmentVariable("WIS_DATA");
            if (File.Exists(f)) ds.ReadXml(f, XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
