// Stands in for the suite's API server: 前受・預り金管理 (CWL_0009_01..03), computed from the prepayments and customer deposits the server holds.
using System.Globalization;

namespace ApiServer
{
    /// <summary>
    /// 前受・預り金管理：対象年度と既定の部門、月の日別入出金と繰越・残高（得意先ごと）、1日の明細。
    /// 前受金は Store.prepayments（返金の記録は出金、売上に充当したものは その受注の精算日の出金）、
    /// 預り金は Store.customerDeposits（取引種類 0・2・4 が入金、ほかは出金）から計算する。
    /// </summary>
    public static class CustomerDepositManagement
    {
        public static void Map()
        {
            Api.Map("GET", "CWL_0009_03", GetYears);
            Api.Map("POST", "CWL_0009_01", GetMonth);
            Api.Map("POST", "CWL_0009_02", GetDetail);
        }

        /// <summary>取引種類の名称（EntryCustomerDepositConstants.TransactionType）</summary>
        static readonly string[] transactionNames = { "通常入金", "通常出金", "返金入金", "返金出金", "前受入金", "前受出金", "前受返金出金" };

        /// <summary>1件の入出金（前受金または預り金）</summary>
        record Movement(bool isPrepayment, int no, DateTime date, int clientCode, int divisionCode, bool isIn, decimal money, string transaction, string receiveNo, string salesNo, string memo);

        class MonthRequest { public int year; public int month; public int divisionCode; public int clientCode1; public int clientCode2; public bool isClientDisplay; }

        class DetailRequest { public int divisionCode; public int clientCode; public string date; }

        /// <summary>金額の表示（"12,345"、0 は "0"）</summary>
        static string Money(decimal value) => value.ToString("#,0", CultureInfo.InvariantCulture);

        /// <summary>受注Noが同じか（先頭の0は詰めて比べる）</summary>
        static bool SameNo(string a, string b) => int.TryParse(a, out int x) && int.TryParse(b, out int y) && x == y;

        /// <summary>サーバーが持つ全ての入出金</summary>
        static IEnumerable<Movement> Movements(Store store)
        {
            foreach (Prepayment p in store.prepayments)
            {
                yield return new Movement(true, p.prepaymentNo, p.prepaymentDate.Date, p.clientCode, p.divisionCode, !p.refund, p.prepaymentPrice,
                    p.refund ? "前受返金" : "前受入金", p.receiveNo ?? "", "", p.memo ?? "");
                // 売上に充当した前受金は、その受注の精算の日の出金
                Settlement settlement = p.applied && !p.refund ? store.settlements.FirstOrDefault(s => !s.refund && SameNo(s.receiveNo, p.receiveNo)) : null;
                if (settlement != null)
                {
                    yield return new Movement(true, p.prepaymentNo, settlement.depositDate.Date, p.clientCode, p.divisionCode, false, p.prepaymentPrice,
                        "売上充当", p.receiveNo ?? "", settlement.salesNo ?? "", p.memo ?? "");
                }
            }
            foreach (CustomerDeposit d in store.customerDeposits)
            {
                int type = d.transactionType;
                yield return new Movement(false, d.customerDepositNo, d.date.Date, d.clientCode, d.divisionCode, d.IsIn, d.price,
                    type >= 0 && type < transactionNames.Length ? transactionNames[type] : "", d.receiveNo ?? "", d.salesNo ?? "", d.memo ?? "");
            }
        }

