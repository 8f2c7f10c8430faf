// Stands in for the platform's Companies service (AlneDex.Services.Community.Contracts.Companies):
// its client passes each request to the shared answer table (Stubs.ServiceAnswers); the requests,
// responses and data contracts hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Community.Contracts.Companies
{
    public class CompaniesServiceClient : ServiceClientBase
    {
        public CompaniesServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public CompanyTypeGetTranslationResponseMessage CompanyTypeGetTranslation(CompanyTypeGetTranslationRequestMessage request)
        {
            return Call<CompanyTypeGetTranslationResponseMessage>(request);
        }

        public GetCompanyModelByCodeResponseMessage GetCompanyModelByCode(GetCompanyModelByCodeRequestMessage request)
        {
            return Call<GetCompanyModelByCodeResponseMessage>(request);
        }

        public NextWay.Services.Community.Contracts.Companies.GetCompanyTypeModelByIdResponseMessage GetCompanyTypeModelById(NextWay.Services.Community.Contracts.Companies.GetCompanyTypeModelByIdRequestMessage request)
        {
            return Call<NextWay.Services.Community.Contracts.Companies.GetCompanyTypeModelByIdResponseMessage>(request);
        }

        public NextWay.Services.Community.Contracts.Companies.GetCompanyTypeProfileResponseMessage GetCompanyTypeProfile(NextWay.Services.Community.Contracts.Companies.GetCompanyTypeProfileRequestMessage request)
        {
            return Call<NextWay.Services.Community.Contracts.Companies.GetCompanyTypeProfileResponseMessage>(request);
        }

        public GetGroupShareByCompanyCodeResponseMessage GetGroupShareByCompanyCode(GetGroupShareByCompanyCodeRequestMessage request)
        {
            return Call<GetGroupShareByCompanyCodeResponseMessage>(request);
        }

        public SkinGetByCompanyCodeResponseMessage SkinGetByCompanyCode(NextWay.Services.Community.Contracts.Companies.SkinGetByCompanyCodeRequestMessage request)
        {
            return Call<SkinGetByCompanyCodeResponseMessage>(request);
        }
    }

    public class CompanyTypeGetTranslationRequestMessage
    {
        public CompanyTypeGetTranslationRequestMessage(RequestMessageInfo info)
        {
        }

        public long CompanyTypeId { get; set; }

        public string Language { get; set; }
    }

    public class CompanyTypeGetTranslationResponseMessage
    {
        public string CompanyTypeTranslated { get; set; }
    }

    public class GetCompanyModelByCodeQueryResultSetDataContract
    {
        public string AccountBankName { get; set; }

        public string AccountIBAN { get; set; }

        public string AccountName { get; set; }

        public string AccountSWIFT { get; set; }

        public string Code { get; set; }

        public string CommercialName { get; set; }

        public long CompanyTypeId { get; set; }

        public string CountryOriginCode { get; set; }

        public long Id { get; set; }

        public bool? IsGroup { get; set; }

        public bool? IsSmallCompany { get; set; }

        public string LegalName { get; set; }

        public string OtherMainSubjectsOfActivity { get; set; }

        public string VAT { get; set; }

        public string VKZType { get; set; }

        public string WebAddress { get; set; }
    }

    public class GetCompanyModelByCodeRequestMessage
    {
        public GetCompanyModelByCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public string Code { get; set; }
    }

    public class GetCompanyModelByCodeResponseMessage
    {
        public GetCompanyModelByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetCompanyTypeProfileQueryResultSetDataContract
    {
        public string Reference { get; set; }
    }

    public class GetGroupShareByCompanyCodeRequestMessage
    {
        public GetGroupShareByCompanyCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public string CompanyCode { get; set; }
    }

    public class GetGroupShareByCompanyCodeResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.CompanyDataContract> Companies { get; set; }

        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GroupShareDataContract> GroupShares { get; set; }
    }

    public class SkinGetByCompanyCodeQueryResultSetDataContract
    {
        public string SkinCodeComp { get; set; }
    }

    public class SkinGetByCompanyCodeResponseMessage
    {
        public SkinGetByCompanyCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
