// Stands in for the platform's data contracts of NextWay.Services.Marketplace.Contracts.Tendering:
// they hold the members that their callers use.
using Fenlalio.CommonLibrary.SOA;

namespace NextWay.Services.Marketplace.Contracts.Tendering
{
    public class CompanyGroupForReplyDataContract
    {
        public string CompanyCode { get; set; }
    }

    public enum EvaluationConfigDefinitionTypeDataContract
    {
        Request,
        Amendment
    }

    public class GetAmendmentContractDocumentsDocumentModelQueryResultSetDataContract
    {
        public string ContractDocumentToRemove { get; set; }

        public string ContractDocumentUID { get; set; }

        public string DocTypeCode { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string KeyLocation { get; set; }

        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAmendmentContractDocumentsDocumentModelRequestMessage
    {
        public GetAmendmentContractDocumentsDocumentModelRequestMessage(RequestMessageInfo info)
        {
        }

        public string AmendmentUniqueIdentifier { get; set; }
    }

    public class GetAmendmentPublicContractDocumentsDocumentModelQueryResultSetDataContract
    {
        public string ContractDocumentToRemove { get; set; }

        public string ContractDocumentUID { get; set; }

        public string DocTypeCode { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string KeyLocation { get; set; }

        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetAmendmentPublicContractDocumentsDocumentModelRequestMessage
    {
        public GetAmendmentPublicContractDocumentsDocumentModelRequestMessage(RequestMessageInfo info)
        {
        }

        public string AmendmentUniqueIdentifier { get; set; }
    }

    public class GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage
    {
        public GetAmendmentRemovedContractDocsUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AmendmentUniqueIdentifier { get; set; }
    }

    public class GetAmendmentRemovedContractDocsUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAmendmentRemovedContractDocsUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsByAwardIdLotIdentifierRequestMessage
    {
        public GetAwardQualificationItemsByAwardIdLotIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }

        public string LotIdentifier { get; set; }
    }

    public class GetAwardQualificationItemsByAwardIdLotIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsByAwardIdRequestMessage
    {
        public GetAwardQualificationItemsByAwardIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }
    }

    public class GetAwardQualificationItemsByAwardIdResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsByAwardUniqueIdentifierRequestMessage
    {
        public GetAwardQualificationItemsByAwardUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AwardUniqueIdentifier { get; set; }
    }

    public class GetAwardQualificationItemsByAwardUniqueIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeRequestMessage
    {
        public GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }

        public string CompanyCode { get; set; }

        public string LotIdentifier { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdLotIdentifierCompanyCodeResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdLotIdentifierRequestMessage
    {
        public GetAwardQualificationItemsNotesByAwardIdLotIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }

        public string LotIdentifier { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdLotIdentifierResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract> QueryResult { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdRequestMessage
    {
        public GetAwardQualificationItemsNotesByAwardIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }
    }

    public class GetAwardQualificationItemsNotesByAwardIdResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract> QueryResult { get; set; }
    }

    public class GetCompaniesGroupForReplyByReplyAnalysisRequestMessage
    {
        public GetCompaniesGroupForReplyByReplyAnalysisRequestMessage(RequestMessageInfo info)
        {
        }

        public string ReplyAnalysisUId { get; set; }
    }

    public class GetCompaniesGroupForReplyByReplyAnalysisResponseMessage
    {
        public CustomListDataContract<CompanyGroupForReplyDataContract> QueryResult { get; set; }
    }

    public class GetCurrentProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract : AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModelQueryResultSetDataContract
    {
        public string ProcurementContractCurrencyCode { get; set; }
    }

    public class GetCurrentProcurementContractModelByAwardUniqueIdentifierRequestMessage
    {
        public GetCurrentProcurementContractModelByAwardUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string AwardUniqueIdentifier { get; set; }

        public string LotIdentifier { get; set; }

        public string ReplyAnalysisUniqueIdentifier { get; set; }
    }

    public class GetDossierLanguageModelListByBuyerDossierIdQueryResultSetDataContract
    {
        public long Id { get; set; }

        public string LocalizationCode { get; set; }
    }

    public class GetDossierLanguageModelListByBuyerDossierIdRequestMessage
    {
        public GetDossierLanguageModelListByBuyerDossierIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long BuyerDossierId { get; set; }
    }

    public class GetDossierLanguageModelListByBuyerDossierIdResponseMessage
    {
        public CustomListDataContract<GetDossierLanguageModelListByBuyerDossierIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdQueryResultSetDataContract
    {
        public long Id { get; set; }
    }

    public class GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdRequestMessage
    {
        public GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long EvaluationConfigPhaseId { get; set; }
    }

    public class GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdResponseMessage
    {
        public CustomListDataContract<GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetEvaluationConfigModelByRequestIdQueryResultSetDataContract
    {
        public EvaluationConfigDefinitionTypeDataContract? DefinitionType { get; set; }

        public long Id { get; set; }
    }

    public class GetEvaluationConfigModelByRequestIdRequestMessage
    {
        public GetEvaluationConfigModelByRequestIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long RequestId { get; set; }
    }

    public class GetEvaluationConfigModelByRequestIdResponseMessage
    {
        public GetEvaluationConfigModelByRequestIdQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetEvaluationConfigPhaseModelListByEvaluationConfigIdQueryResultSetDataContract
    {
        public long Id { get; set; }
    }

    public class GetEvaluationConfigPhaseModelListByEvaluationConfigIdRequestMessage
    {
        public GetEvaluationConfigPhaseModelListByEvaluationConfigIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long EvaluationConfigId { get; set; }
    }

    public class GetEvaluationConfigPhaseModelListByEvaluationConfigIdResponseMessage
    {
        public CustomListDataContract<GetEvaluationConfigPhaseModelListByEvaluationConfigIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetIntegrationStatusRequestMessage
    {
        public GetIntegrationStatusRequestMessage(RequestMessageInfo info)
        {
        }

        public string IntegrationName { get; set; }

        public string InternalIdentifier { get; set; }

        public string OperationUniqueName { get; set; }

        public long PlatformExternalItemId { get; set; }
    }

    public class GetIntegrationStatusResponseMessage
    {
        public bool HasRecurrentSetting { get; set; }

        public IntegrationStateDataContract IntegrationState { get; set; }
    }

    public class GetLotModelListByAmendmentIdQueryResultSetDataContract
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

    public class GetLotModelListByAmendmentIdRequestMessage
    {
        public GetLotModelListByAmendmentIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AmendmentId { get; set; }
    }

    public class GetLotModelListByAmendmentIdResponseMessage
    {
        public CustomListDataContract<GetLotModelListByAmendmentIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetLotModelListByAwardIdQueryResultSetDataContract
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

    public class GetLotModelListByAwardIdRequestMessage
    {
        public GetLotModelListByAwardIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long AwardId { get; set; }
    }

    public class GetLotModelListByAwardIdResponseMessage
    {
        public CustomListDataContract<GetLotModelListByAwardIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetLotModelListByProcurementContractIdRequestMessage
    {
        public GetLotModelListByProcurementContractIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long ProcurementContractId { get; set; }
    }

    public class GetLotModelListByProcurementContractIdResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetLotModelListByProcurementContractIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetLotModelListByRequestIdRequestMessage
    {
        public GetLotModelListByRequestIdRequestMessage(RequestMessageInfo info)
        {
        }

        public long RequestId { get; set; }
    }

    public class GetLotModelListByRequestIdResponseMessage
    {
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetLotModelListByRequestIdQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class GetProcurementContractModelByAwardUniqueIdentifierQueryResultSetDataContract : AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModelQueryResultSetDataContract
    {
        public string ProcurementContractCurrencyCode { get; set; }
    }

    public class GetProcurementContractModelByIdQueryResultSetDataContract : AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModelQueryResultSetDataContract
    {
        public string ConcessionValueDetail { get; set; }

        public string GroupLeaderCompanyCode { get; set; }

        public int? PaymentRevenue { get; set; }

        public string ProcurementContractCurrencyCode { get; set; }

        public int? ProvidedFinancialAdvantages { get; set; }
    }

    public class GetProcurementContractModelByUniqueIdentifierQueryResultSetDataContract : AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModelQueryResultSetDataContract
    {

    }

    public class GetReplyAnalysisModelByUniqueIdentifierRequestMessage
    {
        public GetReplyAnalysisModelByUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string ReplyAnalyisUniqueIdentifier { get; set; }
    }

    public class GetReplyAnalysisModelListByLotIdentifierRequestMessage
    {
        public GetReplyAnalysisModelListByLotIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string LotIdentifier { get; set; }

        public string PPI { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetReplyAnalysisModelListByRequestUniqueIdentifierRequestMessage
    {
        public GetReplyAnalysisModelListByRequestUniqueIdentifierRequestMessage(RequestMessageInfo info)
        {
        }

        public string PPI { get; set; }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetRequestContractDocumentsByRequestIDQueryResultSetDataContract
    {
        public long Id { get; set; }

        public bool IsPaid { get; set; }

        public decimal Price { get; set; }
    }

    public class GetRequestContractDocumentsByRequestIDRequestMessage
    {
        public GetRequestContractDocumentsByRequestIDRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetRequestContractDocumentsByRequestIDResponseMessage
    {
        public GetRequestContractDocumentsByRequestIDQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetRequestContractDocumentsDocumentModelQueryResultSetDataContract
    {
        public string ContractDocumentUID { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string KeyLocation { get; set; }

        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestContractDocumentsDocumentModelRequestMessage
    {
        public GetRequestContractDocumentsDocumentModelRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierQueryResultSetDataContract : AlneDex.Services.Marketplace.Contracts.Tendering.RequestExternalIntegrationDataQueryResultSetDataContract
    {
        public int? OtherFunds { get; set; }
    }

    public class GetRequestPublicContractDocumentsDocumentModelQueryResultSetDataContract
    {
        public string ContractDocumentUID { get; set; }

        public string DocTypeCode { get; set; }

        public string FileId { get; set; }

        public long Id { get; set; }

        public string KeyLocation { get; set; }

        public string Name { get; set; }

        public string UniqueIdentifier { get; set; }
    }

    public class GetRequestPublicContractDocumentsDocumentModelRequestMessage
    {
        public GetRequestPublicContractDocumentsDocumentModelRequestMessage(RequestMessageInfo info)
        {
        }

        public string RequestUniqueIdentifier { get; set; }
    }

    public class GetRequestPublicContractDocumentsDocumentModelResponseMessage
    {
        public CustomListDataContract<GetRequestPublicContractDocumentsDocumentModelQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class HasAnotherIntegrationRequestMessage
    {
        public HasAnotherIntegrationRequestMessage(RequestMessageInfo info)
        {
        }

        public string IntegrationName { get; set; }

        public string InternalIdentifier { get; set; }

        public long ItemId { get; set; }

        public string OperationUniqueName { get; set; }
    }

    public class HasAnotherIntegrationResponseMessage
    {
        public bool HasAnother { get; set; }
    }

    public enum IntegrationStateDataContract
    {
        FullyIntegrated,
        Error
    }

    public class MainSubjectOfActivityValuesDataContract
    {

    }
}
