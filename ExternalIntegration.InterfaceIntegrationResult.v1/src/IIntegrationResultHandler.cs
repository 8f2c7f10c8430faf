/*
 * Declares a contract for handling an integration result, with user, company, marketplace and data
 * strings passed through a separate call.
 */
using ExternalIntegration.InterfaceModule;
using System;

namespace ExternalIntegration.InterfaceIntegrationResult.v1
{
    public interface IIntegrationResultHandler
    {
        void SetInitialData(String userCode, String companyCode, String marketplace, String data);
        void HandleResult(IIntegrationResultHandlerIntegrationResult result);
    }
}
