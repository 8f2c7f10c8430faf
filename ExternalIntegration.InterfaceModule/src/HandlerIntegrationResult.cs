namespace ExternalIntegration.InterfaceModule
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of an external integration.
    /// </summary>
    public class HandlerIntegrationResult : IIntegrationResultHandlerIntegrationResult
	{
        /// <summary>
        /// Each field is a plain backing store; none is given a default value, so reference fields
        /// start null.
        /// </summary>
        private PlatformExternalItem _item;
        private ExternalIntegrationSettings _settings;
        /// <summary>
        /// Unlike IntegrationResult, this getter does not create an empty dictionary and returns
        /// null until assigned.
        /// </summary>
        private Dictionary<string, object> _data;
        private string _errorMessage;
        private IModuleIntegrationResult _integration;
        private IModuleValidatorResult _validation;

        private object _responseConnect;
        private bool _success;
        private ExternalIntegratorHelper.GeneralUse.ErrorResult _errorMessagesConnect;
        private string _stackTrace;
        /// <summary>
        /// Public field backing IgnoreIntegration, so it can be written directly as well as through
        /// the property.
        /// </summary>
        public bool _ignoreIntegration = false;

        /// <summary>
        /// Gets and sets the original item transaction.
        /// </summary>
        public PlatformExternalItem Item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }

        /// <summary>
        /// Gets and sets the settings applied to process the transaction.
        /// </summary>
        public ExternalIntegrationSettings Settings
        {
            get
            {
                return _settings;
            }
            set
            {
                _settings = value;
            }
        }

        /// <summary>
        /// Gets and sets the name/value pairs returned by the module containing information to be mapped back to the platform.
        /// </summary>
        public Dictionary<string, object> Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Gets and sets the error message in case the transaction had an error while processing it.
        /// </summary>
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				_errorMessage = value;
			}
		}

        /// <summary>
        /// Gets and sets the result of the integration module execution.
        /// </summary>
        public IModuleIntegrationResult Integration
        {
            get
            {
                return _integration;
            }
            set
            {
                _integration = value;
            }
        }

        /// <summary>
        /// Gets and sets the result of the validator module execution.
        /// </summary>
        public IModuleValidatorResult Validation
        {
            get
            {
                return _validation;
            }
            set
            {
                _validation = value;
            }
        }
        /// <summary>
        /// Part of IModuleIntegrationResult; tells whether the transaction was processed
        /// successfully.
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

        /// <summary>
        /// Error details from the Connect integration, kept apart from the plain ErrorMessage
        /// string.
        /// </summary>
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

        /// <summary>
        /// Typed as object so each module can return its own response type.
        /// </summary>
        public object ResponseConnect
        {
            get
            {
                return _responseConnect;
            }
            set
            {
                _responseConnect = value;
            }
        }

        /// <summary>
        /// When true, the transaction should be ignored after the integration runs, as the
        /// interface documents.
        /// </summary>
        public bool IgnoreIntegration
        {
            get
            {
                return _ignoreIntegration;
            }
            set
            {
                _ignoreIntegration = value;
            }
        }
    }
}
