// Stands in for the suite's API server: 受注関連No一覧 (CWL_0012_01 / CWL_0012_02), as receiveRelationNoList.func.ReceiveRelationNoListApiFunctions calls it.
namespace ApiServer
{
    /// <summary>
    /// The login division, and for each order in the conditions the numbers of the slips the server holds
    /// that relate to it (quote, prepayment, transfer request, purchase, sale, deposit).
    /// </summary>
    public static class ReceiveRelationNoList
    {
        public static void Map()
        {
            Api.Map("GET", "CWL_0012_01", GetInit);
            Api.Map("POST", "CWL_0012_02", GetList);
        }

        class Conditions
        {
            public string dateFrom; public string dateTo;
            public int clientCodeFrom; public int clientCodeTo;
            public int divisionCodeFrom; public int divisionCodeTo;
            public string receiveNoSearch;
        }

        /// <summary>受注No を先頭0なしで比べる</summary>
        public static bool SameNo(string a, string b) =>
            !string.IsNullOrEmpty(a) && !string.IsNullOrEmpty(b) && a.Trim().TrimStart('0') == b.Trim().TrimStart('0');

        /// <summary>CWL_0012_01: ログイン部門（部門の範囲の初期値）</summary>
        static object GetInit(Call call)
        {
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            if (division == null)
            {
                return Api.Error(Err.NOT_FOUND, "ログイン部門が登録されていません。");
            }
            return new { divisionCodeFrom = division.code, divisionCodeTo = division.code, divisionName = division.name, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>CWL_0012_02: 条件に合う受注ごとの関連No（0・未入力の条件は絞らない。日付の未入力は 1899/12/30 で来る）</summary>
        static object GetList(Call call)
        {
            var c = call.Body<Conditions>() ?? new Conditions();
            DateTime? from = Dates.Parse(c.dateFrom), to = Dates.Parse(c.dateTo);
            if (from?.Year < 1900) from = null;
            if (to?.Year < 1900) to = null;
            Store store = call.Store;
            string Join(IEnumerable<string> numbers) => string.Join(",", numbers.Where(n => !string.IsNullOrEmpty(n)).Distinct());

            var rows = store.orders
                .Where(o => from == null || o.date.Date >= from.Value.Date)
                .Where(o => to == null || o.date.Date <= to.Value.Date)
                .Where(o => c.clientCodeFrom == 0 || o.clientCode >= c.clientCodeFrom)
                .Where(o => c.clientCodeTo == 0 || o.clientCode <= c.clientCodeTo)
                .Where(o => c.divisionCodeFrom == 0 || o.divisionCode >= c.divisionCodeFrom)
                .Where(o => c.divisionCodeTo == 0 || o.divisionCode <= c.divisionCodeTo)
                .Where(o => string.IsNullOrWhiteSpace(c.receiveNoSearch) || SameNo(o.receiveNo, c.receiveNoSearch))
                .OrderBy(o => o.date).ThenBy(o => o.receiveNo)
                .Select(o =>
                {
                    var sales = store.sales.Where(s => SameNo(s.receiveNo, o.receiveNo)).Select(s => s.salesNo).ToList();
                    return new
                    {
                        date = Dates.Text(o.date),
                        clientCode = o.clientCode.ToString(),
                        clientName = o.clientCode == Common.CLIENT_SUNDRY ? o.clientName : store.ClientOf(o.clientCode)?.name,
                        o.receiveNo,
                        quoteNo = o.quoteNo ?? "",
                        advanceReceivedNo = Join(store.prepayments.Where(p => SameNo(p.receiveNo, o.receiveNo)).Select(p => p.prepaymentNo.ToString("D6"))),
                        transferAmountNo = Join(store.transferAmounts.Where(t => SameNo(t.receiveNo, o.receiveNo)).Select(t => t.transferAmountNo.ToString("D6"))),
                        purchaseNo = o.purchaseNo ?? "",
                        salesNo = Join(sales),
                        depositNo = Join(store.deposits.Where(d => SameNo(d.receiveNo, o.receiveNo) || sales.Any(s => SameNo(d.salesNo, s))).Select(d => d.depositNo.ToString("D6"))),
                        message = "",
                        errorCode = Err.SUCCESS,
                    };
                })
                .ToList();
            if (rows.Count == 0)
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }
            return rows;
        }
    }
}
