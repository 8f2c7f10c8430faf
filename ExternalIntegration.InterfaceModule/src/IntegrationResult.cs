namespace ExternalIntegration.InterfaceModule
{
	using System.Collections.Generic;

    /// <summary>
    /// Represents the result of an external integration.
    /// </summary>
    public sealed class IntegrationResult : IModuleIntegrationResult
	{
		private bool _success;
		private string _errorMessage;
		private Dictionary<string, object> _data;
        private ExternalIntegratorHelper.GeneralUse.ErrorResult _errorMessagesConnect;
        private string _stackTrace;
        private object _responseConnect;
        /// <summary>
        /// Defaults to false, so transactions are not ignored unless a module sets this.
        /// </summary>
        private bool _ignoreIntegration;

        /// <summary>
        /// Gets and sets a value indicating whether the transaction has been processed succesfully.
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
        /// Gets and sets a value indicating whether the transaction should be ignored after the integration execution.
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
        /// Gets and sets the name/value pairs returned by the module containing information to be mapped back to the platform.
        /// </summary>
        public Dictionary<string, object> Data
        {
            get
            {
                // Created on first read so callers can add entries without a null check; assigning
                // null brings back a new empty dictionary on the next read.
                if (_data == null)
                {
                    _data = new Dictionary<string, object>();
                }
            
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Error details from the Connect integration, kept apart from ErrorMessage.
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
    }
}
