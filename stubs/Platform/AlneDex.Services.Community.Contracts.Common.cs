// Stands in for the platform's Common service (AlneDex.Services.Community.Contracts.Common): its
// client passes each request to the shared answer table (Stubs.ServiceAnswers); the requests,
// responses and data contracts hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Community.Contracts.Common
{
    public class CommonServiceClient : ServiceClientBase
    {
        public CommonServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyCodeResponseMessage GetContactModelByCompanyCode(NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyCodeRequestMessage request)
        {
            return Call<NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyCodeResponseMessage>(request);
        }

        public NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyIdResponseMessage GetContactModelByCompanyId(NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyIdRequestMessage request)
        {
            return Call<NextWay.Services.Community.Contracts.Common.GetContactModelByCompanyIdResponseMessage>(request);
        }

        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierResponseMessage GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifier(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierRequestMessage request)
        {
            return Call<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierResponseMessage>(request);
        }

        public GetLocationModelByUniqueIdentifierResponseMessage GetLocationModelByUniqueIdentifier(GetLocationModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetLocationModelByUniqueIdentifierResponseMessage>(request);
        }
    }

    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract
    {
        public string ExternalUniqueIdentifier { get; set; }

        public long Id { get; set; }

        public string IntegrationType { get; set; }

        public string InternalIdentifierType { get; set; }

        public string InternalUniqueIdentifier { get; set; }

        public string MarketplaceName { get; set; }

        public string OperationType { get; set; }
    }

    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierRequestMessage
    {
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string InternalUniqueIdentifier { get; set; }
    }

    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetLocationModelByUniqueIdentifierQueryResultSetDataContract
    {
        public long Id { get; set; }

        public string PPI { get; set; }

        public string SelectedLocationCode { get; set; }

        public string StreetAddress { get; set; }

        public string UniqueIdentifier { get; set; }

        public string ZipCode { get; set; }
    }

    public class GetLocationModelByUniqueIdentifierRequestMessage
    {
        public GetLocationModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetLocationModelByUniqueIdentifierResponseMessage
    {
        public GetLocationModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
