/*
 * Builds GcMultiRow layouts at run time by cloning designer-made cells and moving the copies.
 * SetMainTemplate gives each day of the month a header cell and six amount cells.
 * SetDetailTemplate stacks five cells per advance item and per deposit item, followed by the
 * difference cells. Each call starts from a fresh designer template, so earlier calls leave no
 * cells behind. It ends by assigning that template to the grid held by the instance. Clones are
 * named by base cell name plus a number.
 */
using customerDepositManagement.model;
using GrapeCity.Win.MultiRow;
using NLog;
using System.Collections.Generic;
using System.Drawing;

namespace customerDepositManagement.func
{
    class MrowManagementListFunctions
    {
        static readonly Logger logger = common.CommonFunctions.CreateLogger();

        /// <summary>
        /// The grid whose Template each Set method replaces. It is fixed when the instance is
        /// created.
        /// </summary>
        private GrapeCity.Win.MultiRow.GcMultiRow multiRow;

        internal MrowManagementListFunctions(GrapeCity.Win.MultiRow.GcMultiRow target)
        {
            multiRow = target;
        }

        /// <summary>
        /// メイン：マルチロー：テンプレート設定
        /// </summary>
        internal void SetMainTemplate(int year, int month)
        {
            multiRow.RestoreValue = true;

            Template mainTemp = new view.MrowManagementList();

            //ヘッダ列オフセット
            int offset = 0;

            //日数
            int day = System.DateTime.DaysInMonth(year, month);

            //セルの幅を取得
            int width = mainTemp.Row.Cells["mrowrAdvanceReceived"].Width;
            //行百の描画 Xポイントを取得
            int defaultLeft = mainTemp.Row.Cells["mrowrAdvanceReceived"].Left;
            //列ヘッダの描画 Xポイントを取得
            int defaultHeaderLeft = 0;

            // 日付トータル0でセルを作成
            for (int i = 0; i < day; i++)
            {
                //require add マルチローの行 前受金入金額
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrAdvanceReceived", i));
                //require add マルチローの行 預金入金額
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrDepositReceived", i));
                //require add マルチローの行 合計入金欄
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrTotalReceived", i));
                //require add マルチローの行 前受金出金額
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrAdvancePaid", i));
                //require add マルチローの行 預金出金額
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrDepositPaid", i));
                //require add マルチローの行 合計出金額
                mainTemp.Row.Cells.Add(CloneMainCell(mainTemp, "mrowrTotalPaid", i));

                //セルの幅
                defaultHeaderLeft = width;
                //セルの描画開始Xポイント（X座標）位置
                offset = i;

                //コピーした列タイトルのセルを作成　 
                ColumnHeaderCell cloneHeaderCell = (ColumnHeaderCell)mainTemp.ColumnHeaders[0].Cells["mrowcDay"].Clone();
                // Day index i counts from 0, and the header shows the 1-based day: i = 4 gives
                // mrowcDay5 labelled 5日. The loop runs DaysInMonth times, giving 28 to 31 headers.
                cloneHeaderCell.Name = "mrowcDay" + (i + 1);
                // Headers step by the advance-received width from that cell's Left, not from the
                // header prototype's position. As a result, day i's header starts where that day's
                // advance-received clone starts.
                cloneHeaderCell.Location = new Point(defaultLeft + width * i, cloneHeaderCell.Top);
                cloneHeaderCell.Value = (i + 1).ToString() + "日";
                cloneHeaderCell.Visible = true;
                //デフォルトの列タイトルにコピーしたセルを追加
                mainTemp.ColumnHeaders[0].Cells.Add(cloneHeaderCell);
            }

            // After the loop, offset is day - 1 and defaultHeaderLeft is the cell width. A 31-day
            // month with 80-pixel cells therefore adds 80 * 30 = 2400 to the template width.
            mainTemp.Width += (defaultHeaderLeft * offset);
            multiRow.Template = mainTemp;
        }

        /// <summary>
        /// メイン：マルチロー：セル複製
        /// </summary>
        private TextBoxCell CloneMainCell(Template temp, string cell, int index, bool visible = true)
        {
            //セルの描画開始Xポイント（X座標）位置
            var left = temp.Row.Cells[cell].Left;
            //セルの描画開始Yポイント（Y座標）位置
            var top = temp.Row.Cells[cell].Top;

            //列タイトルをコピー
            TextBoxCell tb = (TextBoxCell)temp.Row.Cells[cell].Clone();
            // The copy starts blank so design-time text from the prototype is not repeated for
            // every day.
            tb.Value = "";
            // The name and Tag use the 1-based day, while the X shift uses the 0-based index.
            // Index 4 becomes mrowrDepositPaid5 at Left + 4 * Width, and index 0 lands exactly on
            // the prototype.
            tb.Name = cell + (index + 1);
            //描画位置を変更
            tb.Location = new Point(left + (tb.Width * (index)), top);
            //描画
            tb.Visible = visible;

            tb.Tag = index + 1;

            return tb;
        }

