using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyNote001;

namespace MyNote001.Tests
{
    /// <summary>
    /// Runs every piece of UI work on one STA thread, as the program's own message loop would.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { action(); Application.DoEvents(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                // A message box left open would block the UI thread; fail instead of hanging.
                if (!done.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("UI thread blocked");
            }
            if (error != null) throw new Exception("on the UI thread", error);
        }

        /// <summary>
        /// A new main window as Main makes it, shown so that Form1_Load runs; MyMacros is a
        /// singleton, so it is made anew for this window.
        /// </summary>
        public static Form1 NewForm1()
        {
            typeof(MyMacros).GetField("_singleton", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string menuItem)
        {
            Field<ToolStripMenuItem>(owner, menuItem).PerformClick();
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Key(Form1 form, Keys key)
        {
            typeof(Form1).GetMethod("Form1_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new KeyEventArgs(key) });
        }

        public static List<string> Watch(Form1 form)
        {
            List<string> watched = new List<string>();
            Field<MyMacros>(form, "mymacros").WatchMyMacrosEvent += s => watched.Add(s);
            return watched;
        }

        public static int[] Argb(Layer layer, int x, int y)
        {
            return layer.GetDotARGB(x, y);
        }
    }
}
