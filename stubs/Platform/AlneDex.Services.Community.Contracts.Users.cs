// Stands in for the platform's Users service (AlneDex.Services.Community.Contracts.Users): its
// client passes each request to the shared answer table (Stubs.ServiceAnswers); the requests,
// responses and data contracts hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Community.Contracts.Users
{
    public class GetUserWithIDCardByCodeQueryResultSetDataContract
    {
        public string DisplayName { get; set; }

        public string PersonalIdentificationCard { get; set; }
    }

    public class GetUserWithIDCardByCodeRequestMessage
    {
        public GetUserWithIDCardByCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public string UserCode { get; set; }
    }

    public class GetUserWithIDCardByCodeResponseMessage
    {
        public GetUserWithIDCardByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class UsersServiceClient : ServiceClientBase
    {
        public UsersServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetUserWithIDCardByCodeResponseMessage GetUserWithIDCardByCode(GetUserWithIDCardByCodeRequestMessage request)
        {
            return Call<GetUserWithIDCardByCodeResponseMessage>(request);
        }
    }
}
