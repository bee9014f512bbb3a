/*
 * Read-only holder for a REST call's outcome: raw result text, error code, and a message
 * defaulting to empty.
 */
namespace common.model
{
    class ApiResultModel
    {
        public string result{ get;}
        public string errorCode{ get;}
        public string message{ get;}
        public ApiResultModel(string aResult, string aErrorCode, string aMessage = ""){
            result = aResult;
            errorCode = aErrorCode;
            message = aMessage;
        }
    }
}
