using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives a screen as its events would: reads its private controls, runs its private handlers,
    /// and runs the message loop while its async handlers finish.
    /// </summary>
    internal static class Screens
    {
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        public static void Call(Form form, string handler, object args = null) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { form, args ?? EventArgs.Empty });

        /// <summary>
        /// Types into the box as the user would: enters it, passes each key through its KeyPress, inserts
        /// at the caret what KeyPress lets through, and leaves it.
        /// </summary>
        public static void TypeKeys(Control box, string keys)
        {
            MethodInfo on(string name) => typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            on("OnEnter").Invoke(box, new object[] { EventArgs.Empty });
            foreach (char key in keys)
            {
                var e = new KeyPressEventArgs(key);
                on("OnKeyPress").Invoke(box, new object[] { e });
                if (!e.Handled) ((TextBox)box).SelectedText = key.ToString();
            }
            on("OnLeave").Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the message loop until the condition holds (the handlers are async).</summary>
        public static void Pump(Func<bool> until)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(15), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
