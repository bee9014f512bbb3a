/*
 * One day's amounts inside CustomerDepositManagementModel.dataList. Every amount is a string,
 * exactly as deserialized from the JSON. message and errorCode follow the same pattern as the
 * other models.
 */
namespace customerDepositManagement.model
{
    class CustomerDepositManagementDataModel
    {
        public string compCode { get; set; }
        public int day { get; set; }
        public string date { get; set; }
        public string advanceReceived { get; set; }
        public string advancePaid { get; set; }
        public string depositReceived { get; set; }
        public string depositPaid { get; set; }
        public string totalReceived { get; set; }
        public string totalPaid { get; set; }
        public string tableName { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
