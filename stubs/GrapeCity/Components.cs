// Stands in for the GrapeCity resize component (GrapeCity.Win.Components), written from the suite's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.Components
{
    /// <summary>拡大縮小の補間方法（保持のみ）</summary>
    public enum SmoothScalingType { Standard }

    /// <summary>リサイズ時の倍率（現在のサイズ／開始時のサイズ）</summary>
    public class ResizeLayoutInfo
    {
        public ResizeLayoutInfo(float targetFactorX, float targetFactorY)
        {
            this.TargetFactorX = targetFactorX;
            this.TargetFactorY = targetFactorY;
        }

        public float TargetFactorX { get; }
        public float TargetFactorY { get; }

        /// <summary>横の倍率で幅を換算する</summary>
        public int ScaleX(int value)
        {
            return (int)Math.Round(value * this.TargetFactorX);
        }
    }

    /// <summary>コントロールごとのリサイズ情報</summary>
    public class GcResizeEventArgs : EventArgs
    {
        public GcResizeEventArgs(Control control, ResizeLayoutInfo resizeLayoutInfo)
        {
            this.Control = control;
            this.ResizeLayoutInfo = resizeLayoutInfo;
        }

        public Control Control { get; }
        public ResizeLayoutInfo ResizeLayoutInfo { get; }
    }

    /// <summary>リサイズポリシーの基底</summary>
    public abstract class ResizePolicy
    {
        /// <summary>対象のコントロールの型</summary>
        public virtual Type TargetType
        {
            get { return typeof(Control); }
        }

        /// <summary>リサイズ開始時</summary>
        public virtual void Initialize(Control control)
        {
        }

        /// <summary>リサイズ終了時</summary>
        public virtual void Terminate(Control control)
        {
        }

        /// <summary>続けてリサイズする子コントロール</summary>
        public virtual IEnumerable<Control> GetChildren(Control control)
        {
            return control.Controls.Cast<Control>();
        }

        /// <summary>リサイズ時</summary>
        public virtual void ResizeLayout(Control control, ResizeLayoutInfo infos)
        {
        }
    }

    /// <summary>フォントを拡大縮小しないポリシー</summary>
    public class NoResizeFontResizePolicy : ResizePolicy
    {
    }

    /// <summary>登録されたリサイズポリシー</summary>
    public class ResizePolicyCollection : List<ResizePolicy>
    {
    }

    /// <summary>
    /// フォームのサイズ変更に合わせて、登録されたポリシーの対象コントロールに倍率を渡す。
    /// それ以外のコントロールの拡大縮小は行わない。
    /// </summary>
    public class GcResize : Component, ISupportInitialize
    {
        private Control target;
        private Size initialSize;
        private bool started;
        private readonly Dictionary<Control, ResizePolicy> managed = new Dictionary<Control, ResizePolicy>();

        public GcResize(IContainer container)
        {
            container.Add(this);
        }

        public ResizePolicyCollection ResizePolicies { get; } = new ResizePolicyCollection();

        public Form ParentForm { get; set; }
        public bool RenderScale { get; set; }
        public SmoothScalingType SmoothScaling { get; set; }

        /// <summary>サイズ変更を監視するコントロール（フォーム）</summary>
        public Control Target
        {
            get { return this.target; }
            set
            {
                this.Unhook();
                this.target = value;
                if (value == null)
                {
                    return;
                }
                // フォームは表示直前（Load）、それ以外はハンドル作成時のサイズを基準にする
                if (value is Form form)
                {
                    form.Load += this.Target_Start;
                }
                else
                {
                    value.HandleCreated += this.Target_Start;
                }
                value.Resize += this.Target_Resize;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Target_Start(object sender, EventArgs e)
        {
            if (this.started)
            {
                return;
            }
            this.initialSize = this.target.ClientSize;
            this.started = this.initialSize.Width > 0 && this.initialSize.Height > 0;
            if (this.started)
            {
                this.Collect(this.target);
            }
        }

        /// <summary>
        /// Unlike GrapeCity's GcResize, which scales the controls on the form itself, this stub
        /// only passes the ratio of the current client size to the client size at start to the
        /// registered policies. Controls that no policy matches keep their size, position and font.
        /// </summary>
        private void Target_Resize(object sender, EventArgs e)
        {
            Size size = this.target.ClientSize;
            if (!this.started || size.Width == 0 || size.Height == 0)
            {
                return;
            }
            // 後から追加されたコントロールもここで開始する
            this.Collect(this.target);
            var info = new ResizeLayoutInfo((float)size.Width / this.initialSize.Width, (float)size.Height / this.initialSize.Height);
            foreach (var pair in this.managed.ToList())
            {
                pair.Value.ResizeLayout(pair.Key, info);
            }
        }

        /// <summary>ポリシーの対象を探して開始する。子はポリシーの GetChildren に従って辿る。</summary>
        private void Collect(Control control)
        {
            ResizePolicy policy = this.ResizePolicies.FirstOrDefault(p => p.TargetType.IsInstanceOfType(control));
            if (policy == null)
            {
                foreach (Control child in control.Controls)
                {
                    this.Collect(child);
                }
                return;
            }
            if (!this.managed.ContainsKey(control))
            {
                this.managed[control] = policy;
                policy.Initialize(control);
            }
            foreach (Control child in policy.GetChildren(control))
            {
                this.Collect(child);
            }
        }

        private void Unhook()
        {
            if (this.target == null)
            {
                return;
            }
            if (this.target is Form form)
            {
                form.Load -= this.Target_Start;
            }
            else
            {
                this.target.HandleCreated -= this.Target_Start;
            }
            this.target.Resize -= this.Target_Resize;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var pair in this.managed)
                {
                    pair.Value.Terminate(pair.Key);
                }
                this.managed.Clear();
                this.Unhook();
                this.target = null;
            }
            base.Dispose(disposing);
        }
    }
}
