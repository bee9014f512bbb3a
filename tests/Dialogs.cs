using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, the suite's message form, file dialogs) that a
    /// screen opens while a test drives it, and keeps the texts they showed.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs <paramref name="action"/> on this thread; each modal window opened meanwhile is
        /// closed with <paramref name="reply"/> (a file dialog takes <paramref name="fileName"/> first).
        /// Returns the texts shown, in order.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult reply = DialogResult.OK, string fileName = null)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    shown.Add(TextOf(form));
                    // A file dialog (Mono's own form): its name box takes the file name, then its Save/Open button.
                    var dialog = Field(form, "owner") as FileDialog;
                    if (fileName != null && dialog != null)
                    {
                        ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                        ((Button)Field(dialog, "openSaveButton")).PerformClick();
                        continue;
                    }
                    form.DialogResult = reply;
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        private static object Field(object owner, string name) =>
            owner.GetType().BaseType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(owner)
            ?? owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(owner);

        /// <summary>The message of a message box, or every label and text box text of a form.</summary>
        private static string TextOf(Form form)
        {
            if (Field(form, "msgbox_text") is string message) return message;
            return string.Join("\n", All(form).Where(c => c is Label || c is TextBoxBase).Select(c => c.Text).Where(t => t != ""));
        }

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
