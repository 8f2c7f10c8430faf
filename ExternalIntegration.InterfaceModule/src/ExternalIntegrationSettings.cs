namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the configuration to be used to communicate with an external platform.
    /// </summary>
    public sealed class ExternalIntegrationSettings
    {
        private long _id;
        private string _name;
        private string _operationUniqueName;
        private string _companyCode;
        private string _endpointURL;
        private string _callbackEndpointURL;
        private string _integrationModulePath;
        private string _integrationModuleName;
        private string _interfaceModelsPath;
        private string _interfaceModelsName;
        private string _interfaceIntegrationResultPath;
        private string _interfaceIntegrationResultName;
        private string _integrationData;
        /// <summary>
        /// The default value of this field is TSystems, the zero member of the enum, until Type is
        /// set.
        /// </summary>
        private IntegrationTypeEnum _type;
        private string _catalogName;
        /// <summary>
        /// Defaults to zero when no catalog version has been assigned.
        /// </summary>
        private int _catalogVersion;
        /// <summary>
        /// The fast retry count and delay, and the slow ones, are kept as independent values;
        /// nothing here ties them together or checks their range.
        /// </summary>
        private int _fastRetryCounter;
        /// <summary>
        /// Delay in seconds, per the property documentation, while the slow delay is in hours; for
        /// example, a value of 30 means 30 seconds here but 30 hours on SlowRetryDelay.
        /// </summary>
        private int _fastRetryDelay;
        private int _slowRetryCounter;
        /// <summary>
        /// Measured in hours, not seconds, unlike FastRetryDelay.
        /// </summary>
        private int _slowRetryDelay;
        /// <summary>
        /// Null until assigned; callers that read UserName or Password from it must check it first.
        /// </summary>
        private ExternalIntegrationAuthentication _authenticationSettings;
        private string _dependentOf;
        private string _userName;
        /// <summary>
        /// Stores the raw database value as bytes, separate from the plain-text password in
        /// AuthenticationSettings.
        /// </summary>
        private byte[] _password;
    
        /// <summary>
        /// Gets and sets the unique id of the integration setting.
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
        /// Gets and sets the company code related to the configuration.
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
        /// Gets and sets the external platform EndpointURL.
        /// </summary>
        public string EndpointURL
        {
            get
            {
                return _endpointURL;
            }
            set
            {
                _endpointURL = value;
            }
        }

        /// <summary>
        /// Gets and sets the local file path of the external integration module (Proxy Model).
        /// </summary>
        public string IntegrationModulePath
        {
            get
            {
                return _integrationModulePath;
            }
            set
            {
                _integrationModulePath = value;
            }
        }

        /// <summary>
        /// Gets and sets the name of the loaded external integration module (Proxy Class).
        /// </summary>
        public string IntegrationModuleName
        {
            get
            {
                return _integrationModuleName;
            }
            set
            {
                _integrationModuleName = value;
            }
        }

        /// <summary>
        /// Gets and sets the local file path of the models library.
        /// </summary>
        public string InterfaceModelsPath
        {
            get
            {
                return _interfaceModelsPath;
            }
            set
            {
                _interfaceModelsPath = value;
            }
        }

        /// <summary>
        /// Gets and sets the name of the assigned models library.
        /// </summary>
        public string InterfaceModelsName
        {
            get
            {
                return _interfaceModelsName;
            }
            set
            {
                _interfaceModelsName = value;
            }
        }

        /// <summary>
        /// Gets and sets the local file path of the integration result library.
        /// </summary>
        public string InterfaceIntegrationResultPath
        {
            get
            {
                return _interfaceIntegrationResultPath;
            }
            set
            {
                _interfaceIntegrationResultPath = value;
            }
        }

        /// <summary>
        /// Gets and sets the name of the assigned integration result library.
        /// </summary>
        public string InterfaceIntegrationResultName
        {
            get
            {
                return _interfaceIntegrationResultName;
            }
            set
            {
                _interfaceIntegrationResultName = value;
            }
        }

        /// <summary>
        /// Gets and sets the xml containing the name/value pairs of data used when processing the integration.
        /// </summary>
        public string IntegrationData
        {
            get
            {
                // The XML is held as a plain string; nothing here parses or validates it.
                return _integrationData;
            }
            set
            {
                _integrationData = value;
            }
        }

        /// <summary>
        /// Gets and sets the name of the integration.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets and sets the operation associated with the integration.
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
        /// Gets and sets the external platform with whom the integration is implemented.
        /// </summary>
        public IntegrationTypeEnum Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Gets and sets the local endpoint URL when the external platform needs to callback the Offsetter.
        /// </summary>
        public string CallbackEndpointURL
        {
            get
            {
                return _callbackEndpointURL;
            }
            set
            {
                _callbackEndpointURL = value;
            }
        }

        /// <summary>
        /// Gets and sets the catalog associated with the integration (e-Catalog)
        /// </summary>
        public string CatalogName
        {
            get
            {
                return _catalogName;
            }
            set
            {
                _catalogName = value;
            }
        }

        /// <summary>
        /// Gets and sets the catalog version associated with the integration (e-Catalog)
        /// </summary>
        public int CatalogVersion
        {
            get
            {
                return _catalogVersion;
            }
            set
            {
                _catalogVersion = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration´s retry counter on fast response.
        /// </summary>
        public int FastRetryCounter
        {
            get
            {
                return _fastRetryCounter;
            }
            set
            {
                _fastRetryCounter = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration´s retry delay on fast response (seconds).
        /// </summary>
        public int FastRetryDelay
        {
            get
            {
                return _fastRetryDelay;
            }
            set
            {
                _fastRetryDelay = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration´s retry counter on slow response.
        /// </summary>
        public int SlowRetryCounter
        {
            get
            {
                return _slowRetryCounter;
            }
            set
            {
                _slowRetryCounter = value;
            }
        }

        /// <summary>
        /// Gets and sets the integration´s retry delay on slow response (hours).
        /// </summary>
        public int SlowRetryDelay
        {
            get
            {
                return _slowRetryDelay;
            }
            set
            {
                // A value of 2 means a two-hour wait between slow retries.
                _slowRetryDelay = value;
            }
        }

        /// <summary>
        /// Gets and sets the autentication information (TED)
        /// </summary>
        public ExternalIntegrationAuthentication AuthenticationSettings
        {
            get
            {
                return _authenticationSettings;
            }
            set
            {
                _authenticationSettings = value;
            }
        }

        /// <summary>
        /// Gets and sets the password to be used to authenticate to the external platform (DB value).
        /// </summary>
        public byte[] Password
        {
            get
            {
                return _password;
            }
            set
            {
                // The array reference is stored as given, so later changes to the caller's array
                // show through this property.
                _password = value;
            }
        }

        /// <summary>
        /// Gets and sets the username to be used to authenticate to the external platform.
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// Gets and sets the dependent type for the integration.
        /// </summary>
        public string DependentOf
        {
            get
            {
                return _dependentOf;
            }
            set
            {
                _dependentOf = value;
            }
        }
    }
}
