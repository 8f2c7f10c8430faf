/*
 * Wraps calls to remote tendering, e-auction, translation and company services and turns their
 * data contracts into the model types this converter returns. Each public method builds a service
 * client inside a using block and sends one request tagged with the instance's userCode and
 * companyCode. It then passes the result to a Transform overload, which is picked by the data
 * contract's type. Most lookups return null when the response or its QueryResult is missing. The
 * envelope lookups return an empty list instead, and the amendment lookup hands back the response
 * field as it is.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Asks the tendering service for the notice type mapping that matches the procedure name,
        /// trigger, optional notice type and optional contract type. The nullable noticeType goes
        /// through another Transform overload before it is sent, and contractType defaults to null
        /// and is sent that way. Returns null when the service sends no response or no QueryResult.
        /// </summary>
        public NoticeTypeMappingModel GetNoticeTypeMapping(string procedureName, string trigger, BuyerDossierModel.NoticeTypeLovEnum? noticeType, string contractType = null)
        {
            // The endpoint configuration name comes from InterfaceModuleHelper for the marketplace
            // tendering endpoint at marketplaceLocation. The using block disposes the client when
            // the method leaves the block, including on the early return inside it.
            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetNoticeTypeMappingModelByProcedureTypeRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetNoticeTypeMappingModelByProcedureTypeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    ProcedureName = procedureName,
                    Trigger = trigger,
                    ContractType = contractType,
                    NoticeType = Transform(noticeType)
                };

                AlneDex.Services.Marketplace.Contracts.Tendering.GetNoticeTypeMappingModelByProcedureTypeResponseMessage result = services.GetNoticeTypeMappingModelByProcedureType(request);
                // Both checks are needed because the mapping Transform reads the contract's
                // members without a null test of its own.
                if (result != null && result.QueryResult != null)
                {
                    return Transform(result.QueryResult);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the fields one to one, except NoticeType, which goes back through the Transform
        /// overload for its type. The compiler picks among the overloads by parameter type, so
        /// every overload in this class shares the name.
        /// </summary>
        private static NoticeTypeMappingModel Transform(AlneDex.Services.Marketplace.Contracts.Tendering.NoticeTypeMappingDataContract dc)
        {
            return new NoticeTypeMappingModel()
            {
                ProcedureName = dc.ProcedureName,
                Trigger = dc.Trigger,
                ContractType = dc.ContractType,
                NoticeType = Transform(dc.NoticeType),
                NoticeTypeMappingName = dc.NoticeTypeMappingName,
            };
        }


        /// <summary>
        /// Unlike its neighbours, this method resolves the endpoint from the market argument and
        /// not from marketplaceLocation. The given identifiers are sent as a StringListDataRecord,
        /// and the UniqueIdentifier of each item the service returns is handed back.
        /// </summary>
        public List<string> GetActiveProcedures(List<string> proceduresUIDs, string market)
        {
            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, market)))
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.CheckActiveProceduresRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.CheckActiveProceduresRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    ProceduresUIDList = new StringListDataRecord(proceduresUIDs)
                };

                AlneDex.Services.Marketplace.Contracts.Tendering.CheckActiveProceduresResponseMessage result = services.CheckActiveProcedures(request);
                // This also checks Items, so the method returns null only when the response,
                // QueryResult or Items is missing. An Items list that exists but is empty still
                // reaches Transform and gives an empty list.
                if (result != null && result.QueryResult != null && result.QueryResult.Items!=null)
                {
                    return Transform(result.QueryResult);
                }
            }
            return null;
        }


        /// <summary>
        /// Keeps the service's order and any duplicates. For example, items with identifiers "A",
        /// "B", "A" give the list ["A", "B", "A"].
        /// </summary>
        private static List<string> Transform(CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.CheckActiveProceduresQueryResultSetDataContract> list)    
        {
            List<string> procedureUniqueIdentifiers = new List<string>();
            if (list.Items != null)
            {
                foreach (var item in list.Items)
                {
                    procedureUniqueIdentifiers.Add(item.UniqueIdentifier);
                }
            }
            return procedureUniqueIdentifiers;
        }

        
        /// <summary>
        /// Uses the community tendering client and the TenderingMarketplaceCommunity endpoint
        /// rather than the marketplace tendering client used elsewhere in this class. It returns
        /// the localization codes the service reports for the contract notice with the given Id.
        /// </summary>
        public List<string> GetLanguagesFromContractNotice(long Id)
        {
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient services = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplaceCommunity , marketplaceLocation)))
            {
                AlneDex.Services.Community.Contracts.Tendering.GetLanguagesFromContractNoticeRequestMessage request = new AlneDex.Services.Community.Contracts.Tendering.GetLanguagesFromContractNoticeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    ContractNoticeId = Id,
                };

                AlneDex.Services.Community.Contracts.Tendering.GetLanguagesFromContractNoticeResponseMessage result = services.GetLanguagesFromContractNotice(request);

                // Only QueryResult is checked here, not its Items. A result with null Items
                // therefore gives an empty list, not null, which differs from GetActiveProcedures.
                if (result != null && result.QueryResult != null)
                {
                    return Transform(result.QueryResult);
                }
            }
            return null;
        }

        /// <summary>
        /// Collects LocalizationCode from each item in order. If Items is null, the result is an
        /// empty list.
        /// </summary>
        private static List<string> Transform(CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetLanguagesFromContractNoticeQueryResultSetDataContract> dcList)
        {
            List<string> listCodes = new List<string>();

            if (dcList.Items != null)
            {
                foreach(var item in dcList.Items)
                {
                    listCodes.Add(item.LocalizationCode);
                }
            }

            return listCodes;
        }


        /// <summary>
        /// Calls the e-auctions service for the auction that belongs to a procedure request. The
        /// identifier is sent in the request's Id field, and the method returns null when no
        /// response or QueryResult comes back.
        /// </summary>
        public AuctionModel GetAuctionByProcedureRequestId(long procedureRequestId)
        {
            using (AlneDex.Services.Marketplace.Contracts.Eauctions.EauctionsServiceClient services = new AlneDex.Services.Marketplace.Contracts.Eauctions.EauctionsServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.EauctionsMarketplace, marketplaceLocation)))
            {
                AlneDex.Services.Marketplace.Contracts.Eauctions.GetAuctionByProcedureRequestIdRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Eauctions.GetAuctionByProcedureRequestIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    Id = procedureRequestId
                };

                AlneDex.Services.Marketplace.Contracts.Eauctions.GetAuctionByProcedureRequestIdResponseMessage response = services.GetAuctionByProcedureRequestId(request);
                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }

            return null;
        }


        /// <summary>
        /// Public and static, unlike most overloads here. It copies only
        /// AdditionalInformationElectronicAuction, so every other AuctionModel member keeps its
        /// default.
        /// </summary>
        public static AuctionModel Transform(AlneDex.Services.Marketplace.Contracts.Eauctions.GetAuctionByProcedureRequestIdQueryResultSetDataContract dc)
        {
            return new AuctionModel()
            {
                AdditionalInformationElectronicAuction = dc.AdditionalInformationElectronicAuction
            };
        }

        public void SubmitResponseToPlatformExternalItem(SubmitResponse submitResponse)
        {
        }

        /// <summary>
        /// Sends the language code and both integer lists, each wrapped in an IntListDataRecord,
        /// and returns the response's AmendmentDetailLabel dictionary without any conversion. The
        /// value is read inside the using block, so the client is disposed only after the
        /// dictionary has been taken.
        /// </summary>
        public Dictionary<int, string> GetRequestAmendmentDetailSentenceCode(List<int> changestype, List<int> changesDateType, string languageCode)
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient services = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestAmendmentDetailSentenceCodeRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestAmendmentDetailSentenceCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    LanguageCode = languageCode,
                    ChangeType = new IntListDataRecord(changestype),
                    ChangeDateType = new IntListDataRecord(changesDateType)
                };
                AlneDex.Services.Marketplace.Contracts.Tendering.GetRequestAmendmentDetailSentenceCodeResponseMessage response = services.GetRequestAmendmentDetailSentenceCode(request);
                // No Transform step runs here, so the caller gets the same dictionary object the
                // response holds.
                return response.AmendmentDetailLabel;
            }
        }


        /// <summary>
        /// Asks the external integration service to translate a sentence code of a given type into
        /// a language. Only the response is null-checked. A response with a null SentenceTranslated
        /// also gives null, so the caller cannot tell a missing response from a missing
        /// translation.
        /// </summary>
        public string TranslatorGetTranslation(string sentenceCode, string sentenceType, string language)
        {
            using (ExternalIntegrationServiceClient services = new ExternalIntegrationServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.ExternalIntegrationMarketplace, marketplaceLocation)))
            {
                TranslatorGetTranslationRequestMessage request = new TranslatorGetTranslationRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    SentenceCode = sentenceCode,
                    SentenceType = sentenceType,
                    Language = language
                };
                TranslatorGetTranslationResponseMessage response = services.TranslatorGetTranslation(request);
                if (response != null)
                {
                    return response.SentenceTranslated;
                }
            }
            return null;
        }


        /// <summary>
        /// The companies client is created without an endpoint configuration name, unlike the other
        /// calls here. So marketplaceLocation plays no part in which endpoint this translation
        /// lookup reaches.
        /// </summary>
        public string CompanyTypeGetTranslation(long companyTypeId, string language)
        {
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient services = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                AlneDex.Services.Community.Contracts.Companies.CompanyTypeGetTranslationRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.CompanyTypeGetTranslationRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    CompanyTypeId = companyTypeId,
                    Language = language
                };
                AlneDex.Services.Community.Contracts.Companies.CompanyTypeGetTranslationResponseMessage response = services.CompanyTypeGetTranslation(request);
                if (response != null)
                {
                    return response.CompanyTypeTranslated;
                }
            }
            return null;
        }


        /// <summary>
        /// The result list is created before the call and returned whatever happens. A missing
        /// response, missing QueryResult or zero count yields an empty list rather than null.
        /// </summary>
        public List<EnvelopeModel> GetSobres(string uniqueIdentifier)
        {
            var envs = new List<EnvelopeModel>();

            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                // The request carries only the request identifier, sent in RequestIdentifier.
                var request = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    RequestIdentifier =uniqueIdentifier
            
                };

                var result = services.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(request);

                // The Count check skips the loop when the service reports no items. With, say, two
                // items, two EnvelopeModel entries are added in service order.
                if (result != null && result.QueryResult!=null && result.QueryResult.Count > 0)
                {
                    foreach (var env in result.QueryResult.Items)
                    {
                        var envModel = Transform(env);
                        envs.Add(envModel);
                    }
                }
            }

            return envs;
        }

        /// <summary>
        /// Works the same way as GetSobres, except the service is queried by the PPI value. It also
        /// returns an empty list, never null, when nothing comes back.
        /// </summary>
        public List<EnvelopeModel> GetSobresByPPI(string ppiUniqueIdentifier)
        {
            var envs = new List<EnvelopeModel>();

            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                var request = new GetOpenedOpeningPhasesByPPIRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    PPI = ppiUniqueIdentifier

                };

                var result = services.GetOpenedOpeningPhasesByPPI(request);

                if (result != null && result.QueryResult != null && result.QueryResult.Count > 0)
                {
                    foreach (var env in result.QueryResult.Items)
                    {
                        var envModel = this.Transform(env);
                        envs.Add(envModel);
                    }
                }
            }

            return envs;
        }

        /// <summary>
        /// An instance method, unlike the static overloads, and called as this.Transform.
        /// EstimatedOpeningDateTime is copied only when the contract's nullable value is set, so an
        /// unset date leaves the model's property at its default.
        /// </summary>
        private EnvelopeModel Transform(OpeningPhaseDataContract env)
        {
            EnvelopeModel model = new EnvelopeModel();

            if (env != null)
            {
                if (env.EstimatedOpeningDateTime.HasValue)
                {
                    model.EstimatedOpeningDateTime = env.EstimatedOpeningDateTime.Value;
                }
            }

            model.RequestUniqueIdentifier = env.RequestUniqueIdentifier;

            return model;
        }

        /// <summary>
        /// The award identifier travels inside a QueryParameters data contract rather than as a
        /// field of the request itself. The method returns null when no response or QueryResult
        /// comes back.
        /// </summary>
        public FinalReportModel GetFinalReportByAward(long awardId)
        {
            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                var request = new GetFinalReportByAwardIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    QueryParameters = new GetFinalReportByAwardIdQueryParametersDataContract() { AwardId = awardId }
                };

                var response = services.GetFinalReportByAwardId(request);

                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }

            return null;
        }

        /// <summary>
        /// A null contract gives an empty FinalReportModel rather than null. The caller already
        /// guards against null, so in this class the model always has its four fields copied.
        /// </summary>
        private static FinalReportModel Transform(GetFinalReportByAwardIdQueryResultSetDataContract finalReport)
        {
            FinalReportModel model = new FinalReportModel();
            if (finalReport != null)
            {
                model.Id = finalReport.Id;
                model.AnnouncementMessage = finalReport.AnnouncementMessage;
                model.Name = finalReport.Name;
                model.FileId = finalReport.FileId;
            }
            return model;
        }
        
        /// <summary>
        /// Returns null when the response, QueryResult or Items is missing, and also when Items is
        /// empty. This differs from the envelope lookups, which return an empty list in that case.
        /// </summary>
        public List<ProcurementContractDocumentModel> GetProcurementContractDocuments(long procurementContractId)
        {
            using (TenderingServiceClient services = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingMarketplace, marketplaceLocation)))
            {
                var request = new GetProcurementContractFinalDocumentsByContractIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    QueryParameters = new GetProcurementContractFinalDocumentsByContractIdQueryParametersDataContract() { ProcurementContractId = procurementContractId }
                };

                var response = services.GetProcurementContractFinalDocumentsByContractId(request);

                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    // Only Items is passed on, so this Transform overload works on the CustomList
                    // itself rather than on the CustomListDataContract wrapper.
                    return Transform(response.QueryResult.Items);
                }
            }

            return null;
        }

        /// <summary>
        /// Builds one ProcurementContractDocumentModel per document in the given order, copying Id,
        /// Name and FileId. For example, three documents give three models in the same order.
        /// </summary>
        private static List<ProcurementContractDocumentModel> Transform(CustomList<GetProcurementContractFinalDocumentsByContractIdQueryResultSetDataContract> listDocs)
        {
            List<ProcurementContractDocumentModel> list = new List<ProcurementContractDocumentModel>();
            // Declared outside the loop but given a new instance on each pass, so every list entry
            // is a separate object.
            ProcurementContractDocumentModel auxModel;

            foreach (var doc in listDocs)
            {
                auxModel = new ProcurementContractDocumentModel();
                auxModel.Id = doc.Id;
                auxModel.Name = doc.Name;
                auxModel.FileId = doc.FileId;
                list.Add(auxModel);
            }

            return list;
        }

    }
    
}
