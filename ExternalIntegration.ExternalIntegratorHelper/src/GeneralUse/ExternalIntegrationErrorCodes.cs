namespace ExternalIntegration.ExternalIntegratorHelper.GeneralUse
{
    /// <summary>
    /// Error codes reported back to the callers of an external integration.
    /// </summary>
    public enum ExternalIntegrationErrorCodes
    {
        Error = 0,
        errMaxRequestsSent = 1,
        PermanentErpError = 2
    }
}
