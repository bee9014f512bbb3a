/*
 * Holds the user ID, new password and session ID for answering a new-password challenge, with
 * message and errorMessage for the result.
 */
namespace menu.model
{
    class RespondToNewPasswordRequiredRequestModel
    {
        public string userId { get; set; }
        public string newPassword { get; set; }
        public string sessionId { get; set; }
        public string message { get; set; }
        public string errorMessage { get; set; }

        public RespondToNewPasswordRequiredRequestModel()
        {
        }

    }
}
