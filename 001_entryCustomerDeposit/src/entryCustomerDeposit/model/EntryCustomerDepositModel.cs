/*
 * Plain data models that Newtonsoft.Json fills from the API responses; the view model is also
 * serialized back as request bodies. Each model carries errorCode and message, so the API
 * functions can return a failure in the same type the caller expects.
 */
using System;

namespace entryCustomerDeposit.model
{
    class EntryCustomerDepositDivisionModel
    {
        public DateTime dailyCloseDate { get; set; }
        public string message { get; set; }
        /// <summary>
        /// In every model here errorCode starts as null, and a deserialized result keeps null
        /// unless the JSON sets it.
        /// </summary>
        public string errorCode { get; set; } = null;
    }

    class EntryCustomerDepositClientModel
    {
        public long customerDepositBalancePrice { get; set; }
        public int divisionCode { get; set; }
        public string divisionName { get; set; }
        /// <summary>
        /// This is a public field rather than a property, pre-filled with an empty instance so it
        /// is not null when the JSON omits it; Newtonsoft.Json still reads and writes public
        /// fields.
        /// </summary>
        public EntryCustomerDepositDivisionModel divisionModel = new EntryCustomerDepositDivisionModel();
        public string message { get; set; }
        public string errorCode { get; set; } = null;
    }

    class EntryCustomerDepositInitialValueModel
    {
        public int divisionCode { get; set; }
        public string divisionName { get; set; }
        public string errorCode { get; set; } = null;
        public string message { get; set; }
    }

    class EntryCustomerDepositInitModel
    {
        public EntryCustomerDepositConfigModel configModel { get; set; }
        public EntryCustomerDepositInitialValueModel initialValueModel { get; set; }
        public string errorCode { get; set; } = null;
        public string message { get; set; }
    }

    class EntryCustomerDepositViewModel
    {
        public int customerDepositNo { get; set; }
        /// <summary>
        /// Kept as text in this model, while the date validators take DateTime? values.
        /// </summary>
        public string customerDepositDate { get; set; }
        public int customerDepositType { get; set; }
        public EntryCustomerDepositConstants.TransactionType customerDepositTransactionType { get; set; }
        public int clientCode { get; set; }
        public string clientName { get; set; }
        public int divisionCode { get; set; }
        public string divisionName { get; set; }
        public long customerDepositBalancePrice { get; set; }
        public int depositDivCode { get; set; }
        public string depositDivName { get; set; }
        /// <summary>
        /// Held as long, while IsCustomerDepositPriceZero takes a decimal; long converts to decimal
        /// implicitly.
        /// </summary>
        public long customerDepositPrice { get; set; }
        public long customerDepositTotalPrice { get; set; }
        public string memo { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; } = null;
    }

    class EntryCustomerDepositConfigModel
    {
        public DateTime depositMonthlyClosedDate { get; set; }
        public string errorCode { get; set; }
        public string message { get; set; }
    }
}
