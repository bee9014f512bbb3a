/*
 * Property bag holding tax results as strings, alongside a message and an error code; it has no
 * behavior.
 */
using System;

namespace common.model
{
    class TaxModel
    {
        public String compCode { get; set; }
        public String resultSalesTax { get; set; }
        public String includeTax { get; set; }
        public String excludedTax { get; set; }
        public String salesTax { get; set; }
        public String message { get; set; }
        public String errorCode { get; set; }
    }
}
