// Stands in for the suite's API server and sign-in service: 日次締め (DPS_0009_01 … DPS_0009_04) and the 店舗日報明細 (CWL_0010_05), as dayClosing.func.DayClosingApiFunctions calls them.
using System.Globalization;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace ApiServer
{
    /// <summary>
    /// The day's totals of the login division, computed from the settlements, prepayments and customer
    /// deposits the Store holds for the date; the close and reopen of the day (the division's daily close
    /// date that the entry screens respect); the 日計表 (PDF, xlsx) and the 店舗日報明細 (PDF).
    /// </summary>
    public static class DayClosing
    {
        public static void Map()
        {
            Api.Map("GET", "DPS_0009_01", GetInit);
            Api.Map("POST", "DPS_0009_01", GetList);
            Api.Map("POST", "DPS_0009_02", UpdateClose);
            Api.Map("POST", "DPS_0009_03", PrintPdf);
            Api.Map("POST", "DPS_0009_04", PrintExcel);
            Api.Map("POST", "CWL_0010_05", PrintDetailPdf);
        }

        /// <summary>DayClosingModel の受け取る項目</summary>
        class Request { public string date; public int closeFlag; }

        /// <summary>支払方法（日計表の行）</summary>
        enum Method { Cash, Transfer, Cheque, Card, Electronic, Other }

        /// <summary>日計表の列：支払方法ごとの金額</summary>
        class Column
        {
            public readonly decimal[] amounts = new decimal[6];
            public decimal this[Method m] { get => amounts[(int)m]; set => amounts[(int)m] = value; }
            public decimal Total => amounts.Sum();
        }

        /// <summary>日計表の数字（DayClosingModel の金額）</summary>
        class Totals
        {
            public Column sales = new(), advanceReceived = new(), customerDeposit = new(), notCollect = new(), accountsReceivables = new();
            public decimal salesAdvanceReceivedAppropriation, notCollectAdvanceReceivedAppropriation;
            public decimal salesCustomerAppropriation, notCollectCustomerAppropriation, advanceReceivedCustomerAppropriation;
            public decimal cashWholesalerSales;
            public Column[] Columns => new[] { sales, advanceReceived, customerDeposit, notCollect, accountsReceivables };
            public decimal Total(Method m) => Columns.Sum(c => c[m]);
            public decimal TotalTotal => Columns.Sum(c => c.Total);
            public decimal TotalAdvanceReceivedAppropriation => salesAdvanceReceivedAppropriation + notCollectAdvanceReceivedAppropriation;
            public decimal TotalCustomerAppropriation => salesCustomerAppropriation + notCollectCustomerAppropriation + advanceReceivedCustomerAppropriation;
        }

        /// <summary>一日の伝票：その日の精算（売上の日付が同じなら売上、前の日なら未収の回収）、前受金、預り金</summary>
        class Day
        {
            public DateTime date;
            public Division division;
            public List<(Settlement settlement, Sale sale)> settlements;
            public List<Prepayment> prepayments;
            public List<CustomerDeposit> deposits;
            public List<Sale> sales;
            public bool Empty => settlements.Count == 0 && prepayments.Count == 0 && deposits.Count == 0 && sales.Count == 0;
        }

        /// <summary>DPS_0009_01 GET: ログイン拠点の部門名</summary>
        static object GetInit(Call call)
        {
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            if (division == null)
            {
                return Api.Error(Err.NOT_FOUND, "ログイン拠点の部門が登録されていません。");
            }
            return new { divisionName = division.name, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>DPS_0009_01 POST {date}: その日の日計表と締め状態（closeFlag 1 = 締め済み）</summary>
        static object GetList(Call call)
        {
            if (!TryDay(call, out Day day, out object error)) return error;
            Dictionary<string, object> model = Model(Compute(call.Store, day));
            model["date"] = Dates.Text(day.date);
            model["closeFlag"] = call.Store.IsDailyClosed(day.division.code, day.date) ? 1 : 0;
            model["divisionName"] = day.division.name;
            return model;
        }

        /// <summary>DPS_0009_02 {date, closeFlag}: closeFlag 0 で締め、1 で締め解除</summary>
        static object UpdateClose(Call call)
        {
            if (!TryDay(call, out Day day, out object error)) return error;
            Division division = day.division;
            bool closed = call.Store.IsDailyClosed(division.code, day.date);
            if (call.Body<Request>().closeFlag == 0)
            {
                if (closed)
                {
                    return Api.Error(Err.FINISHED, Dates.Text(day.date) + " は既に日次締め済みです。");
                }
                // 締めた日までが締め済み（部門の日次締め日）。前の締め日は解除で戻れるように残す
                if (division.dailyCloseDate != null && !division.closedDates.Contains(division.dailyCloseDate.Value)) division.closedDates.Add(division.dailyCloseDate.Value);
                division.closedDates.Add(day.date);
                division.dailyCloseDate = day.date;
                return new { date = Dates.Text(day.date), closeFlag = 1, message = "日次締めを実行しました。", errorCode = Err.SUCCESS };
            }
            if (!closed)
            {
                return Api.Error(Err.NOT_FOUND, Dates.Text(day.date) + " は日次締めされていません。");
            }
            // 解除した日から後の締めを外し、締め日をその前の締めた日に戻す
            division.closedDates.RemoveAll(d => d.Date >= day.date);
            division.dailyCloseDate = division.closedDates.Count == 0 ? null : division.closedDates.Max();
            return new { date = Dates.Text(day.date), closeFlag = 0, message = "日次締めを解除しました。", errorCode = Err.SUCCESS };
        }

        /// <summary>DPS_0009_03 {date}: 日計表 PDF</summary>
        static object PrintPdf(Call call)
        {
            if (!TryDay(call, out Day day, out object error)) return error;
            Totals t = Compute(call.Store, day);
            var lines = new List<string> { "部門：" + day.division.name, "" };
            lines.AddRange(Table(t).Select(row => string.Join("  ", row.Select(cell => cell is decimal d ? Money(d) : cell))));
            return Api.Print("日計表_" + day.date.ToString("yyyyMMdd"), "日計表 " + Dates.Text(day.date), lines);
        }

        /// <summary>DPS_0009_04 {date}: 日計表 xlsx（PDF と同じ数字）</summary>
        static object PrintExcel(Call call)
        {
            if (!TryDay(call, out Day day, out object error)) return error;
            Totals t = Compute(call.Store, day);
            var rows = new List<object[]> { new object[] { "日計表" }, new object[] { "処理日付", Dates.Text(day.date) }, new object[] { "部門", day.division.name }, new object[0] };
            rows.AddRange(Table(t));
            byte[] bytes = Xlsx(rows);
            return new { bytes, fileName = "日計表_" + day.date.ToString("yyyyMMdd") + ".xlsx", message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>CWL_0010_05 {date}: 店舗日報明細 PDF（その日の伝票の一覧、なければ NOT_FOUND）</summary>
        static object PrintDetailPdf(Call call)
        {
            if (!TryDay(call, out Day day, out object error)) return error;
            if (day.Empty)
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }
            Store store = call.Store;
            var lines = new List<string> { "部門：" + day.division.name, "" };
            lines.Add("【売上】");
            foreach (Sale sale in day.sales)
            {
                lines.Add($"売上No {sale.salesNo}  {ClientName(store, sale.clientCode, sale.clientName)}  売上金額 {Money(sale.salesPrice)}");
            }
            lines.Add("【精算】");
            foreach (var (s, sale) in day.settlements)
            {
                string kind = s.refund ? "返金" : sale.date.Date < day.date ? "未収" : "売上";
                lines.Add($"{kind}  売上No {s.salesNo}  {ClientName(store, sale.clientCode, sale.clientName)}  " + Payments(store, s.cashPrice - s.changePrice, s.cardPrice, s.cardCode, s.freeDepositDivCode, s.freePayType, s.freeDepositPrice)
                    + $"  前受金充当 {Money(s.prepaymentPrice)}  預り金充当 {Money(s.applyCustomerDepositPrice)}");
            }
            lines.Add("【前受金】");
            foreach (Prepayment p in day.prepayments)
            {
                lines.Add($"{(p.refund ? "返金" : "入金")}  前受No {p.prepaymentNo}  受注No {p.receiveNo}  {ClientName(store, p.clientCode, null)}  " + Payments(store, p.cashPrice - p.changePrice, p.cardPrice, p.cardCode, p.freeDepositDivCode, p.freePayType, p.freeDepositPrice)
                    + $"  預り金充当 {Money(p.applyCustomerDepositPrice)}");
            }
            lines.Add("【預り金】");
            foreach (CustomerDeposit d in day.deposits)
            {
                lines.Add($"{(d.customerDepositType == CustomerDeposit.REFUND ? "返金" : d.customerDepositType == CustomerDeposit.APPLIED ? "充当" : "預り")}  預りNo {d.customerDepositNo}  {ClientName(store, d.clientCode, d.clientName)}  {store.DepositDivisionOf(d.depositDivCode)?.name ?? ""} {Money(d.price)}");
            }
            return Api.Print("店舗日報明細_" + day.date.ToString("yyyyMMdd"), "店舗日報明細 " + Dates.Text(day.date), lines);
        }

        /// <summary>The date of the body and the login division's slips of that date (or the error answer).</summary>
        static bool TryDay(Call call, out Day day, out object error)
        {
            day = null;
            error = null;
            DateTime? date = Dates.Parse(call.Body<Request>()?.date);
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            if (date == null)
            {
                error = Api.Error(Err.INVARID, "処理日付を入力してください。");
                return false;
            }
            if (division == null)
            {
                error = Api.Error(Err.NOT_FOUND, "ログイン拠点の部門が登録されていません。");
                return false;
            }
            Store store = call.Store;
            DateTime d = date.Value.Date;
            day = new Day
            {
                date = d,
                division = division,
                settlements = store.settlements
                    .Where(s => s.depositDate.Date == d)
                    .Select(s => (s, sale: store.sales.FirstOrDefault(x => x.salesNo == s.salesNo)))
                    .Where(x => x.sale != null && x.sale.divisionCode == division.code)
                    .ToList(),
                prepayments = store.prepayments.Where(p => p.prepaymentDate.Date == d && p.divisionCode == division.code).ToList(),
                deposits = store.customerDeposits.Where(c => c.date.Date == d && c.divisionCode == division.code).ToList(),
                sales = store.sales.Where(s => s.date.Date == d && s.divisionCode == division.code).ToList(),
            };
            return true;
        }

        /// <summary>
        /// The figures of the day. Amounts by method: cash net of change, card by the card's kind (カード /
        /// 電子マネー), the free deposit division by its pay type. 売上 = settlements of sales of the same
        /// day, 未収 = settlements of earlier sales, 前受金入金 = prepayments, 預り金 = deposits and change
        /// kept as deposit less deposit refunds (applied deposits show in the appropriation rows); refunds count negative. 売掛回収 is not held (0).
        /// </summary>
        static Totals Compute(Store store, Day day)
        {
            var t = new Totals();
            foreach (var (s, sale) in day.settlements)
            {
                bool late = sale.date.Date < day.date;
                Column column = late ? t.notCollect : t.sales;
                decimal sign = s.refund ? -1 : 1;
                Add(store, column, sign, s.cashPrice - s.changePrice, s.cardPrice, s.cardCode, s.freeDepositDivCode, s.freePayType, s.freeDepositPrice);
                if (late)
                {
                    t.notCollectAdvanceReceivedAppropriation += sign * s.prepaymentPrice;
                    t.notCollectCustomerAppropriation += sign * s.applyCustomerDepositPrice;
                }
                else
                {
                    t.salesAdvanceReceivedAppropriation += sign * s.prepaymentPrice;
                    t.salesCustomerAppropriation += sign * s.applyCustomerDepositPrice;
                }
            }
            foreach (Prepayment p in day.prepayments)
            {
                decimal sign = p.refund ? -1 : 1;
                Add(store, t.advanceReceived, sign, p.cashPrice - p.changePrice, p.cardPrice, p.cardCode, p.freeDepositDivCode, p.freePayType, p.freeDepositPrice);
                t.advanceReceivedCustomerAppropriation += sign * p.applyCustomerDepositPrice;
            }
            foreach (CustomerDeposit d in day.deposits)
            {
                // 預りは入金、返金は出金（充当は精算・前受金の充当の行に出る）
                decimal sign = d.customerDepositType switch { CustomerDeposit.DEPOSIT => 1, CustomerDeposit.REFUND => -1, _ => 0 };
                Method method = d.depositDivCode == -1 ? Method.Cash : MethodOf(store.DepositDivisionOf(d.depositDivCode)?.payTypeCode ?? 5);
                t.customerDeposit[method] += sign * d.price;
            }
            t.cashWholesalerSales = day.sales.Sum(s => s.salesPrice);
            return t;
        }

        static void Add(Store store, Column column, decimal sign, decimal cash, decimal card, int cardCode, int freeDivCode, int freePayType, decimal free)
        {
            column[Method.Cash] += sign * cash;
            column[store.CardOf(cardCode)?.settledMethodType == 1 ? Method.Electronic : Method.Card] += sign * card;
            column[MethodOf(store.DepositDivisionOf(freeDivCode)?.payTypeCode ?? freePayType)] += sign * free;
        }

        /// <summary>入金区分の支払種別から日計表の行：1 現金, 2 振込, 0 小切手, 12 カード, ほかは その他</summary>
        static Method MethodOf(int payTypeCode) => payTypeCode switch
        {
            1 => Method.Cash,
            2 => Method.Transfer,
            0 => Method.Cheque,
            12 => Method.Card,
            _ => Method.Other,
        };

        /// <summary>DayClosingModel: every amount by its name</summary>
        static Dictionary<string, object> Model(Totals t)
        {
            var model = new Dictionary<string, object>();
            var groups = new (string name, Func<Method, decimal> amount, decimal total)[]
            {
                ("sales", m => t.sales[m], t.sales.Total),
                ("advanceReceived", m => t.advanceReceived[m], t.advanceReceived.Total),
                ("customerDeposit", m => t.customerDeposit[m], t.customerDeposit.Total),
                ("notCollect", m => t.notCollect[m], t.notCollect.Total),
                ("accountsReceivables", m => t.accountsReceivables[m], t.accountsReceivables.Total),
                ("total", t.Total, t.TotalTotal),
            };
            foreach (var (name, amount, total) in groups)
            {
                foreach (Method m in Enum.GetValues<Method>())
                {
                    model[name + m] = amount(m);
                }
                model[name + "Total"] = total;
            }
            model["salesAdvanceReceivedAppropriation"] = t.salesAdvanceReceivedAppropriation;
            model["notCollectAdvanceReceivedAppropriation"] = t.notCollectAdvanceReceivedAppropriation;
            model["salesCustomerAppropriation"] = t.salesCustomerAppropriation;
            model["notCollectCustomerAppropriation"] = t.notCollectCustomerAppropriation;
            model["advanceReceivedCustomerAppropriation"] = t.advanceReceivedCustomerAppropriation;
            model["totalAdvanceReceivedAppropriation"] = t.TotalAdvanceReceivedAppropriation;
            model["totalCustomerAppropriation"] = t.TotalCustomerAppropriation;
            model["cashWholesalerSales"] = t.cashWholesalerSales;
            model["cashWholesalerDeposit"] = t.sales.Total + t.notCollect.Total;
            model["normalSales"] = 0m;
            model["normalDeposit"] = 0m;
            model["message"] = "";
            model["errorCode"] = Err.SUCCESS;
            return model;
        }

        /// <summary>日計表の表（画面の並び）：見出し、9 行、現金売り得意先</summary>
        static List<object[]> Table(Totals t)
        {
            var rows = new List<object[]> { new object[] { "", "売上", "前受金入金", "預り金", "未収", "売掛回収", "合計" } };
            foreach (var (label, m) in new[] { ("現金", Method.Cash), ("振込", Method.Transfer), ("小切手", Method.Cheque), ("カード", Method.Card), ("電子マネー", Method.Electronic), ("その他", Method.Other) })
            {
                rows.Add(new object[] { label, t.sales[m], t.advanceReceived[m], t.customerDeposit[m], t.notCollect[m], t.accountsReceivables[m], t.Total(m) });
            }
            rows.Add(new object[] { "前受金から充当", "(" + Money(t.salesAdvanceReceivedAppropriation) + ")", "ー", "ー", "(" + Money(t.notCollectAdvanceReceivedAppropriation) + ")", "ー", t.TotalAdvanceReceivedAppropriation });
            rows.Add(new object[] { "預り金から充当", "(" + Money(t.salesCustomerAppropriation) + ")", "(" + Money(t.advanceReceivedCustomerAppropriation) + ")", "ー", "(" + Money(t.notCollectCustomerAppropriation) + ")", "ー", t.TotalCustomerAppropriation });
            rows.Add(new object[] { "合計", t.sales.Total, t.advanceReceived.Total, t.customerDeposit.Total, t.notCollect.Total, t.accountsReceivables.Total, t.TotalTotal });
            rows.Add(new object[0]);
            rows.Add(new object[] { "現金売り得意先", "当日売上", "当日入金額" });
            rows.Add(new object[] { "", t.cashWholesalerSales, t.sales.Total + t.notCollect.Total });
            return rows;
        }

        static string Money(decimal d) => d.ToString("#,0", CultureInfo.InvariantCulture);

        static string ClientName(Store store, int code, string name) => string.IsNullOrEmpty(name) ? store.ClientOf(code)?.name ?? code.ToString() : name;

        static string Payments(Store store, decimal cash, decimal card, int cardCode, int freeDivCode, int freePayType, decimal free)
        {
            var parts = new List<string>();
            if (cash != 0) parts.Add("現金 " + Money(cash));
            if (card != 0) parts.Add((store.CardOf(cardCode)?.name ?? "カード") + " " + Money(card));
            if (free != 0) parts.Add((store.DepositDivisionOf(freeDivCode)?.name ?? "その他") + " " + Money(free));
            return string.Join("  ", parts);
        }

        /// <summary>The smallest workbook: one sheet, numbers as numbers, texts inline.</summary>
        static byte[] Xlsx(List<object[]> rows)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    string reference = (char)('A' + c) + (r + 1).ToString(CultureInfo.InvariantCulture);
                    if (rows[r][c] is decimal d)
                    {
                        sheet.Append("<c r=\"").Append(reference).Append("\"><v>").Append(d.ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    }
                    else
                    {
                        sheet.Append("<c r=\"").Append(reference).Append("\" t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(rows[r][c]?.ToString() ?? "")).Append("</t></is></c>");
                    }
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"日計表\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using var stream = new MemoryStream();
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                foreach (var (name, text) in parts)
                {
                    using var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false));
                    writer.Write(text);
                }
            }
            return stream.ToArray();
        }
    }
}
