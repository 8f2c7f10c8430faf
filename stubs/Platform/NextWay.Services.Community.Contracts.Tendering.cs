// Stands in for the platform's data contracts of NextWay.Services.Community.Contracts.Tendering:
// they hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;

namespace NextWay.Services.Community.Contracts.Tendering
{
    public class GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetDataContract
    {
        public long Id { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetContractNoticeModelByRequestUniqueIdentifierRequestMessage
    {
        public GetContractNoticeModelByRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetContractNoticeModelByRequestUniqueIdentifierResponseMessage
    {
        public GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
