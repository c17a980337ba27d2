using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LiteDB;
using NCServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCServer.Tests
{
    /// <summary>
    /// Starts Form1 beside the test exe, reaches its private parts and answers its dialogs
    /// </summary>
    static class Helpers
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Removes the database and settings so that the next start is a first start
        /// </summary>
        public static void Clean()
        {
            foreach (var f in new[] { "ncdata.db", "ncdata-log.db", "settings.txt" })
                File.Delete(Path.Combine(Dir, f));
        }

        public static Form1 Start()
        {
            var f = new Form1();
            Assert.Empty(Dialog(() => { f.Show(); Application.DoEvents(); }, d => d.Close()));
            return f;
        }

        /// <summary>
        /// Stops the timer and disposes the form without the exit prompt
        /// </summary>
        public static void Stop(Form1 f)
        {
            Get<Timer>(f, "timer1").Stop();
            f.Dispose();
        }

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        public static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

        /// <summary>
        /// Runs a handler of Form1 and lets act answer, once each, the modal dialogs it opens. Returns them.
        /// </summary>
        public static List<Form> Dialog(Action open, Action<Form> act)
        {
            var dialogs = new List<Form>();
            Exception error = null;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var d = Application.OpenForms.Cast<Form>().LastOrDefault(x => !(x is Form1) && x.Visible);
                if (d == null || dialogs.Contains(d)) return;
                dialogs.Add(d);
                try { act(d); }
                catch (Exception ex) { error = ex; d.Close(); }
            };
            t.Start();
            open();
            t.Stop();
            if (error != null) throw error;
            return dialogs;
        }

        public static void Press(Form d, string text) =>
            d.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

        public static LiteDatabase Db(Form1 f) => new LiteDatabase(f.conn);
    }
}
