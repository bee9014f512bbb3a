// Stands in for the suite's API server: the store-front settlement of a sale (精算画面) and its refund (CWL_0002_01 … 04, CWL_0003_01/02).
namespace ApiServer
{
    /// <summary>精算の記録（Store.settlements）：得意先・部門と、台帳・入金伝票への記録の番号</summary>
    public partial class Settlement
    {
        /// <summary>売上の得意先・部門（預り残高・締めの単位）</summary>
        public int clientCode { get; set; }
        public int divisionCode { get; set; }
        /// <summary>預り金台帳の充当の預りNo（なし = 0）</summary>
        public int applyCustomerDepositNo { get; set; }
        /// <summary>お釣りを預り金とした預りNo（なし = 0）</summary>
        public int changeCustomerDepositNo { get; set; }
        /// <summary>入金伝票No（Store.deposits）</summary>
        public int depositNo { get; set; }
    }

    /// <summary>
    /// 精算画面(売上)・精算画面(返金)：設定、売上の精算額（前受金・預り残高）、精算の登録・更新（預り金の充当、
    /// お釣りの預り、前受金の充当済み）、排他、領収書・返金受領書。
    /// </summary>
    public static class SettlementArea
    {
        const string LOCK = "settlement";
        const string LOCK_REFUND = "settlementRefund";

        public static void Map()
        {
            Api.Map("GET", "CWL_0002_01", GetConfig);
            Api.Map("GET", "CWL_0002_02", c => Load(c, false));
            Api.Map("POST", "CWL_0002_02", c => Save(c, false, false));
            Api.Map("PUT", "CWL_0002_02", c => Save(c, false, true));
            Api.Map("GET", "CWL_0002_03", Unlock);
            Api.Map("GET", "CWL_0002_04", c => Load(c, true));
            Api.Map("POST", "CWL_0002_04", c => Save(c, true, false));
            Api.Map("PUT", "CWL_0002_04", c => Save(c, true, true));
            Api.Map("GET", "CWL_0003_01", c => Print(c, false));
            Api.Map("GET", "CWL_0003_02", c => Print(c, true));
        }

        /// <summary>EntryDepositSlipCashWholesalerViewModel（要求と応答）</summary>
        class ViewModel
        {
            /// <summary>応答は名前（AddNew / Update / ClosedDaily / ClosedMonthly）、要求の値は使わない</summary>
            public object registerModeType { get; set; }
            public decimal salesPrice { get; set; }
            public decimal prepaymentPrice { get; set; }
            public decimal collectPrice { get; set; }
            public decimal originalCustomerDepositBalance { get; set; }
            public decimal dispCustomerDepositBalance { get; set; }
            public decimal applyCustomerDepositPrice { get; set; }
            public decimal cashPrice { get; set; }
            public decimal cardPrice { get; set; }
            public int cardCode { get; set; }
            public string cardName { get; set; }
            public int freeDepositDivCode { get; set; } = -1;
            public string freeDepositDivName { get; set; }
            public decimal freeDepositPrice { get; set; }
            public int freePayType { get; set; } = -1;
            public decimal receivedPrice { get; set; }
            public decimal shortagePrice { get; set; }
            public decimal changePrice { get; set; }
            public bool isChangeToCustomerDeposit { get; set; }
            public DateTime depositDate { get; set; }
            public string memo { get; set; }
            public int changeCustomerDepositNo { get; set; }
            public string errorCode { get; set; }
            public string message { get; set; } = "";
        }

        /// <summary>CWL_0002_01: 精算画面を使えるか（このサーバーでは いつでも使える）</summary>
        static object GetConfig(Call call) => new { errorCode = Err.SUCCESS, message = "" };

        static bool SameNo(string a, string b) => int.TryParse(a, out int x) && int.TryParse(b, out int y) && x == y;

        static Sale SaleOf(Store store, string no) => store.sales.FirstOrDefault(s => SameNo(s.salesNo, no));

        /// <summary>売上の精算（返金精算は refund）。なし = null</summary>
        static Settlement SettlementOf(Store store, Sale sale, bool refund) =>
            store.settlements.FirstOrDefault(s => s.refund == refund && SameNo(s.salesNo, sale.salesNo));

        /// <summary>受注の前受金のうち、返金も充当もされていないもの</summary>
        static List<Prepayment> LivePrepayments(Store store, string receiveNo) =>
            store.prepayments.Where(p => !p.refund && !p.refunded && !p.applied && SameNo(p.receiveNo, receiveNo)).ToList();

