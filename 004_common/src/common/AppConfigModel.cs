/*
 * Holds the settings from config.json, which CommonConstants.COMMON_CONFIG deserializes once with
 * Json.NET by matching each JSON key to the property of that name.
 */
namespace common
{
    internal class AppConfigModel
    {
        public string API_MODE { get; set; }
        public string AUTH_MODE { get; set; }
        public string API_DOMAIN { get; set; }
        public string AUTH_DOMAIN { get; set; }
        public string USER_POOL_ID { get; set; }
        public string CLIENT_ID { get; set; }
        public int LOG_LEVEL { get; set; }
        public int LOG_LIMIT { get; set; }
        /// <summary>
        /// Waits are in minutes as doubles, so a fractional value such as 0.5 is kept as is.
        /// </summary>
        public double HTTP_REQUEST_WAIT_MINUTES { get; set; }
        public double HTTP_REQUEST_UNAUTHENTICATED_WAIT_MINUTES { get; set; }
        public string ADDVAN_LINK_URL { get; set; }
        public string INSTALLER_DL_URL { get; set; }
    }
}
