/*
 * Checks the installed common settings: the server domain, the success code, and how GetRestURL
 * builds a URL in "jar" mode (domain plus name), in "war" mode (adds "/api/") and in any other
 * mode (returns "error").
 */
using common;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        [Fact]
        public void InstalledSettingsBuildTheServerUrlInBothApiModes()
        {
            var config = CommonConstants.COMMON_CONFIG;
            Assert.Equal("http://127.0.0.1:18080", config.API_DOMAIN);
            Assert.Equal("0000", CommonConstants.APP_ERROR_LIST.SUCCESS);
            // The mode is held on the shared config object, so it is saved here and put back in
            // finally for the tests that run after this one.
            var mode = config.API_MODE;
            try
            {
                config.API_MODE = "jar";
                Assert.Equal("http://127.0.0.1:18080/CWL_0004_01", CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0004_01));
                config.API_MODE = "war";
                Assert.Equal("http://127.0.0.1:18080/api/TELLAREX_0012_02", CommonFunctions.GetRestURL(CommonConstants.API_URLS.TELLAREX_0012_02));
                config.API_MODE = "other";
                Assert.Equal("error", CommonFunctions.GetRestURL(CommonConstants.API_URLS.CWL_0004_01));
            }
            finally { config.API_MODE = mode; }
        }
    }
}
