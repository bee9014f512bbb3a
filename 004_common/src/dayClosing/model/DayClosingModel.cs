/*
 * Serves as both the request body and each reply element of the day-closing endpoints, so every
 * property is serialized outward and filled back by name. Amounts form a grid of categories
 * (sales, advance received, customer deposit, not collected, accounts receivable and total) by
 * payment kind (cash, transfer, cheque, card, other, electronic and total), followed by
 * appropriation and wholesaler figures.
 */
using System;

namespace dayClosing.model
{
    /// <summary>
    /// 日付締処理API 引数用モデル
    /// </summary>
    class DayClosingModel
    {
        /// <summary>
        /// DayClosingApiFunctions sets this only in its one-element error reply; in a success reply
        /// it holds whatever the API returned.
        /// </summary>
        public string message { get; set; }
        public string errorCode { get; set; }
        /// <summary>
        /// Kept as a string, so its format is whatever the API sends or expects; nothing here
        /// parses or checks it.
        /// </summary>
        public String date { get; set; }
        /// <summary>
        /// This int and all the decimals default to 0, so a field never set is sent as 0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        public int closeFlag { get; set; }
        /// <summary>
        /// Each category has Cash, Transfer, Cheque, Card, Other and Total here and an Electronic
        /// column further down; no Total is computed in this class.
        /// </summary>
        public decimal salesCash { get; set; }
        public decimal salesTransfer { get; set; }
        public decimal salesCheque { get; set; }
        public decimal salesCard { get; set; }
        public decimal salesOther { get; set; }
        public decimal salesTotal { get; set; }
        public decimal advanceReceivedCash { get; set; }
        public decimal advanceReceivedTransfer { get; set; }
        public decimal advanceReceivedCheque { get; set; }
        public decimal advanceReceivedCard { get; set; }
        public decimal advanceReceivedOther { get; set; }
        public decimal advanceReceivedTotal { get; set; }
        public decimal customerDepositCash { get; set; }
        public decimal customerDepositTransfer { get; set; }
        public decimal customerDepositCheque { get; set; }
        public decimal customerDepositCard { get; set; }
        public decimal customerDepositOther { get; set; }
        public decimal customerDepositTotal { get; set; }
        public decimal notCollectCash { get; set; }
        public decimal notCollectTransfer { get; set; }
        public decimal notCollectCheque { get; set; }
        public decimal notCollectCard { get; set; }
        public decimal notCollectOther { get; set; }
        public decimal notCollectTotal { get; set; }
        public decimal accountsReceivablesCash { get; set; }
        public decimal accountsReceivablesTransfer { get; set; }
        public decimal accountsReceivablesCheque { get; set; }
        public decimal accountsReceivablesCard { get; set; }
        public decimal accountsReceivablesOther { get; set; }
        public decimal accountsReceivablesTotal { get; set; }
        public decimal totalCash { get; set; }
        public decimal totalTransfer { get; set; }
        public decimal totalCheque { get; set; }
        public decimal totalCard { get; set; }
        public decimal totalOther { get; set; }
        public decimal totalTotal { get; set; }
        public decimal salesAdvanceReceivedAppropriation { get; set; }
        public decimal notCollectAdvanceReceivedAppropriation { get; set; }
        public decimal salesCustomerAppropriation { get; set; }
        public decimal notCollectCustomerAppropriation { get; set; }
        public decimal advanceReceivedCustomerAppropriation { get; set; }
        public decimal totalAdvanceReceivedAppropriation { get; set; }
        public decimal totalCustomerAppropriation { get; set; }
        public decimal cashWholesalerSales { get; set; }
        public decimal normalSales { get; set; }
        public decimal cashWholesalerDeposit { get; set; }
        public decimal normalDeposit { get; set; }
        /// <summary>
        /// Json.NET binds these by name, so placing them apart from the other payment kinds does
        /// not affect reading a reply.
        /// </summary>
        public decimal salesElectronic { get; set; }
        public decimal advanceReceivedElectronic { get; set; }
        public decimal customerDepositElectronic { get; set; }
        public decimal notCollectElectronic { get; set; }
        public decimal accountsReceivablesElectronic { get; set; }
        public decimal totalElectronic { get; set; }
        public string divisionName { get; set; }
    }
}
