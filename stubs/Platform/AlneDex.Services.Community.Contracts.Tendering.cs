// Stands in for the platform's Tendering service (AlneDex.Services.Community.Contracts.Tendering):
// its client passes each request to the shared answer table (Stubs.ServiceAnswers); the requests,
// responses and data contracts hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public class GetLanguagesFromContractNoticeQueryResultSetDataContract
    {
        public string LocalizationCode { get; set; }
    }

    public class GetLanguagesFromContractNoticeRequestMessage
    {
        public GetLanguagesFromContractNoticeRequestMessage(RequestMessageInfo info)
        {
        }

        public long ContractNoticeId { get; set; }
    }

    public class GetLanguagesFromContractNoticeResponseMessage
    {
        public CustomListDataContract<GetLanguagesFromContractNoticeQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class TenderingServiceClient : ServiceClientBase
    {
        public TenderingServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierResponseMessage GetContractNoticeModelByRequestUniqueIdentifier(NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierRequestMessage request)
        {
            return Call<NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierResponseMessage>(request);
        }

        public GetLanguagesFromContractNoticeResponseMessage GetLanguagesFromContractNotice(GetLanguagesFromContractNoticeRequestMessage request)
        {
            return Call<GetLanguagesFromContractNoticeResponseMessage>(request);
        }
    }
}
