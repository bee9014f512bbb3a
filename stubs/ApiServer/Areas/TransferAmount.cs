// Stands in for the suite's API server: 振込依頼金額入力 (CWL_0006_01 … 05) and the 振込依頼書 (RCV_0020_01), as entryTransferAmount.func.EntryTransferAmount calls them.
namespace ApiServer
{
    /// <summary>振込依頼（Store.transferAmounts）：受注の得意先・現場・部門と、依頼書の発行日・振込依頼金額</summary>
    public partial class TransferAmount
    {
        public int receiveId { get; set; }
        /// <summary>依頼書出力日（発行日）</summary>
        public DateTime outputDate { get; set; }
        public int clientCode { get; set; }
        /// <summary>得意先名（諸口のとき）</summary>
        public string clientName { get; set; }
        /// <summary>現場コード（0 = なし）</summary>
        public int fieldCode { get; set; }
        /// <summary>現場名（諸口のとき）</summary>
        public string fieldName { get; set; }
        public int divisionCode { get; set; }
        /// <summary>振込依頼金額</summary>
        public decimal transferAmountPrice { get; set; }
    }

    /// <summary>
    /// 振込依頼金額入力（FrmEntryTransferAmount）：振込依頼の読込み、受注の読込み、登録（番号を振る）、更新、削除と、
    /// 登録した振込依頼と受注から作る振込依頼書。
    /// </summary>
    public static class TransferAmountArea
    {
        public static void Map()
        {
            Api.Map("GET", "CWL_0006_01", Get);
            Api.Map("POST", "CWL_0006_02", c => Save(c, false));
            Api.Map("PUT", "CWL_0006_03", c => Save(c, true));
            Api.Map("DELETE", "CWL_0006_04", Delete);
            Api.Map("GET", "CWL_0006_05", GetOrder);
            Api.Map("POST", "RCV_0020_01", Print);
        }

        /// <summary>EntryTransferAmountModel（要求）</summary>
        class Model
        {
            public int transferAmountNo { get; set; }
            public int receiveId { get; set; }
            public string receiveNo { get; set; }
            public int clientCode { get; set; }
            public string clientName { get; set; }
            public int fieldCode { get; set; }
            public string fieldName { get; set; }
            public int divisionCode { get; set; }
            public decimal transferAmountPrice { get; set; }
            public string outputDate { get; set; }
        }

        /// <summary>EntryTransferAmountPrintModel</summary>
        class PrintRequest
        {
            public int slipNo { get; set; }
            public string receiveNo { get; set; }
            public int compPrint { get; set; }
        }

        static Order OrderOf(Store store, string receiveNo) => store.orders.FirstOrDefault(o => ReceiveRelationNoList.SameNo(o.receiveNo, receiveNo));

        static TransferAmount TransferAmountOf(Store store, int no) => store.transferAmounts.FirstOrDefault(t => t.transferAmountNo == no);

        /// <summary>得意先名（諸口は入力した名前）</summary>
        static string ClientName(Store store, int code, string sundryName) =>
            code == Common.CLIENT_SUNDRY ? sundryName ?? "" : store.ClientOf(code)?.name ?? "";

        /// <summary>現場名（0 = なし、諸口は入力した名前）</summary>
        static string FieldName(Store store, int clientCode, int code, string sundryName) =>
            code == 0 ? "" : code == Common.FIELD_SUNDRY ? sundryName ?? "" : store.ClientOf(clientCode)?.fields.FirstOrDefault(f => f.code == code)?.name ?? "";

