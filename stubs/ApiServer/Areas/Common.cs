// Stands in for the suite's API server and sign-in service: the look-ups and common calls several screens and the user controls share.
namespace ApiServer
{
    /// <summary>
    /// Master look-ups (client, client field, division, deposit division and their lists), the max code of
    /// a master, the deposit settings and the file download.
    /// </summary>
    public static class Common
    {
        /// <summary>諸口の得意先・現場コード</summary>
        public const int CLIENT_SUNDRY = 999999999;
        public const int FIELD_SUNDRY = 99999999;

        public static void Map()
        {
            Api.Map("GET", "MST_0003_02", GetClientName);
            Api.Map("GET", "FMS_0019_01", GetDivisionName);
            Api.Map("GET", "FMS_0020_01", GetFieldName);
            Api.Map("GET", "FMS_0018_01", GetDepositDivision);
            Api.Map("GET", "CMN_0026_01", GetDepositAndPaymentDivList);
            Api.Map("POST", "FMS_0023_01", GetMasterMaxCode);
            Api.Map("GET", "DPS_0001_01", GetDepositMgmt);
            Api.Map("GET", "PRT_0001_01", Download, Answer.Raw);
        }

        /// <summary>GetNameModel: the name of a code (or NOT_FOUND with a message)</summary>
        static object Name(Call call, object code, string name, string shortName, string ruby, string notFound) => name == null
            ? new { compCode = call.User.compCode, code = code?.ToString(), name = "", shortName = "", ruby = "", message = notFound, errorCode = Err.NOT_FOUND }
            : new { compCode = call.User.compCode, code = code.ToString(), name, shortName = shortName ?? name, ruby = ruby ?? "", message = "", errorCode = Err.SUCCESS };

        /// <summary>MST_0003_02 /{clientCode}: 得意先名</summary>
        static object GetClientName(Call call)
        {
            Client client = call.Store.ClientOf(call.IntArg(0, -1));
            return Name(call, call.Arg(0), client?.name, client?.shortName, client?.ruby, "得意先が登録されていません。");
        }

        /// <summary>FMS_0019_01 /{divisionCode}: 部門名</summary>
        static object GetDivisionName(Call call)
        {
            Division division = call.Store.DivisionOf(call.IntArg(0, -1));
            return Name(call, call.Arg(0), division?.name, division?.shortName, division?.ruby, "部門が登録されていません。");
        }

        /// <summary>FMS_0020_01 /{clientCode}/{fieldCode}: 得意先の現場名（諸口は どの得意先にもある）</summary>
        static object GetFieldName(Call call)
        {
            Client client = call.Store.ClientOf(call.IntArg(0, -1));
            int fieldCode = call.IntArg(1, -1);
            Field field = client?.fields.FirstOrDefault(f => f.code == fieldCode);
            if (field == null && client != null && fieldCode == FIELD_SUNDRY)
            {
                field = new Field { code = FIELD_SUNDRY, name = "諸口", ruby = "ｼｮｸﾁ" };
            }
            return Name(call, call.Arg(1), field?.name, field?.shortName, field?.ruby, "現場が登録されていません。");
        }

        /// <summary>FMS_0018_01 /{code}: 入金区分（EntryDepositSlipDepositDivModel）</summary>
        static object GetDepositDivision(Call call)
        {
            DepositDivision div = call.Store.DepositDivisionOf(call.IntArg(0, int.MinValue));
            if (div == null)
            {
                return new { compCode = call.User.compCode, code = call.IntArg(0), payTypeCode = -1, message = "入金区分が登録されていません。", errorCode = Err.NOT_FOUND };
            }
            return new
            {
                compCode = call.User.compCode,
                div.code,
                div.name,
                div.ruby,
                grossProfitReflect = div.grossProfitReflect.ToString(),
                div.payTypeCode,
                div.payTypeCorrectFlag,
                div.payTypeBillFlag,
                message = "",
                errorCode = Err.SUCCESS,
            };
        }

        /// <summary>
        /// CMN_0026_01 /{mode}/{taxFlag}/{payType}/{formType}: 入金区分一覧（mode 1 = 支払区分）。
        /// taxFlag False は消費税（payTypeCode 6）を除き、payType -1 以外はその税区分だけ。formType は表示名の選択（名称は一つ）。
        /// </summary>
        static object GetDepositAndPaymentDivList(Call call)
        {
            bool payment = call.IntArg(0) == 1;
            bool withTax = string.Equals(call.Arg(1), "True", StringComparison.OrdinalIgnoreCase);
            int payType = call.IntArg(2, -1);
            var rows = (payment ? call.Store.paymentDivisions : call.Store.depositDivisions)
                .Where(d => withTax || d.payTypeCode != 6)
                .Where(d => payType == -1 || d.payType == payType)
                .OrderBy(d => d.ruby, StringComparer.Ordinal)
                .Select(d => new { d.code, d.name, nameRuby = d.ruby ?? "", d.grossProfitReflect, message = "", errorCode = Err.SUCCESS })
                .ToList();
            if (rows.Count == 0)
            {
                return Api.Error(Err.NOT_FOUND, (payment ? "支払" : "入金") + "区分が登録されていません。");
            }
            return rows;
        }

        class MasterMaxCodeRequest { public int masterTableNum; public int clientCode; public int vendorCode; }

        /// <summary>
        /// FMS_0023_01: 最大コード。CommonConstants.MasterTables の番号のうち、このサーバーが持つもの：
        /// mgenb(1) 得意先の現場, mtant(4) 担当者, mbumo(5) 部門, mtoku(21) 得意先。諸口は数えない。
        /// </summary>
        static object GetMasterMaxCode(Call call)
        {
            var request = call.Body<MasterMaxCodeRequest>() ?? new MasterMaxCodeRequest();
            IEnumerable<int> codes = request.masterTableNum switch
            {
                1 => call.Store.ClientOf(request.clientCode)?.fields.Select(f => f.code).Where(c => c != FIELD_SUNDRY),
                4 => call.Store.users.Where(u => u.compCode == call.User.compCode).Select(u => int.TryParse(u.userId, out int n) ? n : 0),
                5 => call.Store.divisions.Select(d => d.code),
                21 => call.Store.clients.Select(c => c.code).Where(c => c != CLIENT_SUNDRY),
                _ => null,
            };
            if (codes == null)
            {
                return Api.Error(Err.NOT_FOUND, "該当するテーブルの最大コードを取得できませんでした。");
            }
            return new { request.masterTableNum, maxCode = codes.DefaultIfEmpty(0).Max(), request.clientCode, request.vendorCode, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>DPS_0001_01: 入金運用設定</summary>
        static object GetDepositMgmt(Call call)
        {
            DepositMgmt mgmt = call.Store.depositMgmt;
            return new
            {
                compCode = call.User.compCode,
                mgmt.depositFieldInput,
                mgmt.depositCollecterInput,
                mgmt.depositInputPersonInput,
                mgmt.depositDetailTaxExemptInput,
                errorCode = Err.SUCCESS,
                message = "",
            };
        }

        /// <summary>PRT_0001_01 /{fileName}: the file's bytes (404 when the server holds no such file)</summary>
        static object Download(Call call)
        {
            return call.Arg(0) != null && call.Store.files.TryGetValue(call.Arg(0), out byte[] bytes) ? bytes : null;
        }
    }
}
