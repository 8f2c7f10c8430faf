// Stands in for the platform's data contracts of
// Vortal.CommonLibrary.Services.Contracts.Documents: they hold the members that their callers use.
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Vortal.CommonLibrary.Services.Contracts.Documents
{
    public class DocumentGetByIdsOwnerModelListQueryResultSetDataContract
    {
        public string Code { get; set; }

        public long DocumentId { get; set; }

        public long OwnerId { get; set; }

        public string OwnerType { get; set; }
    }

    public class DocumentGetByIdsOwnerModelListRequestMessage
    {
        public DocumentGetByIdsOwnerModelListRequestMessage(RequestMessageInfo info)
        {
        }

        public Vortal.CommonLibrary.Collections.EntityIdListDataRecord Ids { get; set; }
    }
}
