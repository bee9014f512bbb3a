/*
 * Scales GcMultiRow grids as a whole by setting their zoom factor, rather than resizing their
 * inner controls one by one. Initialize stores a grid's first displayed cell position in a
 * dictionary keyed by grid, and Terminate writes it back and removes the entry. The dictionary is
 * held per policy instance, so one policy can track several grids at once.
 */
using GrapeCity.Win.Components;
using GrapeCity.Win.MultiRow;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using common;

namespace genericForm {
    public class GcMultiRowResizePolicy : NoResizeFontResizePolicy {
        private Dictionary<GcMultiRow, CellPosition> _firstDisplayCellPositionCache
            = new Dictionary<GcMultiRow, CellPosition>();
        private static readonly Logger logger = CommonFunctions.CreateLogger();

        public override Type TargetType {
            get { return typeof(GcMultiRow); }
        }

        public override void Initialize(Control control) {
            base.Initialize(control);

            if (!(control is GcMultiRow multiRow)) return;

            // An empty position is not stored, so Terminate leaves such a grid's scroll position
            // alone.
            if (!multiRow.FirstDisplayedCellPosition.IsEmpty) {
                this._firstDisplayCellPositionCache[multiRow] = multiRow.FirstDisplayedCellPosition;
            }
        }

        public override void Terminate(Control control) {
            base.Terminate(control);

            if (!(control is GcMultiRow multiRow)) return;

            if (this._firstDisplayCellPositionCache.ContainsKey(multiRow)) {
                try {
                    // Any exception from restoring is swallowed, and the finally block removes the
                    // entry either way, so a stale position is never applied by a later Terminate.
                    multiRow.FirstDisplayedCellPosition = this._firstDisplayCellPositionCache[multiRow];
                }
                catch {
                }
                finally {
                    //有効でないセル位置がセットされないように削除
                    this._firstDisplayCellPositionCache.Remove(multiRow);
                }
            }
        }

        public override IEnumerable<Control> GetChildren(Control control) {
            // No child controls of the grid are passed on for resizing; the grid scales only
            // through its zoom factor.
            return new Control[0];
        }

        public override void ResizeLayout(Control control, ResizeLayoutInfo infos) {
            if (control is GcMultiRow multiRow) {
                try {
                    // Takes the smaller axis factor so the grid scales evenly and fits both ways,
                    // capped at 4; for example X 1.5 and Y 1.2 give 1.2, and X 5 and Y 6 give 4.
                    multiRow.ZoomFactor = Math.Min(4, Math.Min(infos.TargetFactorX, infos.TargetFactorY));
                }
                catch (Exception ex) {
                    //uiにとっては安全処理なので、とくに処理はしない
                    logger.Trace(ex, ex.Message);
                }
            }

            //FontResizePolicy基底クラスの縮小処理で使われる可能性がある
            base.ResizeLayout(control, infos);
        }
    }
}
