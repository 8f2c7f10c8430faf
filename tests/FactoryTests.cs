/*
 * Loads the model converter factory module and checks how it turns service answers into models.
 * Each test registers answers in the static ServiceAnswers table for the request types the factory
 * sends. Registrations last for the whole process and are replaced per request type, so each test
 * registers what it needs before it calls. The tests cover null and empty answers, enum mapping,
 * the location hierarchy in the reference-data cache, the integration status flags, and document
 * file paths and zips.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Entities.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Stubs;
using Xunit;
using NextWayTendering = NextWay.Services.Marketplace.Contracts.Tendering;
using VortalDocuments = Vortal.CommonLibrary.Services.Contracts.Documents;

namespace ExternalIntegration.Tests
{
    public class FactoryTests
    {
        private readonly IFactory factory;

        public FactoryTests()
        {
            factory = InterfaceModuleHelper.CreateInterface<IFactory>("ExternalIntegration.ModelConverter.v1.dll", "ExternalIntegration.ModelConverter.v1.Factory");
            factory.SetInitialData("U1", "C1", "");
        }

        /// <summary>
        /// The answer ignores the request and always returns this query result, which may be null.
        /// </summary>
        private static void AnswerRequest(GetRequestModelByUniqueIdentifierQueryResultSetDataContract queryResult)
        {
            ServiceAnswers.Register<GetRequestModelByUniqueIdentifierRequestMessage, GetRequestModelByUniqueIdentifierResponseMessage>(
                r => new GetRequestModelByUniqueIdentifierResponseMessage { QueryResult = queryResult });
        }

        [Fact]
        public void NullIdentifierAndMissingAnswerGiveNull_EmptyAnswerGivesEmptyList()
        {
            AnswerRequest(null);
            // A null identifier gives null. With the query result set to null, a real identifier
            // also gives null.
            Assert.Null(factory.GetRequestModel(null));
            Assert.Null(factory.GetRequestModel("REQ-1"));

            // A null response gives a null list, while a response with an empty list gives an
            // empty list, not null.
            ServiceAnswers.Register<NextWayTendering.GetLotModelListByRequestIdRequestMessage, NextWayTendering.GetLotModelListByRequestIdResponseMessage>(r => null);
            Assert.Null(factory.GetLotModelList(1));

            ServiceAnswers.Register<NextWayTendering.GetLotModelListByRequestIdRequestMessage, NextWayTendering.GetLotModelListByRequestIdResponseMessage>(
                r => new NextWayTendering.GetLotModelListByRequestIdResponseMessage { QueryResult = new CustomListDataContract<GetLotModelListByRequestIdQueryResultSetDataContract>() });
            Assert.Empty(factory.GetLotModelList(1));
        }

        [Fact]
        public void EnumMappings_KnownCodesMapAndUnknownCodesGiveNull()
        {
            // A defined data-contract value maps to the model enum member of the same name.
            AnswerRequest(new GetRequestModelByUniqueIdentifierQueryResultSetDataContract { Id = 1, PPI = "", AcceptedBidsFormat = AcceptedBidsFormatDataContract.PriceOnlyTableFormat });
            Assert.Equal(CommonEnums.AcceptedBidsFormatEnum.PriceOnlyTableFormat, factory.GetRequestModel("REQ-1").AcceptedBidsFormat);

            // Cast value 99 is not defined, so the nullable model field is expected to come back
            // null instead of throwing.
            AnswerRequest(new GetRequestModelByUniqueIdentifierQueryResultSetDataContract { Id = 1, PPI = "", AcceptedBidsFormat = (AcceptedBidsFormatDataContract)99 });
            Assert.Null(factory.GetRequestModel("REQ-1").AcceptedBidsFormat);

            var dossier = new GetBuyerDossierModelByUniqueIdentifierQueryResultSetDataContract { DurationType = DurationTypeLovDataContract.SHRO, NoticeType = (NoticeTypeLovDataContract)99 };
            ServiceAnswers.Register<GetBuyerDossierModelByUniqueIdentifierRequestMessage, GetBuyerDossierModelByUniqueIdentifierResponseMessage>(
                r => new GetBuyerDossierModelByUniqueIdentifierResponseMessage { QueryResult = dossier });
            var model = factory.GetBuyerDossierModel("BD-1");
            Assert.Equal(BuyerDossierModel.DurationTypeLovEnum.SHRO, model.DurationType);
            Assert.Null(model.NoticeType);
        }

        [Fact]
        public void LocationWalk_ClimbsToTheLevelAsked()
        {
            var country = new LocationRefData { Code = "PT", Level = 1, Description = new LocalizedText("Portugal") };
            var city = new LocationRefData { Code = "PT-LIS", Level = 2, Description = new LocalizedText("Lisboa"), ParentLocation = country };
            // Only the third-level code goes into the cache. The factory reaches city and country
            // through ParentLocation.
            LocationRefDataCache.Instance.Add("PT-LIS-01", new LocationRefData { Code = "PT-LIS-01", Level = 3, Description = new LocalizedText("Belém"), ParentLocation = city });

            // Asking level 1 from PT-LIS-01 at level 3 climbs two parents to "Portugal". Level 2
            // stops at PT-LIS.
            Assert.Equal("Portugal", factory.GetLocationDescription(1, "PT-LIS-01"));
            Assert.Equal("PT-LIS", factory.GetLocationCode(2, "PT-LIS-01"));
            Assert.Equal(3, factory.GetLocationLevel("PT-LIS-01"));
            // Asking a level deeper than the location (4 against 3), or an unknown code, gives an
            // empty string. A null code gives level 0.
            Assert.Equal("", factory.GetLocationDescription(4, "PT-LIS-01"));
            Assert.Equal("", factory.GetLocationCode(1, "UNKNOWN"));
            Assert.Equal(0, factory.GetLocationLevel(null));
        }

        [Fact]
        public void IntegrationStatus_IntegratedOnlyWithoutRecurrentSetting_ErrorsOnErrorState()
        {
            // Four answers are used in order, one per call. FullyIntegrated alone gives
            // True/False, FullyIntegrated with HasRecurrentSetting gives False/False, Error gives
            // False/True, and the null response gives False/False.
            var answers = new Queue<NextWayTendering.GetIntegrationStatusResponseMessage>(new[]
            {
                new NextWayTendering.GetIntegrationStatusResponseMessage { IntegrationState = NextWayTendering.IntegrationStateDataContract.FullyIntegrated },
                new NextWayTendering.GetIntegrationStatusResponseMessage { IntegrationState = NextWayTendering.IntegrationStateDataContract.FullyIntegrated, HasRecurrentSetting = true },
                new NextWayTendering.GetIntegrationStatusResponseMessage { IntegrationState = NextWayTendering.IntegrationStateDataContract.Error },
                null
            });
            // Queue.Dequeue throws once the four answers are used up, so the test also expects
            // exactly one status request per call.
            ServiceAnswers.Register<NextWayTendering.GetIntegrationStatusRequestMessage, NextWayTendering.GetIntegrationStatusResponseMessage>(r => answers.Dequeue());
            var flags = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                bool hasIntegrated, hasErrors;
                factory.GetIntegrationStatus(1, "REQ-1", "XVergabe", "pushContract", out hasIntegrated, out hasErrors);
                flags.Add(hasIntegrated + "/" + hasErrors);
            }

            Assert.Equal(new[] { "True/False", "False/False", "False/True", "False/False" }, flags);
        }

        [Fact]
        public void FilePathsOnlyForOwnedArchivedDocuments_ZipHoldsTheFilesUnderTheirNames()
        {
            var archive = new ClientArchive();
            var owned = new DocumentModel { Id = 1, Name = "notice.txt", FileId = archive.StoreFileFromByteArr("a", Encoding.UTF8.GetBytes("notice text")) };
            var unowned = new DocumentModel { Id = 2, Name = "annex.txt", FileId = archive.StoreFileFromByteArr("b", Encoding.UTF8.GetBytes("annex text")), Path = "kept" };
            // Only document 1 is listed as owned, with code C1 and type Company, matching the
            // company set on the factory.
            ServiceAnswers.Register<VortalDocuments.DocumentGetByIdsOwnerModelListRequestMessage, DocumentGetByIdsOwnerModelListResponseMessage>(r =>
            {
                var owners = new CustomListDataContract<VortalDocuments.DocumentGetByIdsOwnerModelListQueryResultSetDataContract>();
                owners.Add(new VortalDocuments.DocumentGetByIdsOwnerModelListQueryResultSetDataContract { DocumentId = 1, Code = "C1", OwnerType = "Company" });
                return new DocumentGetByIdsOwnerModelListResponseMessage { QueryResult = owners };
            });

            var documents = new List<DocumentModel> { owned, unowned };
            // Path is set only for the owned document, to Repository combined with its FileId. The
            // unowned one keeps "kept".
            factory.GetDocumentModelFilePaths(documents);
            // The zip is fetched back by its id with the same user and company. Its entries take
            // the documents' Name values in list order, and the unowned document is included too.
            string zipId = factory.GetDocumentModelZipFilePath(documents, "documents.zip", "U1", "C1");

            Assert.Equal(Path.Combine(ConfigurationManager.AppSettings["Repository"], owned.FileId), owned.Path);
            Assert.Equal("notice text", File.ReadAllText(owned.Path));
            Assert.Equal("kept", unowned.Path);
            // The unowned file's content is still readable through the factory by its FileId.
            Assert.Equal("annex text", Encoding.UTF8.GetString(factory.RetrieveFileData(unowned.FileId)));
            using (var zip = new ZipArchive(new MemoryStream(factory.RetrieveTempFileData(zipId, "U1", "C1"))))
            {
                Assert.Equal(new[] { "notice.txt", "annex.txt" }, zip.Entries.Select(e => e.FullName));
                Assert.Equal("annex text", new StreamReader(zip.Entries[1].Open()).ReadToEnd());
            }
        }
    }
}
