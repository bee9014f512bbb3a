// Stands in for the suite's API server: 得意先現場別台帳確認-詳細 (SLS_0004_02), as clientFieldByLedgerConfirm.FrmClientFieldByLedgerConfirmDetail calls it; also holds the sales lines.
using System.Globalization;

namespace ApiServer
{
    /// <summary>売上明細（売上伝票の行）：詳細画面と売上実績一覧の元</summary>
    public partial class Store
    {
        public List<SalesLine> salesLines { get; set; } = new();
    }

    public partial class SalesLine
    {
        /// <summary>詳細ID</summary>
        public string detailsId { get; set; }
        public string salesNo { get; set; }
        public int line { get; set; }
        /// <summary>1 = 納品済</summary>
        public int status { get; set; }
        public DateTime? invoiceDay { get; set; }
        /// <summary>1 = 請求締め済（closingDay に締日）</summary>
        public int closingFlag { get; set; }
        public string closingDay { get; set; }
        public int salesPersonCode { get; set; }
        public int entryPersonCode { get; set; }
        public int haisoPersonCode { get; set; }
        public string slipRemarks { get; set; }
        public int divCode { get; set; }
        public string div { get; set; }
        public int makerCode { get; set; }
        public string maker { get; set; }
        /// <summary>商品ID（99999999 = 諸口）</summary>
        public int itemCodeId { get; set; }
        public string itemCode { get; set; }
        public string makerProductNumber { get; set; }
        public string item { get; set; }
        public string standard { get; set; }
        public decimal volume { get; set; }
        public string volumUnitName { get; set; }
        /// <summary>入数</summary>
        public decimal quantity { get; set; }
        /// <summary>個数（返品はマイナス）</summary>
        public decimal numberOfPieces { get; set; }
        public string unitName { get; set; }
        public decimal catalogPrice { get; set; }
        public decimal salesUnitPrice { get; set; }
        /// <summary>原価単価（粗利・仕入の元）</summary>
        public decimal costUnitPrice { get; set; }
        public int largeClassCode { get; set; }
        public string largeClassName { get; set; }
        public int classCode { get; set; }
        public string className { get; set; }
        public int useCode { get; set; }
        public string useName { get; set; }
        public string remarks { get; set; }
        /// <summary>元の見積明細（なし = null）</summary>
        public QuoteLine quote { get; set; }

        public decimal salesMoney => numberOfPieces * salesUnitPrice;
        public decimal costMoney => numberOfPieces * costUnitPrice;
    }

    public class QuoteLine
    {
        public string quoteNo { get; set; }
        public int line { get; set; }
        public DateTime day { get; set; }
        public int clientCode { get; set; }
        /// <summary>諸口の得意先名・現場名・商品名</summary>
        public string clientName { get; set; }
        public int fieldCode { get; set; }
        public string fieldName { get; set; }
        public int makerCode { get; set; }
        public string maker { get; set; }
        public int itemCodeId { get; set; }
        public string itemCode { get; set; }
        public string item { get; set; }
        public string standard { get; set; }
        public decimal volume { get; set; }
        public decimal quantity { get; set; }
        public decimal numberOfPieces { get; set; }
        public string unit { get; set; }
        public decimal catalogPrice { get; set; }
        public decimal unitPrice { get; set; }
    }

    /// <summary>SLS_0004_02: one sales line with its slip, and the quote line it came from.</summary>
    public static class ClientFieldByLedger
    {
        public static void Map()
        {
            Api.Map("POST", "SLS_0004_02", GetDetail);
        }

        class Request { public string detailsId; }

        static string Num(decimal value, string format = "#,0") => value.ToString(format, CultureInfo.InvariantCulture);
        static string Rate(decimal price, decimal catalogPrice) => catalogPrice == 0 ? "" : Num(price / catalogPrice * 100, "0.00");

