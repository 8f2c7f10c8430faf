// Stands in for the platform's AppProfiles service: answers from the shared answer table.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.AppProfiles
{
    public class AppProfilesServiceClient : ServiceClientBase
    {
        public AppProfilesServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public CompanyFenlalioConnectIsActiveResponseMessage CompanyFenlalioConnectIsActive(CompanyFenlalioConnectIsActiveRequestMessage request)
        {
            return Call<CompanyFenlalioConnectIsActiveResponseMessage>(request);
        }
    }

    public class CompanyFenlalioConnectIsActiveRequestMessage
    {
        public CompanyFenlalioConnectIsActiveRequestMessage(BusinessTransaction context)
        {
        }

        public string CompanyCode { get; set; }
    }

    public class CompanyFenlalioConnectIsActiveResponseMessage
    {
        public bool FenlalioConnectIsActive { get; set; }
    }
}