        /// <summary>
        /// 前受・預りデータ詳細：マルチロー：テンプレート設定
        /// </summary>
        internal void SetDetailTemplate(List<CustomerDepositManagementDetailListModel> listAdvance, List<CustomerDepositManagementDetailListModel> listDeposit)
        {
            multiRow.RestoreValue = true;

            Template detailTemp = new view.MrowDetailViewList();

            //入出金日付の左右の値を足し込みしていきます。
            int dateVal = 0;

            //最初は0
            int offset = 0;

            //行百の高さを取得(前受金)
            int defaultHeight = detailTemp.Row.Cells["mrowrAdvanceMoneyLabelDefaultCell"].Height;

            //require add　前受金のセルを追加
            foreach (var model in listAdvance)
            {
                // Each advance item adds five cells on one line whose Y is dateVal times the cell
                // height. offset supplies a 0-based name suffix, so the second item gives
                // mrowrAdvanceMoney1.
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrAdvanceMoneyLabel", offset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrAdvanceMoney", offset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrAdvanceNoLabel", offset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrAdvanceNo", offset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrAdvanceMemo", offset, dateVal, model));
                offset++;
                dateVal++;
            }

            //預り金のセルを追加 

            //入金出金で同じように増やしていきます
            int depositOffset = 0;

            //require add　預金のセルを追加
            foreach (var model in listDeposit)
            {
                // dateVal is not reset, so deposit lines continue below the advance lines while
                // their names restart at 0. With three advance and two deposit items, the deposit
                // lines sit at dateVal 3 and 4.
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrDepositMoneyLabel", depositOffset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrDepositMoney", depositOffset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrDepositNoLabel", depositOffset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrDepositNo", depositOffset, dateVal, model));
                detailTemp.Row.Cells.Add(CloneDetailCell(detailTemp, "mrowrDepositMemo", depositOffset, dateVal, model));
                depositOffset++;
                dateVal++;
            }

            //前受金のデータ分のみ行高を指定する。
            TextBoxCell valueAdvanceCell = (TextBoxCell)detailTemp.Row.Cells["mrowrAdvanceLabel"];
            // The advance label spans one default line height per advance item. With no advance
            // items its height becomes 0.
            valueAdvanceCell.Size = new Size(valueAdvanceCell.Size.Width, defaultHeight * offset);

            //預り金を前受金の下に配置し、データ分のみ行高を指定する。
            TextBoxCell valueDepositCell = (TextBoxCell)detailTemp.Row.Cells["mrowrDepositLabel"];
            // The deposit label's Y becomes the advance label's height, and its height is one line
            // per deposit item. With 20-pixel lines and 3 and 2 items, this gives Y 60 and height
            // 40.
            valueDepositCell.Location = new Point(valueDepositCell.Location.X, valueAdvanceCell.Size.Height);
            valueDepositCell.Size = new Size(valueDepositCell.Size.Width, defaultHeight * depositOffset);

            //前受金・預り金の行高の合計
            var value = valueAdvanceCell.Height + valueDepositCell.Height;

            //描画座標のY値指定
            TextBoxCell lebelSubtractCell = (TextBoxCell)detailTemp.Row.Cells["mrowrLabelSubtract"];
            TextBoxCell subtractCell = (TextBoxCell)detailTemp.Row.Cells["mrowrSubtract"];
            // Both difference cells move to the combined height (60 + 40 = 100 in the example),
            // after the last item line.
            lebelSubtractCell.Location = new Point(lebelSubtractCell.Location.X, value);
            subtractCell.Location = new Point(subtractCell.Location.X, value);

            //最後に描画が被らないように預り金の最終行＋差額テキストエリアの行高分足して行の高さを変更
            detailTemp.Row.Height = value + lebelSubtractCell.Height;
            // The row height set just before is 100 + 20 = 120 in the example. It keeps the
            // difference line inside the row, and the layout takes effect once assigned here.
            multiRow.Template = detailTemp;
        }

        /// <summary>
        /// 前受・預りデータ詳細：マルチロー：セル複製
        /// </summary>
        private TextBoxCell CloneDetailCell(Template temp, string cell, int index, int cnt, CustomerDepositManagementDetailListModel aModel)
        {
            //セルの描画開始Xポイント（X座標）位置
            var left = temp.Row.Cells[cell + "DefaultCell"].Left;
            //セルの描画開始Yポイント（Y座標）位置
            var top = temp.Row.Cells[cell + "DefaultCell"].Top;

            //デフォルトセルを取得複製
            TextBoxCell defaultTest = (TextBoxCell)temp.Row.Cells[cell + "DefaultCell"].Clone();
            //三つのセル（金額・RCNo/SALENo・摘要）全部
            defaultTest.Value = "";
            // The suffix is the per-group index. Y comes only from cnt times the clone's own
            // height, so the prototype's Top is not carried over, while X stays at the prototype's
            // Left.
            defaultTest.Name = cell + index;

            //描画先のY値変更
            defaultTest.Location = new Point(left, defaultTest.Height * cnt);
            defaultTest.Visible = true;

            return defaultTest;
        }
    }
}
