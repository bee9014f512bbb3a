// Stands in for the suite's API server: the customer-deposit ledger (預り金) and the 預り金入力 calls (CWL_0004_01 … 06, CWL_0005_02/03).
namespace ApiServer
{
    /// <summary>預り金台帳：預り・返金・充当の記録（得意先×部門の預り残高はここから計算する）</summary>
    public partial class Store
    {
        /// <summary>預り金台帳（001 の預り・返金、精算のお釣りの預り、精算・前受金への充当）</summary>
        public List<CustomerDeposit> customerDeposits { get; set; } = new();

        /// <summary>預りNoの記録（なし = null）</summary>
        public CustomerDeposit CustomerDepositOf(int no) => customerDeposits.FirstOrDefault(d => d.customerDepositNo == no);

        /// <summary>得意先×部門の預り残高（取引種類 0・2・4 が入金、1・3・5・6 が出金）</summary>
        public decimal Balance(int clientCode, int divisionCode) => customerDeposits
            .Where(d => d.clientCode == clientCode && d.divisionCode == divisionCode)
            .Sum(d => d.IsIn ? d.price : -d.price);

        /// <summary>台帳に記録する：預りNoを振って追加する（精算・前受金への充当、お釣りの預りもこれで記録する）</summary>
        public CustomerDeposit AddCustomerDeposit(CustomerDeposit deposit)
        {
            deposit.customerDepositNo = NextNo("customerDeposit");
            customerDeposits.Add(deposit);
            return deposit;
        }
    }

    /// <summary>預り金台帳の1件</summary>
    public partial class CustomerDeposit
    {
        /// <summary>種類（customerDepositType）：預り・返金・充当</summary>
        public const int DEPOSIT = 0;
        public const int REFUND = 1;
        public const int APPLIED = 2;

        /// <summary>預りNo（AddCustomerDeposit が振る）</summary>
        public int customerDepositNo { get; set; }
        /// <summary>預り日付</summary>
        public DateTime date { get; set; }
        /// <summary>0 預り, 1 返金, 2 充当</summary>
        public int customerDepositType { get; set; }
        /// <summary>
        /// 取引種類（EntryCustomerDepositConstants.TransactionType）：預り金入力の預りは 0（通常入金）、返金は 3（返金出金）、
        /// 精算のお釣りの預りは 2（返金入金）、売上への充当は 1（通常出金）、前受金への充当は 5（前受出金）。0・2・4 が残高を増やす。
        /// </summary>
        public int transactionType { get; set; }
        public int clientCode { get; set; }
        /// <summary>得意先名（諸口のとき）</summary>
        public string clientName { get; set; }
        public int divisionCode { get; set; }
        /// <summary>入金区分（-1 = なし）</summary>
        public int depositDivCode { get; set; } = -1;
        /// <summary>金額（正の数。増減は transactionType）</summary>
        public decimal price { get; set; }
        /// <summary>但し書き</summary>
        public string memo { get; set; }
        /// <summary>元の売上No・受注No（なし = ""）</summary>
        public string salesNo { get; set; } = "";
        public string receiveNo { get; set; } = "";

        /// <summary>残高を増やす取引（入金側）か</summary>
        [System.Text.Json.Serialization.JsonIgnore] public bool IsIn => transactionType == 0 || transactionType == 2 || transactionType == 4;
    }

    /// <summary>
    /// 預り金入力（FrmEntryCustomerDeposit）：設定、残高、預り・返金の登録、更新、排他、預り証・預り返金受領書。
    /// </summary>
    public static class CustomerDepositArea
    {
        const string LOCK = "customerDeposit";

        public static void Map()
        {
            Api.Map("GET", "CWL_0004_02", GetInit);
            Api.Map("GET", "CWL_0004_06", GetBalance);
            Api.Map("GET", "CWL_0004_01", GetCustomerDeposit);
            Api.Map("POST", "CWL_0004_03", c => Register(c, CustomerDeposit.DEPOSIT));
            Api.Map("PUT", "CWL_0004_03", Update);
            Api.Map("POST", "CWL_0004_04", c => Register(c, CustomerDeposit.REFUND));
            Api.Map("GET", "CWL_0004_05", Unlock);
            Api.Map("GET", "CWL_0005_02", c => Print(c, CustomerDeposit.DEPOSIT));
            Api.Map("GET", "CWL_0005_03", c => Print(c, CustomerDeposit.REFUND));
        }

        /// <summary>EntryCustomerDepositViewModel（要求と応答）</summary>
        class ViewModel
        {
            public int customerDepositNo { get; set; }
            public string customerDepositDate { get; set; }
            public int customerDepositType { get; set; }
            public int customerDepositTransactionType { get; set; }
            public int clientCode { get; set; }
            public string clientName { get; set; }
            public int divisionCode { get; set; }
            public string divisionName { get; set; }
            public long customerDepositBalancePrice { get; set; }
            public int depositDivCode { get; set; }
            public string depositDivName { get; set; }
            public long customerDepositPrice { get; set; }
            public long customerDepositTotalPrice { get; set; }
            public string memo { get; set; }
            public string message { get; set; } = "";
            public string errorCode { get; set; }
        }

