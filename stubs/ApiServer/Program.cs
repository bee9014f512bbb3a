// Stands in for the suite's API server and sign-in service: host, routing by key, token check, error codes.
//
// How the stand-in is put together (each screen's area adds its endpoints the same way):
// * A call arrives as /{KEY}/{p1}/{p2}... : config/urls.json maps every key to ["api","KEY"], and the
//   client drops the first segment in jar mode (a leading "api" segment, as in war mode, is skipped too).
// * Each area is one file under Areas/ (Auth.cs, Common.cs, ...) with a static Map() that registers its
//   operations, e.g.  Api.Map("GET", "FMS_0018_01", call => ...);  and Main below calls every area's Map().
// * A handler gets a Call: the signed-in user (call.User), the segments after the key (call.Arg(i),
//   percent-decoded; an empty segment is absent), the JSON body (call.Body<T>()), the Store (call.Store),
//   and returns the answer: one element or a list; it goes out as a JSON array ([x] for one element).
//   Api.Error(code, message) is the one-element error answer; Api.Print(...) the answer of a print.
//   Every answer is HTTP 200 (unknown keys get 404, which the client reports as NOT_FOUNDURL).
// * The raw id token of the Authorization header is checked before the handler: an expired or unknown
//   token gets AUTH_FAILURE. Operations mapped with anonymous: true (sign-in) skip the check.
// * The error codes are read from config/error_list.json: Err.SUCCESS, Err.NOT_FOUND, ...
// * The data is the Store (Store.cs), loaded from seed.json; an area adds its own part of the Store
//   (partial class) and its section of seed.json. Handlers run one at a time, so they change it freely.
// * Dates: Dates.Parse reads every format the client sends; DateTime values are written as local time
//   without a zone ("2030-01-01T00:00:00").
using System.Globalization;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Http.Features;
using ApiServer;

// The stand-in's files: seed.json beside the project, error_list.json in the repository's config/.
string home = Api.FindHome();
string seedPath = Api.Option(args, "--seed") ?? Path.Combine(home, "seed.json");
string configDir = Api.Option(args, "--config") ?? Path.Combine(home, "..", "..", "config");
Err.Load(Path.Combine(configDir, "error_list.json"));
Api.Store = Store.Load(seedPath);

// 各エリアの登録
Auth.Map();
Common.Map();
DayClosing.Map();
CustomerDepositArea.Map();
CustomerDepositManagement.Map();
CardMaster.Map();
ReceiveRelationNoList.Map();
ClientFieldByLedger.Map();
SalesPerformance.Map();
SettlementArea.Map();
TransferAmountArea.Map();
OutstandingBalance.Map();
PrepaymentArea.Map();

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
if (Api.Option(args, "--urls") == null && Environment.GetEnvironmentVariable("ASPNETCORE_URLS") == null)
{
    builder.WebHost.UseUrls(Environment.GetEnvironmentVariable("API_SERVER_URL") ?? "http://127.0.0.1:18080");
}
var app = builder.Build();
app.MapGet("/", () => "ApiServer");
app.Map("/{**path}", Api.Handle);
Console.WriteLine("ApiServer: seed " + Path.GetFullPath(seedPath) + ", error codes " + Path.GetFullPath(configDir));
app.Run();

namespace ApiServer
{
    /// <summary>How the answer of an operation is sent.</summary>
    public enum Answer
    {
        /// <summary>a JSON array whose element 0 carries errorCode/message (almost every key)</summary>
        Array,
        /// <summary>a JSON object (the AUH_* sign-in keys)</summary>
        Object,
        /// <summary>the bytes as they are (PRT_0001_01)</summary>
        Raw,
    }

    /// <summary>One call to an operation.</summary>
    public class Call
    {
        public Store Store => Api.Store;
        public string Method { get; init; }
        public string Key { get; init; }
        /// <summary>the segments after the key, percent-decoded</summary>
        public string[] Args { get; init; }
        /// <summary>the signed-in user (null for anonymous operations)</summary>
        public User User { get; init; }
        public Session Session { get; init; }
        public string BodyText { get; init; }

        /// <summary>segment i after the key; null when missing or empty</summary>
        public string Arg(int i) => i < Args.Length && Args[i] != "" ? Args[i] : null;