        /// <summary>締め状態：月次更新済・日次締済のコード（未締 = null）</summary>
        static string ClosedCode(Store store, int divisionCode, DateTime date) =>
            store.IsMonthlyClosed(date) ? Err.FINISHED_MONTHLY : store.IsDailyClosed(divisionCode, date) ? Err.FINISHED : null;

        /// <summary>この精算が台帳に残したものを除いた預り残高（精算の前の残高）</summary>
        static decimal BalanceBefore(Store store, Sale sale, Settlement s)
        {
            decimal balance = store.Balance(sale.clientCode, sale.divisionCode);
            if (s != null)
            {
                balance += store.CustomerDepositOf(s.applyCustomerDepositNo)?.price ?? 0;
                balance -= store.CustomerDepositOf(s.changeCustomerDepositNo)?.price ?? 0;
            }
            return balance;
        }

        /// <summary>売上と受注の確認（誤りの応答、なし = null）</summary>
        static object Target(Call call, bool refund, out Sale sale, out string receiveNo)
        {
            sale = SaleOf(call.Store, call.Arg(0));
            receiveNo = refund ? null : call.Arg(1);
            if (sale == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する売上がありません。");
            }
            if (refund && sale.salesPrice >= 0)
            {
                return Api.Error(Err.INVARID, "返品の売上ではないため返金できません。");
            }
            if (!refund && sale.salesPrice < 0)
            {
                return Api.Error(Err.INVARID, "返品の売上は返金として精算してください。");
            }
            if (receiveNo != null)
            {
                Order order = call.Store.orders.FirstOrDefault(o => SameNo(o.receiveNo, call.Arg(1)));
                if (order == null)
                {
                    return Api.Error(Err.NOT_FOUND, "該当する受注がありません。");
                }
                if (!SameNo(sale.receiveNo, order.receiveNo))
                {
                    return Api.Error(Err.INVARID, "売上と受注がつながっていません。");
                }
                receiveNo = order.receiveNo;
            }
            return null;
        }