        /// <summary>CWL_0004_02: 預り金の月次締め日とログイン部門</summary>
        static object GetInit(Call call)
        {
            Division division = call.Store.DivisionOf(call.User.loginDivisionCode);
            return new
            {
                configModel = new { depositMonthlyClosedDate = call.Store.company.depositMonthlyClosedDate ?? DateTime.MinValue, message = "", errorCode = Err.SUCCESS },
                initialValueModel = new { divisionCode = division?.code ?? 0, divisionName = division?.name ?? "", message = "", errorCode = Err.SUCCESS },
                message = "",
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>CWL_0004_06 /{clientCode}/{divisionCode}: 得意先×部門の預り残高と部門の日次締め日（部門 0 = 得意先の主部門）</summary>
        static object GetBalance(Call call)
        {
            Client client = call.Store.ClientOf(call.IntArg(0, -1));
            if (client == null)
            {
                return Api.Error(Err.NOT_FOUND, "得意先が登録されていません。");
            }
            Division division = call.Store.DivisionOf(call.IntArg(1) == 0 ? client.divisionCode : call.IntArg(1));
            if (division == null)
            {
                return Api.Error(Err.INVARID, "部門が登録されていません。");
            }
            return new
            {
                customerDepositBalancePrice = (long)call.Store.Balance(client.code, division.code),
                divisionCode = division.code,
                divisionName = division.name,
                divisionModel = new { dailyCloseDate = division.dailyCloseDate ?? DateTime.MinValue, message = "", errorCode = Err.SUCCESS },
                message = "",
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>締め状態：月次更新済・日次締済のコード（未締 = null）</summary>
        static string ClosedCode(Store store, int divisionCode, DateTime date) =>
            store.IsMonthlyClosed(date) ? Err.FINISHED_MONTHLY : store.IsDailyClosed(divisionCode, date) ? Err.FINISHED : null;

        /// <summary>記録を画面のモデルにする</summary>
        static ViewModel View(Store store, CustomerDeposit d, string errorCode, string message) => new ViewModel
        {
            customerDepositNo = d.customerDepositNo,
            customerDepositDate = Dates.Text(d.date),
            customerDepositType = d.customerDepositType == CustomerDeposit.DEPOSIT ? 0 : 1,
            customerDepositTransactionType = d.transactionType,
            clientCode = d.clientCode,
            clientName = ClientName(store, d),
            divisionCode = d.divisionCode,
            divisionName = store.DivisionOf(d.divisionCode)?.name ?? "",
            customerDepositBalancePrice = (long)store.Balance(d.clientCode, d.divisionCode),
            depositDivCode = d.depositDivCode,
            depositDivName = store.DepositDivisionOf(d.depositDivCode)?.name ?? "",
            customerDepositPrice = (long)d.price,
            customerDepositTotalPrice = (long)store.Balance(d.clientCode, d.divisionCode),
            memo = d.memo ?? "",
            message = message,
            errorCode = errorCode,
        };

        static string ClientName(Store store, CustomerDeposit d)
        {
            Client client = store.ClientOf(d.clientCode);
            return client == null || client.code == Common.CLIENT_SUNDRY ? d.clientName ?? client?.name ?? "" : client.name;
        }

        /// <summary>CWL_0004_01 /{no}: 預り金の読込みと排他（締め済みは排他なしで全件を返して FINISHED / FINISHED_MONTHLY）</summary>
        static object GetCustomerDeposit(Call call)
        {
            CustomerDeposit d = call.Store.CustomerDepositOf(call.IntArg(0));
            if (d == null || d.customerDepositType == CustomerDeposit.APPLIED)
            {
                return Api.Error(Err.NOT_FOUND, "該当する預り金がありません。");
            }
            // 締め済みは印刷だけなので排他を取らない（再印刷の後は解除が呼ばれない）
            string closed = ClosedCode(call.Store, d.divisionCode, d.date);
            if (closed == null && !call.Store.TryLock(LOCK, d.customerDepositNo.ToString(), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
            }
            if (closed == Err.FINISHED_MONTHLY)
            {
                return View(call.Store, d, closed, "月次更新済みのため、印刷のみ可能です。");
            }
            if (closed == Err.FINISHED)
            {
                return View(call.Store, d, closed, "日次締済みのため、印刷のみ可能です。");
            }
            return View(call.Store, d, Err.SUCCESS, "");
        }

        /// <summary>入力の誤り（なし = null）</summary>
        static object Invalid(Call call, ViewModel m, DateTime? date)
        {
            if (date == null) return Api.Error(Err.INVARID, "預り日付を入力してください。");
            if (date.Value.Date > DateTime.Today) return Api.Error(Err.INVARID, "未来の日付を入力することはできません。");
            if (call.Store.ClientOf(m.clientCode) == null) return Api.Error(Err.NOT_FOUND, "得意先が登録されていません。");
            if (call.Store.DivisionOf(m.divisionCode) == null) return Api.Error(Err.INVARID, "部門が登録されていません。");
            if (call.Store.DepositDivisionOf(m.depositDivCode) == null) return Api.Error(Err.INVARID, "入金区分が登録されていません。");
            if (m.customerDepositPrice <= 0) return Api.Error(Err.INVARID, "金額を入力してください。");
            return null;
        }

        /// <summary>CWL_0004_03 (POST) 預り / CWL_0004_04 (POST) 返金：番号を振って台帳に記録する</summary>
        static object Register(Call call, int kind)
        {
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            DateTime? date = Dates.Parse(m.customerDepositDate);
            object invalid = Invalid(call, m, date);
            if (invalid != null) return invalid;

            string closed = ClosedCode(call.Store, m.divisionCode, date.Value);
            if (closed != null)
            {
                return Api.Error(closed, (closed == Err.FINISHED ? "日次締済み" : "月次更新済み") + "の日付のため登録できません。");
            }
            // 画面が表示していた残高と違う・残高を超える返金は、最新の残高を返して入力し直してもらう
            long balance = (long)call.Store.Balance(m.clientCode, m.divisionCode);
            if (m.customerDepositBalancePrice != balance || (kind == CustomerDeposit.REFUND && m.customerDepositPrice > balance))
            {
                string message = m.customerDepositBalancePrice != balance ? "預り残高が変更されています。確認して再度入力してください。" : "預り残高を超える返金はできません。";
                return new ViewModel { customerDepositBalancePrice = balance, customerDepositTotalPrice = balance, message = message, errorCode = Err.RETRY_INPUT_REQUIRED };
            }

            DepositDivision div = call.Store.DepositDivisionOf(m.depositDivCode);
            CustomerDeposit d = call.Store.AddCustomerDeposit(new CustomerDeposit
            {
                date = date.Value.Date,
                clientCode = m.clientCode,
                clientName = m.clientName,
                divisionCode = m.divisionCode,
                customerDepositType = kind,
                transactionType = kind == CustomerDeposit.DEPOSIT ? 0 : 3,   // 通常入金 / 返金出金
                price = m.customerDepositPrice,
                depositDivCode = div.code,
                memo = m.memo,
            });
            return View(call.Store, d, Err.SUCCESS, "登録しました。");
        }

        /// <summary>CWL_0004_03 (PUT): 入金区分と但し書きだけを更新する（日付・得意先・部門・金額・取引種類は変えない）</summary>
        static object Update(Call call)
        {
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            CustomerDeposit d = call.Store.CustomerDepositOf(m.customerDepositNo);
            if (d == null || d.customerDepositType == CustomerDeposit.APPLIED)
            {
                return Api.Error(Err.NOT_FOUND, "該当する預り金がありません。");
            }
            string closed = ClosedCode(call.Store, d.divisionCode, d.date);
            if (closed != null)
            {
                return Api.Error(closed, (closed == Err.FINISHED ? "日次締済み" : "月次更新済み") + "のため更新できません。");
            }
            DepositDivision div = call.Store.DepositDivisionOf(m.depositDivCode);
            if (div == null)
            {
                return Api.Error(Err.INVARID, "入金区分が登録されていません。");
            }
            d.depositDivCode = div.code;
            d.memo = m.memo;
            return View(call.Store, d, Err.SUCCESS, "更新しました。");
        }

        /// <summary>CWL_0004_05 /{no}: 排他の解除（持っていなくても成功）</summary>
        static object Unlock(Call call)
        {
            call.Store.Unlock(LOCK, call.IntArg(0).ToString(), call.User.userId);
            return new { lockFlag = 0, slipNoStr = call.IntArg(0).ToString(), slipNoInt = call.IntArg(0), message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>CWL_0005_02 /{no} 預り証, CWL_0005_03 /{no} 預り返金受領書：記録から作る</summary>
        static object Print(Call call, int kind)
        {
            CustomerDeposit d = call.Store.CustomerDepositOf(call.IntArg(0));
            if (d == null || d.customerDepositType != kind)
            {
                return Api.Error(Err.NOT_FOUND, "該当する預り金がありません。");
            }
            string title = kind == CustomerDeposit.DEPOSIT ? "預り証" : "預り返金受領書";
            var lines = new List<string>
            {
                "No. " + d.customerDepositNo.ToString("D6"),
                "日付 " + Dates.Text(d.date),
                "",
                ClientName(call.Store, d) + " 様",
                "",
                "金額 ￥" + d.price.ToString("#,0") + "-",
                "但し、" + (d.memo ?? "") + "として",
                kind == CustomerDeposit.DEPOSIT ? "上記正にお預かりいたしました。" : "上記の預り金の返金を正に受領いたしました。",
                "",
                "入金区分 " + (call.Store.DepositDivisionOf(d.depositDivCode)?.name ?? ""),
                "部門 " + (call.Store.DivisionOf(d.divisionCode)?.name ?? ""),
                call.Store.company.compName ?? "",
            };
            return Api.Print(title + "_" + d.customerDepositNo.ToString("D6"), title, lines);
        }
    }
}
