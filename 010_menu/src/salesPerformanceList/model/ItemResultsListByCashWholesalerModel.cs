/*
 * One result row keyed by person, client, large class and class. It holds month and this-term
 * sales, gross profit, purchase and internal amounts as decimals, with rates and component ratios
 * as strings.
 */
namespace salesPerformanceList.model
{
    class ItemResultsListByCashWholesalerModel
    {
        /// <summary>
        /// Its fields are a subset of ItemResultsListModel, lacking the previous-term and related
        /// columns.
        /// </summary>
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
        /// <summary>
        /// Rates are strings, so they are carried as received rather than computed on.
        /// </summary>
        public string grossProfitRateMonth { get; set; }
        public decimal salesThisTerm { get; set; }
        public string salesComponentThis { get; set; }
        public decimal grossProfitThisTerm { get; set; }
        public string grossProfitRateThisTerm { get; set; }
        public string grossProfitRateThis { get; set; }
        public decimal salesInternalMonth { get; set; }
        public decimal purchaseMonth { get; set; }
        public decimal purchaseInternalMonth { get; set; }
        public decimal salesInternalThisTerm { get; set; }
        public decimal purchaseThisTerm { get; set; }
        public decimal purchaseInternalThisTerm { get; set; }


    }
}
