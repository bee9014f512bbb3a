// Stands in for the suite's API server and sign-in service: the data it holds, in memory, seeded from seed.json.
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ApiServer
{
    /// <summary>
    /// Everything the stand-in holds. seed.json fills the properties of the same name (each area may add
    /// its own part of this partial class and its section of seed.json); what the screens register is
    /// kept here for the life of the process.
    /// </summary>
    public partial class Store
    {
        /// <summary>自社（会社コード・会社名・預り金の月次締め日）</summary>
        public Company company { get; set; } = new();
        /// <summary>ユーザー（ログインに使う）</summary>
        public List<User> users { get; set; } = new();
        /// <summary>部門（日次締めの状態を持つ）</summary>
        public List<Division> divisions { get; set; } = new();
        /// <summary>得意先と現場</summary>
        public List<Client> clients { get; set; } = new();
        /// <summary>入金区分</summary>
        public List<DepositDivision> depositDivisions { get; set; } = new();
        /// <summary>支払区分</summary>
        public List<DepositDivision> paymentDivisions { get; set; } = new();
        /// <summary>カード（ブランド）と集計区分</summary>
        public List<Card> cards { get; set; } = new();
        public List<CardTotalingDivision> cardTotalingDivisions { get; set; } = new();
        /// <summary>消費税率（適用開始日の順）</summary>
        public List<TaxRate> taxRates { get; set; } = new();
        /// <summary>入金運用設定（DPS_0001_01）</summary>
        public DepositMgmt depositMgmt { get; set; } = new();
        /// <summary>受注（前受金・振込依頼・精算の元）</summary>
        public List<Order> orders { get; set; } = new();
        /// <summary>売上伝票（精算の元）</summary>
        public List<Sale> sales { get; set; } = new();
        /// <summary>売上の精算（005、返金精算は refund）</summary>
        public List<Settlement> settlements { get; set; } = new();
        /// <summary>前受金（006、返金の記録は refund）</summary>
        public List<Prepayment> prepayments { get; set; } = new();
        /// <summary>振込依頼（受注No で受注につながる）</summary>
        public List<TransferAmount> transferAmounts { get; set; } = new();
        /// <summary>入金伝票（売上No・受注No で売上・受注につながる）</summary>
        public List<Deposit> deposits { get; set; } = new();
        /// <summary>伝票番号：種類ごとの最後に振った番号</summary>
        public Dictionary<string, int> slipNumbers { get; set; } = new();
        /// <summary>PRT_0001_01 で取れるファイル（起動時に PDF にする）</summary>
        public List<Document> documents { get; set; } = new();
        /// <summary>IDトークンの有効時間（分）、リフレッシュトークン・アプリセッションの有効時間（時間）</summary>
        public int idTokenMinutes { get; set; } = 60;
        public int refreshTokenHours { get; set; } = 24;
        public int appSessionHours { get; set; } = 12;

        /// <summary>サインイン中のセッション</summary>
        [JsonIgnore] public List<Session> sessions = new();
        /// <summary>排他（"種類/キー" → ユーザーID）</summary>
        [JsonIgnore] public Dictionary<string, string> locks = new();
        /// <summary>ダウンロードできるファイル（ファイル名 → 内容）</summary>
        [JsonIgnore] public Dictionary<string, byte[]> files = new();

        public static Store Load(string path)
        {
            Store store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), Api.Json);
            foreach (Document document in store.documents)
            {
                store.files[document.fileName] = Pdf.Make(document.title, document.lines);
            }
            return store;
        }

        /// <summary>The live session of an id token (null when unknown or expired).</summary>
        public Session SessionOf(string idToken)
        {
            if (string.IsNullOrEmpty(idToken)) return null;
            return sessions.FirstOrDefault(s => s.idToken == idToken && DateTime.Now < s.idTokenExpirationTime);
        }

        public User UserOf(string compCode, string userId) => users.FirstOrDefault(u => u.compCode == compCode && u.userId == userId);
        public Division DivisionOf(int code) => divisions.FirstOrDefault(d => d.code == code);
        public Client ClientOf(int code) => clients.FirstOrDefault(c => c.code == code);
        public DepositDivision DepositDivisionOf(int code) => depositDivisions.FirstOrDefault(d => d.code == code);
        public Card CardOf(int code) => cards.FirstOrDefault(c => int.TryParse(c.code, out int n) && n == code);

        /// <summary>A token: hex only, so it is a valid header value.</summary>
        public static string NewToken(int bytes = 24) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();

        /// <summary>Next slip number of a kind (1, 2, ... after the seeded last number).</summary>
        public int NextNo(string kind)
        {
            slipNumbers.TryGetValue(kind, out int last);
            slipNumbers[kind] = last + 1;
            return last + 1;
        }

        /// <summary>Takes the entry lock of kind/key for a user; false when another user holds it.</summary>
        public bool TryLock(string kind, string key, string userId)
        {
            string name = kind + "/" + key;
            if (locks.TryGetValue(name, out string holder) && holder != userId) return false;
            locks[name] = userId;
            return true;
        }

        /// <summary>Releases the entry lock of kind/key (idempotent; only the holder's lock is released).</summary>
        public void Unlock(string kind, string key, string userId)
        {
            string name = kind + "/" + key;
            if (locks.TryGetValue(name, out string holder) && holder == userId) locks.Remove(name);
        }

        /// <summary>Whether the date is on or before the division's last daily close (日次締済).</summary>
        public bool IsDailyClosed(int divisionCode, DateTime date)
        {
            DateTime? closed = DivisionOf(divisionCode)?.dailyCloseDate;
            return closed != null && date.Date <= closed.Value.Date;
        }

        /// <summary>Whether the date is on or before the monthly close (月次更新済).</summary>
        public bool IsMonthlyClosed(DateTime date)
        {
            return company.depositMonthlyClosedDate != null && date.Date <= company.depositMonthlyClosedDate.Value.Date;
        }
    }

    public partial class Company
    {
        public string compCode { get; set; }
        public string compName { get; set; }
        /// <summary>預り金・前受金の月次締め日（これ以前の日付は月次更新済）</summary>
        public DateTime? depositMonthlyClosedDate { get; set; }
    }

    public partial class User
    {
        public string compCode { get; set; }
        /// <summary>担当者コード（セッションの userId）</summary>
        public string userId { get; set; }
        /// <summary>ログインに使うユーザー名</summary>
        public string userName { get; set; }
        public string password { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        /// <summary>ログイン拠点（部門コード、0 = なし）</summary>
        public int loginDivisionCode { get; set; }
        /// <summary>次のログインでパスワードの変更を求める</summary>
        public bool mustChangePassword { get; set; }
        /// <summary>ログインで渡すIDトークンの有効時間（分、0 = 既定）：更新を試すためのユーザー</summary>
        public int tokenMinutes { get; set; }
    }

    public class Session
    {
        public string compCode { get; set; }
        public string userId { get; set; }
        public string idToken { get; set; }
        public string accessToken { get; set; }
        public string refreshToken { get; set; }
        public DateTime idTokenExpirationTime { get; set; }
        public DateTime refreshTokenExpirationTime { get; set; }
        public DateTime issuedTime { get; set; }
    }

    public partial class Division
    {
        public int code { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
        public string ruby { get; set; }
        /// <summary>最後に日次締めした日（なし = null）</summary>
        public DateTime? dailyCloseDate { get; set; }
        /// <summary>日次締め済みの日</summary>
        public List<DateTime> closedDates { get; set; } = new();
    }

    public partial class Client
    {
        /// <summary>得意先コード（999999999 = 諸口）</summary>
        public int code { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
        public string ruby { get; set; }
        /// <summary>主部門</summary>
        public int divisionCode { get; set; }
        public List<Field> fields { get; set; } = new();
    }

    public partial class Field
    {
        /// <summary>現場コード（99999999 = 諸口）</summary>
        public int code { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
        public string ruby { get; set; }
    }

    public partial class DepositDivision
    {
        public int code { get; set; }
        public string name { get; set; }
        public string ruby { get; set; }
        public int grossProfitReflect { get; set; }
        /// <summary>-1 なし, 0 小切手, 1 現金, 2 振込, 3 手形, 4 相殺, 5 その他, 6 消費税, 11 修正, 12 カード, 13 充当</summary>
        public int payTypeCode { get; set; }
        public int payTypeCorrectFlag { get; set; }
        public int payTypeBillFlag { get; set; }
        /// <summary>税区分（0 本体, 1 消費税, 2 外税）：CMN_0026_01 の payType で絞る</summary>
        public int payType { get; set; }
    }

    public partial class Card
    {
        public string code { get; set; }
        public string name { get; set; }
        /// <summary>0 カード, 1 電子マネー</summary>
        public int settledMethodType { get; set; }
        /// <summary>料率</summary>
        public string percent { get; set; }
        public int totalingDivCode { get; set; }
    }

    public partial class CardTotalingDivision
    {
        public int code { get; set; }
        public string name { get; set; }
    }

    public partial class TaxRate
    {
        /// <summary>適用開始日</summary>
        public DateTime taxFromDate { get; set; }
        public string taxRate { get; set; }
        public string reducedTaxRate { get; set; }
    }

    public partial class DepositMgmt
    {
        public int depositFieldInput { get; set; }
        public int depositCollecterInput { get; set; }
        public int depositInputPersonInput { get; set; }
        public int depositDetailTaxExemptInput { get; set; }
    }

    public partial class Order
    {
        public int receiveId { get; set; }
        /// <summary>受注No（6桁、先頭0を詰めて比べる）</summary>
        public string receiveNo { get; set; }
        public DateTime date { get; set; }
        public int clientCode { get; set; }
        /// <summary>得意先名（諸口のとき）</summary>
        public string clientName { get; set; }
        public int fieldCode { get; set; }
        public string fieldName { get; set; }
        public int divisionCode { get; set; }
        /// <summary>受注金額（税込）</summary>
        public decimal orderPrice { get; set; }
        /// <summary>売上に連携済み</summary>
        public bool linked { get; set; }
        public string quoteNo { get; set; }
        public string purchaseNo { get; set; }
    }

    public partial class Sale
    {
        public int salesId { get; set; }
        public string salesNo { get; set; }
        public DateTime date { get; set; }
        public int clientCode { get; set; }
        public string clientName { get; set; }
        public int fieldCode { get; set; }
        public int divisionCode { get; set; }
        /// <summary>売上金額（税込、返品はマイナス）</summary>
        public decimal salesPrice { get; set; }
        /// <summary>連携元の受注No（なし = null）</summary>
        public string receiveNo { get; set; }
    }

    public partial class Settlement
    {
        public string salesNo { get; set; }
        /// <summary>残金支払の受注No（売上の精算は null）</summary>
        public string receiveNo { get; set; }
        /// <summary>返金精算（CWL_0002_04）</summary>
        public bool refund { get; set; }
        public DateTime depositDate { get; set; }
        public decimal salesPrice { get; set; }
        /// <summary>前受金からの充当</summary>
        public decimal prepaymentPrice { get; set; }
        /// <summary>預り金からの充当</summary>
        public decimal applyCustomerDepositPrice { get; set; }
        public decimal collectPrice { get; set; }
        /// <summary>現金（お釣りを含む）</summary>
        public decimal cashPrice { get; set; }
        public decimal cardPrice { get; set; }
        public int cardCode { get; set; }
        /// <summary>入金区分（-1 = なし）</summary>
        public int freeDepositDivCode { get; set; } = -1;
        public decimal freeDepositPrice { get; set; }
        public int freePayType { get; set; }
        public decimal receivedPrice { get; set; }
        public decimal shortagePrice { get; set; }
        public decimal changePrice { get; set; }
        public bool isChangeToCustomerDeposit { get; set; }
        public string memo { get; set; }
    }

    public partial class Prepayment
    {
        public int prepaymentNo { get; set; }
        public string receiveNo { get; set; }
        public DateTime prepaymentDate { get; set; }
        public int clientCode { get; set; }
        public int divisionCode { get; set; }
        public decimal prepaymentPrice { get; set; }
        /// <summary>預り金からの充当</summary>
        public decimal applyCustomerDepositPrice { get; set; }
        /// <summary>現金（お釣りを含む）</summary>
        public decimal cashPrice { get; set; }
        public decimal cardPrice { get; set; }
        public int cardCode { get; set; }
        /// <summary>入金区分（-1 = なし）</summary>
        public int freeDepositDivCode { get; set; } = -1;
        public decimal freeDepositPrice { get; set; }
        public int freePayType { get; set; }
        public decimal changePrice { get; set; }
        public string memo { get; set; }
        /// <summary>返金の記録</summary>
        public bool refund { get; set; }
        /// <summary>返金済み</summary>
        public bool refunded { get; set; }
        /// <summary>精算で充当済み</summary>
        public bool applied { get; set; }
    }

    public class Document
    {
        public string fileName { get; set; }
        public string title { get; set; }
        public List<string> lines { get; set; } = new();
    }

    public partial class TransferAmount
    {
        public int transferAmountNo { get; set; }
        /// <summary>受注No</summary>
        public string receiveNo { get; set; }
    }

    public partial class Deposit
    {
        public int depositNo { get; set; }
        public DateTime date { get; set; }
        /// <summary>入金した売上No（なし = null）</summary>
        public string salesNo { get; set; }
        /// <summary>入金した受注No（なし = null）</summary>
        public string receiveNo { get; set; }
    }
}
