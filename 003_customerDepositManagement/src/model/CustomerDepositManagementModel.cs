/*
 * Serves as both the request GetCustomerDepositManagementList serializes and each element it
 * returns. year, month, the paired date and client-code fields and isClientDisplay travel in the
 * request. Carry-over and balance amounts come back as strings, with daily rows in dataList. A
 * failed call yields one element holding only errorCode and message.
 */
using System.Collections.Generic;

namespace customerDepositManagement.model
{
    class CustomerDepositManagementModel
    {
        public string compCode { get; set; }
        public int year { get; set; }
        public int month { get; set; }
        public string date1 { get; set; }
        public string date2 { get; set; }
        public int divisionCode { get; set; }
        public int clientCode1 { get; set; }
        public int clientCode2 { get; set; }
        public bool isClientDisplay { get; set; }
        public string clientName { get; set; }
        public string advanceCarryOver { get; set; }
        public string advanceBalance { get; set; }
        public string depositCarryOver { get; set; }
        public string depositBalance { get; set; }
        public string totalCarryOver { get; set; }
        public string totalBalance { get; set; }
        public List<CustomerDepositManagementDataModel> dataList { get; set; }
        public string tableName { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
