using System;

namespace ExternalIntegration.InterfaceModule.Exceptions
{
    /// <summary>
    /// Represents an exception that will be thrown when an error is persistence while validating an Integration Module.
    /// </summary>
    public class IntegrationValidationException : Exception
    {
        /// <summary>
        /// Set only by the constructor, so the code stays fixed for the life of the exception.
        /// </summary>
        private string _errorCode;

        /// <summary>
        /// Gets the error code of the exception.
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return _errorCode;
            }
        }

        /// <summary>
        /// Initializes a new IntegrationValidationException.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="errorCode">The error code.</param>
        public IntegrationValidationException(string message, string errorCode) : base(message)
        {
            // The code is kept as passed, so a null or empty code reaches callers unchanged.
            _errorCode = errorCode;
        }
    }
}
