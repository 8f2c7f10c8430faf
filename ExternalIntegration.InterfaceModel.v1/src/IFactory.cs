/*
 * Declares the contract that integration code uses to load interface models, together with a few
 * write and file operations. Lookups are keyed either on strings (unique identifiers, PPI codes,
 * company or user codes) or on numeric ids. Many of them chain: a long taken from one model, such
 * as an award or request id, feeds the next list lookup. SetInitialData takes user, company and
 * marketplace codes, while the temporary-file methods also take user and company codes on each
 * call. Results come back as models, lists or dictionaries, and a few methods report through out
 * parameters or through the objects passed in.
 */
using System.Collections.Generic;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Every member here lacks a body, so each implementation must supply all of them, and adding a
    /// member without a body breaks every existing implementer.
    /// </summary>
    public interface IFactory
    {
        /// <summary>
        /// Takes user, company and marketplace codes as context and returns nothing.
        /// </summary>
        void SetInitialData(string userCode, string companyCode, string marketplace);
        bool haveDisqualifiedProposalByPriceAbnormallyLow(string ppi, int nonComplianceType);
        bool isOpenProtocolReportSend(string ppi, int state);
        /// <summary>
        /// Two overloads: one keyed on the unique identifier alone, and one that also takes
        /// pcUniqueIdentifier.
        /// </summary>
        AwardModel GetAwardModel(string uniqueIdentifier, string pcUniqueIdentifier);
        AwardModel GetAwardModel(string uniqueIdentifier);
        List<AwardSupplierReportModel> GetAwardSupplierReportModelList(long awardId);
        BuyerCatalogModel GetBuyerCatalogModel(string uniqueIdentifier);
        BuyerDossierModel GetBuyerDossierModel(string uniqueIdentifier);
        List<CatalogSupplierDataModel> GetCatalogSupplierDataModelList(long buyerCatalogId);
        CategorizationModel GetCategorizationModel(long id);
        CategorizationModel GetCategorizationModelFromCategorizationSystemConfig(string key);
        CompanyModel GetCompanyModel(string code);
        CompanyRefModel GetCompanyRefModel(string code);
        CompanyTypeModel GetCompanyTypeModel(long id);
        string GetCompanyTypeProfile(string companyCode);
        ContactModel GetContactModel(long companyId);
        ContactModel GetContactModelByCompanyCode(string companyCode);
        ContractNoticeModel GetContractNoticeModel(string requestUniqueIdentifier);
        CurrencyRefDataModel GetCurrencyRefDataModel(string key);
        List<DossierLanguageModel> GetDossierLanguageModelList(long buyerDossierId);
        List<EvaluationConfigItemModel> GetEvaluationConfigItemModelList(long evaluationConfigPhaseId);
        EvaluationConfigModel GetEvaluationConfigModel(long requestId);
        List<EvaluationConfigPhaseModel> GetEvaluationConfigPhaseModelList(long evaluationConfigId);
        List<EvaluationConfigCriterionModel> GetEvaluationConfigCriterionModelList(long evaluationConfigItemId);
        List<ExternalIntegrationIdentifierModel> GetExternalIntegrationIdentifierModelList(string internalUniqueIdentifier);
        /// <summary>
        /// The optional languageCode defaults to null. C# compiles default values into each call
        /// site, so changing the default here only affects callers once they are recompiled.
        /// </summary>
        LocationModel GetLocationModel(string uniqueIdentifier, string languageCode = null);
        LocationRefDataModel GetLocationRefDataModel(string key, string languageCode = null);
        List<LocationRefDataModel> GetLocationRefDataModelList(string locationCode);
        List<LotModel> GetLotModelList(long requestId);
        List<LotModel> GetAwardLotModelList(long awardId);
        List<LotModel> GetAmendmentLotModelList(long amendmentId);
        List<LotModel> GetLotModelListForContractId(long procurementContractId);
        OperationModel GetOperationModel(long id);
        PartyModel GetPartyModel(long id);
        PartyOwnerModel GetPartyOwnerModel(long partyId);
        PPIModel GetPPIModel(string uniqueIdentifier);
        ProcedureProfileCatalogModel GetProcedureProfileCatalogModel(string ppi);
        ProcurementContractModel GetProcurementContractModel(string uniqueIdentifier);
        ReplyAnalysisModel GetReplyAnalysisModelByUniqueIdentifier(string rapUniqueIdentifier);
        List<ReplyAnalysisModel> GetReplyAnalysisByPPIModelList(string requestUniqueIdentifier, string ppi);
        List<DocumentModel> GetRequestContractdocumentsDocumentModelList(string requestUniqueIdentifier);
        List<DocumentModel> GetRequestPublicContractdocumentsDocumentModelList(string requestUniqueIdentifier);
        List<DocumentModel> GetAmendmentContractdocumentsDocumentModelList(string amendmentUniqueIdentifier);
        List<DocumentModel> GetAmendmentPublicContractdocumentsDocumentModelList(string amendmentUniqueIdentifier);
        /// <summary>
        /// Takes a batch of ids and returns one dictionary keyed by long, so a caller can resolve
        /// owners for many documents in a single call.
        /// </summary>
        Dictionary<long, List<OwnerModel>> GetDocumentOwnerModelList(List<long> documentIds);
        #region File
        DocumentModel GetDocumentModel(long documentId);
        /// <summary>
        /// Returns void, so whatever it works out reaches the caller only through the DocumentModel
        /// instances in the list passed in, or through side effects.
        /// </summary>
        void GetDocumentModelFilePaths(List<DocumentModel> documents);
        /// <summary>
        /// Returns a path string rather than bytes, and takes user and company codes on each call
        /// as well as through SetInitialData.
        /// </summary>
        string GetDocumentModelZipFilePath(List<DocumentModel> documents, string zipFileName, string userCode, string companyCode);
        /// <summary>
        /// The temporary variant takes user and company codes, while RetrieveFileData below takes
        /// only the hash name.
        /// </summary>
        byte[] RetrieveTempFileData(string fileHashName, string userCode, string companyCode);
        byte[] RetrieveFileData(string fileHashName);
        #endregion

        RequestModel GetRequestModel(string uniqueIdentifier);
        List<RequestModel> GetRequestModelList(string ppi);
        RequestAmendmentModel GetRequestAmendmentModel(string uniqueIdentifier);

        UserRefModel GetUserRefModel(long id);
        UserRefModel GetUserRefModelWithIDCardByCode(string userCode);

        /// <summary>
        /// These three reply queries share the same pair of keys, a dossier unique identifier and a
        /// request unique identifier.
        /// </summary>
        int GetNumberOfReplies(string dossierUniqueIdentifier, string requestUniqueIdentifier);
        decimal GetAveragePriceOfReplies(string dossierUniqueIdentifier, string requestUniqueIdentifier);
        List<string> GetSuppliersList(string dossierUniqueIdentifier, string requestUniqueIdentifier);
        bool RequestHasRepliesQualifiedOrToQualify(string requestUniqueIdentifier);

        /// <summary>
        /// The notice type is a nullable enum nested in BuyerDossierModel and contractType is
        /// optional, so a caller may leave out both qualifiers.
        /// </summary>
        NoticeTypeMappingModel GetNoticeTypeMapping(string procedureName, string trigger, BuyerDossierModel.NoticeTypeLovEnum? noticeType, string contractType = null);
        List<string> GetActiveProcedures(List<string> proceduresUIDs, string market);

        List<string> GetLanguagesFromContractNotice(long Id);
        RequestExternalIntegrationData GetRequestExternalIntegrationDataByAwardUniqueIdentifier(string uniqueIdentifier);
        RequestExternalIntegrationData GetRequestExternalIntegrationDataByProcedureRequestUniqueIdentifier(string uniqueIdentifier);
        RequestExternalIntegrationData GetRequestExternalIntegrationDataByAmendmentRequestUniqueIndentifier(string uniqueIdentifier);
        ContractDocumentModel GetRequestContractDocumentByRequestId(string requestUniqueIdentifier);
        
        string GetLocationDescription(int level, string selectedLocationCode);
        /// <summary>
        /// The only member that takes a SubmitResponse, whose payload members are largely untyped
        /// objects.
        /// </summary>
        void SubmitResponseToPlatformExternalItem(SubmitResponse submitResponse);
        MainSubjectOfActivityModel GetCompanyMainSubjectActivityById(int id);

        ProcurementContractModel GetProcurementContractModelByAwardUniqueIdentifier(string uniqueIdentifier);
        ProcurementContractModel GetCurrentProcurementContractModelByAwardUniqueIdentifier(string uniqueIdentifier, string replyAnalysisUniqueIdentifier, string lotIdentifier);
        ProcurementContractModel GetProcurementContractModelById(string id, string awardUniqueIdentifier);
        List<ReplyAnalysisModel> GetReplyAnalysisModelListByLotIdentifier(string ppi, string requestUniqueIdentifier, string LotIdentifier);
        List<EvaluationConfigCriterionModel> GetEvaluationPerLotByProcedureUniqueIdentifier(string requestUniqueIdentifier, string lotIdentifier);
        List<EvaluationConfigCriterionModel> GetEvaluationByProcedureRequestUniqueIdentifier(string requestUniqueIdentifier);
        string GetLocationCode(int level, string selectedLocationCode);
        int GetLocationLevel(string locationCode);
        List<RequestAmendmentDetailsModel> GetRequestAmendmentDetailsModel(string amendmentUniqueIdentifier);
        List<ContactModel> GetAllMembroAgrupamentoType(CompanyModel buyerCompany);
        List<RequestDateModel> GetRequestDateModel(string requestUniqueIdentifier);
        /// <summary>
        /// Takes two int lists and a language code and returns a single dictionary keyed by int.
        /// </summary>
        Dictionary<int, string> GetRequestAmendmentDetailSentenceCode(List<int> changestype, List<int> changesDateType, string languageCode);
        string TranslatorGetTranslation(string sentenceCode, string sentenceType, string language);
        string CompanyTypeGetTranslation(long companyTypeId, string language);
        List<QualificationItem> GetAwardQualificationItemsByAwardUniqueIdentifier(string uniqueIndentifier);
        FinancialSettingsModel GetFinancialSettings(long requestId);
        FinancialSettingsModel GetFinancialSettingsAmendment(long amendmentId);
        List<EnvelopeModel> GetSobres(string uniqueIdentifier);
        List<EnvelopeModel> GetSobresByPPI(string ppiUniqueIdentifier);
        FinalReportModel GetFinalReportByAward(long awardId);
        List<ProcurementContractDocumentModel> GetProcurementContractDocuments(long procurementContractId);
        List<EvaluationConfigCriterionModel> GetEvaluationPerLotByAmendmentUniqueIdentifier(string uniqueIdentifier, string lotIdentifier);
        List<EvaluationConfigCriterionModel> GetEvaluationByAmendmentUniqueIdentifier(string requestUniqueIdentifier);
        List<string> GetAmendmentRemovedContractDocsUniqueIdentifier(string amendmentUniqueIdentifier);
        List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId);
        /// <summary>
        /// Three overloads of the note lookup, keyed by award only, by award and lot, or by award,
        /// lot and company code.
        /// </summary>
        List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId, string lotIdentifier);
        List<AwardQualificationItemNoteModel> GetAwardQualificationItemNoteModel(long awardId, string lotIdentifier, string companyCode);
        List<AwardQualificationItemModel> GetAwardQualificationItemModel(long awardId);
        List<AwardQualificationItemModel> GetAwardQualificationItemModel(long awardId, string lotIdentifier);
        string GetSkinNameByCompanycode(string companyCode);
        /// <summary>
        /// Reports two flags through out parameters rather than a return value, and C# requires an
        /// implementation to assign both before it returns.
        /// </summary>
        void GetIntegrationStatus(long itemId, string internalIdentifier, string integrationName, string operationUniqueName, out bool hasIntegrated, out bool hasErrors);
        /// <summary>
        /// Takes the same identifier, integration name and operation name as GetIntegrationStatus,
        /// plus an id, and returns a single bool.
        /// </summary>
        bool HasAnotherIntegration(string internalIdentifier, string integrationName, string operationUniqueName, long id);
        List<ContactModel> GetGroupForReplyMembers(string replyAnalysisUniqueIdentifier);
        List<string> GetRequestWorkflowUserNames(string requestUniqueIdentifier);
    }
}
