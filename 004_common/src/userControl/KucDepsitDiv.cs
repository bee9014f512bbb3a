using genericForm.model;
using genericForm.view;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using userControl.model;

namespace userControl
{
    /// <summary>
    /// 入金区分（コード＋名称）。右端の検索ボタンで入金区分一覧から選択できる。
    /// </summary>
    public class KucDepsitDiv : KucCodeNameBase
    {
        private readonly Button btnKucSearch;

        public KucDepsitDiv()
        {
            btnKucSearch = new Button();
            btnKucSearch.Name = "btnKucSearch";
            btnKucSearch.Text = "…";
            btnKucSearch.TabStop = false;
            btnKucSearch.FlatStyle = FlatStyle.Flat;
            btnKucSearch.Padding = Padding.Empty;
            btnKucSearch.Font = new System.Drawing.Font("Meiryo UI", 7F);
            btnKucSearch.Click += BtnKucSearch_Click;
            Controls.Add(btnKucSearch);
            KucRelayout();
        }

        /// <summary>
        /// 入金区分一覧の画面表示名の指定（FrmDepositAndPaymentDivList.formType）
        /// </summary>
        [DefaultValue(0)]
        public int KucFormType { get; set; }

        internal override KucNameResultModel KucLookupName(string code)
        {
            return Kuc.KucRestLookup.GetDepositDivName(code);
        }

        protected override void KucLayoutMark(int x, int y, int width, int height)
        {
            base.KucLayoutMark(x, y, width, height);
            if (btnKucSearch == null) return;
            btnKucSearch.SetBounds(x, y, width, height);
            btnKucSearch.BringToFront();
        }

        /// <summary>
        /// 検索ボタン：入金区分一覧を開き、選ばれた区分を設定する
        /// </summary>
        private void BtnKucSearch_Click(object sender, EventArgs e)
        {
            string answer;
            using (FrmDepositAndPaymentDivList frm = new FrmDepositAndPaymentDivList())
            {
                frm.strDepositAndPaymentDivParam = KucCodeText;  // 初期選択する区分コード
                frm.mode = 0;                                    // 入金区分
                frm.payType = -1;                                // 併用区分（すべて）
                frm.taxFlag = false;
                frm.formType = KucFormType;
                frm.sortType = 0;                                // コード順
                frm.ShowDialog(FindForm());
                answer = frm.strDepositAndPaymentDivParam;
            }

            // 取消時は null
            if (!string.IsNullOrEmpty(answer))
            {
                DepositAndPaymentDivListModel model = JsonConvert.DeserializeObject<DepositAndPaymentDivListModel>(answer);
                KucSetSelected(model.code.ToString(), model.name);
            }
            txtKucCode.Focus();
        }
    }
}