        /// <summary>SLS_0004_02 {detailsId}</summary>
        static object GetDetail(Call call)
        {
            var request = call.Body<Request>() ?? new Request();
            Store store = call.Store;
            SalesLine l = store.salesLines.FirstOrDefault(x => x.detailsId == request.detailsId);
            Sale sale = l == null ? null : store.sales.FirstOrDefault(s => s.salesNo == l.salesNo);
            if (sale == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当する売上明細がありませんでした。");
            }
            Client client = store.ClientOf(sale.clientCode);
            string Person(int code) => store.UserOf(call.User.compCode, code.ToString())?.name ?? "";
            QuoteLine q = l.quote;
            Client quoteClient = q == null ? null : store.ClientOf(q.clientCode);
            return new
            {
                compCode = call.User.compCode,
                l.detailsId,
                salesId = sale.salesId,
                slipNo = int.Parse(sale.salesNo),
                line = l.line.ToString(),
                l.status,
                nouhinDay = Dates.Text(sale.date),
                invoiceDay = Dates.Text(l.invoiceDay),
                l.closingFlag,
                closingDay = l.closingDay ?? "",
                clientCode = sale.clientCode.ToString(),
                client = sale.clientCode == Common.CLIENT_SUNDRY ? sale.clientName : client?.name,
                fieldCode = sale.fieldCode.ToString(),
                field = sale.fieldCode == 0 ? "" : client?.fields.FirstOrDefault(f => f.code == sale.fieldCode)?.name ?? "",
                salesPersonCode = l.salesPersonCode.ToString(),
                salesPerson = Person(l.salesPersonCode),
                entryPersonCode = l.entryPersonCode.ToString(),
                entryPerson = Person(l.entryPersonCode),
                haisoPersonCode = l.haisoPersonCode.ToString(),
                haisoPerson = Person(l.haisoPersonCode),
                slipRemarks = l.slipRemarks ?? "",
                divCode = l.divCode.ToString(),
                l.div,
                makerCode = l.makerCode.ToString(),
                l.maker,
                itemCodeId = l.itemCodeId.ToString(),
                l.itemCode,
                l.makerProductNumber,
                l.item,
                l.standard,
                numVolum = Num(l.volume, "0.0000"),
                volume = Num(l.volume, "0.0000"),
                l.volumUnitName,
                quantity = Num(l.quantity),
                numberOfPieces = Num(l.numberOfPieces),
                l.unitName,
                catalogPrice = Num(l.catalogPrice),
                salesRate = Rate(l.salesUnitPrice, l.catalogPrice),
                salesUnitPrice = Num(l.salesUnitPrice),
                salesMoney = Num(l.salesMoney),
                classCode = l.classCode.ToString(),
                l.className,
                useCode = l.useCode.ToString(),
                l.useName,
                remarks = l.remarks ?? "",
                // 見積（見積がないときは見積No が空）
                quoteSlipNo = q?.quoteNo ?? "",
                quoteLine = q?.line.ToString() ?? "",
                quoteDay = q == null ? "" : Dates.Text(q.day),
                quoteClientCode = q?.clientCode.ToString() ?? "",
                quoteClient = quoteClient?.name ?? "",
                quoteClientSundryItems = q?.clientName ?? "",
                quoteFieldCode = q?.fieldCode.ToString() ?? "0",
                quoteField = quoteClient?.fields.FirstOrDefault(f => f.code == q.fieldCode)?.name ?? "",
                quoteFieldSundryItems = q?.fieldName ?? "",
                quoteMakerCode = q?.makerCode.ToString() ?? "",
                quoteMaker = q?.maker ?? "",
                quoteItemCodeId = q?.itemCodeId.ToString() ?? "",
                quoteItemCode = q?.itemCode ?? "",
                quoteItem = q?.item ?? "",
                quoteItemSundryItems = q?.itemCodeId == 99999999 ? q.item : "",
                quoteStandard = q?.standard ?? "",
                quoteVolume = q == null ? "" : Num(q.volume, "0.0000"),
                quoteQuantity = q == null ? "" : Num(q.quantity),
                quoteNumberOfPieces = q == null ? "" : Num(q.numberOfPieces),
                quoteUnit = q?.unit ?? "",
                quoteCatalogPrice = q == null ? "" : Num(q.catalogPrice),
                quoteRate = q == null ? "" : Rate(q.unitPrice, q.catalogPrice),
                quoteUnitPrice = q == null ? "" : Num(q.unitPrice),
                quoteMoney = q == null ? "" : Num(q.numberOfPieces * q.unitPrice),
                message = "",
                errorCode = Err.SUCCESS,
            };
        }
    }
}
