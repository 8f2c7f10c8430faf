namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the contract implemented by Integration´s Validator.
    /// </summary>
	public interface IModuleValidator
	{
        /// <summary>
        /// Validates the external integration consistency using the external interface.
        /// </summary>
        /// <param name="internalData">The internalData saved in a <see cref="PlatformExternalItem"/>.</param>
        /// <param name="operation">The <see cref="PlatformExternalItem"/>'s operation.</param>
        /// <param name="settings">The external configuration related to the <see cref="PlatformExternalItem"/>.</param>
        /// <returns>Returns a <see cref="ExternalIntegration.InterfaceModule.IModuleValidatorResult"/> containing information of the process execution.</returns>
        IModuleValidatorResult Execute(string internalData, string operation, ExternalIntegrationSettings settings);
	}
}
