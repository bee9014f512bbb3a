/*
 * Serves as both the body GetDetail posts and each element it returns. listDetail carries the item
 * rows, and subtract here is a string. A failed call yields one element holding only errorCode and
 * message.
 */
using System.Collections.Generic;

namespace customerDepositManagement.model
{
    class CustomerDepositManagementDetailModel
    {
        public string compCode { get; set; }
        public int divisionCode { get; set; }
        public string divisionName { get; set; }
        public int clientCode { get; set; }
        public string clientName { get; set; }
        public string date { get; set; }
        public List<CustomerDepositManagementDetailListModel> listDetail { get; set; }
        public string subtract { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
