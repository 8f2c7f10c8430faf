// Stands in for the platform's ExternalIntegration service
// (AlneDex.Services.Marketplace.Contracts.ExternalIntegration): its client passes each request to
// the shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold
// the members that their callers use.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    public class ExternalIntegrationServiceClient : ServiceClientBase
    {
        public ExternalIntegrationServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public GetJOUEAmendmentMappingByFieldTypesResponseMessage GetJOUEAmendmentMappingByFieldTypes(GetJOUEAmendmentMappingByFieldTypesRequestMessage request)
        {
            return Call<GetJOUEAmendmentMappingByFieldTypesResponseMessage>(request);
        }

        public TranslatorGetTranslationResponseMessage TranslatorGetTranslation(TranslatorGetTranslationRequestMessage request)
        {
            return Call<TranslatorGetTranslationResponseMessage>(request);
        }
    }

    public class GetJOUEAmendmentMappingByFieldTypesRequestMessage
    {
        public GetJOUEAmendmentMappingByFieldTypesRequestMessage(RequestMessageInfo info)
        {
        }

        public IntListDataRecord ChangeDateType { get; set; }

        public IntListDataRecord ChangeType { get; set; }
    }

    public class GetJOUEAmendmentMappingByFieldTypesResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.JOUERequestAmendmentDetailMappingDataContract> QueryResult { get; set; }
    }

    public class TranslatorGetTranslationRequestMessage
    {
        public TranslatorGetTranslationRequestMessage(RequestMessageInfo info)
        {
        }

        public string Language { get; set; }

        public string SentenceCode { get; set; }

        public string SentenceType { get; set; }
    }

    public class TranslatorGetTranslationResponseMessage
    {
        public string SentenceTranslated { get; set; }
    }
}
