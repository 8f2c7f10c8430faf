/*
 * Part of the Factory class that fetches contract document metadata and document owners from
 * remote services and converts the returned rows to DocumentModel and OwnerModel through private
 * Transform overloads. It also calls the archive client to retrieve files, zip bundles and raw
 * bytes. Each service call opens its own client inside a using block. Apart from the skin lookup,
 * which identifies itself with system settings, each request is built from the factory's userCode,
 * companyCode and marketplaceLocation state. GetDocumentModelFilePaths chains
 * GetDocumentOwnerModelList with the archive, because it needs the owners of each document before
 * it can ask the archive for that document's file.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using NextWay.Archive.Client;
using NextWay.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using Vortal.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Returns null when the identifier is null. Otherwise it returns a list, which is empty
        /// when the service answers with nothing, so callers can tell a missing identifier from a
        /// missing result. Each row is converted by the Transform overload that matches the row's
        /// contract type, and the service's order is kept.
        /// </summary>
        public List<DocumentModel> GetAmendmentPublicContractdocumentsDocumentModelList(string amendmentUniqueIdentifier)
        {
            if (amendmentUniqueIdentifier != null)
            {
                List<DocumentModel> documentList = new List<DocumentModel>();
                // The endpoint name is resolved from marketplaceLocation, so that field must be
                // set before this call. The client is disposed when the block ends, after every
                // item has been copied into documentList.
                using (TenderingServiceClient documentRepositoryService = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingService, marketplaceLocation)))
                {
                    NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentPublicContractDocumentsDocumentModelRequestMessage getAmendmentPublicContractdocumentsDocumentModelRequestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentPublicContractDocumentsDocumentModelRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        AmendmentUniqueIdentifier = amendmentUniqueIdentifier
                    };

                    var getAmendmentPublicContractDocumentsDocumentModelResponseMessage = documentRepositoryService.GetAmendmentPublicContractDocumentsDocumentModel(getAmendmentPublicContractdocumentsDocumentModelRequestMessage);

                    // A null response or QueryResult leaves documentList empty. Any() on Items
                    // requires the service to return a list, even an empty one.
                    if (getAmendmentPublicContractDocumentsDocumentModelResponseMessage != null && getAmendmentPublicContractDocumentsDocumentModelResponseMessage.QueryResult != null && getAmendmentPublicContractDocumentsDocumentModelResponseMessage.QueryResult.Items.Any())
                    {
                        getAmendmentPublicContractDocumentsDocumentModelResponseMessage.QueryResult.Items.ForEach(dc =>
                        {
                            documentList.Add(Transform(dc));
                        });
                    }
                }
                return documentList;
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern as the amendment lookup but is keyed by request identifier. A
        /// null identifier gives null, and a missing or empty result gives an empty list.
        /// </summary>
        public List<DocumentModel> GetRequestContractdocumentsDocumentModelList(string requestUniqueIdentifier)
        {
            if (requestUniqueIdentifier != null)
            {
                List<DocumentModel> documentList = new List<DocumentModel>();
                using (TenderingServiceClient documentRepositoryService = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingService, marketplaceLocation)))
                {
                    NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsDocumentModelRequestMessage getRequestContractdocumentsDocumentModelRequestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsDocumentModelRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        RequestUniqueIdentifier = requestUniqueIdentifier
                    };

                    var response = documentRepositoryService.GetRequestContractDocumentsDocumentModel(getRequestContractdocumentsDocumentModelRequestMessage);

                    if (response != null && response.QueryResult != null && response.QueryResult.Items.Any())
                    {
                        response.QueryResult.Items.ForEach(dc =>
                        {
                            documentList.Add(Transform(dc));
                        });
                    }
                }
                return documentList;
            }
            return null;
        }

        /// <summary>
        /// Keeps the same null and empty rules as the other list methods. Before opening the
        /// tendering client it calls GetRequestAmendmentModel with the same identifier, so whatever
        /// that call does happens before the document query.
        /// </summary>
        public List<DocumentModel> GetAmendmentContractdocumentsDocumentModelList(string amendmentUniqueIdentifier)
        {
            if (amendmentUniqueIdentifier != null)
            {
                List<DocumentModel> documentList = new List<DocumentModel>();

                GetRequestAmendmentModel(amendmentUniqueIdentifier);
                
                using (TenderingServiceClient documentRepositoryService = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingService, marketplaceLocation)))
                {
                    NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentContractDocumentsDocumentModelRequestMessage getAmendmentContractdocumentsDocumentModelRequestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentContractDocumentsDocumentModelRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        AmendmentUniqueIdentifier = amendmentUniqueIdentifier
                    };

                    var response = documentRepositoryService.GetAmendmentContractDocumentsDocumentModel(getAmendmentContractdocumentsDocumentModelRequestMessage);

                    if (response != null && response.QueryResult != null && response.QueryResult.Items.Any())
                    {
                        response.QueryResult.Items.ForEach(dc =>
                        {
                            documentList.Add(Transform(dc));
                        });
                    }
                }
                return documentList;
            }
            return null;
        }

        /// <summary>
        /// Fetches the owner rows for all given ids in one call and groups them by DocumentId. For
        /// example, rows (doc 10, owner A), (10, B) and (12, C) produce {10: [A, B], 12: [C]}. Ids
        /// with no owner rows get no key, and when nothing comes back the result is an empty
        /// dictionary, never null.
        /// </summary>
        public Dictionary<long, List<OwnerModel>> GetDocumentOwnerModelList(List<long> documentIds)
        {
            Dictionary<long, List<OwnerModel>> ownerList = new Dictionary<long, List<OwnerModel>>();
            using (DocumentsServiceClient documentService = new DocumentsServiceClient(
                InterfaceModuleHelper.GetEndpointConfigurationName(
                InterfaceModuleHelper.EndpointEnum.DocumentsService, marketplaceLocation)))
            {

                var response = documentService.DocumentGetByIdsOwnerModelList(new DocumentGetByIdsOwnerModelListRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    Ids = new Vortal.CommonLibrary.Collections.EntityIdListDataRecord(documentIds)
                });

                if (response != null && response.QueryResult != null && response.QueryResult.Items.Any())
                {
                    foreach (var x in response.QueryResult.Items)
                    {
                        // The bucket is created on a document's first row, so later rows with the
                        // same DocumentId are appended instead of throwing on a duplicate key.
                        if (!ownerList.ContainsKey(x.DocumentId))
                        {
                            ownerList.Add(x.DocumentId, new List<OwnerModel>());
                        }
                        ownerList[x.DocumentId].Add(Transform(x));
                    }
                }
            }

            return ownerList;
        }

        /// <summary>
        /// Looks up a company's skin code and falls back to "Vortal" when the response, its
        /// QueryResult, or SkinCodeComp is null or empty.
        /// </summary>
        public string GetSkinNameByCompanycode(string companyCode)
        {
            string skinName = "Vortal";

            // This client is built with its parameterless constructor, not with the
            // marketplaceLocation endpoint that the other service calls use.
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient companyService = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                // The request identifies the caller as the configured application and system user.
                // The companyCode parameter, which hides the factory's field of the same name, is
                // sent both in the message info and in the query parameters.
                var response = companyService.SkinGetByCompanyCode(new NextWay.Services.Community.Contracts.Companies.SkinGetByCompanyCodeRequestMessage(
                    new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
                    {
                        ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        CompanyCode = companyCode,
                        UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                    })
                {
                    QueryParameters = new NextWay.Services.Community.Contracts.Companies.SkinGetByCompanyCodeQueryParametersDataContract()
                    {
                        CompanyCode = companyCode
                    }
                });

                if (response != null && response.QueryResult != null && !String.IsNullOrEmpty(response.QueryResult.SkinCodeComp))
                {
                    skinName = response.QueryResult.SkinCodeComp;
                }
            }

            return skinName;
        }

        /// <summary>
        /// Fills Path on the given documents in place and returns nothing. It first loads the
        /// owners for all document ids. Then, for each document with owner rows, it asks the
        /// archive to retrieve the file, passing parallel arrays of owner codes and types. Path
        /// becomes the Repository app setting combined with FileId only when RetrieveFile returns
        /// true. Documents without owners, or whose retrieval fails, keep their previous Path.
        /// </summary>
        public void GetDocumentModelFilePaths(List<DocumentModel> documents)
        {
            var ids = documents.Select(d => d.Id).ToList();
            var ownerList = GetDocumentOwnerModelList(ids);

            ClientArchive clientArchive = new ClientArchive();

            foreach (var document in documents)
            {
                if (ownerList.ContainsKey(document.Id))
                {
                    List<OwnerModel> owners = ownerList[document.Id];
                    // ownerCode[i] and ownerTypes[i] come from the same owner, so both arrays are
                    // built from the owners in the same order.
                    string[] ownerCode = owners.Select(o => o.Code).ToArray();
                    string[] ownerTypes = owners.Select(o => o.OwnerType).ToArray();

                    if (clientArchive.RetrieveFile(document.FileId, ownerCode, ownerTypes, true))
                    {
                        document.Path = System.IO.Path.Combine(System.Configuration.ConfigurationManager.AppSettings["Repository"], document.FileId);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one FileToZIPInfo per document, in list order, from FileId, KeyLocation and Name,
        /// and returns whatever string RetrieveZIPFileID gives back. The userCode and companyCode
        /// parameters hide the factory's fields of the same names, so the archive receives the
        /// caller's values.
        /// </summary>
        public string GetDocumentModelZipFilePath(List<DocumentModel> documents, string zipFileName, string userCode, string companyCode)
        {
            ClientArchive clientArchive = new ClientArchive();
            FileToZIPInfo[] archiveDocuments = new FileToZIPInfo[documents.Count()];
            for (int i = 0; i < documents.Count(); i++)
            {
                archiveDocuments[i] = new FileToZIPInfo();
                archiveDocuments[i].FileHash = documents[i].FileId;
                archiveDocuments[i].KeyLocation = documents[i].KeyLocation;
                archiveDocuments[i].OriginalName = documents[i].Name;
            }

            return clientArchive.RetrieveZIPFileID(archiveDocuments, zipFileName, userCode, companyCode);
        }

        /// <summary>
        /// Passes the caller's user and company codes to the archive along with the hash.
        /// RetrieveFileData below differs: it calls the archive's WithoutValidation variant with
        /// the hash alone.
        /// </summary>
        public byte[] RetrieveTempFileData(string fileHashName, string userCode, string companyCode)
        {
            ClientArchive clientArchive = new ClientArchive();
            return clientArchive.RetrieveTempFileData(fileHashName, userCode, companyCode);
        }

        public byte[] RetrieveFileData(string fileHashName)
        {
            ClientArchive clientArchive = new ClientArchive();
            return clientArchive.RetrieveFileDataWithoutValidation(fileHashName);
        }

        /// <summary>
        /// Maps a request public contract row. TargetContractDocumentToRemove is always null for
        /// this kind of row, while the amendment overloads copy ContractDocumentToRemove.
        /// </summary>
        private static DocumentModel Transform(NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelQueryResultSetDataContract dc)
        {
            DocumentModel documentModel = new DocumentModel
            {
                Id = dc.Id,
                Name = dc.Name,
                UniqueIdentifier = dc.UniqueIdentifier,
                KeyLocation = dc.KeyLocation,
                FileId = dc.FileId,
                DocTypeCode = dc.DocTypeCode,
                ContractDocumentUID = dc.ContractDocumentUID,
                TargetContractDocumentToRemove = null
            };
            return documentModel;
        }

        /// <summary>
        /// Maps a request contract row. Unlike the other document overloads it does not set
        /// DocTypeCode, so that property keeps its default value.
        /// </summary>
        private static DocumentModel Transform(NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsDocumentModelQueryResultSetDataContract dc)
        {
            DocumentModel documentModel = new DocumentModel
            {
                Id = dc.Id,
                Name = dc.Name,
                UniqueIdentifier = dc.UniqueIdentifier,
                KeyLocation = dc.KeyLocation,
                FileId = dc.FileId,
                ContractDocumentUID = dc.ContractDocumentUID,
                TargetContractDocumentToRemove = null
            };
            return documentModel;
        }

        /// <summary>
        /// Amendment rows carry ContractDocumentToRemove, which is copied into
        /// TargetContractDocumentToRemove. The public amendment overload below does the same.
        /// </summary>
        private static DocumentModel Transform(GetAmendmentContractDocumentsDocumentModelQueryResultSetDataContract dc)
        {
            DocumentModel documentModel = new DocumentModel
            {
                Id = dc.Id,
                Name = dc.Name,
                UniqueIdentifier = dc.UniqueIdentifier,
                KeyLocation = dc.KeyLocation,
                FileId = dc.FileId,
                DocTypeCode = dc.DocTypeCode,
                ContractDocumentUID = dc.ContractDocumentUID,
                TargetContractDocumentToRemove = dc.ContractDocumentToRemove
            };
            return documentModel;
        }

        private static DocumentModel Transform(GetAmendmentPublicContractDocumentsDocumentModelQueryResultSetDataContract dc)
        {
            DocumentModel documentModel = new DocumentModel
            {
                Id = dc.Id,
                Name = dc.Name,
                UniqueIdentifier = dc.UniqueIdentifier,
                KeyLocation = dc.KeyLocation,
                FileId = dc.FileId,
                DocTypeCode = dc.DocTypeCode,
                ContractDocumentUID = dc.ContractDocumentUID,
                TargetContractDocumentToRemove = dc.ContractDocumentToRemove
            };
            return documentModel;
        }

        /// <summary>
        /// Id takes the owner's id, not the document's. The document id serves only as the grouping
        /// key in GetDocumentOwnerModelList.
        /// </summary>
        private static OwnerModel Transform(DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc)
        {
            OwnerModel ownerModel = new OwnerModel
            {
                Id = dc.OwnerId,
                Code = dc.Code,
                OwnerType = dc.OwnerType,
            };

            return ownerModel;
        }

        /// <summary>
        /// Returns null when the response, its QueryResult or Items is null. Otherwise it hands the
        /// whole Items collection to a Transform overload that converts it in one call. Returning
        /// from inside the using block still disposes the client.
        /// </summary>
        public List<DossierLanguageModel> GetDossierLanguageModelList(long buyerDossierId)
        {
            using (TenderingServiceClient tenderingService = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingService, marketplaceLocation)))
            {
                GetDossierLanguageModelListByBuyerDossierIdRequestMessage request = new GetDossierLanguageModelListByBuyerDossierIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    BuyerDossierId = buyerDossierId
                };
                GetDossierLanguageModelListByBuyerDossierIdResponseMessage response = tenderingService.GetDossierLanguageModelListByBuyerDossierId(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                {
                    return Transform(response.QueryResult.Items);
                }
            }

            return null;
        }
    }
}