        /// <summary>CWL_0009_03: 対象年度（新しい順、記録のある最も古い年から今年まで）と ログイン拠点の部門</summary>
        static object GetYears(Call call)
        {
            var recordYears = Movements(call.Store).Select(m => m.date.Year).ToList();
            recordYears.Add(DateTime.Today.Year);
            var years = Enumerable.Range(recordYears.Min(), recordYears.Max() - recordYears.Min() + 1).Reverse().ToList();
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            return new
            {
                compCode = call.User.compCode,
                years,
                divisionCode = division?.code ?? 0,
                divisionName = division?.name ?? "",
                message = "",
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>
        /// CWL_0009_01: 部門（0 = 全部門）と得意先の範囲の、月の日別入出金・繰越・残高（得意先コード順）。
        /// 繰越か当月の動きがある得意先を出し、isClientDisplay なら範囲内の動きのない得意先（部門指定時はその部門の得意先）も出す。
        /// </summary>
        static object GetMonth(Call call)
        {
            var request = call.Body<MonthRequest>();
            if (request == null || request.month < 1 || request.month > 12 || request.year < 1)
            {
                return Api.Error(Err.INVARID, "指定月を確認して下さい。");
            }
            var first = new DateTime(request.year, request.month, 1);
            int days = DateTime.DaysInMonth(request.year, request.month);
            var next = first.AddMonths(1);
            bool InRange(int clientCode) => clientCode >= request.clientCode1 && clientCode <= request.clientCode2;

            var movements = Movements(call.Store)
                .Where(m => request.divisionCode == 0 || m.divisionCode == request.divisionCode)
                .Where(m => InRange(m.clientCode) && m.date < next)
                .ToList();
            var clientCodes = movements.Select(m => m.clientCode).ToHashSet();
            if (request.isClientDisplay)
            {
                clientCodes.UnionWith(call.Store.clients
                    .Where(c => InRange(c.code) && c.code != Common.CLIENT_SUNDRY && (request.divisionCode == 0 || c.divisionCode == request.divisionCode))
                    .Select(c => c.code));
            }

            var rows = new List<object>();
            foreach (int clientCode in clientCodes.OrderBy(c => c))
            {
                var mine = movements.Where(m => m.clientCode == clientCode).ToList();
                decimal Net(IEnumerable<Movement> list) => list.Sum(m => m.isIn ? m.money : -m.money);
                decimal advanceCarryOver = Net(mine.Where(m => m.isPrepayment && m.date < first));
                decimal depositCarryOver = Net(mine.Where(m => !m.isPrepayment && m.date < first));
                var month = mine.Where(m => m.date >= first).ToList();
                if (!request.isClientDisplay && month.Count == 0 && advanceCarryOver == 0 && depositCarryOver == 0)
                {
                    continue;
                }
                decimal advanceBalance = advanceCarryOver + Net(month.Where(m => m.isPrepayment));
                decimal depositBalance = depositCarryOver + Net(month.Where(m => !m.isPrepayment));

                var dataList = new List<object>();
                for (int day = 1; day <= days; day++)
                {
                    var today = month.Where(m => m.date.Day == day).ToList();
                    decimal Sum(bool isPrepayment, bool isIn) => today.Where(m => m.isPrepayment == isPrepayment && m.isIn == isIn).Sum(m => m.money);
                    decimal advanceReceived = Sum(true, true), advancePaid = Sum(true, false);
                    decimal depositReceived = Sum(false, true), depositPaid = Sum(false, false);
                    dataList.Add(new
                    {
                        compCode = call.User.compCode,
                        day,
                        date = Dates.Text(first.AddDays(day - 1)),
                        advanceReceived = Money(advanceReceived),
                        advancePaid = Money(advancePaid),
                        depositReceived = Money(depositReceived),
                        depositPaid = Money(depositPaid),
                        totalReceived = Money(advanceReceived + depositReceived),
                        totalPaid = Money(advancePaid + depositPaid),
                        message = "",
                        errorCode = Err.SUCCESS,
                    });
                }

                rows.Add(new
                {
                    compCode = call.User.compCode,
                    request.year,
                    request.month,
                    // 年月だけ（詳細の日付は date1 + "/" + 日）
                    date1 = first.ToString("yyyy/MM", CultureInfo.InvariantCulture),
                    date2 = Dates.Text(first.AddDays(days - 1)),
                    request.divisionCode,
                    clientCode1 = clientCode,
                    clientCode2 = clientCode,
                    request.isClientDisplay,
                    clientName = call.Store.ClientOf(clientCode)?.name ?? "",
                    advanceCarryOver = Money(advanceCarryOver),
                    advanceBalance = Money(advanceBalance),
                    depositCarryOver = Money(depositCarryOver),
                    depositBalance = Money(depositBalance),
                    totalCarryOver = Money(advanceCarryOver + depositCarryOver),
                    totalBalance = Money(advanceBalance + depositBalance),
                    dataList,
                    message = "",
                    errorCode = Err.SUCCESS,
                });
            }
            if (rows.Count == 0)
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }
            return rows;
        }

        /// <summary>CWL_0009_02: 得意先・部門（0 = 全部門）・日付の入出金明細（前受金、預り金の順に番号順）</summary>
        static object GetDetail(Call call)
        {
            var request = call.Body<DetailRequest>();
            DateTime? date = Dates.Parse(request?.date);
            if (date == null)
            {
                return Api.Error(Err.INVARID, "日付を確認して下さい。");
            }
            var list = Movements(call.Store)
                .Where(m => m.clientCode == request.clientCode && m.date == date.Value.Date)
                .Where(m => request.divisionCode == 0 || m.divisionCode == request.divisionCode)
                .OrderBy(m => m.isPrepayment ? 0 : 1).ThenBy(m => m.no)
                .Select(m => new
                {
                    compCode = call.User.compCode,
                    m.clientCode,
                    date = Dates.Text(m.date),
                    customerDepositNo = m.no,
                    m.memo,
                    money = Money(m.money),
                    inOutDiv = m.isIn ? 0 : 1,
                    m.isPrepayment,
                    m.transaction,
                    m.receiveNo,
                    m.salesNo,
                    subtract = m.isIn ? m.money : -m.money,
                    message = "",
                    errorCode = Err.SUCCESS,
                })
                .ToList();
            decimal subtract = list.Sum(m => m.subtract);
            return new
            {
                compCode = call.User.compCode,
                request.divisionCode,
                divisionName = call.Store.DivisionOf(request.divisionCode)?.name ?? "",
                request.clientCode,
                clientName = call.Store.ClientOf(request.clientCode)?.name ?? "",
                date = Dates.Text(date),
                listDetail = list,
                subtract = Money(subtract),
                message = "",
                errorCode = Err.SUCCESS,
            };
        }
    }
}
