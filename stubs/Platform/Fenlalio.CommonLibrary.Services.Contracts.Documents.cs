// Stands in for the platform's Documents service
// (Fenlalio.CommonLibrary.Services.Contracts.Documents): its client passes each request to the
// shared answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the
// members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    public class DocumentDataContract
    {
        public string Description { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string KeyLocation { get; set; }

        public string Name { get; set; }

        public long Size { get; set; }

        public string Type { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class DocumentGetByIdsOwnerModelListResponseMessage
    {
        public CustomListDataContract<Vortal.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdsOwnerModelListQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class DocumentsServiceClient : ServiceClientBase
    {
        public DocumentsServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public DocumentGetByIdsOwnerModelListResponseMessage DocumentGetByIdsOwnerModelList(Vortal.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdsOwnerModelListRequestMessage request)
        {
            return Call<DocumentGetByIdsOwnerModelListResponseMessage>(request);
        }

        public GetDocumentByIdResponseMessage GetDocumentById(GetDocumentByIdRequestMessage request)
        {
            return Call<GetDocumentByIdResponseMessage>(request);
        }
    }

    public class GetDocumentByIdRequestMessage
    {
        public GetDocumentByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long DocumentId { get; set; }
    }

    public class GetDocumentByIdResponseMessage
    {
        public DocumentDataContract Doc { get; set; }
    }
}
