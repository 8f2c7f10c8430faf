/*
 * Fetches company, contact, contract-notice, contract-document and document data from remote
 * service clients and maps each reply onto an interface model. Most public getters follow one
 * path: build a service client from the endpoint configuration name that InterfaceModuleHelper
 * resolves for an endpoint enum value and marketplaceLocation, build a request whose header comes
 * from Utils.NewRequestMessageInfo(userCode, companyCode), make one call, and pass a non-null
 * result to a private Transform overload chosen by the result's type. userCode, companyCode and
 * marketplaceLocation are Factory members read by every such call, so they must be set before any
 * getter runs. A null input or a null reply gives null, except the public-documents list, which
 * gives an empty list when the service returns nothing. Currency data comes from an in-process
 * cache and the main subject of activity from an enum, with no service reply used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using NextWay.Services.Community.Contracts.Common;
using NextWay.Services.Community.Contracts.Tendering;
using NextWay.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Entities.Core;
using NextWay.ReferenceData.Entities.Client.Helpers;
using NextWay.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Common;
using ContactModel = ExternalIntegration.InterfaceModel.v1.ContactModel;
using DocumentModel = ExternalIntegration.InterfaceModel.v1.DocumentModel;
using ContractNoticeModel = ExternalIntegration.InterfaceModel.v1.ContractNoticeModel;
using GetContractNoticeModelByRequestUniqueIdentifierRequestMessage = NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierRequestMessage;
using GetContractNoticeModelByRequestUniqueIdentifierResponseMessage = NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierResponseMessage;
using GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetDataContract = NextWay.Services.Community.Contracts.Tendering.GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetDataContract;
using GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage;
using GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage;
using GetRequestContractDocumentsByRequestIDRequestMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDRequestMessage;
using GetRequestContractDocumentsByRequestIDResponseMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDResponseMessage;
using GetRequestContractDocumentsByRequestIDQueryResultSetDataContract = NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDQueryResultSetDataContract;
using GetRequestPublicContractDocumentsDocumentModelRequestMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelRequestMessage;
using GetRequestPublicContractDocumentsDocumentModelResponseMessage = NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelResponseMessage;
using CommunityTenderingServiceClient = AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient;
using MarketplaceTenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;

namespace ExternalIntegration.ModelConverter.v1
{
    /// <summary>
    /// Implements Factory that will be used by adapter technologies to convert or create specific models for remote use on request (pull).
    /// </summary>
    public partial class Factory : IFactory
    {
        #region CompanyTypeModel

        /// <summary>
        /// Sends the id unchecked to the community company service and returns only Id and
        /// Reference. It returns null when either the response or its QueryResult is null.
        /// </summary>
        public CompanyTypeModel GetCompanyTypeModel(long id)
        {
            using (CompaniesServiceClient client = new CompaniesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommunityCompanyService, marketplaceLocation)))
            {
                GetCompanyTypeModelByIdRequestMessage reqMessage = new GetCompanyTypeModelByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { Id = id };

                GetCompanyTypeModelByIdResponseMessage response = client.GetCompanyTypeModelById(reqMessage);

                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The companyCode parameter hides the Factory member of the same name. Both the request
        /// header built by NewRequestMessageInfo and the CompanyCode field therefore carry the
        /// caller's value, not the Factory's. Only the Reference string of the result is returned.
        /// </summary>
        public String GetCompanyTypeProfile(String companyCode)
        {
            using (CompaniesServiceClient client = new CompaniesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommunityCompanyService, marketplaceLocation)))
            {
                GetCompanyTypeProfileRequestMessage reqMessage = new GetCompanyTypeProfileRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { CompanyCode = companyCode };

                GetCompanyTypeProfileResponseMessage response = client.GetCompanyTypeProfile(reqMessage);

                if (response != null && response.QueryResult != null)
                {
                    return response.QueryResult.Reference;
                }
            }
            return null;
        }

        #region CompanyTypeModel
        /// <summary>
        /// Called only after the caller has checked the result for null, so dc is never null here.
        /// </summary>
        private static CompanyTypeModel Transform(GetCompanyTypeModelByIdQueryResultSetDataContract dc)
        {
            return new CompanyTypeModel
            {
                Id = dc.Id,
                Reference = dc.Reference
            };
        }
        #endregion

        /// <summary>
        /// Returns the text of the main subject of activity of a company based on its id
        /// </summary>
        public MainSubjectOfActivityModel GetCompanyMainSubjectActivityById(int id)
        {
            // Returns a new model even when nothing matches, so callers never get null from this
            // method.
            MainSubjectOfActivityModel returnResult = new MainSubjectOfActivityModel();

            using (CompaniesServiceClient client = new CompaniesServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommunityCompanyService, marketplaceLocation)))
            {
                // Enum.ToObject does not check that id names a defined member. An undefined id
                // still converts, and ToString then gives its digits, so id 999 yields Label "999"
                // if no member has that value. Key always echoes the input.
                var value = (MainSubjectOfActivityValuesDataContract)Enum.ToObject(typeof(MainSubjectOfActivityValuesDataContract), id);
                returnResult.Key = id;
                returnResult.Label = value.ToString();
            }
            
            return returnResult;
        }        
        #region ContactModel
        /// <summary>
        /// Returns the Contact model of a company based on its code.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns>Contact model.</returns>
        public ContactModel GetContactModelByCompanyCode(string companyCode)
        {
            // Both the header and CompanyCode use the companyCode parameter, which hides the
            // Factory member as in GetCompanyTypeProfile.
            using (CommonServiceClient client = new CommonServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommonService, marketplaceLocation)))
            {
                GetContactModelByCompanyCodeRequestMessage reqMessage = new GetContactModelByCompanyCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    CompanyCode = companyCode
                };
                // This goes through the common service endpoint, not the community company service
                // that the company-type calls use.
                GetContactModelByCompanyCodeResponseMessage response = client.GetContactModelByCompanyCode(reqMessage);


                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Looks the contact up by numeric company id. Nothing hides companyCode here, so the
        /// request header carries the Factory's own companyCode, whatever company is being asked
        /// for.
        /// </summary>
        public ContactModel GetContactModel(long companyId)
        {
            using (CommonServiceClient client = new CommonServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommonService, marketplaceLocation)))
            {
                GetContactModelByCompanyIdRequestMessage reqMessage = new GetContactModelByCompanyIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    CompanyId = companyId
                };
                GetContactModelByCompanyIdResponseMessage response = client.GetContactModelByCompanyId(reqMessage);
            
                if (response != null && response.QueryResult != null)
                {
                    // The overload for the by-id result type is picked here. Its mapping matches
                    // the by-code one field for field.
                    return Transform(response.QueryResult);
                }
            }
            return null;
        }

        /// <summary>
        /// Transforms a GetContactModelByCompanyCodeQueryResultSetDataContract
        /// into a Contact Model.
        /// </summary>
        /// <param name="dc">the GetContactModelByCompanyCodeQueryResultSetDataContract.</param>
        private static ContactModel Transform(GetContactModelByCompanyCodeQueryResultSetDataContract dc)
        {
            ContactModel contactModel = new ContactModel
            {
                Id = dc.Id,
                LegalName = dc.LegalName,
                PhoneNumber = dc.PhoneNumber,
                FaxNumber = dc.FaxNumber,
                EmailAddress = dc.EmailAddress,
                StreetAddress = dc.StreetAddress,
                ZipCode = dc.ZipCode,
                State = dc.State,
                City = dc.City,
                CountryCode = dc.CountryCode,
                SelectedLocationCode = dc.SelectedLocationCode,
                Province = dc.Province
            };
            return contactModel;
        }

        /// <summary>
        /// Transforms a GetContactModelByCompanyIdQueryResultSetDataContract
        /// into a Contact Model.
        /// </summary>
        /// <param name="dc">the GetContactModelByCompanyIdQueryResultSetDataContract.</param>
        private static ContactModel Transform(GetContactModelByCompanyIdQueryResultSetDataContract dc)
        {
            ContactModel contactModel = new ContactModel
            {
                Id = dc.Id,
                LegalName = dc.LegalName,
                PhoneNumber = dc.PhoneNumber,
                FaxNumber = dc.FaxNumber,
                EmailAddress = dc.EmailAddress,
                StreetAddress = dc.StreetAddress,
                ZipCode = dc.ZipCode,
                State = dc.State,
                City = dc.City,
                CountryCode = dc.CountryCode,
                SelectedLocationCode = dc.SelectedLocationCode,
                Province = dc.Province
            };
            return contactModel;
        }
        #endregion

        #region ContractNoticeModel

        /// <summary>
        /// Uses the community tendering client, which is aliased to tell it apart from the
        /// marketplace tendering client used for contract documents.
        /// </summary>
        public ContractNoticeModel GetContractNoticeModel(string requestUniqueIdentifier)
        {
            // A null identifier returns null before any client is built, so no remote call is
            // made. An empty string is still sent to the service.
            if (requestUniqueIdentifier != null)
            {
                using (CommunityTenderingServiceClient client = new CommunityTenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommunityTenderService, marketplaceLocation)))
                {
                    GetContractNoticeModelByRequestUniqueIdentifierRequestMessage reqMessage = new GetContractNoticeModelByRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { RequestUniqueIdentifier = requestUniqueIdentifier };

                    GetContractNoticeModelByRequestUniqueIdentifierResponseMessage response = client.GetContractNoticeModelByRequestUniqueIdentifier(reqMessage);

                    if (response != null && response.QueryResult != null)
                    {
                        return Transform(response.QueryResult);
                    }
                }
            }
            return null;
        }
                
        /// <summary>
        /// Maps only Id and UniqueIdentifier. Any other data on the result is dropped.
        /// </summary>
        private static ContractNoticeModel Transform(GetContractNoticeModelByRequestUniqueIdentifierQueryResultSetDataContract dc)
        {
            return new ContractNoticeModel
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier
            };
        }

        #endregion

        #region Currency        
        /// <summary>
        /// Reads from the CurrencyRefDataCache singleton and makes no service call. A null key and
        /// a cache miss both give null.
        /// </summary>
        public CurrencyRefDataModel GetCurrencyRefDataModel(string key)
        {
            if (key != null)
            {
                CurrencyRefData currencyRefData = CurrencyRefDataCache.Instance.Get(key);
                if (currencyRefData != null)
                {
                    return Transform(currencyRefData); 
                }
            }
            return null;      
        }
                
        private static CurrencyRefDataModel Transform(CurrencyRefData currencyRefData)
        {
            return new CurrencyRefDataModel();
        }
        #endregion

        #region ContractDocumentModel
        /// <summary>
        /// Collects the TargetContractDocument value of each returned item, in the order the
        /// service gives them, with duplicates kept. An amendment with no removed documents has
        /// Count 0, so it gives null rather than an empty list, the same result as a null
        /// identifier.
        /// </summary>
        public List<string> GetAmendmentRemovedContractDocsUniqueIdentifier(string amendmentUniqueIdentifier)
        {
            if (amendmentUniqueIdentifier != null)
            {
                using (MarketplaceTenderingServiceClient client = new MarketplaceTenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceTenderService, marketplaceLocation)))
                {
                    GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage reqMessage = new GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)){AmendmentUniqueIdentifier =amendmentUniqueIdentifier};
                    GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage response = client.GetAmendmentRemovedContractDocsUniqueIdentifier(reqMessage);

                    // Count is checked before Items is iterated. A non-null result with zero
                    // entries therefore falls through to the final null.
                    if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                        List<string> amendmentRemovedContractDocsModelList = new List<string>();
                        foreach (var dc in response.QueryResult.Items)
                        {
                            amendmentRemovedContractDocsModelList.Add(dc.TargetContractDocument);
                        }
                        return amendmentRemovedContractDocsModelList;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Maps one result, not a collection, despite the plural "Documents" in the service
        /// operation, copying Id, Price and IsPaid.
        /// </summary>
        public ContractDocumentModel GetRequestContractDocumentByRequestId(string requestUniqueIdentifier)
        {
            if (requestUniqueIdentifier != null)
            {
                using (MarketplaceTenderingServiceClient client = new MarketplaceTenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceTenderService, marketplaceLocation)))
                {
                    GetRequestContractDocumentsByRequestIDRequestMessage reqMessage = new GetRequestContractDocumentsByRequestIDRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) { RequestUniqueIdentifier = requestUniqueIdentifier };

                    GetRequestContractDocumentsByRequestIDResponseMessage response = client.GetRequestContractDocumentsByRequestID(reqMessage);

                    if (response != null && response.QueryResult != null)
                    {
                        // Goes through the ContractDocumentModel overload for this result type.
                        // The method returns null when the identifier or the reply is missing.
                        return Transform(response.QueryResult);
                    }
                }
            }
            return null;
        }

        private static ContractDocumentModel Transform(GetRequestContractDocumentsByRequestIDQueryResultSetDataContract dc)
        {
            return new ContractDocumentModel
            {
                Id = dc.Id,
                Price = dc.Price,
                IsPaid = dc.IsPaid
            };
        }

        #endregion

        #region DocumentModel

        /// <summary>
        /// The request header uses the Factory's userCode and companyCode, and documentId is passed
        /// without a range check.
        /// </summary>
        public DocumentModel GetDocumentModel(long documentId)
        {
            // The response is declared outside the using block so it can be read after the client
            // is disposed. Transform reads only the returned message, never the client.
            GetDocumentByIdResponseMessage response = new GetDocumentByIdResponseMessage();

            // The placeholder response created above is replaced by the service reply. If the call
            // throws, the exception leaves the method and that placeholder is never examined.
            using ( var client = new DocumentsServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.DocumentsService, marketplaceLocation)))
            {
                GetDocumentByIdRequestMessage reqMessage = new GetDocumentByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        DocumentId = documentId
                    }; 
                response = client.GetDocumentById(reqMessage);
            }
            

            // Doc is checked here because Transform dereferences dc.Doc for every field. A missing
            // document therefore gives null instead of an exception.
            if (response != null && response.Doc != null)
            {
                return this.Transform(response);
            }

            return null;
        }
        
        /// <summary>
        /// Unlike the other overloads, this one is an instance method and takes the whole response
        /// message instead of a QueryResult. That is why overload resolution picks it for
        /// GetDocumentByIdResponseMessage. It copies eight fields from dc.Doc.
        /// </summary>
        private DocumentModel Transform(GetDocumentByIdResponseMessage dc)
        {
            return new DocumentModel
            {
                Id = dc.Doc.Id,
                Name = dc.Doc.Name,
                UniqueIdentifier = dc.Doc.UniqueIdentifier,
                FileId = dc.Doc.FileId,
                KeyLocation = dc.Doc.KeyLocation,
                Description = dc.Doc.Description,
                Type = dc.Doc.Type,
                Size = dc.Doc.Size
            };
        }
        
        /// <summary>
        /// Gets a list of DocumentModel that contains all of the document info belonging to the ContractNotice's Public Contract Documents.
        /// The ContractNotice (and its possible amendment) are identified by the RequestUniqueIdentifier.
        /// </summary>
        /// <param name="requestUniqueIdentifier"> the RequestUniqueIdentifier of the ContractNotice or its amendment (both the latest and first amendment contain all of the public contract docs).</param>
        public List<DocumentModel> GetRequestPublicContractdocumentsDocumentModelList(string requestUniqueIdentifier)
        {
            // A null identifier gives null, while a known identifier with no documents gives an
            // empty list. Callers can use this to tell a missing input from an empty result.
            if (requestUniqueIdentifier != null)
            {
                // The list is created before the call so that every non-null input returns a list,
                // filled or not.
                List<DocumentModel> documentList = new List<DocumentModel>();

                // Declared outside the using block so the reply can be read after the marketplace
                // client is disposed.
                GetRequestPublicContractDocumentsDocumentModelResponseMessage response;
                using (MarketplaceTenderingServiceClient client = new MarketplaceTenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceTenderService, marketplaceLocation)))
                {
                    GetRequestPublicContractDocumentsDocumentModelRequestMessage reqMessage = new GetRequestPublicContractDocumentsDocumentModelRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        RequestUniqueIdentifier  = requestUniqueIdentifier
                    };

                    response = client.GetRequestPublicContractDocumentsDocumentModel(reqMessage);
                }
                // Items is read only when both the response and its QueryResult exist. Any()
                // avoids running the mapping on an empty collection.
                if (response != null && response.QueryResult != null && response.QueryResult.Items.Any())
                {
                    // Each item goes through the DocumentModel Transform overload for the item's
                    // type, one entry per item, keeping the service order.
                    response.QueryResult.Items.ForEach(dc => documentList.Add(Transform(dc)));
                }

                return documentList;

            }
            
            return null;
        }
       
        #endregion
    } /*End of Factory*/
} /*End of Namespace*/
