// Stands in for the suite's API server: 前受金入力 (CWL_0007_01 … 04, CWL_0008_01/02), prepayments against the orders the server holds.
namespace ApiServer
{
    /// <summary>前受金の記録（Store.prepayments）：返金の記録の番号、台帳の充当の預りNo、諸口の得意先名</summary>
    public partial class Prepayment
    {
        /// <summary>返金済みのとき、その返金の記録の前受No（なし = 0）</summary>
        public int targetRefundPrepaymentNo { get; set; }
        /// <summary>預り金台帳の充当の預りNo（なし = 0）</summary>
        public int applyCustomerDepositNo { get; set; }
        /// <summary>得意先名（諸口のとき）</summary>
        public string clientName { get; set; }
    }

    /// <summary>
    /// 前受金入力（FrmEntryPrepayment）：受注の前受金の読込み、登録・更新（registerModeType で決める）、全額返金、削除、
    /// 前受金と受注の排他、前受金領収書・前受金返金領収書。預り金の充当は預り金台帳の出金（前受出金）。
    /// 設定（CWL_0002_01）は精算、入金区分（FMS_0018_01）は Common のものを使う。
    /// </summary>
    public static class PrepaymentArea
    {
        const string LOCK = "prepayment";
        const string LOCK_RECEIVE = "receive";

        // EntryPrepaymentConstants.RegisterModeType
        const int ADD_NEW = 0;
        const int UPDATE = 1;
        const int PARTIAL = 2;
        const int ISSUE = 3;

        public static void Map()
        {
            Api.Map("GET", "CWL_0007_01", GetPrepayment);
            Api.Map("POST", "CWL_0007_01", Register);
            Api.Map("DELETE", "CWL_0007_01", Delete);
            Api.Map("GET", "CWL_0007_02", GetReceive);
            Api.Map("POST", "CWL_0007_03", Refund);
            Api.Map("GET", "CWL_0007_04", Unlock);
            Api.Map("GET", "CWL_0008_01", c => Print(c, false));
            Api.Map("GET", "CWL_0008_02", c => Print(c, true));
        }

        /// <summary>EntryPrepaymentViewModel（要求と応答）</summary>
        class ViewModel
        {
            public int registerModeType { get; set; }
            public int prepaymentNo { get; set; }
            public int receiveId { get; set; }
            public string receiveNo { get; set; }
            public string prepaymentDate { get; set; }
            public int clientCode { get; set; }
            public string clientName { get; set; }
            public int divisionCode { get; set; }
            public string divisionName { get; set; }
            public decimal orderPrice { get; set; }
            public decimal prepaymentPrice { get; set; }
            public decimal originalCustomerDepositBalance { get; set; }
            public decimal dispCustomerDepositBalance { get; set; }
            public decimal applyCustomerDepositPrice { get; set; }
            public decimal cashPrice { get; set; }
            public decimal cardPrice { get; set; }
            public int cardCode { get; set; }
            public string cardName { get; set; }
            public int freeDepositDivCode { get; set; } = -1;
            public string freeDepositDivName { get; set; }
            public int freePayType { get; set; } = -1;
            public decimal freeDepositPrice { get; set; }
            public decimal receivedPrice { get; set; }
            public decimal shortagePrice { get; set; }
            public decimal changePrice { get; set; }
            public string memo { get; set; }
            public int targetRefundPrepaymentNo { get; set; }
            public bool prepaid { get; set; }
            public bool dailyClosed { get; set; }
            public bool monthlyClosed { get; set; }
            public bool refund { get; set; }
            public bool refunded { get; set; }
            public bool applied { get; set; }
            public bool linked { get; set; }
            public decimal cumulativePrepayment { get; set; }
            public DateTime monthlyClosedDate { get; set; }
            public DateTime dailyCloseDate { get; set; }
            public string errorCode { get; set; }
            public string message { get; set; } = "";
        }

        static bool SameNo(string a, string b) => int.TryParse(a, out int x) && int.TryParse(b, out int y) && x == y;

