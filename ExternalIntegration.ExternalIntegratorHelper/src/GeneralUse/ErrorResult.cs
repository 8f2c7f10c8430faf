namespace ExternalIntegration.ExternalIntegratorHelper.GeneralUse
{
    using System.Collections.Generic;

    /// <summary>
    /// Error details of an integration or validation: the error code and its messages.
    /// </summary>
    public class ErrorResult
    {
        public ErrorResult(ExternalIntegrationErrorCodes errorCode)
        {
            ErrorType = errorCode;
            ErrorMessages = new List<string>();
            AdditionalErrorMessages = new List<string>();
        }

        public ExternalIntegrationErrorCodes ErrorType { get; set; }

        public List<string> ErrorMessages { get; set; }

        public List<string> AdditionalErrorMessages { get; set; }
    }
}
