/*
 * Fetches single records from the marketplace operations, tendering and procedure-profile services
 * and converts service data contracts into interface model objects. Each public Get method opens a
 * service client whose endpoint name InterfaceModuleHelper picks from marketplaceLocation. It
 * sends a request stamped with userCode and companyCode and hands a non-null query result to the
 * Transform overload that matches the result's type. Each list Transform makes a new model per
 * contract, in input order. The award qualification item overload also calls back into
 * GetReplyAnalysisModelByUniqueIdentifier and GetPartyModel for every item, and every Get method
 * shown returns null when the response or its query result is null.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using ExternalIntegration.InterfaceModel.v1;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Builds one new LotModel per row of the request-id query and keeps the input order, so an
        /// empty list yields an empty result. A null dcList makes the foreach throw a
        /// NullReferenceException.
        /// </summary>
        private static List<LotModel> Transform(CustomList<GetLotModelListByRequestIdQueryResultSetDataContract> dcList)
        {
            List<LotModel> list = new List<LotModel>();
            LotModel model;
            foreach (GetLotModelListByRequestIdQueryResultSetDataContract dc in dcList)
            {
                model = new LotModel();
                model.Id = dc.Id;
                model.Identifier = dc.Identifier;
                model.CategoryId = dc.CategoryId;
                model.Name = dc.Name;
                model.Description = dc.Description;
                model.AdditionalInformation = dc.AdditionalInformation;
                model.BasePrice = dc.BasePrice;
                model.BasePriceVAT = dc.BasePriceVAT;
                model.LotNumber = dc.LotNumber;
                model.IsCategoryInherited = dc.IsCategoryInherited;
                
                list.Add(model);
            }
            return list;
        }
        
        /// <summary>
        /// Maps lots from the procurement-contract query. Unlike the request-id overload above, it
        /// sets neither AdditionalInformation nor IsCategoryInherited, so those two members keep
        /// their default values in the models it returns.
        /// </summary>
        private static List<LotModel> Transform(CustomList<GetLotModelListByProcurementContractIdQueryResultSetDataContract> dcList)
        {
            List<LotModel> list = new List<LotModel>();
            LotModel model;
            foreach (GetLotModelListByProcurementContractIdQueryResultSetDataContract dc in dcList)
            {
                model = new LotModel();
                model.Id = dc.Id;
                model.CategoryId = dc.CategoryId;
                model.Name = dc.Name;
                model.Description = dc.Description;
                model.BasePrice = dc.BasePrice;
                model.BasePriceVAT = dc.BasePriceVAT;
                model.LotNumber = dc.LotNumber;
                model.Identifier = dc.Identifier;
                
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Copies only LotUniqueIdentifier into each QualificationItem; every other member of the
        /// item keeps its default value.
        /// </summary>
        private static List<QualificationItem> Transform(CustomList<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> dcList)
        {
            List<QualificationItem> list = new List<QualificationItem>();
            QualificationItem model;
            foreach (GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract dc in dcList)
            {
                model = new QualificationItem();
                model.LotUniqueIdentifier = dc.LotUniqueIdentifier;
                list.Add(model);
            }
            return list;
        }
        
        /// <summary>
        /// This overload is an instance method because it calls instance lookups for every item.
        /// For each contract it resolves the reply analysis and then the originating party, so a
        /// list of three items triggers three reply-analysis lookups and three GetPartyModel calls.
        /// Each GetPartyModel call opens and disposes its own TenderingServiceClient.
        /// </summary>
        private List<AwardQualificationItemModel> Transform(CustomList<AwardQualificationItemDataContract> dcList)
        {
            List<AwardQualificationItemModel> list = new List<AwardQualificationItemModel>();
            AwardQualificationItemModel model;
            ReplyAnalysisModel replyAnalysis;
            foreach (AwardQualificationItemDataContract dc in dcList)
            {
                model = new AwardQualificationItemModel();
                model.Id = dc.Id;
                model.Rank = dc.Rank == null ? null : dc.Rank;
                if (dc.Result.HasValue)
                {
                    // Result is a nullable enum; the cast keeps its underlying integer value, and
                    // the model's Result stays 0 when the contract has no result.
                    model.Result = (int)dc.Result.Value;
                }
                model.LotUniqueIdentifier = dc.LotUniqueIdentifier;
                // The reply analysis must be fetched first because its OriginatorPartyId is the
                // only source of the party id used on the next line.
                replyAnalysis = GetReplyAnalysisModelByUniqueIdentifier(dc.ReplyAnalysisUniqueIdentifier);
                // GetPartyModel returns null when the tendering service gives no result, so Party
                // can be null while the rest of the item is still filled in.
                model.Party = GetPartyModel(replyAnalysis.OriginatorPartyId);
                model.Value = dc.Value;
                model.ValueVat = dc.ValueVAT;
                // The reply analysis identifier is kept on the model alongside the resolved Party,
                // so callers can still see which reply analysis the party came from.
                model.ReplyAnalysisUniqueIdentifier = dc.ReplyAnalysisUniqueIdentifier;

                list.Add(model);
            }
            return list;
        }
        
        /// <summary>
        /// Copies only Id and Content from each note contract, in input order.
        /// </summary>
        private static List<AwardQualificationItemNoteModel> Transform(CustomList<AwardQualificationItemNoteDataContract> dcList)
        {
            List<AwardQualificationItemNoteModel> list = new List<AwardQualificationItemNoteModel>();
            AwardQualificationItemNoteModel model;
            foreach (AwardQualificationItemNoteDataContract dc in dcList)
            {
                model = new AwardQualificationItemNoteModel();
                model.Id = dc.Id;
                model.Content = dc.Content;
                list.Add(model);
            }
            return list;
        }

        
        public OperationModel GetOperationModel(long id)
        {
            // The using block disposes the client after the call, even when the method returns
            // from inside the block.
            using (OperationsServiceClient client = new OperationsServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_OPERATIONS, marketplaceLocation)))
            {
                // Every request carries the message info built from the factory's userCode and
                // companyCode, the same as in each of the other Get methods in this file.
                GetOperationModelByIdRequestMessage request = new GetOperationModelByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.Id = id;

                GetOperationModelByIdResponseMessage qResponse = client.GetOperationModelById(request);
                // A null response or a null QueryResult falls through to the null return after the
                // client has been disposed. The method does not treat that as an error.
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Copies the operation's Id, UniqueIdentifier and LocationUniqueIdentifier; no other
        /// fields are carried over.
        /// </summary>
        private static OperationModel Transform(GetOperationModelByIdQueryResultSetDataContract dc)
        {
            return new OperationModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                LocationUniqueIdentifier = dc.LocationUniqueIdentifier,
            };
        }
        
        /// <summary>
        /// Looks up a party by numeric id on the tendering endpoint. The award qualification item
        /// Transform calls this once for every item it converts.
        /// </summary>
        public PartyModel GetPartyModel(long id)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_TENDERING, marketplaceLocation)))
            {
                GetPartyModelByIdRequestMessage request = new GetPartyModelByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.Id = id;

                GetPartyModelByIdResponseMessage qResponse = client.GetPartyModelById(request);
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Copies identity, company, country, VAT and group-flag fields from the contract into a
        /// new PartyModel.
        /// </summary>
        private static PartyModel Transform(GetPartyModelByIdQueryResultSetDataContract dc)
        {
            return new PartyModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                Name = dc.Name,
                CompanyCode = dc.CompanyCode,
                CountryCode = dc.CountryCode,
                Vat = dc.Vat,
                IsGroup = dc.IsGroup,
            };
        }
        
        /// <summary>
        /// Looks up the owner of a party by the party's id on the tendering endpoint and returns
        /// null when the response or its query result is null.
        /// </summary>
        public PartyOwnerModel GetPartyOwnerModel(long partyId)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_TENDERING, marketplaceLocation)))
            {
                GetPartyOwnerModelByPartyIdRequestMessage request = new GetPartyOwnerModelByPartyIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.PartyId = partyId;

                GetPartyOwnerModelByPartyIdResponseMessage qResponse = client.GetPartyOwnerModelByPartyId(request);
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Only Id and Code are carried into the owner model.
        /// </summary>
        private static PartyOwnerModel Transform(GetPartyOwnerModelByPartyIdQueryResultSetDataContract dc)
        {
            return new PartyOwnerModel()
            {
                Id = dc.Id,
                Code = dc.Code
            };
        }
        
        /// <summary>
        /// A null uniqueIdentifier returns null without creating a client or calling the service.
        /// An empty string is not caught here and is still sent to the service.
        /// </summary>
        public PPIModel GetPPIModel(string uniqueIdentifier)
        {
            if(uniqueIdentifier != null)
            {
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_PROCEDUREPROFILE, marketplaceLocation)))
                {
                    GetPPIModelByUniqueIdentifierRequestMessage request = new GetPPIModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                    request.UniqueIdentifier = uniqueIdentifier;

                    GetPPIModelByUniqueIdentifierResponseMessage qResponse = client.GetPPIModelByUniqueIdentifier(request);
                    if (qResponse != null && qResponse.QueryResult != null)
                    {
                        return Transform(qResponse.QueryResult);
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Copies the PPI identifiers together with its catalog name and catalog version.
        /// </summary>
        private static PPIModel Transform(GetPPIModelByUniqueIdentifierQueryResultSetDataContract dc)
        {
            return new PPIModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                CatalogName = dc.CatalogName,
                CatalogVersion = dc.CatalogVersion
            };
        }
        
        /// <summary>
        /// Works like GetPPIModel: a null ppi skips the service call, and any other value,
        /// including an empty string, is sent as the PPI unique identifier.
        /// </summary>
        public ProcedureProfileCatalogModel GetProcedureProfileCatalogModel(string ppi)
        {
            if(ppi != null)
            {
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_PROCEDUREPROFILE, marketplaceLocation)))
                {
                    GetProcedureProfileCatalogModelByPPIRequestMessage request = new GetProcedureProfileCatalogModelByPPIRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                    request.PPIUniqueIdentifier = ppi;
                    
                    GetProcedureProfileCatalogModelByPPIResponseMessage qResponse = client.GetProcedureProfileCatalogModelByPPI(request);
                    if (qResponse != null && qResponse.QueryResult != null)
                    {
                        return Transform(qResponse.QueryResult);
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// UniqueName is taken from the contract's CatalogName and Name from the contract's Name,
        /// so the two model names come from different source fields.
        /// </summary>
        private static ProcedureProfileCatalogModel Transform(GetProcedureProfileCatalogModelByPPIQueryResultSetDataContract dc)
        {
            return new ProcedureProfileCatalogModel()
            {
                Id = dc.Id,
                UniqueName = dc.CatalogName,
                Name = dc.Name,
                CatalogVersion = dc.CatalogVersion
            };
        }
        
        /// <summary>
        /// No null check guards uniqueIdentifier here, unlike the procedure-profile lookups, so
        /// whatever value is passed goes into the request unchanged.
        /// </summary>
        public ProcurementContractModel GetProcurementContractModel(string uniqueIdentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_TENDERING, marketplaceLocation)))
            {
                GetProcurementContractModelByUniqueIdentifierRequestMessage request = new GetProcurementContractModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.UniqueIdentifier = uniqueIdentifier;

                GetProcurementContractModelByUniqueIdentifierResponseMessage qResponse = client.GetProcurementContractModelByUniqueIdentifier(request);
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
        
        
        /// <summary>
        /// The id argument goes into the request's LotIdentifier, and the award identifier is sent
        /// with it in the same request, so the service receives both values for this lookup.
        /// </summary>
        public ProcurementContractModel GetProcurementContractModelById(string id, string awardUniqueIdentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_TENDERING, marketplaceLocation)))
            {
                GetProcurementContractModelByIdRequestMessage request = new GetProcurementContractModelByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.LotIdentifier = id;
                request.AwardUniqueIdentifier = awardUniqueIdentifier;

                GetProcurementContractModelByIdResponseMessage qResponse = client.GetProcurementContractModelById(request);
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
        
        /// <summary>
        /// Looks up the contract by the award's unique identifier alone. The result goes through
        /// the same Transform overload that the two other procurement contract lookups use.
        /// </summary>
        public ProcurementContractModel GetProcurementContractModelByAwardUniqueIdentifier(string uniqueIdentifier)
        {
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MARKETPLACE_TENDERING, marketplaceLocation)))
            {
                GetProcurementContractModelByAwardUniqueIdentifierRequestMessage request = new GetProcurementContractModelByAwardUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.AwardUniqueIdentifier = uniqueIdentifier;

                GetProcurementContractModelByAwardUniqueIdentifierResponseMessage qResponse = client.GetProcurementContractModelByAwardUniqueIdentifier(request);
                if (qResponse != null && qResponse.QueryResult != null)
                {
                    return Transform(qResponse.QueryResult);
                }
            }
            return null;
        }
    }
}
