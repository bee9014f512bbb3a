// Stands in for the suite's API server: the card master (カードマスタ) calls MST_0040_01 … MST_0040_04.
namespace ApiServer
{
    /// <summary>
    /// カードマスタ: the card list, the totaling divisions, the code check, register / update / delete and the
    /// usage check before a delete, all on the cards of the Store.
    /// </summary>
    public static class CardMaster
    {
        public static void Map()
        {
            Api.Map("GET", "MST_0040_01", GetCard);
            Api.Map("POST", "MST_0040_01", AddCard);
            Api.Map("PUT", "MST_0040_01", UpdateCard);
            Api.Map("DELETE", "MST_0040_01", DeleteCard);
            Api.Map("GET", "MST_0040_02", GetCardList);
            Api.Map("GET", "MST_0040_03", GetDeleteCheck);
            Api.Map("GET", "MST_0040_04", GetTotalingDivList);
        }

        /// <summary>The body of MST_0040_01 POST/PUT (CardModel).</summary>
        public class CardBody
        {
            public string code { get; set; }
            public string name { get; set; }
            public int settledMethodType { get; set; }
            public string percent { get; set; }
            public int totalingDivCode { get; set; }
        }

        /// <summary>CardModel: a card with its totaling division name</summary>
        static object Model(Call call, Card card, string errorCode, string message) => new
        {
            card.code,
            card.name,
            card.settledMethodType,
            card.percent,
            card.totalingDivCode,
            totalingDivName = call.Store.cardTotalingDivisions.FirstOrDefault(d => d.code == card.totalingDivCode)?.name ?? "",
            message,
            errorCode,
        };

        /// <summary>The card code as a number (-1 when it is not one)</summary>
        static int CodeOf(string code) => int.TryParse(code, out int n) && n > 0 ? n : -1;

        /// <summary>Whether a settlement (精算) or a prepayment (前受金) pays with the card.</summary>
        static bool IsUsed(Call call, int code) =>
            call.Store.settlements.Any(s => s.cardCode == code) || call.Store.prepayments.Any(p => p.cardCode == code);

        /// <summary>MST_0040_01 /{code}/true: SUCCESS when the code is free, USED when a card has it</summary>
        static object GetCard(Call call)
        {
            int code = CodeOf(call.Arg(0));
            if (code < 0) return Api.Error(Err.INVARID, "コードを正しく入力してください。");
            Card card = call.Store.CardOf(code);
            if (call.Arg(1) == "true")
            {
                return card == null
                    ? new { compCode = call.User.compCode, code = code.ToString(), name = "", shortName = "", ruby = "", message = "", errorCode = Err.SUCCESS }
                    : new { compCode = call.User.compCode, code = card.code, card.name, shortName = card.name, ruby = "", message = "コード" + code + "は既に登録されています。", errorCode = Err.USED };
            }
            return card == null
                ? new { compCode = call.User.compCode, code = code.ToString(), name = "", shortName = "", ruby = "", message = "カードが登録されていません。", errorCode = Err.NOT_FOUND }
                : new { compCode = call.User.compCode, code = card.code, card.name, shortName = card.name, ruby = "", message = "", errorCode = Err.SUCCESS };
        }

        /// <summary>The input check of POST/PUT (null when the body is valid)</summary>
        static string Invalid(Call call, CardBody body)
        {
            if (body == null || CodeOf(body.code) < 0) return "コードを正しく入力してください。";
            if (string.IsNullOrWhiteSpace(body.name)) return "名称を入力してください。";
            if (body.settledMethodType != 0 && body.settledMethodType != 1) return "決済方式を選択してください。";
            if (!decimal.TryParse(body.percent, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal percent)
                || percent < 0 || percent >= 100) return "料率を正しく入力してください。";
            if (!call.Store.cardTotalingDivisions.Any(d => d.code == body.totalingDivCode)) return "集計区分を選択してください。";
            return null;
        }

        /// <summary>MST_0040_01 POST: registers a card under a free code</summary>
        static object AddCard(Call call)
        {
            CardBody body = call.Body<CardBody>();
            string invalid = Invalid(call, body);
            if (invalid != null) return Api.Error(Err.INVARID, invalid);
            int code = CodeOf(body.code);
            if (call.Store.CardOf(code) != null) return Api.Error(Err.USED, "コード" + code + "は既に登録されています。");

            var card = new Card
            {
                code = code.ToString(),
                name = body.name.Trim(),
                settledMethodType = body.settledMethodType,
                percent = body.percent,
                totalingDivCode = body.totalingDivCode,
            };
            call.Store.cards.Add(card);
            return Model(call, card, Err.SUCCESS, "登録しました。");
        }

        /// <summary>MST_0040_01 PUT: updates the card of the body's code</summary>
        static object UpdateCard(Call call)
        {
            CardBody body = call.Body<CardBody>();
            string invalid = Invalid(call, body);
            if (invalid != null) return Api.Error(Err.INVARID, invalid);
            Card card = call.Store.CardOf(CodeOf(body.code));
            if (card == null) return Api.Error(Err.NOT_FOUND, "カードが登録されていません。");

            card.name = body.name.Trim();
            card.settledMethodType = body.settledMethodType;
            card.percent = body.percent;
            card.totalingDivCode = body.totalingDivCode;
            return Model(call, card, Err.SUCCESS, "更新しました。");
        }

        /// <summary>MST_0040_01 DELETE /{code}: deletes a card that nothing refers to</summary>
        static object DeleteCard(Call call)
        {
            Card card = call.Store.CardOf(CodeOf(call.Arg(0)));
            if (card == null) return Api.Error(Err.NOT_FOUND, "カードが登録されていません。");
            if (IsUsed(call, CodeOf(card.code))) return Api.Error(Err.USED, "このカードは使用されているため削除できません。");

            call.Store.cards.Remove(card);
            return Model(call, card, Err.SUCCESS, "削除しました。");
        }

        /// <summary>MST_0040_02: the cards in code order (NOT_FOUND with a message when there is none)</summary>
        static object GetCardList(Call call)
        {
            var cards = call.Store.cards.OrderBy(c => CodeOf(c.code)).ToList();
            if (cards.Count == 0) return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            return cards.Select(c => Model(call, c, Err.SUCCESS, "")).ToList();
        }

        /// <summary>MST_0040_03 /{code}: SUCCESS when the card may be deleted, USED when it is in use</summary>
        static object GetDeleteCheck(Call call)
        {
            Card card = call.Store.CardOf(CodeOf(call.Arg(0)));
            if (card == null) return Api.Error(Err.NOT_FOUND, "カードが登録されていません。");
            if (IsUsed(call, CodeOf(card.code))) return Model(call, card, Err.USED, "このカードは使用されているため削除できません。");
            return Model(call, card, Err.SUCCESS, "");
        }

        /// <summary>MST_0040_04: the totaling divisions in code order</summary>
        static object GetTotalingDivList(Call call)
        {
            var divisions = call.Store.cardTotalingDivisions.OrderBy(d => d.code).ToList();
            if (divisions.Count == 0) return Api.Error(Err.NOT_FOUND, "該当するデータがありませんでした。");
            return divisions.Select(d => new { d.code, d.name, message = "", errorCode = Err.SUCCESS }).ToList();
        }
    }
}
