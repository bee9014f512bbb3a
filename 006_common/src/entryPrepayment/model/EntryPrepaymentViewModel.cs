using System;

namespace entryPrepayment.model
{
    /// <summary>
    /// 前受金登録モデル
    /// （注）API動作確認まで行っているため、Jsonプロパティは変更しないこと。
    /// </summary>
    internal class EntryPrepaymentViewModel
    {
        /// <summary>
        /// 処理１：登録の場合
        /// </summary>
        public EntryPrepaymentConstants.RegisterModeType registerModeType { get; set; }

        /// <summary>
        /// 前受金番号
        /// </summary>
        public int prepaymentNo { get; set; }

        /// <summary>
        /// 共通番号
        /// </summary>
        public int receiveId { get; set; }

        /// <summary>
        /// 受注番号
        /// </summary>
        public string receiveNo { get; set; }

        /// <summary>
        /// 入金日
        /// </summary>
        public string prepaymentDate { get; set; }

        /// <summary>
        /// 顧客コード
        /// </summary>
        public int clientCode { get; set; }
        /// <summary>
        /// 顧客名
        /// </summary>
        public string clientName { get; set; }
        /// <summary>
        /// 部署コード
        /// </summary>
        public int divisionCode { get; set; }
        /// <summary>
        /// 部署名
        /// </summary>
        public string divisionName { get; set; }
        /// <summary>
        /// 受注額（参考）
        /// </summary>
        public decimal orderPrice { get; set; }

        /// <summary>
        /// 前受金額
        /// </summary>
        public decimal prepaymentPrice { get; set; }

        /// <summary>
        /// 保管証残高
        /// </summary>
        public decimal originalCustomerDepositBalance { get; set; }

        /// <summary>
        /// 表示用保管証残高
        /// </summary>
        public decimal dispCustomerDepositBalance { get; set; }

        /// <summary>
        /// 充当保管証額
        /// </summary>
        public decimal applyCustomerDepositPrice { get; set; }

        /// <summary>
        /// 現金額
        /// </summary>
        public decimal cashPrice { get; set; }

        /// <summary>
        /// クレジットカード額
        /// </summary>
        public decimal cardPrice { get; set; }

        /// <summary>
        /// カードコード
        /// </summary>
        public int cardCode { get; set; }

        /// <summary>
        /// カード名
        /// </summary>
        public string cardName { get; set; }

        /// <summary>
        /// フリー入金額区分
        /// </summary>
        public int freeDepositDivCode { get; set; }

        /// <summary>
        /// フリー入金額区分
        /// </summary>
        public string freeDepositDivName { get; set; }

        /// <summary>
        /// フリー額支払方法
        /// </summary>
        public int freePayType { get; set; }

        /// <summary>
        /// フリー入金額
        /// </summary>
        public decimal freeDepositPrice { get; set; }

        /// <summary>
        /// 受入金額
        /// </summary>
        public decimal receivedPrice { get; set; }

        /// <summary>
        /// 不足金額
        /// </summary>
        public decimal shortagePrice {  get; set; }

        /// <summary>
        /// お釣金額
        /// </summary>
        public decimal changePrice { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 前受返金：返金元
        /// </summary>
        public int targetRefundPrepaymentNo { get; set; }

        /// <summary>
        /// 前受返金済
        /// </summary>
        public bool prepaid { get; set; }

        /// <summary>
        /// 日締め
        /// </summary>
        public bool dailyClosed { get; set; }

        /// <summary>
        /// 月締め
        /// </summary>
        public bool monthlyClosed { get; set; }

        /// <summary>
        /// 返金
        /// </summary>
        public bool refund { get; set; }

        /// <summary>
        /// 返金済
        /// </summary>
        public bool refunded { get; set; }

        /// <summary>
        /// 充当
        /// </summary>
        public bool applied { get; set; }

        /// <summary>
        /// 紐づき
        /// </summary>
        public bool linked { get; set; }

        /// <summary>
        /// 前受金累積額積
        /// </summary>
        public decimal cumulativePrepayment { get; set; }

        /// <summary>
        /// 月締日
        /// </summary>
        public DateTime monthlyClosedDate { get; set; }

        /// <summary>
        /// 日締日
        /// </summary>
        public DateTime dailyCloseDate { get; set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public string errorCode { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string message { get; set; }
    }
}
