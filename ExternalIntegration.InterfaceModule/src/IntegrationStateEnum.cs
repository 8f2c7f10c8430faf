namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the availables states of the transactions to be processed by external integrations.
    /// </summary>
	public enum IntegrationStateEnum
	{
        /// <summary>
        /// The transaction is initialized and awaiting to be processed.
        /// </summary>
		Pending = 0,

        /// <summary>
        /// The transactions was successfully processed.
        /// </summary>
        Processed = 1,

        /// <summary>
        /// The transaction has finally failed and should not be re-processed.
        /// </summary>
        Failed = 2,

        /// <summary>
        /// The transaction has been picked up by the Offsetter.
        /// </summary>
        Sent = 3,

        /// <summary>
        /// The transaction is being processed.
        /// </summary>
        InProcess = 4,

        /// <summary>
        /// The transaction will be processed if reached the retry date.
        /// </summary>
        WaitingForRetry = 5,

        /// <summary>
        /// The transaction will not be processed.
        /// </summary>
        Archived = 6
	}
}
