/*
 * Property bag for one deposit division record: an integer code, name, ruby, a gross profit
 * setting, three integer pay-type fields, a message and an error code, with no logic.
 */
using System;

namespace entryDepositSlip.model
{
    class EntryDepositSlipDepositDivModel
    {
        public String compCode { get; set; }
        public int code { get; set; }
        public String name { get; set; }
        public String ruby { get; set; }
        public String grossProfitReflect { get; set; }
        public int payTypeCode { get; set; }
        public int payTypeCorrectFlag { get; set; }
        public int payTypeBillFlag { get; set; }
        public String message { get; set; }
        public String errorCode { get; set; }
    }
}
