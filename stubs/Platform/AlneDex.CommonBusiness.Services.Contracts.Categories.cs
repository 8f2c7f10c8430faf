// Stands in for the platform's business Categories service
// (AlneDex.CommonBusiness.Services.Contracts.Categories): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    public class CategoriesServiceClient : ServiceClientBase
    {
        public CategoriesServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public CategorizationGetByIdResponseMessage CategorizationGetById(CategorizationGetByIdRequestMessage request)
        {
            return Call<CategorizationGetByIdResponseMessage>(request);
        }
    }

    public class CategorizationGetByIdRequestMessage
    {
        public CategorizationGetByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class CategorizationGetByIdResponseMessage
    {
        public AlneDex.Services.Marketplace.Contracts.Tendering.CategorizationDataContract QueryResult { get; set; }
    }
}
