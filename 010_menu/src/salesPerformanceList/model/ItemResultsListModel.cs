/*
 * One row of the item sales results. It has the same codes, names, monthly and this-term amounts
 * as ItemResultsListByCashWholesalerModel, plus previous-term figures and further string and
 * decimal columns.
 */
namespace salesPerformanceList.model
{
    class ItemResultsListModel
    {

        public string message { get; set; }
        public string errorCode { get; set; }
        public int personCode { get; set; }
        public string personName { get; set; }
        public int clientCode { get; set; }
        public string clientName { get; set; }
        public int largeClassCode { get; set; }
        public string largeClassName { get; set; }
        public int classCode { get; set; }
        public string className { get; set; }
        public decimal salesMonth { get; set; }
        public decimal grossProfitMonth { get; set; }
        public string grossProfitRateMonth { get; set; }
        /// <summary>
        /// salesPreTerm, salesSagaku, salesCompare, salesComponentPre and salesInshare appear only
        /// in this model, not in the cash wholesaler one.
        /// </summary>
        public decimal salesPreTerm { get; set; }
        public decimal salesThisTerm { get; set; }
        public decimal salesSagaku { get; set; }
        public string salesCompare { get; set; }
        public string salesComponentPre { get; set; }
        public string salesComponentThis { get; set; }
        public string salesInshare { get; set; }
        /// <summary>
        /// Likewise grossProfitPreTerm, grossProfitSagaku, grossProfitCompare, grossProfitRatePre
        /// and grossProfitPlusMinus exist only here.
        /// </summary>
        public decimal grossProfitPreTerm { get; set; }
        public decimal grossProfitThisTerm { get; set; }
        public string grossProfitRateThisTerm { get; set; }
        public decimal grossProfitSagaku { get; set; }
        public string grossProfitCompare { get; set; }
        public string grossProfitRatePre { get; set; }
        public string grossProfitRateThis { get; set; }
        public string grossProfitPlusMinus { get; set; }
        public decimal salesInternalMonth { get; set; }
        public decimal purchaseMonth { get; set; }
        public decimal purchaseInternalMonth { get; set; }
        public decimal salesInternalThisTerm { get; set; }
        public decimal purchaseThisTerm { get; set; }
        public decimal purchaseInternalThisTerm { get; set; }
    }
}
