/*
 * Tests open FrmCardMaster as the program does, reach its named controls and private handlers
 * through the Screens helpers, and run each step that may show a message box inside
 * Dialogs.Answer, whose returned texts the asserts then inspect. Outcomes are compared with the
 * card list read straight from the MST_0040_02 API, so each check covers both the grid and the
 * server. Cards that a test edits or deletes are first created through the API under the next free
 * code, keeping seeded cards such as 1 and 2 as other tests expect them. xUnit builds a new
 * instance per test, so the constructor signs in before each one.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using cardMaster.model;
using cardMaster.view;
using common;
using GrapeCity.Win.MultiRow;
using Newtonsoft.Json;
using Xunit;
using static common.CommonConstants;
using static Tests.Screens;

namespace Tests
{
    /// <summary>
    /// カードマスタ: each job through FrmCardMaster and its models against the stand-in, then the rules.
    /// </summary>
    public class CardMasterTests
    {
        public CardMasterTests() => TestSession.LogIn();

        #region helpers

        /// <summary>Starts the screen as the program does and waits for the list.</summary>
        private static FrmCardMaster Open()
        {
            var form = new FrmCardMaster();
            // Show runs inside Dialogs.Answer so that a message box raised while the list loads is
            // answered instead of blocking the test.
            Dialogs.Answer(() => { form.Show(); Pump(() => !Get<PictureBox>(form, "picLoading").Visible); });
            return form;
        }

        /// <summary>
        /// Answering Yes lets the form close even when it asks whether to discard edits.
        /// </summary>
        private static void Close(FrmCardMaster form) => Dialogs.Answer(form.Close, DialogResult.Yes);

        /// <summary>
        /// Reads the list straight from the server and not through the form, so a grid that shows
        /// stale data cannot hide a failed save.
        /// </summary>
        private static CardModel[] ServerCards() => JsonConvert.DeserializeObject<CardModel[]>(
            CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(API_URLS.MST_0040_02)).Result.result);

        private static CardModel ServerCard(string code) => ServerCards().FirstOrDefault(c => c.code == code);

        /// <summary>A card registered straight through the API, under a free code.</summary>
        private static string NewCard(string name)
        {
            // The next free code is one above the highest: seeded codes 1, 2 and 5 give "6". A
            // non-numeric code makes int.Parse throw, and an empty list makes Max throw. The post
            // is waited on, but its result is not checked.
            string code = (ServerCards().Max(c => int.Parse(c.code)) + 1).ToString();
            var card = new CardModel { code = code, name = name, settledMethodType = 0, percent = "3", totalingDivCode = 1 };
            CommonRestMethods.PostAsync(CommonFunctions.GetRestURL(API_URLS.MST_0040_01), JsonConvert.SerializeObject(card)).Wait();
            return code;
        }

        private static int RowOf(FrmCardMaster form, string code)
        {
            var grid = Get<GcMultiRow>(form, "mrowCardList");
            // Gives -1 when no row holds the code, through DefaultIfEmpty(-1); a null cell value
            // would make ToString throw.
            return Enumerable.Range(0, grid.RowCount).Where(i => grid.GetValue(i, "mrowrCode").ToString() == code).DefaultIfEmpty(-1).First();
        }

        /// <summary>Selects the card's row and opens it with Enter (update mode).</summary>
        private static void OpenRow(FrmCardMaster form, string code)
        {
            // The Enter handler acts on the current cell, so the row is selected first.
            Get<GcMultiRow>(form, "mrowCardList").CurrentCellPosition = new CellPosition(RowOf(form, code), 0);
            Call(form, "MrowCardMasterList_KeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Row -1 with ColumnHeader scope addresses the "new" button in the header and not a button
        /// in a row.
        /// </summary>
        private static void ClickNew(FrmCardMaster form) =>
            Call(form, "MrowCardMasterList_CellContentButtonClick", new CellEventArgs(-1, 0, "mrowhInsertBtn", CellScope.ColumnHeader));

        #endregion

        [Fact]
        public void ListsTheCardsAndTheTotalingDivisionsAndOffersNewOnAnEmptyList()
        {
            var form = Open();
            var grid = Get<GcMultiRow>(form, "mrowCardList");
            var cards = ServerCards();
            Assert.Equal(cards.Length, grid.RowCount);
            // Each grid row is expected to show the totaling division as "code:name", in the same
            // order as the server list.
            Assert.Equal(cards.Select(c => c.code + " " + c.name + " " + c.totalingDivCode + ":" + c.totalingDivName),
                Enumerable.Range(0, grid.RowCount).Select(i => grid.GetValue(i, "mrowrCode") + " " + grid.GetValue(i, "mrowrName") + " " + grid.GetValue(i, "mrowrTotalingDiv")));
            var divisions = JsonConvert.DeserializeObject<CardTotalingDivListModel[]>(
                CommonRestMethods.GetAsync(CommonFunctions.GetRestURL(API_URLS.MST_0040_04)).Result.result);
            Assert.Equal(divisions.Select(d => d.code + ":" + d.name), Get<userControl.view.KucComboBox>(form, "kucComboBox1").KucCmbItems.Cast<string>());

            // 0 件の一覧：ラベルに件数なしのメッセージ、見出しの「新規」は使える
            typeof(FrmCardMaster).GetMethod("SetListItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form,
                new object[] { new[] { new CardModel { errorCode = APP_ERROR_LIST.NOT_FOUND, message = "該当するデータがありませんでした。" } } });
            // SetListItem was handed a single NOT_FOUND model in place of server data, which shows
            // the empty list without deleting any server cards.
            var label = Get<Label>(form, "lblNonResult");
            Assert.True(label.Visible);
            Assert.Equal("該当するデータがありませんでした。", label.Text);
            Assert.True(grid.Enabled);
            // 最後のカードを削除した後の再取得：行のない一覧では位置を設定しない
            typeof(FrmCardMaster).GetMethod("SetUpdateSelectedRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { "" });
            Assert.Same(grid, form.ActiveControl);
            ClickNew(form);
            Assert.Equal(PROCESS_MODE_INSERT, Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblMode").Text);
            Assert.True(Get<userControl.KucCode>(form, "kucCode").Enabled);
            Close(form);
        }

        [Fact]
        public void RegistersACardUnderAFreeCodeButNotUnderAUsedOneOrWithoutName()
        {
            var form = Open();
            var code = Get<userControl.KucCode>(form, "kucCode");
            var name = Get<userControl.KucTextStr>(form, "kucName");

            // 使用中のコードはサーバーのメッセージで断る
            ClickNew(form);
            // Card 1 is seeded, so its code is already taken and the name field stays disabled.
            code.KucText = "1";
            var shown = Dialogs.Answer(() => Call(form, "KucCode_Leave"));
            Assert.Contains("コード1は既に登録されています。", shown);
            Assert.False(name.Enabled);

            // コード・名称なしは入力チェックで止まる
            code.KucText = "";
            // An empty code is caught by the input check, which marks the field invalid and shows
            // no message; Yes is supplied only in case a confirmation appears.
            Assert.Empty(Dialogs.Answer(() => Call(form, "BtnRegistar_Click"), DialogResult.Yes));
            Assert.False(code.KucIsValid);
            string free = (ServerCards().Max(c => int.Parse(c.code)) + 1).ToString();
            code.KucText = free;
            // Leaving the code field with a free code enables the name field, which is then left
            // empty to test the name check.
            Call(form, "KucCode_Leave");
            Assert.True(name.Enabled);
            Assert.Empty(Dialogs.Answer(() => Call(form, "BtnRegistar_Click"), DialogResult.Yes));
            Assert.False(name.KucIsValid);
            Assert.Null(ServerCard(free));

            name.KucText = "テスト電子マネー";
            // Index 1 of this list becomes settledMethodType 1, and index 1 of the
            // totaling-division list becomes totalingDivCode 2, as the check below expects.
            Get<userControl.view.KucComboBox>(form, "kucComboBox").KucSelectedIndex = 1;
            // 料率は小数 2 桁まで：2 つ目の小数点と 3 桁目は入らない
            TypeKeys(Get<userControl.KucTextNum>(form, "coc_ryo_ritu").Controls["txtKucNum"], "2..555");
            Get<userControl.view.KucComboBox>(form, "kucComboBox1").KucSelectedIndex = 1;
            shown = Dialogs.Answer(() => { Call(form, "BtnRegistar_Click"); Pump(() => form.processRunFlg); }, DialogResult.Yes);

            // The confirmation text is matched exactly, including its "\n\r" line break.
            Assert.Contains("テスト電子マネーを登録します。\n\rよろしいですか？", shown);
            Assert.Contains(shown, s => s.Contains("登録しました。"));
            var card = ServerCard(free);
            Assert.Equal(("テスト電子マネー", 1, "2.55", 2), (card.name, card.settledMethodType, card.percent, card.totalingDivCode));
            Assert.Equal("2.55", Get<GcMultiRow>(form, "mrowCardList").GetValue(RowOf(form, free), "mrowrPercent"));
            Close(form);
        }

        [Fact]
        public void EditsACardOpenedByDoubleClickEnterOrItsButton()
        {
            // A fresh card is edited so the seeded cards keep the names other tests check.
            string code = NewCard("修正前カード");
            var form = Open();
            var grid = Get<GcMultiRow>(form, "mrowCardList");
            var name = Get<userControl.KucTextStr>(form, "kucName");
            int row = RowOf(form, code);
            grid.CurrentCellPosition = new CellPosition(row, 0);

            Call(form, "MrowCardMasterList_CellDoubleClick", new CellEventArgs(row, 0, "mrowrCode", CellScope.Row));
            Assert.Equal("修正前カード", name.KucText);
            name.KucText = "";
            Call(form, "MrowCardMasterList_CellContentButtonClick", new CellEventArgs(row, 4, "mrowrBtnDetails", CellScope.Row));
            // After the name is cleared, the details button reloads it from the selected row, just
            // as the double-click did.
            Assert.Equal("修正前カード", name.KucText);
            OpenRow(form, code);
            Assert.Equal(PROCESS_MODE_UPDATE, Get<GrapeCity.Win.Buttons.GcLabel>(form, "lblMode").Text);
            // Update mode locks the code, since the code identifies the card being changed.
            Assert.False(Get<userControl.KucCode>(form, "kucCode").Enabled);

            name.KucText = "修正後カード";
            TypeKeys(Get<userControl.KucTextNum>(form, "coc_ryo_ritu").Controls["txtKucNum"], "3.5");
            Get<userControl.view.KucComboBox>(form, "kucComboBox1").KucSelectedIndex = 1;
            var shown = Dialogs.Answer(() => { Call(form, "BtnUpdate_Click"); Pump(() => form.processRunFlg); }, DialogResult.Yes);

            Assert.Contains(shown, s => s.Contains("更新しました。"));
            // Totaling-division index 1 is code 2, and the server returns that division's name
            // with the card.
            Assert.Equal(("修正後カード", 2, "電子マネー", "3.5"), (ServerCard(code).name, ServerCard(code).totalingDivCode, ServerCard(code).totalingDivName, ServerCard(code).percent));
            Assert.Equal(("修正後カード", "3.5"), (grid.GetValue(RowOf(form, code), "mrowrName"), grid.GetValue(RowOf(form, code), "mrowrPercent")));
            Close(form);
        }

        [Fact]
        public void DeletesACardAfterTheUsageCheckButNotOneInUse()
        {
            string code = NewCard("削除するカード");
            var form = Open();

            OpenRow(form, code);
            var shown = Dialogs.Answer(() => { Call(form, "BtnDelete_Click"); Pump(() => form.processRunFlg); }, DialogResult.Yes);
            Assert.Contains("削除するカードを削除します。\n\rよろしいですか？", shown);
            Assert.Contains(shown, s => s.Contains("削除しました。"));
            Assert.Null(ServerCard(code));
            // RowOf gives -1 because the list is read again after the delete and no longer has the
            // card.
            Assert.Equal(-1, RowOf(form, code));

            // 精算・前受金で使われているカード
            OpenRow(form, CardInUse);
            shown = Dialogs.Answer(() => Call(form, "BtnDelete_Click"), DialogResult.Yes);
            Assert.Contains(shown, s => s.Contains("このカードは使用されているため削除できません。"));
            Assert.NotNull(ServerCard(CardInUse));
            Close(form);
        }

        /// <summary>The seeded card that a seeded settlement or prepayment pays with.</summary>
        private const string CardInUse = "1";

        [Fact]
        public void ClosingWithUnsavedEditsAsksBeforeDiscarding()
        {
            var form = Open();
            OpenRow(form, "2");
            Get<userControl.KucTextStr>(form, "kucName").KucText = "編集中";

            // Answering No to the discard question keeps the form open with the edit.
            var shown = Dialogs.Answer(() => Call(form, "BtnCancel_Click"), DialogResult.No);
            Assert.Equal(new[] { "編集中のデータがあります。編集を破棄しますか?" }, shown);
            Assert.False(form.IsDisposed);

            shown = Dialogs.Answer(() => Call(form, "BtnCancel_Click"), DialogResult.Yes);
            // Only the discard question is shown; Yes closes the form without saving, so the
            // server keeps the seeded name.
            Assert.Single(shown);
            Assert.True(form.IsDisposed);
            Assert.Equal("クレジットカードB", ServerCard("2").name);
        }
    }
}
