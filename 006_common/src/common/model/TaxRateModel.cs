/*
 * Holds dates and the standard and reduced tax rates entirely as strings, plus a message and an
 * error code.
 */
using System;

namespace common.model
{
    class TaxRateModel
    {
        public String taxCheckDate { get; set; }
        public String taxFromDate { get; set; }
        public String taxRate { get; set; }
        public String reducedTaxRate { get; set; }
        public String message { get; set; }
        public String errorCode { get; set; }
    }
}
