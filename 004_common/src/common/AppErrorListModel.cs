/*
 * Holds message strings loaded from error_list.json; CommonConstants.APP_ERROR_LIST deserializes
 * it once with Json.NET, filling each property from the key of the same name and leaving it null
 * when that key is absent.
 */
using Newtonsoft.Json;

namespace common
{
    internal class AppErrorListModel
    {
        public string UNEXPECTED { get; set; }
        public string SUCCESS { get; set; }
        public string INVARID { get; set; }
        public string AUTH_FAILURE { get; set; }
        public string DB_CONNECT { get; set; }
        public string SQL_SYNTAX { get; set; }
        public string NOT_FOUNDURL { get; set; }
        public string FILE_EXCEPTION { get; set; }
        public string NOT_FOUND { get; set; }
        public string ENTRY_LOCK { get; set; }
        public string USED { get; set; }
        public string PROCESSING { get; set; }
        public string KEY_VIOLATION { get; set; }
        public string MULTIPLE { get; set; }
        public string COMP_NONE { get; set; }
        public string OPERATION_NONE { get; set; }
        public string SYSTEM_NONE { get; set; }
        public string OVER_MAX_RECORD { get; set; }
        public string RETRY_INPUT_REQUIRED { get; set; }

        /// <summary>
        /// The FINISHED entries form a second group after the entries above; binding ignores the
        /// blank line and the order of properties.
        /// </summary>
        public string FINISHED { get; set; }
        public string FINISHED_INVOICE { get; set; }
        public string FINISHED_MONTHLY { get; set; }
        public string FINISHED_DAILY { get; set; }
    }
}
