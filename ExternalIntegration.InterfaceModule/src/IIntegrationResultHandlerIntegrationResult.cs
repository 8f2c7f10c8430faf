namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the contract implemented by a HandlerIntegrationResult.
    /// </summary>
    public interface IIntegrationResultHandlerIntegrationResult : IModuleIntegrationResult
    {
        /// <summary>
        /// Gets and sets the original item transaction.
        /// </summary>
        PlatformExternalItem Item { get; set; }

        /// <summary>
        /// Gets and sets the settings applied to process the transaction.
        /// </summary>
        ExternalIntegrationSettings Settings { get; set; }

        /// <summary>
        /// Gets and sets the result of the integration module execution.
        /// </summary>
        IModuleIntegrationResult Integration { get; set; }

        /// <summary>
        /// Gets and sets the result of the validator module execution.
        /// </summary>
        IModuleValidatorResult Validation { get; set; }
    }
}
