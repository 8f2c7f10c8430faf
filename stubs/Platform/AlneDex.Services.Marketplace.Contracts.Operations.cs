// Stands in for the platform's Operations service
// (AlneDex.Services.Marketplace.Contracts.Operations): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    public class GetOperationModelByIdQueryResultSetDataContract
    {
        public long Id { get; set; }

        public string LocationUniqueIdentifier { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetOperationModelByIdRequestMessage
    {
        public GetOperationModelByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class GetOperationModelByIdResponseMessage
    {
        public GetOperationModelByIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class OperationsServiceClient : ServiceClientBase
    {
        public OperationsServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetOperationModelByIdResponseMessage GetOperationModelById(GetOperationModelByIdRequestMessage request)
        {
            return Call<GetOperationModelByIdResponseMessage>(request);
        }
    }
}
