using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share process-wide state (current folder, the stand-in network variable, PersistentUIObjects),
// so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldaTor.Tests
{
    static class Repo
    {
        /// <summary>
        /// The repository: the test output folder's ancestor that holds Directory.Build.props.
        /// </summary>
        public static readonly string Root = find();

        static string find()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Directory.Build.props")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>
        /// A copy of the stand-in computers (stubs/network) with their share folders, for a test to change.
        /// </summary>
        public static void CopyNetwork(string to)
        {
            copy(Path.Combine(Root, "stubs", "network"), to);
        }

        static void copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }

    /// <summary>
    /// What the tests do to the program's forms: read a field, run a handler as its control's event
    /// does, show a control on a form and wait for the work the forms hand to other threads.
    /// </summary>
    static class UI
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string handler, params object[] args)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        // A click: the handler its designer wires to the control.
        public static void Click(object owner, string handler, object sender = null)
        {
            Call(owner, handler, sender, EventArgs.Empty);
        }

        public static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>The control on a shown form (its Load runs).</summary>
        public static T Shown<T>(T control) where T : Control
        {
            Form form = new Form { Width = 1600, Height = 900 };
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        // Pumps the UI thread (the forms update through worker threads and Invoke) until done holds.
        // It sleeps between checks: under Mono, each garbage collection restarts the timeout of a
        // Ping waiting on another thread, so a busy wait keeps that ping from ever timing out.
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
