namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the contract implemented by an Integration Module.
    /// </summary>
    public interface IModule
    {
        /// <summary>
        /// Executes the external integration using the external interface.
        /// </summary>
        /// <param name="item">The transaction to be processed.</param>
        /// <param name="settings">The settings to be used.</param>
        /// <returns>Returns a <see cref="ExternalIntegration.InterfaceModule.IModuleIntegrationResult"/> containing information of the process execution.</returns>
        IModuleIntegrationResult Execute(PlatformExternalItem item, ExternalIntegrationSettings settings);
    }
}
