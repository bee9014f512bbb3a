// Stands in for the suite's API server: 売上実績一覧 (CWL_0001_01 … CWL_0001_03), as salesPerformanceList.func.SalesPeformanceListApiFunctions calls it.
using System.Globalization;

namespace ApiServer
{
    /// <summary>
    /// Sales results by class for a year and month range (当月 = the last month, 当期 = the whole range,
    /// 前期 = the same range a year before), by division and class range; grouped by class, by person or by
    /// client (type 0/1/2), or by client with purchases for a cash-wholesaler division. Computed from the
    /// sales lines the server holds; answered as PDF bytes (02) or CSV lines (03).
    /// </summary>
    public static class SalesPerformance
    {
        public static void Map()
        {
            Api.Map("GET", "CWL_0001_01", GetInit);
            Api.Map("POST", "CWL_0001_02", (call) => GetList(call, true));
            Api.Map("POST", "CWL_0001_03", (call) => GetList(call, false));
        }

        class Conditions
        {
            public int type; public int year; public int monthFrom; public int monthTo;
            public int divisionCode; public string divisionName;
            public int classCodeFrom; public int classCodeTo;
            public int cashWholesalerFlag;
        }

        /// <summary>CWL_0001_01: ログイン部門</summary>
        static object GetInit(Call call)
        {
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            if (division == null)
            {
                return Api.Error(Err.NOT_FOUND, "ログイン部門が登録されていません。");
            }
            return new { divisionCodeFrom = division.code, divisionNameFrom = division.name, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>金額（CSVの区切りと重ならないよう桁区切りなし）</summary>
        static string Num(decimal value) => value.ToString("0", CultureInfo.InvariantCulture);
        static string Rate(decimal part, decimal whole) => whole == 0 ? "" : (part / whole * 100).ToString("0.0", CultureInfo.InvariantCulture);

        /// <summary>CWL_0001_02 (PDF) / CWL_0001_03 (CSV lines)</summary>
        static object GetList(Call call, bool pdf)
        {
            var c = call.Body<Conditions>() ?? new Conditions();
            if (c.year < 1900 || c.monthFrom < 1 || c.monthFrom > 12 || c.monthTo < 1 || c.monthTo > 12)
            {
                return Api.Error(Err.INVARID, "年度と月(1～12)を正しく入力してください。");
            }
            Store store = call.Store;
            // 期間：月の範囲（開始月より前の終了月は翌年）、当月は終了月
            var start = new DateTime(c.year, c.monthFrom, 1);
            var end = new DateTime(c.monthTo < c.monthFrom ? c.year + 1 : c.year, c.monthTo, 1).AddMonths(1);
            var monthStart = end.AddMonths(-1);
            bool cash = c.cashWholesalerFlag == 1;

            var lines = store.salesLines
                .Select(l => (line: l, sale: store.sales.FirstOrDefault(s => s.salesNo == l.salesNo)))
                .Where(x => x.sale != null && (c.divisionCode == 0 || x.sale.divisionCode == c.divisionCode))
                .Where(x => (c.classCodeFrom == 0 || x.line.classCode >= c.classCodeFrom) && (c.classCodeTo == 0 || x.line.classCode <= c.classCodeTo))
                .ToList();
            bool In(DateTime d, DateTime from, DateTime to) => d >= from && d < to;
            var thisTerm = lines.Where(x => In(x.sale.date, start, end)).ToList();
            var preTerm = lines.Where(x => In(x.sale.date, start.AddYears(-1), end.AddYears(-1))).ToList();
            if (thisTerm.Count == 0 && (cash || preTerm.Count == 0))
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }

            // 集計の単位：担当者(1) / 得意先(2・現金問屋) と 大分類・分類
            int group = cash ? 2 : c.type;
            (int code, string name) Who((SalesLine line, Sale sale) x) => group switch
            {
                1 => (x.line.salesPersonCode, store.UserOf(call.User.compCode, x.line.salesPersonCode.ToString())?.name ?? ""),
                2 => (x.sale.clientCode, x.sale.clientCode == Common.CLIENT_SUNDRY ? "諸口" : store.ClientOf(x.sale.clientCode)?.name ?? ""),
                _ => (0, ""),
            };
            var keys = thisTerm.Concat(preTerm)
                .Select(x => (who: Who(x), large: (x.line.largeClassCode, x.line.largeClassName), cls: (x.line.classCode, x.line.className)))
                .Distinct()
                .OrderBy(k => k.who.Item1).ThenBy(k => k.large.largeClassCode).ThenBy(k => k.cls.classCode)
                .ToList();
            decimal totalThis = thisTerm.Sum(x => x.line.salesMoney), totalPre = preTerm.Sum(x => x.line.salesMoney);

            var csv = new List<string>();
            string whoCaption = group == 1 ? "担当者コード,担当者名," : group == 2 ? "得意先コード,得意先名," : "";
            csv.Add(whoCaption + "大分類コード,大分類名,分類コード,分類名," + (cash
                ? "当月売上,当月粗利,当月粗利率,当月仕入,当期売上,当期粗利,当期粗利率,当期構成比,当期仕入"
                : "当月売上,当月粗利,当月粗利率,前期売上,当期売上,差額,前年比,前期構成比,当期構成比,前期粗利,当期粗利,粗利差額,当期粗利率"));
            foreach (var k in keys)
            {
                bool Mine((SalesLine line, Sale sale) x) => Who(x) == k.who && x.line.classCode == k.cls.classCode && x.line.largeClassCode == k.large.largeClassCode;
                var now = thisTerm.Where(Mine).ToList();
                var month = now.Where(x => x.sale.date >= monthStart).ToList();
                var pre = preTerm.Where(Mine).ToList();
                decimal salesMonth = month.Sum(x => x.line.salesMoney), grossMonth = salesMonth - month.Sum(x => x.line.costMoney);
                decimal salesThis = now.Sum(x => x.line.salesMoney), grossThis = salesThis - now.Sum(x => x.line.costMoney);
                decimal salesPre = pre.Sum(x => x.line.salesMoney), grossPre = salesPre - pre.Sum(x => x.line.costMoney);
                string head = (group == 0 ? "" : k.who.Item1 + "," + k.who.Item2 + ",") + k.large.largeClassCode + "," + k.large.largeClassName + "," + k.cls.classCode + "," + k.cls.className + ",";
                csv.Add(head + string.Join(",", cash
                    ? new[] { Num(salesMonth), Num(grossMonth), Rate(grossMonth, salesMonth), Num(month.Sum(x => x.line.costMoney)),
                              Num(salesThis), Num(grossThis), Rate(grossThis, salesThis), Rate(salesThis, totalThis), Num(now.Sum(x => x.line.costMoney)) }
                    : new[] { Num(salesMonth), Num(grossMonth), Rate(grossMonth, salesMonth), Num(salesPre), Num(salesThis), Num(salesThis - salesPre),
                              Rate(salesThis, salesPre), Rate(salesPre, totalPre), Rate(salesThis, totalThis), Num(grossPre), Num(grossThis), Num(grossThis - grossPre), Rate(grossThis, salesThis) }));
            }
            string title = "売上実績一覧  " + c.year + "年" + c.monthFrom + "月～" + c.monthTo + "月  " + (c.divisionCode == 0 ? "全部門" : c.divisionCode + " " + store.DivisionOf(c.divisionCode)?.name);
            if (pdf)
            {
                return Api.Print("売上実績一覧", title, csv.Select(line => line.Replace(",", "  ")));
            }
            return new { csvList = csv, message = "", errorCode = Err.SUCCESS };
        }
    }
}
