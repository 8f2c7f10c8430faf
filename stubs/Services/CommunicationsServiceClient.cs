// Stands in for the platform's Communications service (the integration errors of an item):
// answers from the shared answer table.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    public class CommunicationsServiceClient : ServiceClientBase
    {
        public CommunicationsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public void CUDPlatformExternalItemIntegrationErrors(CUDPlatformExternalItemIntegrationErrorsRequestMessage request)
        {
            Call<object>(request);
        }
    }

    public class CUDPlatformExternalItemIntegrationErrorsRequestMessage
    {
        public CUDPlatformExternalItemIntegrationErrorsRequestMessage(BusinessTransaction context)
        {
        }

        public CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> EntitiesToCreate { get; set; }
    }

    public class PlatformExternalItemIntegrationErrorsCreateDataContract
    {
        public long PlatformExternalItemId { get; set; }

        public string ErrorSentenceCode { get; set; }

        public string ErrorMessage { get; set; }
    }
}
