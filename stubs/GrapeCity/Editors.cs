// Stands in for the GrapeCity editor components (GrapeCity.Win.Editors), written from the suite's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GrapeCity.Win.Editors
{
    /// <summary>最大長の単位</summary>
    public enum LengthUnit { Char, Byte }

    /// <summary>画像（呼び出し側は別名の宣言だけ）</summary>
    public class Image
    {
    }

    /// <summary>コンボボックスの列</summary>
    public class ListColumn
    {
        public int Width { get; set; }
    }

    /// <summary>検証コンポーネント（呼び出し側はメンバーを使わない）</summary>
    public class GcCommonValidator : Component
    {
    }

    /// <summary>キーと、そのキーで実行するアクションの組</summary>
    public class ShortcutCollection
    {
        private readonly Keys[] keys;
        /// <summary>
        /// The targets array is stored here but never read, so an action always acts on the
        /// registered control. GrapeCity's GcShortcut uses the target given for each key as the
        /// object the action runs on.
        /// </summary>
        private readonly object[] targets;
        private readonly string[] actions;

        public ShortcutCollection(Keys[] keys, object[] targets, string[] actions)
        {
            this.keys = keys;
            this.targets = targets;
            this.actions = actions;
        }

        /// <summary>キーに割り当てたアクション名。なければ null。</summary>
        internal string FindAction(Keys key)
        {
            for (int i = 0; i < this.keys.Length; i++)
            {
                // Shift+Enter は LButton|MButton|Back|Shift とも書かれるが、値は Return|Shift と同じ
                if (this.keys[i] == key)
                {
                    return this.actions[i];
                }
            }
            return null;
        }
    }

    /// <summary>
    /// ショートカットキー。登録したコントロール（またはその子）にフォーカスがあるときのキー押下を
    /// 横取りし、NextControl / PreviousControl でフォーカスを移してキーを消費する。
    /// </summary>
    public class GcShortcut : Component, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private readonly Dictionary<Control, ShortcutCollection> shortcuts = new Dictionary<Control, ShortcutCollection>();
        private bool filtering;

        public GcShortcut(IContainer container)
        {
            container.Add(this);
        }

        public void SetShortcuts(Control control, ShortcutCollection shortcuts)
        {
            if (!this.shortcuts.ContainsKey(control))
            {
                // 破棄されたコントロールの登録は外す
                control.Disposed += (sender, e) => this.shortcuts.Remove(control);
            }
            this.shortcuts[control] = shortcuts;
            if (!this.filtering)
            {
                Application.AddMessageFilter(this);
                this.filtering = true;
            }
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN)
            {
                return false;
            }
            Keys key = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
            for (Control control = Control.FromChildHandle(m.HWnd); control != null; control = control.Parent)
            {
                ShortcutCollection collection;
                if (this.shortcuts.TryGetValue(control, out collection))
                {
                    string action = collection.FindAction(key);
                    return action != null && this.Execute(control, action);
                }
            }
            return false;
        }

        private bool Execute(Control control, string action)
        {
            bool forward;
            if (action == "NextControl")
            {
                forward = true;
            }
            else if (action == "PreviousControl")
            {
                forward = false;
            }
            else
            {
                // In this stub, any action other than NextControl or PreviousControl leaves the
                // key unhandled, so it reaches the control. GrapeCity's GcShortcut also runs its
                // other named actions.
                return false;
            }
            Form form = control.FindForm();
            if (form == null)
            {
                return false;
            }
            // 次へは登録コントロールの内側（ユーザーコントロールの子など）を飛ばしてから探す
            Control start = control;
            if (forward)
            {
                for (Control next = form.GetNextControl(start, true); next != null && control.Contains(next); next = form.GetNextControl(next, true))
                {
                    start = next;
                }
            }
            form.SelectNextControl(start, forward, true, true, true);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.filtering)
            {
                Application.RemoveMessageFilter(this);
                this.filtering = false;
                this.shortcuts.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
