/*
 * Drives a Form1 without a message loop of its own. Get and Set reach private fields by name, Call
 * and Click invoke private handlers, and Pump drains the Windows Forms queue between steps.
 * Dialogs answers modal forms from a timer, because ShowDialog blocks the calling code until the
 * dialog closes. Opened detects what was handed to the desktop opener by watching a log file under
 * HOME. Every Start is expected to be matched by Stop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cyvanor;

namespace Cyvanor.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (without its message loop) against the stand-in
    /// server that tests/run.sh starts, and reaches Form1's controls and handlers as the user would.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// The port comes from STUB_PORT, defaulting to 8765; Open uses it and Closed the next
        /// port, e.g. 8765 and 8766.
        /// </summary>
        static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("STUB_PORT") ?? "8765");
        public static readonly string Open = "http://127.0.0.1:" + Port + "/";
        public static readonly string Closed = "http://127.0.0.1:" + (Port + 1) + "/";
        /// <summary>
        /// Includes NonPublic with both Instance and Static, so private designer fields and
        /// handlers are found.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Writes the stand-in's credentials where Setup saves them, then starts the program.</summary>
        public static Form1 Start(string host = null, bool setup = true)
        {
            host = host ?? Open;
            // Both endpoints are set in the environment before Install runs and before the form is
            // constructed.
            Environment.SetEnvironmentVariable("ALLY_URL", host + "v1/");
            Environment.SetEnvironmentVariable("TIINGO_URL", host);
            Program.Install();
            if (setup)
            {
                // With setup false the key files are left as they are, so a test can start a form
                // against missing or altered keys.
                File.WriteAllLines(Form1.PathData() + "MyAllyApiKeys.txt", new[] { "CYVANORTESTCONSUMERKEY", "CYVANORTESTCONSUMERSECRET", "CYVANORTESTOAUTHTOKEN", "CYVANORTESTOAUTHSECRET", "38001234" });
                File.WriteAllText(Form1.PathData() + "MyTiingoApiKey.txt", "0123456789abcdef0123456789abcdef01234567\n");
            }
            Form1 f = null;
            // Construction and Show run inside Dialogs, so any modal prompt raised at startup is
            // closed with OK instead of blocking; the 500 ms pump lets load-time events run.
            Dialogs(d => Close(d), () => { f = new Form1(); f.Show(); Pump(500); });
            return f;
        }

        /// <summary>Closes the program without the exit question.</summary>
        public static void Stop(Form1 f)
        {
            // CreateDelegate builds a delegate equal to the subscribed one (same target and
            // method), so -= really removes it and Close skips the exit question.
            f.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), f, "Form1_FormClosing");
            // TradeEngineRun is cleared before the form closes.
            Set(f, "TradeEngineRun", false);
            f.Close();
            f.Dispose();
            Pump(50);
        }

        /// <summary>
        /// Always runs DoEvents at least once, even for ms 0, and sleeps 5 ms between passes.
        /// </summary>
        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (sw.ElapsedMilliseconds < ms);
        }

        /// <summary>Runs act; each modal dialog that opens meanwhile is handed to answer, its texts recorded.</summary>
        public static List<string> Dialogs(Action<Form> answer, Action act)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            // A Forms Timer ticks through the message loop that ShowDialog runs while act is
            // blocked, which is how open dialogs are seen at all.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Non-modal forms such as Form1 are skipped, and done keeps a dialog still
                    // open on a later tick from being recorded or answered twice.
                    if (!d.Modal || done.Contains(d)) continue;
                    done.Add(d);
                    // The record is the caption, then all non-empty control texts, then every
                    // string field of the dialog's type, so text held only in fields can be
                    // asserted too.
                    seen.Add(d.Text + ": " + string.Join(" ", Texts(d)) + " " + string.Join(" ", d.GetType().GetFields(All).Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(d))));
                    answer(d);
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        public static void Close(Form d, DialogResult r = DialogResult.OK)
        {
            // Setting DialogResult before closing makes ShowDialog return that value; the default
            // is OK.
            d.DialogResult = r;
            d.Close();
        }

        /// <summary>
        /// Walks the control tree depth first, yielding a parent's text before its children's and
        /// skipping empty texts.
        /// </summary>
        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x.Text != "") yield return x.Text;
                foreach (string s in Texts(x)) yield return s;
            }
        }

        public static T Get<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails with a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object v)
        {
            o.GetType().GetField(name, All).SetValue(o, v);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Matches by name and argument count only; among overloads with the same count, the
            // first one reflection lists is used.
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Runs act; returns the target it handed to the desktop's opener (the recording xdg-open of tests/run.sh), or null.</summary>
        public static string Opened(Action act)
        {
            string file = Environment.GetEnvironmentVariable("HOME") + "/opened.txt";
            // Lines already in the log are counted first, so only entries written by act are
            // returned.
            int before = File.Exists(file) ? File.ReadAllLines(file).Length : 0;
            act();
            // Polls up to 100 times with 50 ms pumps (about 5 s) for a new line; if none appears
            // the result is null, which tests use to assert that nothing was opened.
            for (int i = 0; i < 100 && (!File.Exists(file) || File.ReadAllLines(file).Length == before); i++)
                Pump(50);
            return File.Exists(file) ? File.ReadAllLines(file).Skip(before).FirstOrDefault() : null;
        }

        /// <summary>Calls an event handler as a click would.</summary>
        public static void Click(object o, string handler)
        {
            // Passes a null sender and EventArgs.Empty.
            Call(o, handler, null, EventArgs.Empty);
        }
    }
}
