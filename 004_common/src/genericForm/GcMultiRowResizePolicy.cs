/*
 * Resize policy for GcMultiRow grids that scales the grid through its ZoomFactor instead of
 * resizing fonts or child controls. Initialize records each grid's first displayed cell position
 * in a dictionary keyed by the grid instance, and Terminate writes that position back and drops
 * the entry, so the scroll position survives the resize session; the restore only happens when
 * Terminate follows Initialize for the same grid.
 */
using GrapeCity.Win.MultiRow;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace genericForm
{
    /// <summary>
    /// マルチ行列用のリサイズポリシー
    /// </summary>
    public class GcMultiRowResizePolicy : GrapeCity.Win.Components.NoResizeFontResizePolicy
    {
        private static readonly NLog.Logger logger = common.CommonFunctions.CreateLogger();

        /// <summary>
        /// 各種情報の一時キャッシュ
        /// </summary>
        Dictionary<GcMultiRow, CellPosition> _firstDisplayCellPositionCache = new Dictionary<GcMultiRow, CellPosition>();
        /// <summary>
        /// ターゲットのオブジェクトの種類を表す型
        /// </summary>
        public override System.Type TargetType
        {
            get { return typeof(GcMultiRow); }
        }

        /// <summary>
        /// リサイズ機能が有効になったときの挙動を定義
        /// </summary>
        /// <param name="control"></param>
        public override void Initialize(System.Windows.Forms.Control control)
        {
            base.Initialize(control);
            GcMultiRow gcmr = control as GcMultiRow;

            if (gcmr == null)
            {
                return;
            }

            // An empty position is not cached, so Terminate then leaves the scroll position as it
            // is.
            if (!gcmr.FirstDisplayedCellPosition.IsEmpty)
            {
                _firstDisplayCellPositionCache[gcmr] = gcmr.FirstDisplayedCellPosition;
            }
        }

        /// <summary>
        /// リサイズ機能が無効になったときの挙動を定義
        /// </summary>
        /// <param name="control"></param>
        public override void Terminate(System.Windows.Forms.Control control)
        {
            base.Terminate(control);
            GcMultiRow gcmr = control as GcMultiRow;

            if (gcmr == null)
            {
                return;
            }

            if (_firstDisplayCellPositionCache.ContainsKey(gcmr))
            {
                try
                {
                    gcmr.FirstDisplayedCellPosition = _firstDisplayCellPositionCache[gcmr];
                }
                catch
                {
                    return;
                }
                finally
                {
                    // The entry is removed in finally, whether the restore succeeded or threw, so
                    // a later Initialize starts fresh; a failed restore is silently ignored by the
                    // catch.
                    _firstDisplayCellPositionCache.Remove(gcmr);
                }
            }
        }


        /// <summary>
        /// 子コントロールの列挙を返すメソッド
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public override IEnumerable<Control> GetChildren(System.Windows.Forms.Control control)
        {
            // This policy reports no child controls for the grid, so the grid is handled as a
            // single unit scaled by ResizeLayout.
            return new System.Windows.Forms.Control[0];
        }

        /// <summary>
        /// リサイズ時の挙動を定義
        /// </summary>
        /// <param name="control"></param>
        /// <param name="infos"></param>
        public override void ResizeLayout(Control control, GrapeCity.Win.Components.ResizeLayoutInfo infos)
        {
            GcMultiRow gcmr = control as GcMultiRow;
            if (gcmr != null)
            {
                try
                {
                    // Uses the smaller of the two axis factors, capped at 4: X 1.5 and Y 1.2 give
                    // 1.2; X 5 and Y 6 give 4.
                    gcmr.ZoomFactor = (float)Math.Min(4f, (float)Math.Min(infos.TargetFactorX, infos.TargetFactorY));
                }
                catch (Exception e)
                {
                    // A rejected zoom value is only logged at Trace level, and the base layout
                    // below still runs.
                    logger.Trace(e, e.Message);
                }
            }
            base.ResizeLayout(control, infos);
        }
    }
}
