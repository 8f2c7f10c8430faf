// Stands in for the platform's Tendering service
// (AlneDex.Services.Marketplace.Contracts.Tendering): its client passes each request to the shared
// answer table (Stubs.ServiceAnswers); the requests, responses and data contracts hold the members
// that their callers use.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Stubs;

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    public enum AcceptedBidsFormatDataContract
    {
        PriceOnly,
        PriceOnlyTableFormat,
        PriceOnlyTextFormat
    }

    public class AdmissionCriteriaDataContract
    {
        public string ExternalId { get; set; }
    }

    public class AwardQualificationItemDataContract
    {
        public long Id { get; set; }

        public string LotUniqueIdentifier { get; set; }

        public int? Rank { get; set; }

        public string ReplyAnalysisUniqueIdentifier { get; set; }

        public int? Result { get; set; }

        public decimal Value { get; set; }

        public decimal ValueVAT { get; set; }
    }

    public class AwardQualificationItemNoteDataContract
    {
        public string Content { get; set; }

        public long Id { get; set; }
    }

    public class CategorizationDataContract
    {
        public long Id { get; set; }

        public CategorizationItemsDataContract Items { get; set; }

        public string MetaModelUniqueName { get; set; }
    }

    public class CategorizationItemCreateDataContract
    {
        public string CategoryRefDataCode { get; set; }

        public string CategoryTypeRefDataCode { get; set; }

        public long Id { get; set; }

        public string Identifier { get; set; }

        public bool IsMain { get; set; }

        public CategorizationItemsDataContract Items { get; set; }

        public CategorizationItemTypeDataContract Type { get; set; }
    }

    public enum CategorizationItemTypeDataContract
    {
        Class,
        Relation
    }

    public class CategorizationItemUpdateDataContract
    {
        public string CategoryRefDataCode { get; set; }

        public string CategoryTypeRefDataCode { get; set; }

        public long Id { get; set; }

        public string Identifier { get; set; }

        public bool IsMain { get; set; }

        public CategorizationItemsDataContract Items { get; set; }

        public CategorizationItemTypeDataContract Type { get; set; }
    }

    public class CategorizationItemsDataContract
    {
        public CustomListDataContract<CategorizationItemUpdateDataContract> ExistingEntities { get; set; }

        public CustomListDataContract<CategorizationItemCreateDataContract> NewEntities { get; set; }
    }

    public class CheckActiveProceduresQueryResultSetDataContract
    {
        public string UniqueIdentifier { get; set; }
    }

    public class CheckActiveProceduresRequestMessage
    {
        public CheckActiveProceduresRequestMessage(RequestMessageInfo info)
        {
        }

        public StringListDataRecord ProceduresUIDList { get; set; }
    }

    public class CheckActiveProceduresResponseMessage
    {
        public CustomListDataContract<CheckActiveProceduresQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class ClassificationOptionsDataContract
    {
        public string ExternalId { get; set; }
    }

    public class CompanyDataContract
    {
        public long Id { get; set; }

        public string LegalName { get; set; }

        public string VAT { get; set; }

        public string WebAddress { get; set; }
    }

    public enum ContractPriorityDataContract
    {
        NotPriority,
        Priority,
        HighPriority
    }

    public enum ContractScopeDataContract
    {
        Unknown,
        Class1Directive,
        Class4Directive
    }

    public enum DurationTypeLovDataContract
    {
        Unknown,
        Convention,
        StandardContractOption,
        SHRO,
        CompleteCycle
    }

    public class GetAdmissionCriteriaByRequestExternalIntegrationDataIdRequestMessage
    {
        public GetAdmissionCriteriaByRequestExternalIntegrationDataIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long RequestDataId { get; set; }
    }

    public class GetAdmissionCriteriaByRequestExternalIntegrationDataIdResponseMessage
    {
        public CustomListDataContract<AdmissionCriteriaDataContract> QueryResult { get; set; }
    }

    public class GetAmendmentContractDocumentsDocumentModelResponseMessage
    {
        public CustomListDataContract<NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentContractDocumentsDocumentModelQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetAmendmentPublicContractDocumentsDocumentModelResponseMessage
    {
        public CustomListDataContract<NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentPublicContractDocumentsDocumentModelQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetAmendmentRemovedContractDocsUniqueIdentifierQueryResultSetDataContract
    {
        public string TargetContractDocument { get; set; }
    }

    public class GetAveragePriceOfRepliesByDossierUniqueIdentifierQueryResultSetDataContract
    {
        public decimal AveragePrice { get; set; }
    }

    public class GetAveragePriceOfRepliesByDossierUniqueIdentifierRequestMessage
    {
        public GetAveragePriceOfRepliesByDossierUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string DossierUniqueIdentifier { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetAveragePriceOfRepliesByDossierUniqueIdentifierResponseMessage
    {
        public GetAveragePriceOfRepliesByDossierUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierOnlyQueryResultSetDataContract
    {
        public string AwardInternalComments { get; set; }

        public string BuyerCatalogUniqueIdentifier { get; set; }

        public string BuyerDossierUniqueIdentifier { get; set; }

        public DateTime ConfirmationDate { get; set; }

        public long Id { get; set; }

        public string PPI { get; set; }

        public string RequestUniqueIdentifier { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierOnlyRequestMessage
    {
        public GetAwardModelByUniqueIdentifierOnlyRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierOnlyResponseMessage
    {
        public GetAwardModelByUniqueIdentifierOnlyQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierQueryResultSetDataContract
    {
        public string AwardInternalComments { get; set; }

        public string BuyerCatalogUniqueIdentifier { get; set; }

        public string BuyerDossierUniqueIdentifier { get; set; }

        public DateTime ConfirmationDate { get; set; }

        public bool? CountryOfOrigiOfTheProductOrService { get; set; }

        public string CountryWithNonCommunityOrigin { get; set; }

        public long Id { get; set; }

        public string PPI { get; set; }

        public string RequestUniqueIdentifier { get; set; }

        public bool TerminationDynamicPurchasingSystem { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierRequestMessage
    {
        public GetAwardModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string PCUniqueIdentifier { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAwardModelByUniqueIdentifierResponseMessage
    {
        public GetAwardModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract
    {
        public string LotUniqueIdentifier { get; set; }
    }

    public class GetAwardSupplierReportModelListByAwardIdQueryResultSetDataContract
    {
        public string ContractUniqueIdentifier { get; set; }

        public long Id { get; set; }
    }

    public class GetAwardSupplierReportModelListByAwardIdRequestMessage
    {
        public GetAwardSupplierReportModelListByAwardIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }
    }

    public class GetAwardSupplierReportModelListByAwardIdResponseMessage
    {
        public CustomListDataContract<GetAwardSupplierReportModelListByAwardIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetBuyerCatalogModelByUniqueIdentifierQueryResultSetDataContract
    {
        public string CatalogTitle { get; set; }

        public long Id { get; set; }

        public string Reference { get; set; }

        public DateTime? StartDate { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetBuyerCatalogModelByUniqueIdentifierRequestMessage
    {
        public GetBuyerCatalogModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetBuyerCatalogModelByUniqueIdentifierResponseMessage
    {
        public GetBuyerCatalogModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetBuyerDossierModelByUniqueIdentifierQueryResultSetDataContract
    {
        public decimal? AverageContractAmount { get; set; }

        public decimal? BasePrice { get; set; }

        public long? CategoryId { get; set; }

        public string ContractLocationUniqueIdentifier { get; set; }

        public ContractPriorityDataContract? ContractPriority { get; set; }

        public ContractScopeDataContract? ContractScope { get; set; }

        public string Description { get; set; }

        public int? Duration { get; set; }

        public DurationTypeLovDataContract? DurationType { get; set; }

        public bool? DynamicPurchasingSystem { get; set; }

        public bool? EstablishmentFrameworkAgreement { get; set; }

        public long Id { get; set; }

        public string JustificationTypeOfContractCode { get; set; }

        public string JustificationTypeOfContractFreeText { get; set; }

        public string LegalFrameworkCode { get; set; }

        public string LongerThanForYearsJustification { get; set; }

        public long? ManagingAuthorityId { get; set; }

        public int? MaxParticipantsFrameworkAgreement { get; set; }

        public string Name { get; set; }

        public NoticeTypeLovDataContract? NoticeType { get; set; }

        public int? NumberOfOperators { get; set; }

        public string ObjectDescription { get; set; }

        public long? OperationId { get; set; }

        public string PPI { get; set; }

        public string ProcedureCountryCode { get; set; }

        public string ProcedureCurrencyCode { get; set; }

        public ProcedurePurposeDataContract? ProcedurePurpose { get; set; }

        public string Reference { get; set; }

        public bool? SameAddressOfOperation { get; set; }

        public string SubTypeOfContractCode { get; set; }

        public string TypeOfContractCode { get; set; }

        public string UniqueIdentifier { get; set; }

        public bool WZDPCoVCommercialAgreement { get; set; }
    }

    public class GetBuyerDossierModelByUniqueIdentifierRequestMessage
    {
        public GetBuyerDossierModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetBuyerDossierModelByUniqueIdentifierResponseMessage
    {
        public GetBuyerDossierModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetCatalogSupplierDataModelListByBuyerCatalogIdQueryResultSetDataContract
    {
        public long Id { get; set; }

        public long SupplierPartyId { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetCatalogSupplierDataModelListByBuyerCatalogIdRequestMessage
    {
        public GetCatalogSupplierDataModelListByBuyerCatalogIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long BuyerCatalogId { get; set; }
    }

    public class GetCatalogSupplierDataModelListByBuyerCatalogIdResponseMessage
    {
        public CustomListDataContract<GetCatalogSupplierDataModelListByBuyerCatalogIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetClassificationOptionsByRequestExternalIntegrationDataIdRequestMessage
    {
        public GetClassificationOptionsByRequestExternalIntegrationDataIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long RequestDataId { get; set; }
    }

    public class GetClassificationOptionsByRequestExternalIntegrationDataIdResponseMessage
    {
        public CustomListDataContract<ClassificationOptionsDataContract> QueryResult { get; set; }
    }

    public class GetCurrentProcurementContractModelByAwardUniqueIdentifierResponseMessage
    {
        public NextWay.Services.Marketplace.Contracts.Tendering.GetCurrentProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetFinalReportByAwardIdQueryParametersDataContract
    {
        public long AwardId { get; set; }
    }

    public class GetFinalReportByAwardIdQueryResultSetDataContract
    {
        public string AnnouncementMessage { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string Name { get; set; }
    }

    public class GetFinalReportByAwardIdRequestMessage
    {
        public GetFinalReportByAwardIdRequestMessage(RequestMessageInfo info)
        {
        }

        public GetFinalReportByAwardIdQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetFinalReportByAwardIdResponseMessage
    {
        public GetFinalReportByAwardIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetFinancialSettingsByAmendmentIdQueryResultSetDataContract
    {
        public bool CivilLiability { get; set; }

        public decimal CivilLiabilityPercentage { get; set; }

        public decimal CivilLiabilityValue { get; set; }

        public bool Compliance { get; set; }

        public decimal ComplianceContractPercentage { get; set; }

        public bool Seriousness { get; set; }

        public decimal SeriousnessPercentage { get; set; }

        public bool Warranties { get; set; }
    }

    public class GetFinancialSettingsByAmendmentIdRequestMessage
    {
        public GetFinancialSettingsByAmendmentIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AmendmentId { get; set; }
    }

    public class GetFinancialSettingsByAmendmentIdResponseMessage
    {
        public GetFinancialSettingsByAmendmentIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetFinancialSettingsByRequestIdQueryResultSetDataContract
    {
        public bool CivilLiability { get; set; }

        public decimal CivilLiabilityPercentage { get; set; }

        public decimal CivilLiabilityValue { get; set; }

        public bool Compliance { get; set; }

        public decimal ComplianceContractPercentage { get; set; }

        public bool Seriousness { get; set; }

        public decimal SeriousnessPercentage { get; set; }

        public bool Warranties { get; set; }
    }

    public class GetFinancialSettingsByRequestIdRequestMessage
    {
        public GetFinancialSettingsByRequestIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long RequestId { get; set; }
    }

    public class GetFinancialSettingsByRequestIdResponseMessage
    {
        public GetFinancialSettingsByRequestIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetFirstRequestDueDateByPPIQueryResultSetDataContract
    {
        public DateTime? DueDateForReceivingReplies { get; set; }
    }

    public class GetFirstRequestDueDateByPPIRequestMessage
    {
        public GetFirstRequestDueDateByPPIRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPI { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetFirstRequestDueDateByPPIResponseMessage
    {
        public GetFirstRequestDueDateByPPIQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeQueryResultSetDataContract
    {

    }

    public class GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeRequestMessage
    {
        public GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeRequestMessage(RequestMessageInfo info)
        {
        }

        public int NonComplianceType { get; set; }

        public string PPI { get; set; }
    }

    public class GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeResponseMessage
    {
        public CustomListDataContract<GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetLotModelListByProcurementContractIdQueryResultSetDataContract
    {
        public decimal? BasePrice { get; set; }

        public decimal? BasePriceVAT { get; set; }

        public long? CategoryId { get; set; }

        public string Description { get; set; }

        public long Id { get; set; }

        public string Identifier { get; set; }

        public int? LotNumber { get; set; }

        public string Name { get; set; }
    }

    public class GetLotModelListByRequestIdQueryResultSetDataContract
    {
        public string AdditionalInformation { get; set; }

        public decimal? BasePrice { get; set; }

        public decimal? BasePriceVAT { get; set; }

        public long? CategoryId { get; set; }

        public string Description { get; set; }

        public long Id { get; set; }

        public string Identifier { get; set; }

        public bool? IsCategoryInherited { get; set; }

        public int? LotNumber { get; set; }

        public string Name { get; set; }
    }

    public class GetNoticeTypeMappingModelByProcedureTypeRequestMessage
    {
        public GetNoticeTypeMappingModelByProcedureTypeRequestMessage(RequestMessageInfo info)
        {
        }

        public string ContractType { get; set; }

        public NoticeTypeLovDataContract? NoticeType { get; set; }

        public string ProcedureName { get; set; }

        public string Trigger { get; set; }
    }

    public class GetNoticeTypeMappingModelByProcedureTypeResponseMessage
    {
        public NoticeTypeMappingDataContract QueryResult { get; set; }
    }

    public class GetNumberOfRepliesByDossierAndRequestUniqueIdentifierQueryResultSetDataContract
    {
        public int RepliesCount { get; set; }
    }

    public class GetNumberOfRepliesByDossierAndRequestUniqueIdentifierRequestMessage
    {
        public GetNumberOfRepliesByDossierAndRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string DossierUniqueIdentifier { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetNumberOfRepliesByDossierAndRequestUniqueIdentifierResponseMessage
    {
        public GetNumberOfRepliesByDossierAndRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetOpenProtocolReportByPPIAndStateQueryResultSetDataContract
    {

    }

    public class GetOpenProtocolReportByPPIAndStateRequestMessage
    {
        public GetOpenProtocolReportByPPIAndStateRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPI { get; set; }

        public int State { get; set; }
    }

    public class GetOpenProtocolReportByPPIAndStateResponseMessage
    {
        public CustomListDataContract<GetOpenProtocolReportByPPIAndStateQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetOpenedOpeningPhasesByPPIRequestMessage
    {
        public GetOpenedOpeningPhasesByPPIRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPI { get; set; }
    }

    public class GetOpenedOpeningPhasesByPPIResponseMessage
    {
        public CustomListDataContract<OpeningPhaseDataContract> QueryResult { get; set; }
    }

    public class GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage
    {
        public GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestIdentifier { get; set; }
    }

    public class GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage
    {
        public CustomListDataContract<OpeningPhaseDataContract> QueryResult { get; set; }
    }

    public class GetPartyModelByIdQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }

        public string CountryCode { get; set; }

        public long Id { get; set; }

        public bool? IsGroup { get; set; }

        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }

        public string Vat { get; set; }
    }

    public class GetPartyModelByIdRequestMessage
    {
        public GetPartyModelByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long Id { get; set; }
    }

    public class GetPartyModelByIdResponseMessage
    {
        public GetPartyModelByIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetPartyOwnerModelByPartyIdQueryResultSetDataContract
    {
        public string Code { get; set; }

        public long Id { get; set; }
    }

    public class GetPartyOwnerModelByPartyIdRequestMessage
    {
        public GetPartyOwnerModelByPartyIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long PartyId { get; set; }
    }

    public class GetPartyOwnerModelByPartyIdResponseMessage
    {
        public GetPartyOwnerModelByPartyIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetProcurementContractFinalDocumentsByContractIdQueryParametersDataContract
    {
        public long ProcurementContractId { get; set; }
    }

    public class GetProcurementContractFinalDocumentsByContractIdQueryResultSetDataContract
    {
        public string FileId { get; set; }

        public long Id { get; set; }

        public string Name { get; set; }
    }

    public class GetProcurementContractFinalDocumentsByContractIdRequestMessage
    {
        public GetProcurementContractFinalDocumentsByContractIdRequestMessage(RequestMessageInfo info)
        {
        }

        public GetProcurementContractFinalDocumentsByContractIdQueryParametersDataContract QueryParameters { get; set; }
    }

    public class GetProcurementContractFinalDocumentsByContractIdResponseMessage
    {
        public CustomListDataContract<GetProcurementContractFinalDocumentsByContractIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetProcurementContractModelByAwardUniqueIdentifierRequestMessage
    {
        public GetProcurementContractModelByAwardUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AwardUniqueIdentifier { get; set; }
    }

    public class GetProcurementContractModelByAwardUniqueIdentifierResponseMessage
    {
        public NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetProcurementContractModelByIdRequestMessage
    {
        public GetProcurementContractModelByIdRequestMessage(RequestMessageInfo info)
        {
        }

        public string AwardUniqueIdentifier { get; set; }

        public string LotIdentifier { get; set; }
    }

    public class GetProcurementContractModelByIdResponseMessage
    {
        public NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetProcurementContractModelByUniqueIdentifierRequestMessage
    {
        public GetProcurementContractModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetProcurementContractModelByUniqueIdentifierResponseMessage
    {
        public NextWay.Services.Marketplace.Contracts.Tendering.GetProcurementContractModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetReplyAnalysisModelByUniqueIdentifierResponseMessage
    {
        public ReplyAnalysisDataContract QueryResult { get; set; }
    }

    public class GetReplyAnalysisModelListByLotIdentifierQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }

        public long Id { get; set; }

        public bool? IsExternalProposal { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetReplyAnalysisModelListByLotIdentifierResponseMessage
    {
        public CustomListDataContract<GetReplyAnalysisModelListByLotIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetReplyAnalysisModelListByRequestUniqueIdentifierQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }

        public long Id { get; set; }

        public bool? IsExternalProposal { get; set; }

        public decimal? TotalValue { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetReplyAnalysisModelListByRequestUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetReplyAnalysisModelListByRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetRequestAmendmentDetailSentenceCodeRequestMessage
    {
        public GetRequestAmendmentDetailSentenceCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public IntListDataRecord ChangeDateType { get; set; }

        public IntListDataRecord ChangeType { get; set; }

        public string LanguageCode { get; set; }
    }

    public class GetRequestAmendmentDetailSentenceCodeResponseMessage
    {
        public Dictionary<int, string> AmendmentDetailLabel { get; set; }
    }

    public class GetRequestAmendmentDetailsModelByUniqueIdentifierQueryResultSetDataContract
    {
        public int? ChangeDateType { get; set; }

        public int ChangeType { get; set; }

        public string NewValue { get; set; }

        public string OldValue { get; set; }

        public int? TargetFieldName { get; set; }
    }

    public class GetRequestAmendmentDetailsModelByUniqueIdentifierRequestMessage
    {
        public GetRequestAmendmentDetailsModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AmendmentUniqueIdentifier { get; set; }
    }

    public class GetRequestAmendmentDetailsModelByUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetRequestAmendmentDetailsModelByUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetRequestAmendmentModelByUniqueIdentifierQueryResultSetDataContract
    {
        public bool? AcceptVariantBids { get; set; }

        public AcceptedBidsFormatDataContract? AcceptedBidsFormat { get; set; }

        public bool? AllowAuction { get; set; }

        public bool? AllowAuctionInfo { get; set; }

        public decimal? BasePrice { get; set; }

        public decimal? BasePriceVAT { get; set; }

        public string BuyerDossierUniqueIdentifier { get; set; }

        public bool? DefineBasePrice { get; set; }

        public bool? DefineLotes { get; set; }

        public string Description { get; set; }

        public DateTime? DueDateForReceivingReplies { get; set; }

        public long Id { get; set; }

        public bool? IntegrateInternational { get; set; }

        public bool? IntegrateNational { get; set; }

        public string Name { get; set; }

        public bool? OpeningOfProposalsIsAPublicEvent { get; set; }

        public string OpeningProposalsEventNotes { get; set; }

        public DateTime? OpeningRepliesDate { get; set; }

        public long OriginatorPartyId { get; set; }

        public string PPI { get; set; }

        public string Reference { get; set; }

        public long RequestId { get; set; }

        public DateTime? RequestOnlinePublishingDate { get; set; }

        public string RequestUniqueIdentifier { get; set; }

        public long? SubmissionUserId { get; set; }

        public string TimeZoneCode { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestAmendmentModelByUniqueIdentifierRequestMessage
    {
        public GetRequestAmendmentModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestAmendmentModelByUniqueIdentifierResponseMessage
    {
        public GetRequestAmendmentModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestContractDocumentsDocumentModelResponseMessage
    {
        public CustomListDataContract<NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsDocumentModelQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetRequestDateModelByRequestUniqueIdentifierQueryResultSetDataContract
    {
        public DateTime? SelectedDateTime { get; set; }

        public int Type { get; set; }
    }

    public class GetRequestDateModelByRequestUniqueIdentifierRequestMessage
    {
        public GetRequestDateModelByRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetRequestDateModelByRequestUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetRequestDateModelByRequestUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierQueryResultSetDataContract : RequestExternalIntegrationDataQueryResultSetDataContract
    {
        public int? OtherFunds { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierRequestMessage
    {
        public GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierResponseMessage
    {
        public GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAwardUniqueIdentifierQueryResultSetDataContract : RequestExternalIntegrationDataQueryResultSetDataContract
    {
        public int? OtherFunds { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAwardUniqueIdentifierRequestMessage
    {
        public GetRequestExternalIntegrationDataByAwardUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestExternalIntegrationDataByAwardUniqueIdentifierResponseMessage
    {
        public GetRequestExternalIntegrationDataByAwardUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierRequestMessage
    {
        public GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierResponseMessage
    {
        public NextWay.Services.Marketplace.Contracts.Tendering.GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestModelByUniqueIdentifierQueryResultSetDataContract
    {
        public bool? AcceptVariantBids { get; set; }

        public AcceptedBidsFormatDataContract? AcceptedBidsFormat { get; set; }

        public bool? AllowAuction { get; set; }

        public bool? AllowAuctionInfo { get; set; }

        public bool? AwardPrize { get; set; }

        public string AwardPrizeDescription { get; set; }

        public string AwardPrizeDetails { get; set; }

        public decimal? BasePrice { get; set; }

        public decimal? BasePriceVAT { get; set; }

        public int? BidMaintenanceTerm { get; set; }

        public int? BidMaintenanceTermType { get; set; }

        public bool? BindingDecision { get; set; }

        public string BuyerDossierUniqueIdentifier { get; set; }

        public DateTime? CancelDate { get; set; }

        public string CancelExternalComments { get; set; }

        public bool DefineAdvancedSettings { get; set; }

        public bool? DefineBasePrice { get; set; }

        public bool? DefineLotes { get; set; }

        public string Description { get; set; }

        public DateTime? DueDateForBidMaintenanceTerm { get; set; }

        public DateTime? DueDateForReceivingReplies { get; set; }

        public string ExternalComments { get; set; }

        public bool? FollowUpContract { get; set; }

        public long Id { get; set; }

        public bool? IntegrateInternational { get; set; }

        public bool? IntegrateNational { get; set; }

        public int? IntermediumDecimalPlaces { get; set; }

        public string InternationalOfficialNoticeNumber { get; set; }

        public bool? IsThereMaximumNumberLotsThatAwardedOneTenderer { get; set; }

        public string LotsRules { get; set; }

        public int? MaximumNumberLotsThatAwardedOneTenderer { get; set; }

        public int? MaximumNumberOfLotsTendersCanSubmitted { get; set; }

        public string Name { get; set; }

        public string NoticeInOJS { get; set; }

        public string OpeningLocationDescription { get; set; }

        public bool? OpeningOfProposalsIsAPublicEvent { get; set; }

        public bool? OpeningProposalAddressSameAddressOfOperation { get; set; }

        public string OpeningProposalLocationUniqueIdentifier { get; set; }

        public string OpeningProposalsEventNotes { get; set; }

        public DateTime? OpeningRepliesDate { get; set; }

        public int? Operation { get; set; }

        public long OriginatorPartyId { get; set; }

        public string PPI { get; set; }

        public bool? PriceBoundariesPerLot { get; set; }

        public string ProcedureCurrencyCode { get; set; }

        public string ProcedureLocationCode { get; set; }

        public string ProfileDocUniqueName { get; set; }

        public string Reference { get; set; }

        public bool? ReplyDeliveryAddressSameAddressOfOperation { get; set; }

        public string ReplyDeliveryLocationUniqueIdentifier { get; set; }

        public DateTime? RequestOnlinePublishingDate { get; set; }

        public bool? ReservesRightToAwardConsessionsFollowingLots { get; set; }

        public bool? ShowAwardDetailsOnPublicSearch { get; set; }

        public long? SubmissionUserId { get; set; }

        public int? TendersMayBeSubmitted { get; set; }

        public string TimeZoneCode { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestModelByUniqueIdentifierRequestMessage
    {
        public GetRequestModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestModelByUniqueIdentifierResponseMessage
    {
        public GetRequestModelByUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestModelListByPPIQueryResultSetDataContract
    {
        public bool? AcceptVariantBids { get; set; }

        public AcceptedBidsFormatDataContract? AcceptedBidsFormat { get; set; }

        public decimal? BasePrice { get; set; }

        public string BuyerDossierUniqueIdentifier { get; set; }

        public string Description { get; set; }

        public DateTime? DueDateForReceivingReplies { get; set; }

        public long Id { get; set; }

        public string Name { get; set; }

        public DateTime? OpeningRepliesDate { get; set; }

        public long OriginatorPartyId { get; set; }

        public string PPI { get; set; }

        public string Reference { get; set; }

        public DateTime? RequestOnlinePublishingDate { get; set; }

        public long? SubmissionUserId { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestModelListByPPIRequestMessage
    {
        public GetRequestModelListByPPIRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPI { get; set; }
    }

    public class GetRequestModelListByPPIResponseMessage
    {
        public CustomListDataContract<GetRequestModelListByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetSuppliersListByDossierUniqueIdentifierQueryResultSetDataContract
    {
        public string Suppliers { get; set; }
    }

    public class GetSuppliersListByDossierUniqueIdentifierRequestMessage
    {
        public GetSuppliersListByDossierUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string DossierUniqueIdentifier { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetSuppliersListByDossierUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<GetSuppliersListByDossierUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GroupShareDataContract
    {

    }

    public class JOUERequestAmendmentDetailMappingDataContract
    {
        public int? ChangeDateType { get; set; }

        public int ChangeType { get; set; }

        public int JOUEChangeType { get; set; }

        public string NoticeType { get; set; }

        public Fenlalio.CommonLibrary.Common.LocalizedText PlaceOfTextModified { get; set; }

        public string SectionNumber { get; set; }
    }

    public enum NoticeTypeLovDataContract
    {
        Unknown,
        TED
    }

    public class NoticeTypeMappingDataContract
    {
        public string ContractType { get; set; }

        public NoticeTypeLovDataContract? NoticeType { get; set; }

        public string NoticeTypeMappingName { get; set; }

        public string ProcedureName { get; set; }

        public string Trigger { get; set; }
    }

    public class OpeningPhaseDataContract
    {
        public DateTime? EstimatedOpeningDateTime { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public enum ProcedurePurposeDataContract
    {
        Unknown,
        Contract,
        Framework,
        Supply,
        Delivery,
        Service,
        Works,
        Donation,
        NegativeCountertrade,
        Concessionarire
    }

    public class ProcurementContractModelQueryResultSetDataContract
    {
        public DateTime? ApprovalDate { get; set; }

        public string AwardUniqueIdentifier { get; set; }

        public DateTime? ContractEndDate { get; set; }

        public DateTime? ContractStartDate { get; set; }

        public decimal? ContractValue { get; set; }

        public decimal? ContractValueVAT { get; set; }

        public string Description { get; set; }

        public bool? ExternalFormalizationJOUEPublication { get; set; }

        public bool? ExternalFormalizationNationalPublication { get; set; }

        public bool? ExternalFormalizationPublication { get; set; }

        public bool? ExternalJOUEPublication { get; set; }

        public bool? ExternalNationalPublication { get; set; }

        public bool? ExternalPublication { get; set; }

        public long Id { get; set; }

        public string Reference { get; set; }

        public string ReplyAnalysisUniqueIdentifier { get; set; }

        public string RequestUniqueIdentifier { get; set; }

        public DateTime? SendToSupplierDate { get; set; }

        public long? SupplierId { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class ReplyAnalysisDataContract
    {
        public string CompanyCode { get; set; }

        public long Id { get; set; }

        public bool? IsExternalProposal { get; set; }

        public long? OriginatorPartyId { get; set; }

        public decimal? TotalValue { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class RequestExternalIntegrationDataQueryResultSetDataContract
    {
        public bool? AcceptElectronicInvoicing { get; set; }

        public bool AwardedByCentralPurchasingBody { get; set; }

        public string BodyResponsibleEmailAddress { get; set; }

        public string BodyResponsibleFaxNumber { get; set; }

        public string BodyResponsibleForProcedureNameMediation { get; set; }

        public string BodyResponsibleInternetAddressUrl { get; set; }

        public string BodyResponsibleLocation { get; set; }

        public string BodyResponsiblePhoneNumber { get; set; }

        public string ContractPerformanceConditions { get; set; }

        public string CriteriaEvaluation { get; set; }

        public string DescriptionRenewal { get; set; }

        public bool EconomicAndFinancialSelectionCriteria { get; set; }

        public string EconomicAndFinancialSelectionCriteriaDescription { get; set; }

        public int? Employees { get; set; }

        public int? EnvisagedMaximumNumber { get; set; }

        public int? EnvisagedMinimumNumber { get; set; }

        public int? EnvisagedNumberOfOperators { get; set; }

        public string EstimatedTimingNoticesPublished { get; set; }

        public bool ExecutionReservedToProfession { get; set; }

        public long Id { get; set; }

        public bool? IndicateProfessionalQualificationsOfStaff { get; set; }

        public bool? IsRecurrentProcurement { get; set; }

        public bool JointProcurement { get; set; }

        public string MinimumLevelOfEconomic { get; set; }

        public string MinimumLevelStandartRequired { get; set; }

        public string NationalProcurementLaw { get; set; }

        public string NoticeNumberOJ { get; set; }

        public string ObjectiveCriteriaForCandidates { get; set; }

        public int? OperatingYears { get; set; }

        public bool? OptionsAvailable { get; set; }

        public string OptionsDescription { get; set; }

        public string PersonalSituation { get; set; }

        public string PrecideDeadLineForReview { get; set; }

        public string PriceRevisionFormula { get; set; }

        public bool? ProcurementRelatedToProject { get; set; }

        public string ProjectIdentification { get; set; }

        public bool RecourseToStagedProcedure { get; set; }

        public string ReferenceToRelevantLaw { get; set; }

        public bool ReservedToSocialIntegration { get; set; }

        public bool RestrictedFrameworkOfShelteredProgrammes { get; set; }

        public string ReviewBodyEmailAddress { get; set; }

        public string ReviewBodyFaxNumber { get; set; }

        public string ReviewBodyInternetAddressUrl { get; set; }

        public string ReviewBodyLocation { get; set; }

        public string ReviewBodyName { get; set; }

        public string ReviewBodyPhoneNumber { get; set; }

        public bool RightToAwardWithoutNegotiations { get; set; }

        public string SelectionCriteriaDescription { get; set; }

        public bool SelectionCriteriaInProcurement { get; set; }

        public string ServiceInformationReviewEmailAddress { get; set; }

        public string ServiceInformationReviewFaxNumber { get; set; }

        public string ServiceInformationReviewInternetAddressUrl { get; set; }

        public string ServiceInformationReviewLocation { get; set; }

        public string ServiceInformationReviewName { get; set; }

        public string ServiceInformationReviewPhoneNumber { get; set; }

        public string SolvencyRequired { get; set; }

        public bool? SubjectToRenewal { get; set; }

        public string SuitableToPersueConditionDescription { get; set; }

        public bool? TendersInCatalog { get; set; }

        public bool? UseElectronicOrdering { get; set; }

        public bool? UseEletronicPayment { get; set; }
    }

    public class RequestRepliesQualifiedOrToQualifyQueryParametersDataContract
    {
        public string ProcRequestUniqIdent { get; set; }
    }

    public class RequestRepliesQualifiedOrToQualifyQueryResultSetDataContract
    {
        public int RepliesQualifiedOrToQualify { get; set; }
    }

    public class RequestRepliesQualifiedOrToQualifyRequestMessage
    {
        public RequestRepliesQualifiedOrToQualifyRequestMessage(RequestMessageInfo info)
        {
        }

        public RequestRepliesQualifiedOrToQualifyQueryParametersDataContract QueryParameters { get; set; }
    }

    public class RequestRepliesQualifiedOrToQualifyResponseMessage
    {
        public RequestRepliesQualifiedOrToQualifyQueryResultSetDataContract QueryResult { get; set; }
    }

    public class TenderingServiceClient : ServiceClientBase
    {
        public TenderingServiceClient(string endpointConfigurationName = null) : base(endpointConfigurationName)
        {
        }

        public CheckActiveProceduresResponseMessage CheckActiveProcedures(CheckActiveProceduresRequestMessage request)
        {
            return Call<CheckActiveProceduresResponseMessage>(request);
        }

        public GetAdmissionCriteriaByRequestExternalIntegrationDataIdResponseMessage GetAdmissionCriteriaByRequestExternalIntegrationDataId(GetAdmissionCriteriaByRequestExternalIntegrationDataIdRequestMessage request)
        {
            return Call<GetAdmissionCriteriaByRequestExternalIntegrationDataIdResponseMessage>(request);
        }

        public GetAmendmentContractDocumentsDocumentModelResponseMessage GetAmendmentContractDocumentsDocumentModel(NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentContractDocumentsDocumentModelRequestMessage request)
        {
            return Call<GetAmendmentContractDocumentsDocumentModelResponseMessage>(request);
        }

        public GetAmendmentPublicContractDocumentsDocumentModelResponseMessage GetAmendmentPublicContractDocumentsDocumentModel(NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentPublicContractDocumentsDocumentModelRequestMessage request)
        {
            return Call<GetAmendmentPublicContractDocumentsDocumentModelResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage GetAmendmentRemovedContractDocsUniqueIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage>(request);
        }

        public GetAveragePriceOfRepliesByDossierUniqueIdentifierResponseMessage GetAveragePriceOfRepliesByDossierUniqueIdentifier(GetAveragePriceOfRepliesByDossierUniqueIdentifierRequestMessage request)
        {
            return Call<GetAveragePriceOfRepliesByDossierUniqueIdentifierResponseMessage>(request);
        }

        public GetAwardModelByUniqueIdentifierResponseMessage GetAwardModelByUniqueIdentifier(GetAwardModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetAwardModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetAwardModelByUniqueIdentifierOnlyResponseMessage GetAwardModelByUniqueIdentifierOnly(GetAwardModelByUniqueIdentifierOnlyRequestMessage request)
        {
            return Call<GetAwardModelByUniqueIdentifierOnlyResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdResponseMessage GetAwardQualificationItemsByAwardId(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdLotIdentifierResponseMessage GetAwardQualificationItemsByAwardIdLotIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdLotIdentifierRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardIdLotIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierResponseMessage GetAwardQualificationItemsByAwardUniqueIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdResponseMessage GetAwardQualificationItemsNotesByAwardId(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierResponseMessage GetAwardQualificationItemsNotesByAwardIdLotIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeResponseMessage GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCode(NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeResponseMessage>(request);
        }

        public GetAwardSupplierReportModelListByAwardIdResponseMessage GetAwardSupplierReportModelListByAwardId(GetAwardSupplierReportModelListByAwardIdRequestMessage request)
        {
            return Call<GetAwardSupplierReportModelListByAwardIdResponseMessage>(request);
        }

        public GetBuyerCatalogModelByUniqueIdentifierResponseMessage GetBuyerCatalogModelByUniqueIdentifier(GetBuyerCatalogModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetBuyerCatalogModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetBuyerDossierModelByUniqueIdentifierResponseMessage GetBuyerDossierModelByUniqueIdentifier(GetBuyerDossierModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetBuyerDossierModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetCatalogSupplierDataModelListByBuyerCatalogIdResponseMessage GetCatalogSupplierDataModelListByBuyerCatalogId(GetCatalogSupplierDataModelListByBuyerCatalogIdRequestMessage request)
        {
            return Call<GetCatalogSupplierDataModelListByBuyerCatalogIdResponseMessage>(request);
        }

        public GetClassificationOptionsByRequestExternalIntegrationDataIdResponseMessage GetClassificationOptionsByRequestExternalIntegrationDataId(GetClassificationOptionsByRequestExternalIntegrationDataIdRequestMessage request)
        {
            return Call<GetClassificationOptionsByRequestExternalIntegrationDataIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetCompaniesGroupForReplyByReplyAnalysisResponseMessage GetCompaniesGroupForReplyByReplyAnalysis(NextWay.Services.Marketplace.Contracts.Tendering.GetCompaniesGroupForReplyByReplyAnalysisRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetCompaniesGroupForReplyByReplyAnalysisResponseMessage>(request);
        }

        public GetCurrentProcurementContractModelByAwardUniqueIdentifierResponseMessage GetCurrentProcurementContractModelByAwardUniqueIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetCurrentProcurementContractModelByAwardUniqueIdentifierRequestMessage request)
        {
            return Call<GetCurrentProcurementContractModelByAwardUniqueIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetDossierLanguageModelListByBuyerDossierIdResponseMessage GetDossierLanguageModelListByBuyerDossierId(NextWay.Services.Marketplace.Contracts.Tendering.GetDossierLanguageModelListByBuyerDossierIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetDossierLanguageModelListByBuyerDossierIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdResponseMessage GetEvaluationConfigItemModelListByEvaluationConfigPhaseId(NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdResponseMessage GetEvaluationConfigModelByRequestId(NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdResponseMessage GetEvaluationConfigPhaseModelListByEvaluationConfigId(NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdResponseMessage>(request);
        }

        public GetFinalReportByAwardIdResponseMessage GetFinalReportByAwardId(GetFinalReportByAwardIdRequestMessage request)
        {
            return Call<GetFinalReportByAwardIdResponseMessage>(request);
        }

        public GetFinancialSettingsByAmendmentIdResponseMessage GetFinancialSettingsByAmendmentId(GetFinancialSettingsByAmendmentIdRequestMessage request)
        {
            return Call<GetFinancialSettingsByAmendmentIdResponseMessage>(request);
        }

        public GetFinancialSettingsByRequestIdResponseMessage GetFinancialSettingsByRequestId(GetFinancialSettingsByRequestIdRequestMessage request)
        {
            return Call<GetFinancialSettingsByRequestIdResponseMessage>(request);
        }

        public GetFirstRequestDueDateByPPIResponseMessage GetFirstRequestDueDateByPPI(GetFirstRequestDueDateByPPIRequestMessage request)
        {
            return Call<GetFirstRequestDueDateByPPIResponseMessage>(request);
        }

        public GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeResponseMessage GetInboxEnvelopeNonComplianceByPPIAndNonComplianceType(GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeRequestMessage request)
        {
            return Call<GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetIntegrationStatusResponseMessage GetIntegrationStatus(NextWay.Services.Marketplace.Contracts.Tendering.GetIntegrationStatusRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetIntegrationStatusResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAmendmentIdResponseMessage GetLotModelListByAmendmentId(NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAmendmentIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAmendmentIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAwardIdResponseMessage GetLotModelListByAwardId(NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAwardIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByAwardIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByProcurementContractIdResponseMessage GetLotModelListByProcurementContractId(NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByProcurementContractIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByProcurementContractIdResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByRequestIdResponseMessage GetLotModelListByRequestId(NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByRequestIdRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetLotModelListByRequestIdResponseMessage>(request);
        }

        public GetNoticeTypeMappingModelByProcedureTypeResponseMessage GetNoticeTypeMappingModelByProcedureType(GetNoticeTypeMappingModelByProcedureTypeRequestMessage request)
        {
            return Call<GetNoticeTypeMappingModelByProcedureTypeResponseMessage>(request);
        }

        public GetNumberOfRepliesByDossierAndRequestUniqueIdentifierResponseMessage GetNumberOfRepliesByDossierAndRequestUniqueIdentifier(GetNumberOfRepliesByDossierAndRequestUniqueIdentifierRequestMessage request)
        {
            return Call<GetNumberOfRepliesByDossierAndRequestUniqueIdentifierResponseMessage>(request);
        }

        public GetOpenProtocolReportByPPIAndStateResponseMessage GetOpenProtocolReportByPPIAndState(GetOpenProtocolReportByPPIAndStateRequestMessage request)
        {
            return Call<GetOpenProtocolReportByPPIAndStateResponseMessage>(request);
        }

        public GetOpenedOpeningPhasesByPPIResponseMessage GetOpenedOpeningPhasesByPPI(GetOpenedOpeningPhasesByPPIRequestMessage request)
        {
            return Call<GetOpenedOpeningPhasesByPPIResponseMessage>(request);
        }

        public GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage GetOpenedOpeningPhasesByRequestIdentifierWithNolock(GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage request)
        {
            return Call<GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage>(request);
        }

        public GetPartyModelByIdResponseMessage GetPartyModelById(GetPartyModelByIdRequestMessage request)
        {
            return Call<GetPartyModelByIdResponseMessage>(request);
        }

        public GetPartyOwnerModelByPartyIdResponseMessage GetPartyOwnerModelByPartyId(GetPartyOwnerModelByPartyIdRequestMessage request)
        {
            return Call<GetPartyOwnerModelByPartyIdResponseMessage>(request);
        }

        public GetProcurementContractFinalDocumentsByContractIdResponseMessage GetProcurementContractFinalDocumentsByContractId(GetProcurementContractFinalDocumentsByContractIdRequestMessage request)
        {
            return Call<GetProcurementContractFinalDocumentsByContractIdResponseMessage>(request);
        }

        public GetProcurementContractModelByAwardUniqueIdentifierResponseMessage GetProcurementContractModelByAwardUniqueIdentifier(GetProcurementContractModelByAwardUniqueIdentifierRequestMessage request)
        {
            return Call<GetProcurementContractModelByAwardUniqueIdentifierResponseMessage>(request);
        }

        public GetProcurementContractModelByIdResponseMessage GetProcurementContractModelById(GetProcurementContractModelByIdRequestMessage request)
        {
            return Call<GetProcurementContractModelByIdResponseMessage>(request);
        }

        public GetProcurementContractModelByUniqueIdentifierResponseMessage GetProcurementContractModelByUniqueIdentifier(GetProcurementContractModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetProcurementContractModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetReplyAnalysisModelByUniqueIdentifierResponseMessage GetReplyAnalysisModelByUniqueIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetReplyAnalysisModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetReplyAnalysisModelListByLotIdentifierResponseMessage GetReplyAnalysisModelListByLotIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelListByLotIdentifierRequestMessage request)
        {
            return Call<GetReplyAnalysisModelListByLotIdentifierResponseMessage>(request);
        }

        public GetReplyAnalysisModelListByRequestUniqueIdentifierResponseMessage GetReplyAnalysisModelListByRequestUniqueIdentifier(NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelListByRequestUniqueIdentifierRequestMessage request)
        {
            return Call<GetReplyAnalysisModelListByRequestUniqueIdentifierResponseMessage>(request);
        }

        public GetRequestAmendmentDetailSentenceCodeResponseMessage GetRequestAmendmentDetailSentenceCode(GetRequestAmendmentDetailSentenceCodeRequestMessage request)
        {
            return Call<GetRequestAmendmentDetailSentenceCodeResponseMessage>(request);
        }

        public GetRequestAmendmentDetailsModelByUniqueIdentifierResponseMessage GetRequestAmendmentDetailsModelByUniqueIdentifier(GetRequestAmendmentDetailsModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetRequestAmendmentDetailsModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetRequestAmendmentModelByUniqueIdentifierResponseMessage GetRequestAmendmentModelByUniqueIdentifier(GetRequestAmendmentModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetRequestAmendmentModelByUniqueIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDResponseMessage GetRequestContractDocumentsByRequestID(NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsByRequestIDResponseMessage>(request);
        }

        public GetRequestContractDocumentsDocumentModelResponseMessage GetRequestContractDocumentsDocumentModel(NextWay.Services.Marketplace.Contracts.Tendering.GetRequestContractDocumentsDocumentModelRequestMessage request)
        {
            return Call<GetRequestContractDocumentsDocumentModelResponseMessage>(request);
        }

        public GetRequestDateModelByRequestUniqueIdentifierResponseMessage GetRequestDateModelByRequestUniqueIdentifier(GetRequestDateModelByRequestUniqueIdentifierRequestMessage request)
        {
            return Call<GetRequestDateModelByRequestUniqueIdentifierResponseMessage>(request);
        }

        public GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierResponseMessage GetRequestExternalIntegrationDataByAmendmentUniqueIndentifier(GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierRequestMessage request)
        {
            return Call<GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierResponseMessage>(request);
        }

        public GetRequestExternalIntegrationDataByAwardUniqueIdentifierResponseMessage GetRequestExternalIntegrationDataByAwardUniqueIdentifier(GetRequestExternalIntegrationDataByAwardUniqueIdentifierRequestMessage request)
        {
            return Call<GetRequestExternalIntegrationDataByAwardUniqueIdentifierResponseMessage>(request);
        }

        public GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierResponseMessage GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifier(GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierRequestMessage request)
        {
            return Call<GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierResponseMessage>(request);
        }

        public GetRequestModelByUniqueIdentifierResponseMessage GetRequestModelByUniqueIdentifier(GetRequestModelByUniqueIdentifierRequestMessage request)
        {
            return Call<GetRequestModelByUniqueIdentifierResponseMessage>(request);
        }

        public GetRequestModelListByPPIResponseMessage GetRequestModelListByPPI(GetRequestModelListByPPIRequestMessage request)
        {
            return Call<GetRequestModelListByPPIResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelResponseMessage GetRequestPublicContractDocumentsDocumentModel(NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.GetRequestPublicContractDocumentsDocumentModelResponseMessage>(request);
        }

        public GetSuppliersListByDossierUniqueIdentifierResponseMessage GetSuppliersListByDossierUniqueIdentifier(GetSuppliersListByDossierUniqueIdentifierRequestMessage request)
        {
            return Call<GetSuppliersListByDossierUniqueIdentifierResponseMessage>(request);
        }

        public NextWay.Services.Marketplace.Contracts.Tendering.HasAnotherIntegrationResponseMessage HasAnotherIntegration(NextWay.Services.Marketplace.Contracts.Tendering.HasAnotherIntegrationRequestMessage request)
        {
            return Call<NextWay.Services.Marketplace.Contracts.Tendering.HasAnotherIntegrationResponseMessage>(request);
        }

        public RequestRepliesQualifiedOrToQualifyResponseMessage RequestRepliesQualifiedOrToQualify(RequestRepliesQualifiedOrToQualifyRequestMessage request)
        {
            return Call<RequestRepliesQualifiedOrToQualifyResponseMessage>(request);
        }
    }
}
