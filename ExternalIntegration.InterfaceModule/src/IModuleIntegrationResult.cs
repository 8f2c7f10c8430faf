namespace ExternalIntegration.InterfaceModule
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the contract implemented by an Integration Result.
    /// </summary>
    public interface IModuleIntegrationResult
    {
        /// <summary>
        /// Gets and sets a value indicating whether the transaction has been processed successfully.
        /// </summary>
        bool Success { get; set; }

        /// <summary>
        /// Gets and sets a value indicating whether the transaction should be ignored after the integration execution.
        /// </summary>
        bool IgnoreIntegration { get; set; }

        /// <summary>
        /// Gets and sets the error message in case the transaction had an error while processing it.
        /// </summary>
        string ErrorMessage { get; set; }

        /// <summary>
        /// Gets and sets the name/value pairs returned by the module containing information to be mapped back to the platform.
        /// </summary>
        Dictionary<string, object> Data { get; set; }

        /// <summary>
        /// Error details from the Connect integration, kept apart from ErrorMessage.
        /// </summary>
        ExternalIntegratorHelper.GeneralUse.ErrorResult ErrorMessagesConnect { get; set; }
        /// <summary>
        /// Stack trace text for a failure, kept as a string.
        /// </summary>
        string StackTrace { get; set; }
        /// <summary>
        /// The raw response returned by the module, typed as object.
        /// </summary>
        object ResponseConnect { get; set; }
    }
}
