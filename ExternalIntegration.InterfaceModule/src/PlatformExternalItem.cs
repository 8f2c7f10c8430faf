namespace ExternalIntegration.InterfaceModule
{   
    using System;

    /// <summary>
    /// Represents a transaction that will be processed through an external integration.
    /// </summary>
	public sealed class PlatformExternalItem
	{
        private long _id;
        private string _companyCode;
        private string _integrationName;
        private string _internalData;
        private string _contextData;
        private string _internalIdentifier;
        private string _externalIdentifier;
        private string _operationUniqueName;
        private string _userCode;
        private string _from;
        private string _to;
        /// <summary>
        /// Null until the request is sent.
        /// </summary>
        private Nullable<DateTime> _sentDate;
        private string _message;
        private string _response;
        /// <summary>
        /// Null until a response is received.
        /// </summary>
        private Nullable<DateTime> _responseDate;
        /// <summary>
        /// Counts retry attempts; zero by default for a new transaction.
        /// </summary>
        private Int32 _retryCounter;
        private string _errorMessage;
        /// <summary>
        /// Used with the WaitingForRetry state; null when no retry is scheduled.
        /// </summary>
        private Nullable<DateTime> _retryDate;
        /// <summary>
        /// Defaults to Pending, the zero member of the enum.
        /// </summary>
        private IntegrationStateEnum _state;
        private string _pPI;
        /// <summary>
        /// Nullable; stays null until a request date is assigned.
        /// </summary>
        private Nullable<DateTime> _integrationRequestDate;

        /// <summary>
        /// Gets and sets the unique id of the transaction.
        /// </summary>
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets and sets the company code associated with the transaction.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
            }
        }

        /// <summary>
        /// Gets and sets the name of the assigned integration.
        /// </summary>
        public string IntegrationName
        {
            get
            {
                return _integrationName;
            }
            set
            {
                _integrationName = value;
            }
        }

        /// <summary>
        /// Gets and sets the XML string containing the serialized reference back to the platform.
        /// </summary>
        public string InternalData
        {
            get
            {
                return _internalData;
            }
            set
            {
                _internalData = value;
            }
        }

        /// <summary>
        /// Gets and sets a string used to communicate externally context information.
        /// </summary>
        public string ContextData
        {
            get
            {
                return _contextData;
            }
            set
            {
                _contextData = value;
            }
        }

        /// <summary>
        /// Gets and sets the internal object GUID associated with the transaction.
        /// </summary>
        public string InternalIdentifier
        {
            get
            {
                return _internalIdentifier;
            }
            set
            {
                _internalIdentifier = value;
            }
        }

        /// <summary>
        /// Gets and sets the external object GUID associated with the transaction.
        /// </summary>
        public string ExternalIdentifier
        {
            get
            {
                return _externalIdentifier;
            }
            set
            {
                _externalIdentifier = value;
            }
        }

        /// <summary>
        /// Gets and sets the operation associated with the transaction.
        /// </summary>
        public string OperationUniqueName
        {
            get
            {
                return _operationUniqueName;
            }
            set
            {
                _operationUniqueName = value;
            }
        }

        /// <summary>
        /// Gets and sets the user assigned to the transaction.
        /// </summary>
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        /// <summary>
        /// Gets and sets the sender to be used.
        /// </summary>
        public string From
        {
            get
            {
                return _from;
            }
            set
            {
                _from = value;
            }
        }

        /// <summary>
        /// Gets and sets the receiver to be used.
        /// </summary>
        public string To
        {
            get
            {
                return _to;
            }
            set
            {
                _to = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration request outbound date.
        /// </summary>
        public Nullable<DateTime> SentDate
        {
            get
            {
                return _sentDate;
            }
            set
            {
                _sentDate = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration request message. If the system sent a cXML message when the message is populated into the StringData.
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration result response. If the system sent a cXML message when the message is populated into the StringData.
        /// </summary>
        public string Response
        {
            get
            {
                return _response;
            }
            set
            {
                _response = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration result response date.
        /// </summary>
        public Nullable<DateTime> ResponseDate
        {
            get
            {
                return _responseDate;
            }
            set
            {
                _responseDate = value;
            }
        }

        /// <summary>
        /// Gets and sets the retry attempts to sending the transaction.
        /// </summary>
        public Int32 RetryCounter
        {
            get
            {
                return _retryCounter;
            }
            set
            {
                _retryCounter = value;
            }
        }

        /// <summary>
        /// Gets and sets the final transaction result message.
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
        /// Gets and sets the next scheduled retry for the transaction.
        /// </summary>
        public Nullable<DateTime> RetryDate
        {
            get
            {
                return _retryDate;
            }
            set
            {
                _retryDate = value;
            }
        }

        /// <summary>
        /// Gets and sets the current transaction state: <see cref="IntegrationStateEnum"/>"/>
        /// </summary>
        public IntegrationStateEnum State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Gets and sets the external PPI.
        /// </summary>
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }

        /// <summary>
        /// Gets and sets the date that the integration was requesterd.
        /// </summary>
        public Nullable<DateTime> IntegrationRequestDate
        {
            get
            {
                return _integrationRequestDate;
            }
            set
            {
                _integrationRequestDate = value;
            }
        }
    }
}