        /// <summary>segment i as a number (def when missing or not a number)</summary>
        public int IntArg(int i, int def = 0) => int.TryParse(Arg(i), out int v) ? v : def;

        /// <summary>the JSON body as T (default(T) when empty)</summary>
        public T Body<T>() => string.IsNullOrWhiteSpace(BodyText) ? default : JsonSerializer.Deserialize<T>(BodyText, Api.Json);
    }

    /// <summary>The operations, the routing and the helpers the areas share.</summary>
    public static class Api
    {
        public static Store Store;

        record Operation(Func<Call, object> Handler, Answer Answer, bool Anonymous);
        static readonly Dictionary<string, Operation> operations = new();
        static readonly object gate = new();

        /// <summary>JSON as the client writes and reads it: names as declared, dates in local time.</summary>
        public static readonly JsonSerializerOptions Json = new()
        {
            PropertyNamingPolicy = null,
            PropertyNameCaseInsensitive = true,
            IncludeFields = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            Converters = { new Dates.Converter() },
        };

        /// <summary>Registers an operation: method (GET/POST/PUT/DELETE) on a key.</summary>
        public static void Map(string method, string key, Func<Call, object> handler, Answer answer = Answer.Array, bool anonymous = false)
        {
            operations[method.ToUpperInvariant() + " " + key] = new Operation(handler, answer, anonymous);
        }

        /// <summary>The one-element error answer.</summary>
        public static object Error(string errorCode, string message) => new { errorCode, message };

        /// <summary>The answer of a print (PrintModel): a PDF with the title and the lines; kept for PRT_0001_01.</summary>
        public static object Print(string fileName, string title, IEnumerable<string> lines)
        {
            byte[] bytes = Pdf.Make(title, lines);
            Store.files[fileName + ".pdf"] = bytes;
            return new { bytes, csv = (string)null, fileName, message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>Routes a request on its key segment.</summary>
        public static async Task Handle(HttpContext http)
        {
            // 生のパス（%2F を含めて自分で復号する）
            string target = http.Features.Get<IHttpRequestFeature>()?.RawTarget ?? http.Request.Path.Value;
            int q = target.IndexOf('?');
            if (q >= 0) target = target.Substring(0, q);
            var segments = target.Split('/').Skip(1).Select(Uri.UnescapeDataString).ToList();
            if (segments.Count > 1 && segments[0] == "api") segments.RemoveAt(0);
            string key = segments[0];
            string method = http.Request.Method.ToUpperInvariant();

            if (!operations.TryGetValue(method + " " + key, out Operation op))
            {
                Console.WriteLine($"{method} {target} -> 404 (no such operation)");
                http.Response.StatusCode = 404;
                return;
            }

            string body;
            using (var reader = new StreamReader(http.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }

            object answer;
            string who = "";
            bool authFailed = false;
            lock (gate)
            {
                Session session = null;
                if (!op.Anonymous)
                {
                    session = Store.SessionOf(http.Request.Headers.Authorization.ToString());
                }
                if (!op.Anonymous && session == null)
                {
                    authFailed = true;
                    answer = Error(Err.AUTH_FAILURE, "認証情報が取得できませんでした。\nログインし直してください");
                }
                else
                {
                    var call = new Call
                    {
                        Method = method,
                        Key = key,
                        Args = segments.Skip(1).ToArray(),
                        Session = session,
                        User = session == null ? null : Store.UserOf(session.compCode, session.userId),
                        BodyText = body,
                    };
                    who = call.User == null ? "" : " (" + call.User.userId + ")";
                    try
                    {
                        answer = op.Handler(call);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                        answer = Error(Err.UNEXPECTED, "サーバーでエラーが発生しました。" + e.Message);
                    }
                }
            }
            Console.WriteLine($"{method} {target}{who}");

            if (op.Answer == Answer.Raw)
            {
                if (answer is byte[] bytes)
                {
                    http.Response.ContentType = "application/octet-stream";
                    await http.Response.Body.WriteAsync(bytes);
                }
                else
                {
                    // 認証失敗・ファイルなし（ダウンロードはステータスで失敗を知る）
                    http.Response.StatusCode = authFailed ? 401 : 404;
                }
                return;
            }
            if (op.Answer == Answer.Array && (answer is not System.Collections.IEnumerable || answer is System.Collections.IDictionary || answer is string))
            {
                answer = new[] { answer };
            }
            http.Response.StatusCode = 200;
            http.Response.ContentType = "application/json; charset=utf-8";
            await http.Response.WriteAsync(JsonSerializer.Serialize(answer, Json));
        }

        /// <summary>Value of "--name value" on the command line.</summary>
        public static string Option(string[] args, string name)
        {
            int i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }

        /// <summary>The project folder (ApiServer.csproj and seed.json): searched upwards from the program and the working folder.</summary>
        public static string FindHome()
        {
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    if (File.Exists(Path.Combine(dir.FullName, "ApiServer.csproj"))) return dir.FullName;
                    string inRepo = Path.Combine(dir.FullName, "stubs", "ApiServer");
                    if (File.Exists(Path.Combine(inRepo, "ApiServer.csproj"))) return inRepo;
                }
            }
            return Directory.GetCurrentDirectory();
        }
    }