        /// <summary>新規の精算額：売上、前受金（残金のとき）、預り残高、本日</summary>
        static ViewModel NewView(Store store, Sale sale, string receiveNo, bool refund)
        {
            decimal prepayment = receiveNo == null ? 0 : LivePrepayments(store, receiveNo).Sum(p => p.prepaymentPrice);
            decimal balance = store.Balance(sale.clientCode, sale.divisionCode);
            return new ViewModel
            {
                registerModeType = "AddNew",
                depositDate = DateTime.Today,
                salesPrice = sale.salesPrice,
                prepaymentPrice = prepayment,
                // 返金は返す額（返品の売上のマイナスを正にする）
                collectPrice = refund ? -sale.salesPrice : sale.salesPrice - prepayment,
                originalCustomerDepositBalance = balance,
                dispCustomerDepositBalance = balance,
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>記録した精算を画面のモデルにする</summary>
        static ViewModel View(Store store, Sale sale, Settlement s, string mode, string errorCode, string message) => new ViewModel
        {
            registerModeType = mode,
            depositDate = s.depositDate,
            salesPrice = s.salesPrice,
            prepaymentPrice = s.prepaymentPrice,
            collectPrice = s.collectPrice,
            originalCustomerDepositBalance = BalanceBefore(store, sale, s),
            dispCustomerDepositBalance = store.Balance(sale.clientCode, sale.divisionCode),
            applyCustomerDepositPrice = s.applyCustomerDepositPrice,
            cashPrice = s.cashPrice,
            cardPrice = s.cardPrice,
            cardCode = s.cardCode,
            cardName = store.CardOf(s.cardCode)?.name ?? "",
            freeDepositDivCode = s.freeDepositDivCode,
            freeDepositDivName = store.DepositDivisionOf(s.freeDepositDivCode)?.name ?? "",
            freeDepositPrice = s.freeDepositPrice,
            freePayType = s.freeDepositDivCode == -1 ? -1 : store.DepositDivisionOf(s.freeDepositDivCode)?.payTypeCode ?? s.freePayType,
            receivedPrice = s.receivedPrice,
            shortagePrice = s.shortagePrice,
            changePrice = s.changePrice,
            isChangeToCustomerDeposit = s.isChangeToCustomerDeposit,
            memo = s.memo ?? "",
            changeCustomerDepositNo = s.changeCustomerDepositNo,
            errorCode = errorCode,
            message = message,
        };

        /// <summary>
        /// CWL_0002_02 /{salesNo}[/{receiveNo}] 売上・残金, CWL_0002_04 /{salesNo} 返金：精算額の読込みと排他。
        /// 未精算は AddNew、精算済みは Update、締め済みは全件を返して FINISHED / FINISHED_MONTHLY。返金の新規は排他しない（画面が解除しない）。
        /// </summary>
        static object Load(Call call, bool refund)
        {
            object error = Target(call, refund, out Sale sale, out string receiveNo);
            if (error != null) return error;
            Store store = call.Store;
            Settlement s = SettlementOf(store, sale, refund);
            if (s == null && refund)
            {
                return NewView(store, sale, null, true);
            }
            if (!store.TryLock(refund ? LOCK_REFUND : LOCK, sale.salesNo, call.User.userId))
            {
                return Api.Error(Err.ENTRY_LOCK, "他のユーザーが編集中です。");
            }
            if (s == null)
            {
                return NewView(store, sale, receiveNo, false);
            }
            string closed = ClosedCode(store, sale.divisionCode, s.depositDate);
            if (closed == Err.FINISHED_MONTHLY)
            {
                return View(store, sale, s, "ClosedMonthly", closed, "月次更新済みのため、印刷のみ可能です。");
            }
            if (closed == Err.FINISHED)
            {
                return View(store, sale, s, "ClosedDaily", closed, "日次締済みのため、印刷のみ可能です。");
            }
            return View(store, sale, s, "Update", Err.SUCCESS, "");
        }

        /// <summary>入金の誤り（なし = null）：受領額の不足、現金以外の超過、ブランド、入金区分の種別</summary>
        static object Invalid(Store store, ViewModel m, decimal collect)
        {
            decimal received = m.cashPrice + m.cardPrice + m.freeDepositPrice;
            DepositDivision div = store.DepositDivisionOf(m.freeDepositDivCode);
            decimal nonCash = m.cardPrice + (div == null || div.payTypeCode == 1 ? 0 : m.freeDepositPrice);
            if (m.cashPrice < 0 || m.cardPrice < 0 || m.freeDepositPrice < 0) return Api.Error(Err.INVARID, "入金額にマイナスは入力できません。");
            if (received < collect) return Api.Error(Err.INVARID, "受領金額が足りていません。入金額を入力しなおしてください。");
            if (nonCash > Math.Max(collect, 0)) return Api.Error(Err.INVARID, "現金以外で回収額を超える入金額が入力されています。");
            if (m.cardPrice > 0 && store.CardOf(m.cardCode) == null) return Api.Error(Err.INVARID, "決済ブランドを入力してください。");
            if (m.freeDepositPrice > 0 && div == null) return Api.Error(Err.INVARID, "入金区分を入力してください。");
            if (m.freeDepositPrice > 0 && (div.payTypeCode == 6 || div.payTypeCode == 11 || div.payTypeCode == 13))
            {
                return Api.Error(Err.INVARID, "種別：" + (div.payTypeCode == 6 ? "消費税" : div.payTypeCode == 11 ? "修正" : "充当") + "の入金区分が指定されました。");
            }
            return null;
        }

        /// <summary>
        /// CWL_0002_02 (POST 登録 / PUT 更新) /{salesNo}[/{receiveNo}], CWL_0002_04 (POST / PUT) /{salesNo}：精算を記録する。
        /// 預り金の充当は台帳の出金（通常出金）、残すお釣りは台帳の入金（返金入金）で、その預りNoを返す。残金は受注の前受金を充当済みにする。
        /// 画面が表示していた預り残高・前受金と今の値が違うときは、今の値で RETRY_INPUT_REQUIRED。
        /// </summary>
        static object Save(Call call, bool refund, bool update)
        {
            object error = Target(call, refund, out Sale sale, out string receiveNo);
            if (error != null) return error;
            Store store = call.Store;
            ViewModel m = call.Body<ViewModel>() ?? new ViewModel();
            // 金額は円（クライアントは 20000.0 のように送る）
            (m.cashPrice, m.cardPrice, m.freeDepositPrice, m.applyCustomerDepositPrice) = (Yen(m.cashPrice), Yen(m.cardPrice), Yen(m.freeDepositPrice), Yen(m.applyCustomerDepositPrice));
            Settlement s = SettlementOf(store, sale, refund);
            if (update && s == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する精算がありません。");
            }
            if (!update && s != null)
            {
                return Api.Error(Err.USED, "この売上は既に精算されています。");
            }
            DateTime date = update ? s.depositDate : m.depositDate.Date;
            string closed = ClosedCode(store, sale.divisionCode, date);
            if (closed != null)
            {
                return Api.Error(closed, (closed == Err.FINISHED ? "日次締済み" : "月次更新済み") + "の日付のため登録できません。");
            }

            // 表示していた前受金・預り残高が変わっていれば、今の値を返して入力し直してもらう
            decimal prepayment = refund ? 0 : update ? s.prepaymentPrice : receiveNo == null ? 0 : LivePrepayments(store, receiveNo).Sum(p => p.prepaymentPrice);
            decimal balance = BalanceBefore(store, sale, s);
            decimal apply = refund ? 0 : m.applyCustomerDepositPrice;
            string retry = refund ? null
                : m.prepaymentPrice != prepayment ? "前受金が変更されています。確認して再度入力してください。"
                : m.originalCustomerDepositBalance != balance ? "預り残高が変更されています。確認して再度入力してください。"
                : apply > balance ? "預り残高を超える充当はできません。"
                : null;
            if (retry != null)
            {
                ViewModel fresh = s == null ? NewView(store, sale, receiveNo, refund) : View(store, sale, s, "Update", "", "");
                fresh.errorCode = Err.RETRY_INPUT_REQUIRED;
                fresh.message = retry;
                return fresh;
            }
            decimal target = refund ? -sale.salesPrice : sale.salesPrice - prepayment;
            if (apply < 0 || apply > Math.Max(target, 0))
            {
                return Api.Error(Err.INVARID, "回収額を超える預り残高を入力することはできません。");
            }
            decimal collect = target - apply;
            object invalid = Invalid(store, m, collect);
            if (invalid != null) return invalid;

            decimal received = m.cashPrice + m.cardPrice + m.freeDepositPrice;
            decimal change = received - collect;
            bool keepChange = !refund && m.isChangeToCustomerDeposit && change > 0;
            if (s == null)
            {
                s = new Settlement { salesNo = sale.salesNo, refund = refund, receiveNo = receiveNo, depositDate = date };
                store.settlements.Add(s);
            }
            s.clientCode = sale.clientCode;
            s.divisionCode = sale.divisionCode;
            s.salesPrice = sale.salesPrice;
            s.prepaymentPrice = prepayment;
            s.applyCustomerDepositPrice = apply;
            s.collectPrice = collect;
            s.cashPrice = m.cashPrice;
            s.cardPrice = m.cardPrice;
            s.cardCode = m.cardPrice > 0 ? m.cardCode : 0;
            s.freeDepositDivCode = m.freeDepositPrice > 0 ? m.freeDepositDivCode : -1;
            s.freeDepositPrice = m.freeDepositPrice;
            s.freePayType = store.DepositDivisionOf(s.freeDepositDivCode)?.payTypeCode ?? -1;
            s.receivedPrice = received;
            s.shortagePrice = 0;
            s.changePrice = change;
            s.isChangeToCustomerDeposit = keepChange;
            s.memo = m.memo;

            // 預り金台帳：充当（通常出金）とお釣りの預り（返金入金）。更新では前の記録を直す
            s.applyCustomerDepositNo = Ledger(store, s, s.applyCustomerDepositNo, apply, CustomerDeposit.APPLIED, 1, -1, "売上に充当");
            int cash = store.depositDivisions.FirstOrDefault(d => d.payTypeCode == 1)?.code ?? -1;
            s.changeCustomerDepositNo = Ledger(store, s, s.changeCustomerDepositNo, keepChange ? change : 0, CustomerDeposit.DEPOSIT, 2, cash, "お釣り預り");

            // 残金：受注の前受金を充当済みにする
            if (receiveNo != null && !update)
            {
                LivePrepayments(store, receiveNo).ForEach(p => p.applied = true);
            }
            // 入金伝票（売上No・受注Noで売上・受注につながる）
            if (s.depositNo == 0)
            {
                s.depositNo = store.deposits.Select(d => d.depositNo).DefaultIfEmpty(0).Max() + 1;
                store.deposits.Add(new Deposit { depositNo = s.depositNo, date = s.depositDate, salesNo = s.salesNo, receiveNo = s.receiveNo });
            }
            return View(store, sale, s, "Update", Err.SUCCESS, update ? "更新しました。" : "登録しました。");
        }

        /// <summary>精算の台帳の記録を金額に合わせる（0 なら消す）；預りNo（なし = 0）を返す</summary>
        static int Ledger(Store store, Settlement s, int no, decimal price, int kind, int transactionType, int depositDivCode, string memo)
        {
            CustomerDeposit d = store.CustomerDepositOf(no);
            if (price <= 0)
            {
                if (d != null) store.customerDeposits.Remove(d);
                return 0;
            }
            d ??= store.AddCustomerDeposit(new CustomerDeposit());
            d.date = s.depositDate;
            d.customerDepositType = kind;
            d.transactionType = transactionType;
            d.clientCode = s.clientCode;
            d.clientName = SaleOf(store, s.salesNo)?.clientName;
            d.divisionCode = s.divisionCode;
            d.depositDivCode = depositDivCode;
            d.price = price;
            d.memo = memo;
            d.salesNo = s.salesNo;
            d.receiveNo = s.receiveNo ?? "";
            return d.customerDepositNo;
        }

        /// <summary>CWL_0002_03 /{salesNo}/{receiveNo}: 排他の解除（売上・返金とも。持っていなくても成功）</summary>
        static object Unlock(Call call)
        {
            string salesNo = SaleOf(call.Store, call.Arg(0))?.salesNo ?? call.Arg(0) ?? "";
            call.Store.Unlock(LOCK, salesNo, call.User.userId);
            call.Store.Unlock(LOCK_REFUND, salesNo, call.User.userId);
            return new { errorCode = Err.SUCCESS, message = "" };
        }

        static decimal Yen(decimal price) => decimal.Round(price, 0);

        static string Money(decimal price) => "￥" + price.ToString("#,0") + "-";

        /// <summary>CWL_0003_01 /{salesNo}[/{receiveNo}] 領収書, CWL_0003_02 /{salesNo} 返金受領書：記録した精算から作る</summary>
        static object Print(Call call, bool refund)
        {
            Store store = call.Store;
            Sale sale = SaleOf(store, call.Arg(0));
            Settlement s = sale == null ? null : SettlementOf(store, sale, refund);
            if (s == null)
            {
                return Api.Error(Err.NOT_FOUND, refund ? "返金が登録されていません。" : "精算が登録されていません。");
            }
            Client client = store.ClientOf(sale.clientCode);
            string clientName = client == null || client.code == Common.CLIENT_SUNDRY ? sale.clientName ?? client?.name ?? "" : client.name;
            string title = refund ? "返金受領書" : "領収書";
            var lines = new List<string>
            {
                "売上No " + sale.salesNo + (string.IsNullOrEmpty(s.receiveNo) ? "" : "  受注No " + s.receiveNo),
                "日付 " + Dates.Text(s.depositDate),
                "",
                clientName + " 様",
                "",
                (refund ? "返金額 " : "金額 ") + Money(s.collectPrice),
                "但し、" + (s.memo ?? "") + "として",
                refund ? "上記の返金を正に受領いたしました。" : "上記正に領収いたしました。",
                "",
            };
            if (!refund)
            {
                lines.Add("売上金額 " + Money(s.salesPrice));
                if (s.prepaymentPrice != 0) lines.Add("前受金 " + Money(s.prepaymentPrice));
                if (s.applyCustomerDepositPrice != 0) lines.Add("預り金充当 " + Money(s.applyCustomerDepositPrice));
            }
            if (s.cashPrice != 0) lines.Add("現金 " + Money(s.cashPrice));
            if (s.cardPrice != 0) lines.Add("カード／電子マネー " + (store.CardOf(s.cardCode)?.name ?? "") + " " + Money(s.cardPrice));
            if (s.freeDepositPrice != 0) lines.Add((store.DepositDivisionOf(s.freeDepositDivCode)?.name ?? "") + " " + Money(s.freeDepositPrice));
            if (s.changePrice != 0) lines.Add("釣銭 " + Money(s.changePrice) + (s.changeCustomerDepositNo != 0 ? "（預り金 預りNo " + s.changeCustomerDepositNo + "）" : ""));
            lines.Add("部門 " + (store.DivisionOf(s.divisionCode)?.name ?? ""));
            lines.Add(store.company.compName ?? "");
            return Api.Print(title + "_" + sale.salesNo, title, lines);
        }
    }
}
