/*
 * Implements the integration result handler contract. SetInitialData records the user, company and
 * marketplace values in fields. The other members read no input and return fixed results: null, a
 * new default announcement, or false.
 */
using System.Collections.Generic;
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceJOUEHandler.v1;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.DEHandler.v1
{
    public sealed class DEHandler : IIntegrationResultHandler
    {
        private string marketplaceLocation;
        private string userCode;
        private string companyCode;

        /// <summary>
        /// The fourth argument is not stored.
        /// </summary>
        public void SetInitialData(string userCode, string companyCode, string marketplace, string dummy)
        {
            this.userCode = userCode;
            this.companyCode = companyCode;
            marketplaceLocation = marketplace;
        }
        public void HandleResult(IIntegrationResultHandlerIntegrationResult result)
        {
        }
        public string GenerateUniqueIdentifier()
        {
            // Callers always receive null, so they must cope with a missing identifier.
            return null;
        }
        public JoueAnnouncement GetOriginalJoueAnnouncement(string objectUniqueIdentifier)
        {
            // Each call returns a separate new instance, whatever identifier is passed.
            return new JoueAnnouncement();
        }
        public bool Integrate(string objectUniqueIdentifier, string loginCompanyCode, string responsibleUser,
            string operation, string joueXml, string uniqueIdentifier, string xmlCounter, string procurementContractUniqueIdentifier,
            List<string> contractUniqueIdentifiers)
        {
            // Reports failure for every input, without reading any parameter.
            return false;
        }
    }
}
