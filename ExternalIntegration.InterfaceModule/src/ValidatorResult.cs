namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the result obtained by validating an external integration.
    /// </summary>
	public sealed class ValidatorResult : IModuleValidatorResult
	{
		/// <summary>
		/// Defaults to false, so a result counts as failed until Success is set.
		/// </summary>
		private bool _success;
        /// <summary>
        /// Error details from the Connect integration, mirroring IModuleIntegrationResult.
        /// </summary>
        private ExternalIntegratorHelper.GeneralUse.ErrorResult _errorMessagesConnect;
        private string _stackTrace;

        /// <summary>
        /// Gets and sets a value indicating whether the validation succeeded.
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }

        public ExternalIntegratorHelper.GeneralUse.ErrorResult ErrorMessagesConnect
        {
            get
            {
                return _errorMessagesConnect;
            }
            set
            {
                _errorMessagesConnect = value;
            }
        }

        /// <summary>
        /// Carries a stack trace as text, so it can be stored or shown without keeping the
        /// exception object.
        /// </summary>
        public string StackTrace
        {
            get
            {
                return _stackTrace;
            }
            set
            {
                _stackTrace = value;
            }
        }
    }
}