        /// <summary>受注Noの排他のキー（先頭の0を詰めた数）</summary>
        static string ReceiveKey(string receiveNo) => int.TryParse(receiveNo, out int n) ? n.ToString() : receiveNo ?? "";

        static Order OrderOf(Store store, string receiveNo) => store.orders.FirstOrDefault(o => SameNo(o.receiveNo, receiveNo));

        static Prepayment PrepaymentOf(Store store, int no) => store.prepayments.FirstOrDefault(p => p.prepaymentNo == no);

        /// <summary>受注が売上に連動済みか（受注の連携、または受注Noを持つ売上がある）</summary>
        static bool Linked(Store store, Order order) =>
            order != null && (order.linked || store.sales.Any(s => SameNo(s.receiveNo, order.receiveNo)));

        /// <summary>受注の受領済の前受金（返金の記録・返金済みを除く。except の前受Noは数えない）</summary>
        static decimal Cumulative(Store store, string receiveNo, int except) => store.prepayments
            .Where(p => !p.refund && !p.refunded && p.prepaymentNo != except && SameNo(p.receiveNo, receiveNo))
            .Sum(p => p.prepaymentPrice);

        static DateTime MonthlyClosedDate(Store store) => store.company.depositMonthlyClosedDate ?? DateTime.MinValue;

        static DateTime DailyCloseDate(Store store, int divisionCode) => store.DivisionOf(divisionCode)?.dailyCloseDate ?? DateTime.MinValue;

        /// <summary>締め状態：月次更新済・日次締済のコード（未締 = null）</summary>
        static string ClosedCode(Store store, int divisionCode, DateTime date) =>
            store.IsMonthlyClosed(date) ? Err.FINISHED_MONTHLY : store.IsDailyClosed(divisionCode, date) ? Err.FINISHED : null;

        static string ClientName(Store store, int clientCode, string name)
        {
            Client client = store.ClientOf(clientCode);
            return client == null || client.code == Common.CLIENT_SUNDRY ? name ?? client?.name ?? "" : client.name;
        }

        /// <summary>記録した前受金を画面のモデルにする（入金額は画面と同じく お釣りを除いた額）</summary>
        static ViewModel View(Store store, Prepayment p, int mode, string errorCode, string message)
        {
            Order order = OrderOf(store, p.receiveNo);
            decimal balance = store.Balance(p.clientCode, p.divisionCode);
            return new ViewModel
            {
                registerModeType = mode,
                prepaymentNo = p.prepaymentNo,
                receiveId = order?.receiveId ?? 0,
                receiveNo = p.receiveNo,
                prepaymentDate = Dates.Text(p.prepaymentDate),
                clientCode = p.clientCode,
                clientName = ClientName(store, p.clientCode, p.clientName),
                divisionCode = p.divisionCode,
                divisionName = store.DivisionOf(p.divisionCode)?.name ?? "",
                orderPrice = order?.orderPrice ?? 0,
                prepaymentPrice = p.prepaymentPrice,
                originalCustomerDepositBalance = balance,
                dispCustomerDepositBalance = balance,
                applyCustomerDepositPrice = p.applyCustomerDepositPrice,
                cashPrice = p.cashPrice - p.changePrice,
                cardPrice = p.cardPrice,
                cardCode = p.cardCode,
                cardName = store.CardOf(p.cardCode)?.name ?? "",
                freeDepositDivCode = p.freeDepositDivCode,
                freeDepositDivName = store.DepositDivisionOf(p.freeDepositDivCode)?.name ?? "",
                freePayType = p.freeDepositDivCode == -1 ? -1 : store.DepositDivisionOf(p.freeDepositDivCode)?.payTypeCode ?? p.freePayType,
                freeDepositPrice = p.freeDepositPrice,
                receivedPrice = p.cashPrice - p.changePrice + p.cardPrice + p.freeDepositPrice,
                memo = p.memo ?? "",
                targetRefundPrepaymentNo = p.targetRefundPrepaymentNo,
                dailyClosed = store.IsDailyClosed(p.divisionCode, p.prepaymentDate),
                monthlyClosed = store.IsMonthlyClosed(p.prepaymentDate),
                refund = p.refund,
                refunded = p.refunded,
                applied = p.applied,
                linked = Linked(store, order),
                cumulativePrepayment = Cumulative(store, p.receiveNo, p.prepaymentNo),
                monthlyClosedDate = MonthlyClosedDate(store),
                dailyCloseDate = DailyCloseDate(store, p.divisionCode),
                errorCode = errorCode,
                message = message,
            };
        }

