/*
 * Holds an authentication outcome: a CognitoUserSessionModel, a session ID, a challenge name with
 * its parameter dictionary, and a message with error code.
 */
using System.Collections.Generic;

namespace menu.model
{
    class AuthResultModel
    {
        public CognitoUserSessionModel userSession { get; set; }
        public string sessionId { get; set; }
        public string challengeName { get; set; }
        public IDictionary<string, string> challengeParameter { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }

        public AuthResultModel()
        {
        }

    }
}
