/*
 * Settings returned by GetYear: company, division and a list of years. message and errorCode are
 * set only on the single element of a failed call.
 */
namespace customerDepositManagement.model
{
    class CustomerDepositManagementConfigModel
    {
        public string compCode { get; set; }
        public System.Collections.Generic.List<int> years { get; set; }
        public int divisionCode { get; set; }
        public string divisionName { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
    }
}
