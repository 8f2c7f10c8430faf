// Stands in for the platform's ProcedureProfile service
// (AlneDex.Services.Marketplace.Contracts.ProcedureProfile): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    public class GetPPIModelByUniqueIdentifierQueryResultSetDataContract
    {
        public string CatalogName { get; set; }

        public int? CatalogVersion { get; set; }

        public long Id { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetPPIModelByUniqueIdentifierRequestMessage
    {
        public GetPPIModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetPPIModelByUniqueIdentifierResponseMessage
    {
        public GetPPIModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetProcedureProfileCatalogModelByPPIQueryResultSetDataContract
    {
        public string CatalogName { get; set; }

        public int? CatalogVersion { get; set; }

        public long Id { get; set; }

        public string Name { get; set; }
    }

    public class GetProcedureProfileCatalogModelByPPIRequestMessage
    {
        public GetProcedureProfileCatalogModelByPPIRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPIUniqueIdentifier { get; set; }
    }

    public class GetProcedureProfileCatalogModelByPPIResponseMessage
    {
        public GetProcedureProfileCatalogModelByPPIQueryResultSetDataContract QueryResult { get; set; }
    }

    public class ProcedureProfileServiceClient : ServiceClientBase
    {
        public ProcedureProfileServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetPPIModelByUniqueIdentifierResponseMessage GetPPIModelByUniqueIdentifier(GetPPIModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetPPIModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetProcedureProfileCatalogModelByPPIResponseMessage GetProcedureProfileCatalogModelByPPI(GetProcedureProfileCatalogModelByPPIRequestMessage request)
        {
            return Call<GetProcedureProfileCatalogModelByPPIResponseMessage>(request);
        }
    }
}
