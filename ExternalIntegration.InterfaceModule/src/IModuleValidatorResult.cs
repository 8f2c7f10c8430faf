namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the contract implemented by a Validation Result.
    /// </summary>
    public interface IModuleValidatorResult
    {
        /// <summary>
        /// Gets and sets a value indicating whether the transaction has been processed successfully.
        /// </summary>
        bool Success { get; set; }

        /// <summary>
        /// Error details from the Connect integration, kept apart from Success.
        /// </summary>
        ExternalIntegratorHelper.GeneralUse.ErrorResult ErrorMessagesConnect { get; set; }
        /// <summary>
        /// Stack trace text for a failed validation.
        /// </summary>
        string StackTrace { get; set; }
    }
}
