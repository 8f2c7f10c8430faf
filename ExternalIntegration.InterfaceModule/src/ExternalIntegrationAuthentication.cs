namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the authentication information used to communicate with an external platform.
    /// </summary>
	public sealed class ExternalIntegrationAuthentication
	{
        private long _id;
        private string _integrationID;
        private string _userName;
        /// <summary>
        /// Holds the plain-text password, as opposed to the byte array held in the settings.
        /// </summary>
        private string _passwordDecrypted;
        private string _certificatePath;
        /// <summary>
        /// Plain-text password that goes with the certificate at CertificatePath.
        /// </summary>
        private string _certificatePasswordDecrypted;

        /// <summary>
        /// Gets and sets the authentication´s Id.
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
        /// Gets and sets the integration ID associated with the authentication.
        /// </summary>
        public string IntegrationID
        {
            get
            {
                return _integrationID;
            }
            set
            {
                _integrationID = value;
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
        /// Gets and sets the password to be used to authenticate to the external platform.
        /// </summary>
        public string PasswordDecrypted
        {
            get
            {
                return _passwordDecrypted;
            }
            set
            {
                // No check or transformation is applied, so whatever string is assigned is
                // returned as is.
                _passwordDecrypted = value;
            }
        }

        /// <summary>
        /// Gets and sets the path of the client´s certificate.
        /// </summary>
        public string CertificatePath
        {
            get
            {
                return _certificatePath;
            }
            set
            {
                _certificatePath = value;
            }
        }

        /// <summary>
        /// Gets and sets the password of the client´s certificate.
        /// </summary>
        public string CertificatePasswordDecrypted
        {
            get
            {
                return _certificatePasswordDecrypted;
            }
            set
            {
                _certificatePasswordDecrypted = value;
            }
        }
    }
}
