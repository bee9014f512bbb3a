/*
 * Plain property bag for one tax calculation's inputs and results, with no logic of its own.
 */
using System;

namespace common.model
{
    class SetTaxModel
    {
        public String compCode { get; set; }
        /// <summary>
        /// Amounts are kept as strings here, while the rate and option codes below are ints.
        /// </summary>
        public string salesMoney { get; set; }
        public int taxRate { get; set; }
        public int taxDiv { get; set; }
        public int taxRounding { get; set; }
        public String includeTax { get; set; }
        public String excludedTax { get; set; }
        public String salesTax { get; set; }
        public String message { get; set; }
        public String errorCode { get; set; }
    }
}
