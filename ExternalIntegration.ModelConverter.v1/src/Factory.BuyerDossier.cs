/*
 * Fetches tendering data from the marketplace tendering service and converts the returned data
 * contracts into local interface models. Each public Get method builds a TenderingServiceClient
 * for the endpoint configuration chosen by marketplaceLocation. It sends a request that carries
 * the instance's userCode and companyCode, then passes the query result to a private static
 * Transform overload, which the compiler picks by parameter type. Enum-valued fields go through
 * small Transform overloads that test one value at a time and fall back to null. The Get methods
 * return null when the identifier or the response data is missing, but exceptions from the service
 * calls are not caught here.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Collections.Generic;
namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Returns one report model per item in the service result, or null when the response, its
        /// QueryResult or its Items is null. An award with no items yields an empty list, so
        /// callers must tell null apart from empty.
        /// </summary>
        public List<AwardSupplierReportModel> GetAwardSupplierReportModelList(long awardId)
        {
            // The client lives only for this call. Returning from inside the using block still
            // disposes it, after Transform has finished copying the items.
            using (var client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceServicesEndpoint, marketplaceLocation)))
            {
                GetAwardSupplierReportModelListByAwardIdRequestMessage requestMessage =
                    new GetAwardSupplierReportModelListByAwardIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        AwardId = awardId
                    };

                // The call is synchronous, and any exception it raises propagates out of the
                // method while the using block still disposes the client.
                GetAwardSupplierReportModelListByAwardIdResponseMessage responseMessage = client.GetAwardSupplierReportModelListByAwardId(requestMessage);
                // Each level is checked separately because any of the three can be null. For
                // example, a response with a QueryResult but null Items falls through to the null
                // return below.
                if(responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null)
                {
                    return Transform(responseMessage.QueryResult.Items);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies only Id and ContractUniqueIdentifier from each contract and keeps the order in
        /// which the service returned them. An empty input gives an empty list.
        /// </summary>
        private static List<AwardSupplierReportModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetAwardSupplierReportModelListByAwardIdQueryResultSetDataContract> dcList)
        {
            List<AwardSupplierReportModel> items = new List<AwardSupplierReportModel>();
            AwardSupplierReportModel item;
            foreach(GetAwardSupplierReportModelListByAwardIdQueryResultSetDataContract dc in dcList)
            {
                item = new AwardSupplierReportModel();
                item.Id = dc.Id;
                item.ContractUniqueIdentifier = dc.ContractUniqueIdentifier;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// A null uniqueIdentifier returns null without creating a client or calling the service.
        /// An empty string is not filtered and is still sent.
        /// </summary>
        public BuyerCatalogModel GetBuyerCatalogModel(string uniqueIdentifier)
        {
            if(uniqueIdentifier != null)
            {
                using (var client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceServicesEndpoint, marketplaceLocation)))
                {
                    GetBuyerCatalogModelByUniqueIdentifierRequestMessage requestMessage =
                        new GetBuyerCatalogModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                        {
                            UniqueIdentifier = uniqueIdentifier
                        };

                    GetBuyerCatalogModelByUniqueIdentifierResponseMessage responseMessage = client.GetBuyerCatalogModelByUniqueIdentifier(requestMessage);
                    // Unlike the award list, only the response and its QueryResult are checked,
                    // since the result here is a single contract rather than a collection.
                    if (responseMessage != null && responseMessage.QueryResult != null)
                    {
                        return Transform(responseMessage.QueryResult);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies five fields one-to-one. Overload resolution on the parameter type selects this
        /// Transform for catalog results.
        /// </summary>
        private static BuyerCatalogModel Transform(GetBuyerCatalogModelByUniqueIdentifierQueryResultSetDataContract dc)
        {
            BuyerCatalogModel entity = new BuyerCatalogModel();
            entity.Id = dc.Id;
            entity.UniqueIdentifier = dc.UniqueIdentifier;
            entity.CatalogTitle = dc.CatalogTitle;
            entity.Reference = dc.Reference;
            entity.StartDate = dc.StartDate;
            return entity;
        }

        /// <summary>
        /// Same flow as GetBuyerCatalogModel: a null identifier or a missing QueryResult gives
        /// null, otherwise the single dossier contract is mapped.
        /// </summary>
        public BuyerDossierModel GetBuyerDossierModel(string uniqueIdentifier)
        {
            if (uniqueIdentifier != null)
            {
                using (var client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.MarketplaceServicesEndpoint, marketplaceLocation)))
                {
                    GetBuyerDossierModelByUniqueIdentifierRequestMessage requestMessage =
                        new GetBuyerDossierModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                        {
                            UniqueIdentifier = uniqueIdentifier
                        };

                    GetBuyerDossierModelByUniqueIdentifierResponseMessage responseMessage = client.GetBuyerDossierModelByUniqueIdentifier(requestMessage);
                    if (responseMessage != null && responseMessage.QueryResult != null)
                    {
                        return Transform(responseMessage.QueryResult);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Most fields copy straight across. The enum-valued fields go through the matching
        /// Transform overload, and two nullable flags are flattened to plain booleans.
        /// </summary>
        private static BuyerDossierModel Transform(GetBuyerDossierModelByUniqueIdentifierQueryResultSetDataContract dc)
        {
            BuyerDossierModel entity = new BuyerDossierModel();
            entity.Id = dc.Id;
            entity.UniqueIdentifier = dc.UniqueIdentifier;
            entity.Name = dc.Name;
            entity.Reference = dc.Reference;
            entity.Description = dc.Description;
            entity.OperationId = dc.OperationId;
            entity.ManagingAuthorityId = dc.ManagingAuthorityId;
            entity.CategoryId = dc.CategoryId;
            entity.ContractLocationUniqueIdentifier = dc.ContractLocationUniqueIdentifier;
            entity.PPI = dc.PPI;
            entity.TypeOfContractCode = dc.TypeOfContractCode;
            entity.SubTypeOfContractCode = dc.SubTypeOfContractCode;
            entity.LegalFrameworkCode = dc.LegalFrameworkCode;
            entity.Duration = dc.Duration;
            // Each of these calls resolves to the Transform overload whose parameter is the
            // nullable enum type of the source field. A null or unmatched value therefore becomes
            // null on the model instead of throwing.
            entity.DurationType = Transform(dc.DurationType);
            entity.ProcedurePurpose = Transform(dc.ProcedurePurpose);
            entity.ContractScope = Transform(dc.ContractScope);
            entity.ContractPriority = Transform(dc.ContractPriority);
            entity.SameAddressOfOperation = dc.SameAddressOfOperation;
            entity.ProcedureCurrencyCode = dc.ProcedureCurrencyCode;
            entity.ProcedureCountryCode = dc.ProcedureCountryCode;
            // The contract's BasePrice lands in a differently named model property,
            // BuyerDossierBasePrice.
            entity.BuyerDossierBasePrice = dc.BasePrice;
            entity.NoticeType = Transform(dc.NoticeType);
            entity.LongerThanForYearsJustification = dc.LongerThanForYearsJustification;
            // A null flag from the service is treated as false, so the model cannot distinguish
            // "not set" from "no". For example, a null DynamicPurchasingSystem becomes false.
            entity.DynamicPurchasingSystem = dc.DynamicPurchasingSystem.HasValue ? dc.DynamicPurchasingSystem.Value : false;
            entity.EstablishmentFrameworkAgreement = dc.EstablishmentFrameworkAgreement.HasValue ? dc.EstablishmentFrameworkAgreement.Value : false;
            entity.NumberOfOperators = dc.NumberOfOperators;
            entity.MaxParticipantsFrameworkAgreement = dc.MaxParticipantsFrameworkAgreement;
            entity.JustificationTypeOfContractCode = dc.JustificationTypeOfContractCode;
            entity.JustificationTypeOfContractFreeText = dc.JustificationTypeOfContractFreeText;
            entity.WZDPCoVCommercialAgreement = dc.WZDPCoVCommercialAgreement;
            entity.ObjectDescription = dc.ObjectDescription;
            entity.AverageContractAmount = dc.AverageContractAmount;
            return entity;
        }

        /// <summary>
        /// Maps by comparing against each known contract value in turn. A null input matches none
        /// of the lifted nullable comparisons and returns null, as does any contract value outside
        /// these five.
        /// </summary>
        private static BuyerDossierModel.DurationTypeLovEnum? Transform(DurationTypeLovDataContract? dc)
        {
            if (dc == DurationTypeLovDataContract.Unknown)
            {
                return BuyerDossierModel.DurationTypeLovEnum.Unknown;
            }
            else if (dc == DurationTypeLovDataContract.Convention)
            {
                return BuyerDossierModel.DurationTypeLovEnum.Convention;
            }
            else if (dc == DurationTypeLovDataContract.StandardContractOption)
            {
                return BuyerDossierModel.DurationTypeLovEnum.StandardContractOption;
            }
            else if (dc == DurationTypeLovDataContract.SHRO)
            {
                return BuyerDossierModel.DurationTypeLovEnum.SHRO;
            }
            else if (dc == DurationTypeLovDataContract.CompleteCycle)
            {
                return BuyerDossierModel.DurationTypeLovEnum.CompleteCycle;
            }
            return null;
        }

        /// <summary>
        /// Only Unknown and TED are recognised; null or any other value maps to null.
        /// </summary>
        private static BuyerDossierModel.NoticeTypeLovEnum? Transform(NoticeTypeLovDataContract? dc)
        {
            if (dc == NoticeTypeLovDataContract.Unknown)
            {
                return BuyerDossierModel.NoticeTypeLovEnum.Unknown;
            }
            else if (dc == NoticeTypeLovDataContract.TED)
            {
                return BuyerDossierModel.NoticeTypeLovEnum.TED;
            }
            return null;
        }

        /// <summary>
        /// Works in the reverse direction of the overload above, from model enum to contract enum,
        /// with the same two values and the same null fallback.
        /// </summary>
        private static NoticeTypeLovDataContract? Transform(BuyerDossierModel.NoticeTypeLovEnum? noticeTypeLovEnum)
        {
            if (noticeTypeLovEnum == BuyerDossierModel.NoticeTypeLovEnum.Unknown)
            {
                return NoticeTypeLovDataContract.Unknown;
            }
            else if (noticeTypeLovEnum == BuyerDossierModel.NoticeTypeLovEnum.TED)
            {
                return NoticeTypeLovDataContract.TED;
            }
            return null;
        }

        /// <summary>
        /// Ten values are matched by name one after another. Nullable comparisons make a null input
        /// fall through every branch to the final null.
        /// </summary>
        private static BuyerDossierModel.ProcedurePurposeEnum? Transform(ProcedurePurposeDataContract? dc)
        {
            if (dc == ProcedurePurposeDataContract.Unknown)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Unknown;
            }
            else if (dc == ProcedurePurposeDataContract.Contract)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Contract;
            }
            else if (dc == ProcedurePurposeDataContract.Framework)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Framework;
            }
            else if (dc == ProcedurePurposeDataContract.Supply)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Supply;
            }
            else if (dc == ProcedurePurposeDataContract.Delivery)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Delivery;
            }
            else if (dc == ProcedurePurposeDataContract.Service)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Service;
            }
            else if (dc == ProcedurePurposeDataContract.Works)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Works;
            }
            else if (dc == ProcedurePurposeDataContract.Donation)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Donation;
            }
            else if (dc == ProcedurePurposeDataContract.NegativeCountertrade)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.NegativeCountertrade;
            }
            else if (dc == ProcedurePurposeDataContract.Concessionarire)
            {
                return BuyerDossierModel.ProcedurePurposeEnum.Concessionarire;
            }
            return null;
        }

        /// <summary>
        /// Recognises Unknown, Class1Directive and Class4Directive; any other contract value, or
        /// null, comes back as null.
        /// </summary>
        private static BuyerDossierModel.ContractScopeEnum? Transform(ContractScopeDataContract? dc)
        {
            if (dc == ContractScopeDataContract.Unknown)
            {
                return BuyerDossierModel.ContractScopeEnum.Unknown;
            }
            else if (dc == ContractScopeDataContract.Class1Directive)
            {
                return BuyerDossierModel.ContractScopeEnum.Class1Directive;
            }
            else if (dc == ContractScopeDataContract.Class4Directive)
            {
                return BuyerDossierModel.ContractScopeEnum.Class4Directive;
            }
            return null;
        }
    }
}
