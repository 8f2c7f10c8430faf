/*
 * Keeps four strings passed to SetInitialData in private fields and provides HandleResult, which
 * accepts an integration result but has an empty body.
 */
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.IntegrationResultHandler.v1
{
    public sealed class IntegrationResultHandler : IIntegrationResultHandler
    {
        /// <summary>
        /// Holds the marketplace argument of SetInitialData; like the other three fields it stays
        /// null until that call, and a later call overwrites all four.
        /// </summary>
        private string marketplaceLocation;
        private string userCode;
        private string companyCode;
        private string data;

        // Invokes by Intergation Module With 4 Parameters - UserCode, CompanyCode, Marketplace and Data
        public void SetInitialData(string userCode, string companyCode, string marketplace, string data)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
            this.marketplaceLocation = marketplace;
            this.data = data;
        }

        public void HandleResult(IIntegrationResultHandlerIntegrationResult result)
        {
        }
    }

}