    /// <summary>The error codes of config/error_list.json.</summary>
    public static class Err
    {
        static Dictionary<string, string> codes = new();

        public static void Load(string path)
        {
            codes = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path));
        }

        static string Code(string name) => codes.TryGetValue(name, out string v) ? v : throw new KeyNotFoundException(name + " is not in error_list.json");

        public static string UNEXPECTED => Code(nameof(UNEXPECTED));
        public static string SUCCESS => Code(nameof(SUCCESS));
        public static string INVARID => Code(nameof(INVARID));
        public static string AUTH_FAILURE => Code(nameof(AUTH_FAILURE));
        public static string DB_CONNECT => Code(nameof(DB_CONNECT));
        public static string SQL_SYNTAX => Code(nameof(SQL_SYNTAX));
        public static string NOT_FOUNDURL => Code(nameof(NOT_FOUNDURL));
        public static string FILE_EXCEPTION => Code(nameof(FILE_EXCEPTION));
        public static string NOT_FOUND => Code(nameof(NOT_FOUND));
        public static string ENTRY_LOCK => Code(nameof(ENTRY_LOCK));
        public static string USED => Code(nameof(USED));
        public static string PROCESSING => Code(nameof(PROCESSING));
        public static string KEY_VIOLATION => Code(nameof(KEY_VIOLATION));
        public static string MULTIPLE => Code(nameof(MULTIPLE));
        public static string COMP_NONE => Code(nameof(COMP_NONE));
        public static string OPERATION_NONE => Code(nameof(OPERATION_NONE));
        public static string SYSTEM_NONE => Code(nameof(SYSTEM_NONE));
        public static string OVER_MAX_RECORD => Code(nameof(OVER_MAX_RECORD));
        public static string RETRY_INPUT_REQUIRED => Code(nameof(RETRY_INPUT_REQUIRED));
        public static string FINISHED => Code(nameof(FINISHED));
        public static string FINISHED_INVOICE => Code(nameof(FINISHED_INVOICE));
        public static string FINISHED_MONTHLY => Code(nameof(FINISHED_MONTHLY));
        public static string FINISHED_DAILY => Code(nameof(FINISHED_DAILY));
    }

    /// <summary>The date formats of the client.</summary>
    public static class Dates
    {
        static readonly string[] formats =
        {
            "yyyy/MM/dd", "yyyy/M/d", "yyyy/M/d H:mm:ss", "yyyy/MM/dd H:mm:ss", "yyyy/MM/dd HH:mm:ss",
            "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd",
        };

        /// <summary>Reads "yyyy/MM/dd", "yyyy/M/d", "2024/03/01 0:00:00", ISO (with or without offset); null for ""/null/unreadable.</summary>
        public static DateTime? Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            text = text.Trim();
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return d;
            // オフセット付き（DateTime.Now 由来）はローカル時刻にする
            if (DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeOffset o)) return o.LocalDateTime;
            return null;
        }

        /// <summary>yyyy/MM/dd, as the screens show a date.</summary>
        public static string Text(DateTime? date) => date?.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) ?? "";

        /// <summary>DateTime in JSON: local time without a zone, read from any client format.</summary>
        public class Converter : JsonConverter<DateTime>
        {
            public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                return Parse(reader.GetString()) ?? DateTime.MinValue;
            }

            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
            {
                writer.WriteStringValue(value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            }
        }
    }
}
