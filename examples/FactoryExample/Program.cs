/*
 * Runs the ModelConverter Factory against answers registered here and prints the models it builds.
 * The answers, the archived notice file and the location cache entry are all in place before the
 * Factory is loaded. SetInitialData gives the Factory the caller's user and company before any
 * query. The zip the Factory makes from the document is then read back from the archive by the id
 * it returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Entities.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Stubs;
using NextWayTendering = NextWay.Services.Marketplace.Contracts.Tendering;

/// <summary>
/// Plays a module's part: answers the platform's services for a small procedure, loads the
/// Factory as a module does, and prints the models of one query of each purpose.
/// </summary>
static class Program
{
    static void Main()
    {
        // The platform's answers: a request with two lots, its award, the buyer company, one document and its file.
        ServiceAnswers.Register<GetRequestModelByUniqueIdentifierRequestMessage, GetRequestModelByUniqueIdentifierResponseMessage>(r =>
            new GetRequestModelByUniqueIdentifierResponseMessage { QueryResult = new GetRequestModelByUniqueIdentifierQueryResultSetDataContract { Id = 7, UniqueIdentifier = r.UniqueIdentifier, Name = "School meals 2027", PPI = "PPI-7" } });
        // The lot answer ignores the request id it gets and always returns the same two lots, 71
        // and 72, so any request id lists North and South.
        ServiceAnswers.Register<NextWayTendering.GetLotModelListByRequestIdRequestMessage, NextWayTendering.GetLotModelListByRequestIdResponseMessage>(r =>
        {
            var lots = new CustomListDataContract<GetLotModelListByRequestIdQueryResultSetDataContract>();
            lots.Add(new GetLotModelListByRequestIdQueryResultSetDataContract { Id = 71, LotNumber = 1, Name = "North", BasePrice = 1000m });
            lots.Add(new GetLotModelListByRequestIdQueryResultSetDataContract { Id = 72, LotNumber = 2, Name = "South", BasePrice = 1500m });
            return new NextWayTendering.GetLotModelListByRequestIdResponseMessage { QueryResult = lots };
        });
        // Like the request answer, this one echoes the identifier it was asked for, so the printed
        // award identifier shows what the Factory passed on.
        ServiceAnswers.Register<GetAwardModelByUniqueIdentifierOnlyRequestMessage, GetAwardModelByUniqueIdentifierOnlyResponseMessage>(r =>
            new GetAwardModelByUniqueIdentifierOnlyResponseMessage { QueryResult = new GetAwardModelByUniqueIdentifierOnlyQueryResultSetDataContract { Id = 9, UniqueIdentifier = r.UniqueIdentifier, PPI = "PPI-7", ConfirmationDate = new DateTime(2027, 3, 1) } });
        // The company answer echoes the code asked for, so the query for C1 prints C1 as the code.
        ServiceAnswers.Register<GetCompanyModelByCodeRequestMessage, GetCompanyModelByCodeResponseMessage>(r =>
            new GetCompanyModelByCodeResponseMessage { QueryResult = new GetCompanyModelByCodeQueryResultSetDataContract { Id = 3, Code = r.Code, LegalName = "City Council", VAT = "PT500000000" } });
        // The file is archived before the document answer is registered because that answer's
        // closure captures the returned id, the hex hash of the content. Size 15 is the UTF-8 byte
        // length of the 15-character text.
        string fileId = new ClientArchive().StoreFileFromByteArr("notice.pdf", Encoding.UTF8.GetBytes("contract notice"));
        ServiceAnswers.Register<GetDocumentByIdRequestMessage, GetDocumentByIdResponseMessage>(r =>
            new GetDocumentByIdResponseMessage { Doc = new DocumentDataContract { Id = r.DocumentId, Name = "notice.pdf", FileId = fileId, Size = 15 } });
        // The status answer is fixed at fully integrated, whatever the request names.
        ServiceAnswers.Register<NextWayTendering.GetIntegrationStatusRequestMessage, NextWayTendering.GetIntegrationStatusResponseMessage>(r =>
            new NextWayTendering.GetIntegrationStatusResponseMessage { IntegrationState = NextWayTendering.IntegrationStateDataContract.FullyIntegrated });
        // Only PT-LIS is added to the cache here. The level-1 country is not added on its own; it
        // is attached only as the ParentLocation of PT-LIS.
        var country = new LocationRefData { Code = "PT", Level = 1, Description = new LocalizedText("Portugal") };
        LocationRefDataCache.Instance.Add("PT-LIS", new LocationRefData { Code = "PT-LIS", Level = 2, Description = new LocalizedText("Lisboa"), ParentLocation = country });

        var factory = InterfaceModuleHelper.CreateInterface<IFactory>("ExternalIntegration.ModelConverter.v1.dll", "ExternalIntegration.ModelConverter.v1.Factory");
        factory.SetInitialData("U1", "C1", "");

        RequestModel request = factory.GetRequestModel("REQ-7");
        Console.WriteLine("Procedure request: {0} {1} \"{2}\" PPI {3}", request.Id, request.UniqueIdentifier, request.Name, request.PPI);
        // Lots are asked for by the id the request model carries, 7 from the answer above, though
        // the lot answer does not check it.
        foreach (LotModel lot in factory.GetLotModelList(request.Id))
        {
            Console.WriteLine("  lot {0} {1} base price {2}", lot.LotNumber, lot.Name, lot.BasePrice);
        }

        // No amendment answer is registered here; the line prints none when the Factory returns
        // null.
        Console.WriteLine("Amendment AM-7: {0}", factory.GetRequestAmendmentModel("AM-7") == null ? "none" : "found");
        AwardModel award = factory.GetAwardModel("AW-9");
        Console.WriteLine("Award: {0} {1} confirmed {2:yyyy-MM-dd}", award.Id, award.UniqueIdentifier, award.ConfirmationDate);
        CompanyModel company = factory.GetCompanyModel("C1");
        Console.WriteLine("Buyer company: {0} {1} VAT {2}", company.Code, company.LegalName, company.VAT);
        // All three lookups start from the level-2 entry PT-LIS. The calls with 1 ask about level
        // 1, where only the country linked as its parent sits.
        Console.WriteLine("Reference data: PT-LIS is in {0} (level {1}), code {2}", factory.GetLocationDescription(1, "PT-LIS"), factory.GetLocationLevel("PT-LIS"), factory.GetLocationCode(1, "PT-LIS"));
        DocumentModel document = factory.GetDocumentModel(5);
        // The returned zip id is the key that RetrieveTempFileData reads the zip's bytes back
        // with.
        string zipId = factory.GetDocumentModelZipFilePath(new List<DocumentModel> { document }, "documents.zip", "U1", "C1");
        Console.WriteLine("Document: {0} {1}, zip {2} of {3} bytes", document.Id, document.Name, zipId, factory.RetrieveTempFileData(zipId, "U1", "C1").Length);
        bool hasIntegrated, hasErrors;
        // The status comes back only through the two out flags. With the fixed fully integrated
        // answer, the printed pair shows how the Factory maps that state.
        factory.GetIntegrationStatus(1, "REQ-7", "XVergabe", "pushContract", out hasIntegrated, out hasErrors);
        Console.WriteLine("Integration status: integrated {0}, errors {1}", hasIntegrated, hasErrors);
    }
}
