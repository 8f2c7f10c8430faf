// Stands in for the platform's data contracts of NextWay.Services.Community.Contracts.Companies:
// they hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;

namespace NextWay.Services.Community.Contracts.Companies
{
    public class GetCompanyTypeModelByIdQueryResultSetDataContract
    {
        public long Id { get; set; }

        public string Reference { get; set; }
    }

    public class GetCompanyTypeModelByIdRequestMessage
    {
        public GetCompanyTypeModelByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class GetCompanyTypeModelByIdResponseMessage
    {
        public GetCompanyTypeModelByIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetCompanyTypeProfileRequestMessage
    {
        public GetCompanyTypeProfileRequestMessage(RequestMessageInfo info)
        {
        }

        public string CompanyCode { get; set; }
    }

    public class GetCompanyTypeProfileResponseMessage
    {
        public AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileQueryResultSetDataContract QueryResult { get; set; }
    }

    public class SkinGetByCompanyCodeQueryParametersDataContract
    {
        public string CompanyCode { get; set; }
    }

    public class SkinGetByCompanyCodeRequestMessage
    {
        public SkinGetByCompanyCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public SkinGetByCompanyCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
