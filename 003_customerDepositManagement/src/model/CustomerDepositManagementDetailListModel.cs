/*
 * One advance or deposit entry inside CustomerDepositManagementDetailModel.listDetail;
 * SetDetailTemplate receives its two lists of this type. money is a string while subtract is a
 * decimal, so the two are converted differently wherever they are combined.
 */
using System;
namespace customerDepositManagement.model
{
    class CustomerDepositManagementDetailListModel
    {
        public string compCode { get; set; }
        public int clientCode { get; set; }
        public string date { get; set; }
        public int customerDepositNo { get; set; }
        public string memo { get; set; }
        public string money { get; set; }
        public int inOutDiv { get; set; }
        public Boolean isPrepayment { get; set; }
        public string transaction { get; set; }
        public string receiveNo { get; set; }
        public string salesNo { get; set; }
        public System.Decimal subtract { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
