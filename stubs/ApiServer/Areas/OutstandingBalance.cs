// Stands in for the suite's API server: 未回収一覧表 (TELLAREX_0012_01 / TELLAREX_0012_02), as outstandingBalanceList.func.OutstandingBalanceListApiFunctions calls it.
namespace ApiServer
{
    /// <summary>
    /// The login division, and the sales of a booking-date range and division less what their settlements
    /// (Store.settlements, 精算画面) collected, as the 未回収一覧表 PDF.
    /// </summary>
    public static class OutstandingBalance
    {
        public static void Map()
        {
            Api.Map("GET", "TELLAREX_0012_01", GetInit);
            Api.Map("POST", "TELLAREX_0012_02", GetList);
        }

        /// <summary>OutstandingBalanceListModel（要求）</summary>
        class Conditions
        {
            public string monthFrom; public string monthTo;
            public string companyName;
            public int divisionCode;
        }

        /// <summary>TELLAREX_0012_01: ログイン部門（部門の初期値）</summary>
        static object GetInit(Call call)
        {
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            if (division == null)
            {
                return Api.Error(Err.NOT_FOUND, "ログイン部門が登録されていません。");
            }
            return new { divisionCode = division.code, divisionName = division.name, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>売上の回収済み額：精算（返金精算を除く）の前受金・預り金充当・回収額</summary>
        static decimal Collected(Store store, Sale sale) => store.settlements
            .Where(s => !s.refund && ReceiveRelationNoList.SameNo(s.salesNo, sale.salesNo))
            .Sum(s => s.prepaymentPrice + s.applyCustomerDepositPrice + s.collectPrice - s.shortagePrice);

        static string Money(decimal price) => price.ToString("#,0");

        /// <summary>TELLAREX_0012_02: 計上日の範囲・部門（0 = 全部門）の売上のうち未回収の残るもの、1件1行と合計</summary>
        static object GetList(Call call)
        {
            var c = call.Body<Conditions>() ?? new Conditions();
            DateTime? from = Dates.Parse(c.monthFrom), to = Dates.Parse(c.monthTo);
            Store store = call.Store;
            var rows = store.sales
                .Where(s => from == null || s.date.Date >= from.Value.Date)
                .Where(s => to == null || s.date.Date <= to.Value.Date)
                .Where(s => c.divisionCode == 0 || s.divisionCode == c.divisionCode)
                .Select(s => (sale: s, collected: Collected(store, s)))
                .Where(r => r.sale.salesPrice - r.collected > 0)
                .OrderBy(r => r.sale.date).ThenBy(r => r.sale.salesNo)
                .ToList();
            if (rows.Count == 0)
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }

            var lines = new List<string>
            {
                string.IsNullOrEmpty(c.companyName) ? store.company.compName ?? "" : c.companyName,
                "計上日 " + Dates.Text(from) + " ～ " + Dates.Text(to) + "  部門 " + (c.divisionCode == 0 ? "全部門" : store.DivisionOf(c.divisionCode)?.name ?? c.divisionCode.ToString()),
                "",
                "計上日 売上No 得意先 部門 売上金額 回収済 未回収",
            };
            foreach (var (sale, collected) in rows)
            {
                string client = sale.clientCode == Common.CLIENT_SUNDRY ? sale.clientName ?? "" : store.ClientOf(sale.clientCode)?.name ?? "";
                lines.Add(string.Join(" ", Dates.Text(sale.date), sale.salesNo, client, store.DivisionOf(sale.divisionCode)?.name ?? "",
                    Money(sale.salesPrice), Money(collected), Money(sale.salesPrice - collected)));
            }
            lines.Add("");
            lines.Add(string.Join(" ", "合計", rows.Count + "件", Money(rows.Sum(r => r.sale.salesPrice)), Money(rows.Sum(r => r.collected)),
                Money(rows.Sum(r => r.sale.salesPrice - r.collected))));
            return Api.Print("未回収一覧表", "未回収一覧表", lines);
        }
    }
}