        /// <summary>
        /// CWL_0007_01 /{prepaymentNo}: 0 は新規の初期値（月次締め日、排他しない）。
        /// それ以外は前受金と受注を排他して返す：締め済みは Issue（FINISHED）、返金の記録・返金済み・充当済み・売上連動済みは Partial、他は Update。
        /// </summary>
        static object GetPrepayment(Call call)
        {
            Store store = call.Store;
            int no = call.IntArg(0, -1);
            if (no == 0)
            {
                return new ViewModel { registerModeType = ADD_NEW, monthlyClosedDate = MonthlyClosedDate(store), errorCode = Err.SUCCESS };
            }
            Prepayment p = PrepaymentOf(store, no);
            if (p == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する前受金がありません。");
            }
            if (!store.TryLock(LOCK, p.prepaymentNo.ToString(), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
            }
            if (!store.TryLock(LOCK_RECEIVE, ReceiveKey(p.receiveNo), call.User.userId))
            {
                store.Unlock(LOCK, p.prepaymentNo.ToString(), call.User.userId);
                return Api.Error(Err.ENTRY_LOCK, "対象の受注伝票は他のユーザーが編集中です。");
            }
            if (ClosedCode(store, p.divisionCode, p.prepaymentDate) != null)
            {
                return View(store, p, ISSUE, Err.FINISHED, "締め済みのため、印刷のみ可能です。");
            }
            bool partial = p.refund || p.refunded || p.applied || Linked(store, OrderOf(store, p.receiveNo));
            return View(store, p, partial ? PARTIAL : UPDATE, Err.SUCCESS, "");
        }

