// Stands in for the platform's data contracts of NextWay.Services.Community.Contracts.Common: they
// hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;

namespace NextWay.Services.Community.Contracts.Common
{
    public class GetContactModelByCompanyCodeQueryResultSetDataContract
    {
        public string City { get; set; }

        public string CountryCode { get; set; }

        public string EmailAddress { get; set; }

        public string FaxNumber { get; set; }

        public long Id { get; set; }

        public string LegalName { get; set; }

        public string PhoneNumber { get; set; }

        public string Province { get; set; }

        public string SelectedLocationCode { get; set; }

        public string State { get; set; }

        public string StreetAddress { get; set; }

        public string ZipCode { get; set; }
    }

    public class GetContactModelByCompanyCodeRequestMessage
    {
        public GetContactModelByCompanyCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public string CompanyCode { get; set; }
    }

    public class GetContactModelByCompanyCodeResponseMessage
    {
        public GetContactModelByCompanyCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetContactModelByCompanyIdQueryResultSetDataContract
    {
        public string City { get; set; }

        public string CountryCode { get; set; }

        public string EmailAddress { get; set; }

        public string FaxNumber { get; set; }

        public long Id { get; set; }

        public string LegalName { get; set; }

        public string PhoneNumber { get; set; }

        public string Province { get; set; }

        public string SelectedLocationCode { get; set; }

        public string State { get; set; }

        public string StreetAddress { get; set; }

        public string ZipCode { get; set; }
    }

    public class GetContactModelByCompanyIdRequestMessage
    {
        public GetContactModelByCompanyIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long CompanyId { get; set; }
    }

    public class GetContactModelByCompanyIdResponseMessage
    {
        public GetContactModelByCompanyIdQueryResultSetDataContract QueryResult { get; set; }
    }
}
