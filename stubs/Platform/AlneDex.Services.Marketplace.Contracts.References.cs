// Stands in for the platform's References service
// (AlneDex.Services.Marketplace.Contracts.References): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.References
{
    public class GetCompanyRefModelByCodeQueryResultSetDataContract
    {
        public string Code { get; set; }

        public string CommercialName { get; set; }

        public long Id { get; set; }

        public string VAT { get; set; }
    }

    public class GetCompanyRefModelByCodeRequestMessage
    {
        public GetCompanyRefModelByCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public string Code { get; set; }
    }

    public class GetCompanyRefModelByCodeResponseMessage
    {
        public GetCompanyRefModelByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetUserRefModelByIdQueryResultSetDataContract
    {
        public string DisplayName { get; set; }

        public long Id { get; set; }
    }

    public class GetUserRefModelByIdRequestMessage
    {
        public GetUserRefModelByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class GetUserRefModelByIdResponseMessage
    {
        public GetUserRefModelByIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class ReferencesServiceClient : ServiceClientBase
    {
        public ReferencesServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetCompanyRefModelByCodeResponseMessage GetCompanyRefModelByCode(GetCompanyRefModelByCodeRequestMessage request)
        {
            return Call<GetCompanyRefModelByCodeResponseMessage>(request);
        }

        public GetUserRefModelByIdResponseMessage GetUserRefModelById(GetUserRefModelByIdRequestMessage request)
        {
            return Call<GetUserRefModelByIdResponseMessage>(request);
        }
    }
}
