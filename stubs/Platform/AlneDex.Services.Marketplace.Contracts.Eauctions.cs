// Stands in for the platform's Eauctions service
// (AlneDex.Services.Marketplace.Contracts.Eauctions): its client passes each request to the shared
// answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the members
// that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    public class EauctionsServiceClient : ServiceClientBase
    {
        public EauctionsServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetAuctionByProcedureRequestIdResponseMessage GetAuctionByProcedureRequestId(GetAuctionByProcedureRequestIdRequestMessage request)
        {
            return Call<GetAuctionByProcedureRequestIdResponseMessage>(request);
        }
    }

    public class GetAuctionByProcedureRequestIdQueryResultSetDataContract
    {
        public string AdditionalInformationElectronicAuction { get; set; }
    }

    public class GetAuctionByProcedureRequestIdRequestMessage
    {
        public GetAuctionByProcedureRequestIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class GetAuctionByProcedureRequestIdResponseMessage
    {
        public GetAuctionByProcedureRequestIdQueryResultSetDataContract QueryResult { get; set; }
    }
}