        /// <summary>EntryTransferAmountModel（応答）：振込依頼（なし = 受注だけ）と受注から</summary>
        static object View(Store store, TransferAmount t, Order o, string message)
        {
            int clientCode = t?.clientCode ?? o.clientCode, fieldCode = t?.fieldCode ?? o.fieldCode, divisionCode = t?.divisionCode ?? o.divisionCode;
            return new
            {
                transferAmountNo = t?.transferAmountNo ?? 0,
                receiveId = t?.receiveId ?? o.receiveId,
                receiveNo = (t?.receiveNo ?? o.receiveNo).PadLeft(6, '0'),
                clientCode,
                clientName = ClientName(store, clientCode, t == null ? o.clientName : t.clientName),
                fieldCode,
                fieldName = FieldName(store, clientCode, fieldCode, t == null ? o.fieldName : t.fieldName),
                divisionCode,
                divisionName = store.DivisionOf(divisionCode)?.name ?? "",
                transferAmountPrice = t?.transferAmountPrice ?? 0,
                receivePrice = o?.orderPrice ?? 0,
                outputDate = t == null ? "" : Dates.Text(t.outputDate),
                message,
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>CWL_0006_01 /{transferAmountNo}: 振込依頼の読込み</summary>
        static object Get(Call call)
        {
            TransferAmount t = TransferAmountOf(call.Store, call.IntArg(0));
            if (t == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する振込依頼がありません。");
            }
            return View(call.Store, t, OrderOf(call.Store, t.receiveNo), "");
        }

        /// <summary>CWL_0006_05 /{receiveNo}: 受注の得意先・現場・部門・受注金額(税込)</summary>
        static object GetOrder(Call call)
        {
            Order o = OrderOf(call.Store, call.Arg(0));
            if (o == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する受注がありません。");
            }
            return View(call.Store, null, o, "");
        }

        /// <summary>CWL_0006_02 (POST 登録：番号を振る) / CWL_0006_03 (PUT 更新)：受注の得意先・現場・部門で記録する</summary>
        static object Save(Call call, bool update)
        {
            Store store = call.Store;
            Model m = call.Body<Model>() ?? new Model();
            TransferAmount t = update ? TransferAmountOf(store, m.transferAmountNo) : new TransferAmount();
            if (t == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する振込依頼がありません。");
            }
            Order o = OrderOf(store, m.receiveNo);
            if (o == null || (m.receiveId != 0 && m.receiveId != o.receiveId))
            {
                return Api.Error(Err.NOT_FOUND, "該当する受注がありません。");
            }
            if (m.transferAmountPrice <= 0)
            {
                return Api.Error(Err.INVARID, "振込依頼金額を確認してください。");
            }
            t.outputDate = Dates.Parse(m.outputDate)?.Date ?? DateTime.Today;
            t.receiveNo = o.receiveNo;
            t.receiveId = o.receiveId;
            t.clientCode = o.clientCode;
            t.clientName = o.clientCode == Common.CLIENT_SUNDRY ? m.clientName ?? o.clientName : null;
            t.fieldCode = o.fieldCode;
            t.fieldName = o.fieldCode == Common.FIELD_SUNDRY ? m.fieldName ?? o.fieldName : null;
            t.divisionCode = o.divisionCode;
            t.transferAmountPrice = m.transferAmountPrice;
            if (!update)
            {
                t.transferAmountNo = store.NextNo("transferAmount");
                store.transferAmounts.Add(t);
            }
            return View(store, t, o, update ? "更新しました。" : "登録しました。");
        }

        /// <summary>CWL_0006_04 /{transferAmountNo}: 削除</summary>
        static object Delete(Call call)
        {
            TransferAmount t = TransferAmountOf(call.Store, call.IntArg(0));
            if (t == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する振込依頼がありません。");
            }
            call.Store.transferAmounts.Remove(t);
            return View(call.Store, t, OrderOf(call.Store, t.receiveNo), "削除しました。");
        }

        static string Money(decimal price) => "￥" + price.ToString("#,0") + "-";

        /// <summary>RCV_0020_01: 振込依頼書（登録した振込依頼と受注から）</summary>
        static object Print(Call call)
        {
            Store store = call.Store;
            PrintRequest p = call.Body<PrintRequest>() ?? new PrintRequest();
            TransferAmount t = TransferAmountOf(store, p.slipNo);
            if (t == null || (!string.IsNullOrEmpty(p.receiveNo) && !ReceiveRelationNoList.SameNo(t.receiveNo, p.receiveNo)))
            {
                return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            }
            Order o = OrderOf(store, t.receiveNo);
            string field = FieldName(store, t.clientCode, t.fieldCode, t.fieldName);
            var lines = new List<string>
            {
                "振込依頼No " + t.transferAmountNo.ToString("D6"),
                "発行日 " + Dates.Text(t.outputDate),
                "",
                ClientName(store, t.clientCode, t.clientName) + " 様",
                field == "" ? "" : "現場 " + field,
                "",
                "下記の金額をお振込みくださいますようお願い申し上げます。",
                "振込依頼金額 " + Money(t.transferAmountPrice),
                "",
                "受注No " + t.receiveNo + "  受注金額(税込) " + Money(o?.orderPrice ?? 0),
                "部門 " + (store.DivisionOf(t.divisionCode)?.name ?? ""),
                store.company.compName ?? "",
            };
            return Api.Print("振込依頼書_" + t.transferAmountNo.ToString("D6"), "振込依頼書", lines);
        }
    }
}
