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