        /// <summary>
        /// CWL_0007_02 /{receiveNo}: 新規の前受金の受注（受注金額、受領済の前受金、残りを前受金額に、得意先×部門の預り残高と日次締め日）。
        /// 売上連動済みは USED。前受金を入力できる受注（金額があり、残りがある）だけを排他する。
        /// </summary>
        static object GetReceive(Call call)
        {
            Store store = call.Store;
            Order order = OrderOf(store, call.Arg(0));
            if (order == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する受注がありません。");
            }
            if (Linked(store, order))
            {
                return Api.Error(Err.USED, "売上連動済の受注伝票のため、前受金を入力することはできません。");
            }
            decimal cumulative = Cumulative(store, order.receiveNo, 0);
            decimal rest = order.orderPrice - cumulative;
            bool prepaid = order.orderPrice > 0 && rest <= 0;
            if (order.orderPrice > 0 && !prepaid && !store.TryLock(LOCK_RECEIVE, ReceiveKey(order.receiveNo), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "対象の受注伝票は他のユーザーが編集中です。");
            }
            decimal balance = store.Balance(order.clientCode, order.divisionCode);
            return new ViewModel
            {
                registerModeType = ADD_NEW,
                receiveId = order.receiveId,
                receiveNo = order.receiveNo,
                clientCode = order.clientCode,
                clientName = ClientName(store, order.clientCode, order.clientName),
                divisionCode = order.divisionCode,
                divisionName = store.DivisionOf(order.divisionCode)?.name ?? "",
                orderPrice = order.orderPrice,
                cumulativePrepayment = cumulative,
                prepaymentPrice = Math.Max(rest, 0),
                prepaid = prepaid,
                originalCustomerDepositBalance = balance,
                dispCustomerDepositBalance = balance,
                monthlyClosedDate = MonthlyClosedDate(store),
                dailyCloseDate = DailyCloseDate(store, order.divisionCode),
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>入金の誤り（なし = null）：受領額の不足、現金以外の超過、ブランド、入金区分の種別</summary>
        static object Invalid(Store store, ViewModel m)
        {
            DepositDivision div = store.DepositDivisionOf(m.freeDepositDivCode);
            decimal received = m.cashPrice + m.cardPrice + m.freeDepositPrice;
            decimal nonCash = m.cardPrice + (div == null || div.payTypeCode == 1 ? 0 : m.freeDepositPrice);
            if (m.cashPrice < 0 || m.cardPrice < 0 || m.freeDepositPrice < 0 || m.changePrice < 0) return Api.Error(Err.INVARID, "入金額にマイナスは入力できません。");
            if (m.applyCustomerDepositPrice < 0) return Api.Error(Err.INVARID, "預り充当額にマイナスは入力できません。");
            if (m.applyCustomerDepositPrice > m.prepaymentPrice) return Api.Error(Err.INVARID, "前受金額を超える預り充当額を入力することはできません。");
            if (received + m.applyCustomerDepositPrice < m.prepaymentPrice) return Api.Error(Err.INVARID, "受領金額が足りていません。入金額を入力しなおしてください。");
            if (nonCash + m.applyCustomerDepositPrice > m.prepaymentPrice) return Api.Error(Err.INVARID, "現金以外で前受金額を超える入金額が入力されています。");
            if (m.cardPrice > 0 && store.CardOf(m.cardCode) == null) return Api.Error(Err.INVARID, "決済ブランドを入力してください。");
            if (m.freeDepositPrice > 0 && div == null) return Api.Error(Err.INVARID, "入金区分を入力してください。");
            if (m.freeDepositPrice > 0 && (div.payTypeCode == 6 || div.payTypeCode == 11 || div.payTypeCode == 12 || div.payTypeCode == 13))
            {
                string kind = div.payTypeCode == 6 ? "消費税" : div.payTypeCode == 11 ? "修正" : div.payTypeCode == 12 ? "カード" : "充当";
                return Api.Error(Err.INVARID, "種別：" + kind + "の入金区分が指定されました。");
            }
            return null;
        }

        /// <summary>
        /// CWL_0007_01 (POST): registerModeType が AddNew なら前受Noを振って登録、Update なら更新、Partial なら但し書きだけを更新する。
        /// 画面が表示していた預り残高と今の残高が違う・充当が残高を超えるときは、今の残高で RETRY_INPUT_REQUIRED。
        /// 預り金の充当は台帳の出金（前受出金）で、更新では前の記録を直す。
        /// </summary>
        static object Register(Call call)
        {
            Store store = call.Store;
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            if (m.registerModeType != ADD_NEW && m.registerModeType != UPDATE && m.registerModeType != PARTIAL)
            {
                return Api.Error(Err.INVARID, "登録できない状態です。");
            }
            Prepayment p = null;
            if (m.registerModeType != ADD_NEW)
            {
                p = PrepaymentOf(store, m.prepaymentNo);
                if (p == null)
                {
                    return Api.Error(Err.NOT_FOUND, "該当する前受金がありません。");
                }
                if (!store.TryLock(LOCK, p.prepaymentNo.ToString(), call.User.userId))
                {
                    return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
                }
                string closedNow = ClosedCode(store, p.divisionCode, p.prepaymentDate);
                if (closedNow != null)
                {
                    return Api.Error(closedNow, (closedNow == Err.FINISHED ? "日次締済み" : "月次更新済み") + "のため更新できません。");
                }
            }
            bool partial = m.registerModeType == PARTIAL || (p != null && (p.refund || p.refunded || p.applied || Linked(store, OrderOf(store, p.receiveNo))));
            if (partial)
            {
                // 限定編集：金額は変えられない（但し書きだけ）
                p.memo = m.memo;
                return View(store, p, PARTIAL, Err.SUCCESS, "更新しました。");
            }

            Order order = p == null ? OrderOf(store, m.receiveNo) : OrderOf(store, p.receiveNo);
            if (order == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する受注がありません。");
            }
            if (p == null && Linked(store, order))
            {
                return Api.Error(Err.USED, "売上連動済の受注伝票のため、前受金を入力することはできません。");
            }
            if (!store.TryLock(LOCK_RECEIVE, ReceiveKey(order.receiveNo), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "対象の受注伝票は他のユーザーが編集中です。");
            }
            DateTime? date = Dates.Parse(m.prepaymentDate);
            if (date == null) return Api.Error(Err.INVARID, "前受日付を入力してください。");
            if (date.Value.Date > DateTime.Today) return Api.Error(Err.INVARID, "未来の日付を入力することはできません。");
            string closed = ClosedCode(store, order.divisionCode, date.Value);
            if (closed != null)
            {
                return Api.Error(closed, (closed == Err.FINISHED ? "日次締済み" : "月次更新済み") + "の日付のため登録できません。");
            }
            if (order.orderPrice <= 0) return Api.Error(Err.INVARID, "受注金額が0円以下の伝票に前受金を入力することはできません。");
            if (m.prepaymentPrice <= 0) return Api.Error(Err.INVARID, "前受金額を入力してください。");
            if (m.prepaymentPrice > order.orderPrice - Cumulative(store, order.receiveNo, p?.prepaymentNo ?? 0))
            {
                return Api.Error(Err.INVARID, "受注金額を超える前受金額が入力されています。");
            }

            // 表示していた預り残高が変わっていれば、今の残高を返して入力し直してもらう（この前受金の充当は使える額に戻す）
            decimal balance = store.Balance(order.clientCode, order.divisionCode);
            decimal registered = p?.applyCustomerDepositPrice ?? 0;
            string retry = m.originalCustomerDepositBalance != balance ? "預り残高が変更されています。確認して再度入力してください。"
                : m.applyCustomerDepositPrice > balance + registered ? "預り残高を超える充当はできません。"
                : null;
            if (retry != null)
            {
                return new ViewModel
                {
                    registerModeType = m.registerModeType,
                    prepaymentNo = m.prepaymentNo,
                    originalCustomerDepositBalance = balance,
                    dispCustomerDepositBalance = balance - (m.applyCustomerDepositPrice - registered),
                    errorCode = Err.RETRY_INPUT_REQUIRED,
                    message = retry,
                };
            }
            object invalid = Invalid(store, m);
            if (invalid != null) return invalid;

            bool update = p != null;
            if (p == null)
            {
                p = new Prepayment { prepaymentNo = store.NextNo("prepayment") };
                store.prepayments.Add(p);
            }
            p.receiveNo = order.receiveNo;
            p.prepaymentDate = date.Value.Date;
            p.clientCode = order.clientCode;
            p.clientName = order.clientName;
            p.divisionCode = order.divisionCode;
            p.prepaymentPrice = m.prepaymentPrice;
            p.applyCustomerDepositPrice = m.applyCustomerDepositPrice;
            // 画面はお釣りを除いた額を送る：記録の現金はお釣りを含む
            p.changePrice = m.changePrice;
            p.cashPrice = m.cashPrice + m.changePrice;
            p.cardPrice = m.cardPrice;
            p.cardCode = m.cardPrice > 0 ? m.cardCode : 0;
            p.freeDepositDivCode = m.freeDepositPrice > 0 ? m.freeDepositDivCode : -1;
            p.freeDepositPrice = m.freeDepositPrice;
            p.freePayType = store.DepositDivisionOf(p.freeDepositDivCode)?.payTypeCode ?? -1;
            p.memo = m.memo;
            p.applyCustomerDepositNo = Ledger(store, p);
            return View(store, p, UPDATE, Err.SUCCESS, update ? "更新しました。" : "登録しました。");
        }

        /// <summary>前受金の充当を預り金台帳に合わせる（前受出金、0 なら消す）；預りNo（なし = 0）を返す</summary>
        static int Ledger(Store store, Prepayment p)
        {
            CustomerDeposit d = store.CustomerDepositOf(p.applyCustomerDepositNo);
            if (p.applyCustomerDepositPrice <= 0)
            {
                if (d != null) store.customerDeposits.Remove(d);
                return 0;
            }
            d ??= store.AddCustomerDeposit(new CustomerDeposit());
            d.date = p.prepaymentDate;
            d.customerDepositType = CustomerDeposit.APPLIED;
            d.transactionType = 5;
            d.clientCode = p.clientCode;
            d.clientName = p.clientName;
            d.divisionCode = p.divisionCode;
            d.depositDivCode = -1;
            d.price = p.applyCustomerDepositPrice;
            d.memo = "前受金に充当";
            d.salesNo = "";
            d.receiveNo = p.receiveNo ?? "";
            return d.customerDepositNo;
        }

        /// <summary>
        /// CWL_0007_01 (DELETE, 本文に前受No)：前受金を削除し、台帳の充当を消して排他を解く。充当済み・返金済み・締め済みは削除できない。
        /// 返金の記録を削除すると、元の前受金は返金済みでなくなる。
        /// </summary>
        static object Delete(Call call)
        {
            Store store = call.Store;
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            Prepayment p = PrepaymentOf(store, m.prepaymentNo);
            if (p == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する前受金がありません。");
            }
            if (!store.TryLock(LOCK, p.prepaymentNo.ToString(), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
            }
            string closed = ClosedCode(store, p.divisionCode, p.prepaymentDate);
            if (closed != null)
            {
                return Api.Error(closed, (closed == Err.FINISHED ? "日次締済み" : "月次更新済み") + "のため削除できません。");
            }
            if (p.applied) return Api.Error(Err.INVARID, "充当済みの前受データは削除できません。");
            if (p.refunded) return Api.Error(Err.INVARID, "返金済みの前受データは削除できません。");
            if (!p.refund && Linked(store, OrderOf(store, p.receiveNo))) return Api.Error(Err.INVARID, "対象の受注伝票が売上連動済の前受データは削除できません。");

            if (p.refund)
            {
                foreach (Prepayment original in store.prepayments.Where(o => o.targetRefundPrepaymentNo == p.prepaymentNo))
                {
                    original.refunded = false;
                    original.targetRefundPrepaymentNo = 0;
                }
            }
            p.applyCustomerDepositPrice = 0;
            Ledger(store, p);
            store.prepayments.Remove(p);
            store.Unlock(LOCK, p.prepaymentNo.ToString(), call.User.userId);
            store.Unlock(LOCK_RECEIVE, ReceiveKey(p.receiveNo), call.User.userId);
            return new ViewModel { prepaymentNo = p.prepaymentNo, errorCode = Err.SUCCESS, message = "削除しました。" };
        }

        /// <summary>
        /// CWL_0007_03 (POST)：前受金の全額返金。返金の記録（新しい前受No、現金で全額）を作り、元を返金済みにする。
        /// 日付は画面の日付（締め済み・未来なら本日）。画面の前受金額が記録と違うときは RETRY_INPUT_REQUIRED。
        /// </summary>
        static object Refund(Call call)
        {
            Store store = call.Store;
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            Prepayment p = PrepaymentOf(store, m.prepaymentNo);
            if (p == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する前受金がありません。");
            }
            if (!store.TryLock(LOCK, p.prepaymentNo.ToString(), call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
            }
            if (p.refund) return Api.Error(Err.INVARID, "返金前受データは返金できません。");
            if (p.refunded) return Api.Error(Err.INVARID, "返金済みの前受データです。");
            if (p.applied) return Api.Error(Err.INVARID, "充当済みの前受データは返金できません。");
            if (m.prepaymentPrice != p.prepaymentPrice)
            {
                return new ViewModel { prepaymentNo = p.prepaymentNo, errorCode = Err.RETRY_INPUT_REQUIRED, message = "前受金額が変更されています。確認して再度入力してください。" };
            }
            DateTime? date = Dates.Parse(m.prepaymentDate);
            if (date == null || date.Value.Date > DateTime.Today || ClosedCode(store, p.divisionCode, date.Value) != null)
            {
                date = DateTime.Today;
            }
            Prepayment r = new Prepayment
            {
                prepaymentNo = store.NextNo("prepayment"),
                receiveNo = p.receiveNo,
                prepaymentDate = date.Value.Date,
                clientCode = p.clientCode,
                clientName = p.clientName,
                divisionCode = p.divisionCode,
                prepaymentPrice = p.prepaymentPrice,
                cashPrice = p.prepaymentPrice,
                memo = string.IsNullOrEmpty(m.memo) ? "前受金払戻し" : m.memo,
                refund = true,
            };
            store.prepayments.Add(r);
            p.refunded = true;
            p.targetRefundPrepaymentNo = r.prepaymentNo;
            return View(store, r, PARTIAL, Err.SUCCESS, "返金しました。");
        }

        /// <summary>CWL_0007_04 /prepayment/{prepaymentNo}/{receiveNo} 前受金と受注, /receive/{receiveNo} 受注：排他の解除（持っていなくても成功）</summary>
        static object Unlock(Call call)
        {
            string receiveNo;
            if (call.Arg(0) == "prepayment")
            {
                call.Store.Unlock(LOCK, call.IntArg(1).ToString(), call.User.userId);
                receiveNo = call.Arg(2);
            }
            else
            {
                receiveNo = call.Arg(1);
            }
            call.Store.Unlock(LOCK_RECEIVE, ReceiveKey(receiveNo), call.User.userId);
            return new ViewModel { errorCode = Err.SUCCESS };
        }

        static string Money(decimal price) => "￥" + price.ToString("#,0") + "-";

        /// <summary>CWL_0008_01 /{no} 前受金領収書（前受金）, CWL_0008_02 /{no} 前受金返金領収書（返金の記録）：記録した前受金から作る</summary>
        static object Print(Call call, bool refund)
        {
            Store store = call.Store;
            Prepayment p = PrepaymentOf(store, call.IntArg(0));
            if (p == null || p.refund != refund)
            {
                return Api.Error(Err.NOT_FOUND, refund ? "返金が登録されていません。" : "前受金が登録されていません。");
            }
            string title = refund ? "前受金返金領収書" : "前受金領収書";
            var lines = new List<string>
            {
                "前受No " + p.prepaymentNo.ToString("D6") + "  受注No " + p.receiveNo,
                "日付 " + Dates.Text(p.prepaymentDate),
                "",
                ClientName(store, p.clientCode, p.clientName) + " 様",
                "",
                (refund ? "返金額 " : "金額 ") + Money(p.prepaymentPrice),
                "但し、" + (p.memo ?? "") + "として",
                refund ? "上記の前受金の返金を正に受領いたしました。" : "上記正に領収いたしました。",
                "",
            };
            if (p.applyCustomerDepositPrice != 0) lines.Add("預り金充当 " + Money(p.applyCustomerDepositPrice));
            if (p.cashPrice != 0) lines.Add("現金 " + Money(p.cashPrice));
            if (p.cardPrice != 0) lines.Add("カード／電子マネー " + (store.CardOf(p.cardCode)?.name ?? "") + " " + Money(p.cardPrice));
            if (p.freeDepositPrice != 0) lines.Add((store.DepositDivisionOf(p.freeDepositDivCode)?.name ?? "") + " " + Money(p.freeDepositPrice));
            if (p.changePrice != 0) lines.Add("釣銭 " + Money(p.changePrice));
            if (p.refunded) lines.Add("返金済み（返金 前受No " + p.targetRefundPrepaymentNo.ToString("D6") + "）");
            if (p.applied) lines.Add("売上に充当済み");
            lines.Add("部門 " + (store.DivisionOf(p.divisionCode)?.name ?? ""));
            lines.Add(store.company.compName ?? "");
            return Api.Print(title + "_" + p.prepaymentNo.ToString("D6"), title, lines);
        }
    }
}
