/*
 * Converts tendering and common-service query results into the integration models that Factory
 * returns. Each public method takes a unique identifier, opens a service client whose endpoint is
 * chosen from the instance's marketplaceLocation, and sends a request stamped with the instance's
 * userCode and companyCode. It then maps the response into model objects. The request-data methods
 * chain three calls in order: the main query yields an Id, that Id keys the classification options
 * and admission criteria lookups, and the instance Transform combines all three. A null
 * identifier, null response or null query result makes each public method return null rather than
 * an empty result.
 */
namespace ExternalIntegration.ModelConverter.v1
{
    using ExternalIntegration.InterfaceModel.v1;
    using ExternalIntegration.InterfaceModule; 
    using AlneDex.Services.Community.Contracts.Common; 
    using AlneDex.Services.Marketplace.Contracts.Tendering; 
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport; 
    using System.Collections.Generic;

    /// <summary>
    /// Description: Factory class.
    /// </summary>
    public partial class Factory : ExternalIntegration.InterfaceModel.v1.IFactory
    {

        /// <summary>
        /// Maps each per-lot-by-procedure evaluation row to a new EvaluationConfigCriterionModel,
        /// keeping input order, so the result has one model per row and is empty for an empty list.
        /// The list itself must not be null, since foreach over a null reference throws
        /// NullReferenceException.
        /// </summary>
        private static List<EvaluationConfigCriterionModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierQueryResultSetDataContract> dcList) { 
            List<EvaluationConfigCriterionModel> modelList = new List<EvaluationConfigCriterionModel>();
            EvaluationConfigCriterionModel model; 
            foreach (AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierQueryResultSetDataContract dc in dcList){
                model = new EvaluationConfigCriterionModel();
    
                model.WeightPercentage = dc.WeightPercentage;
                // Nullable contract fields collapse to defaults: a row with CriteriaType null and
                // DefineEvaluation null yields CriteriaType 0 and DefineEvaluation false. After
                // this, a missing value cannot be told apart from an explicit 0 or false.
                // WeightPercentage and Descriptor are copied as they stand.
                model.CriteriaType = dc.CriteriaType.HasValue ? dc.CriteriaType.Value : 0;
                model.DefineEvaluation = dc.DefineEvaluation.HasValue ? dc.DefineEvaluation.Value : false;
                model.Descriptor = dc.Descriptor;
    
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Same mapping and defaults as the per-lot-by-procedure overload, applied to per-lot rows
        /// queried by amendment; C# picks the overload from the element type of the list.
        /// </summary>
        private static List<EvaluationConfigCriterionModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierQueryResultSetDataContract> dcList) { 
            List<EvaluationConfigCriterionModel> modelList = new List<EvaluationConfigCriterionModel>();
            EvaluationConfigCriterionModel model; 
            foreach (AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierQueryResultSetDataContract dc in dcList){
                model = new EvaluationConfigCriterionModel();
    
                model.WeightPercentage = dc.WeightPercentage;
                model.CriteriaType = dc.CriteriaType.HasValue ? dc.CriteriaType.Value : 0;
                model.DefineEvaluation = dc.DefineEvaluation.HasValue ? dc.DefineEvaluation.Value : false;
                model.Descriptor = dc.Descriptor;
    
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Same field mapping and defaults for evaluation rows queried by procedure request; here
        /// dc is the whole list and dchelper the current row.
        /// </summary>
        private static List<EvaluationConfigCriterionModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierQueryResultSetDataContract> dc) { 
            List<EvaluationConfigCriterionModel> model = new List<EvaluationConfigCriterionModel>();
            EvaluationConfigCriterionModel modelItem; 
            foreach (AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierQueryResultSetDataContract dchelper in dc){
                modelItem = new EvaluationConfigCriterionModel();
    
                modelItem.WeightPercentage = dchelper.WeightPercentage;
                modelItem.CriteriaType = dchelper.CriteriaType.HasValue ? dchelper.CriteriaType.Value : 0;
                modelItem.DefineEvaluation = dchelper.DefineEvaluation.HasValue ? dchelper.DefineEvaluation.Value : false;
                modelItem.Descriptor = dchelper.Descriptor;
    
                model.Add(modelItem);
            }
            return model;
        }

        /// <summary>
        /// Same field mapping and defaults for evaluation rows queried by amendment, with the same
        /// parameter naming as the procedure-request overload.
        /// </summary>
        private static List<EvaluationConfigCriterionModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierQueryResultSetDataContract> dc) { 
            List<EvaluationConfigCriterionModel> model = new List<EvaluationConfigCriterionModel>();
            EvaluationConfigCriterionModel modelItem; 
            foreach (AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierQueryResultSetDataContract dchelper in dc){
                modelItem = new EvaluationConfigCriterionModel();
    
                modelItem.WeightPercentage = dchelper.WeightPercentage;
                modelItem.CriteriaType = dchelper.CriteriaType.HasValue ? dchelper.CriteriaType.Value : 0;
                modelItem.DefineEvaluation = dchelper.DefineEvaluation.HasValue ? dchelper.DefineEvaluation.Value : false;
                modelItem.Descriptor = dchelper.Descriptor;
    
                model.Add(modelItem);
            }
            return model;
        }
        
        /// <summary>
        /// Looks up every external identifier record linked to one internal unique identifier
        /// through the common service. It returns the mapped list, or null when the identifier is
        /// null or the response, its QueryResult or its Items are missing. An empty Items list
        /// gives an empty list, not null.
        /// </summary>
        public List<ExternalIntegrationIdentifierModel> GetExternalIntegrationIdentifierModelList(string internalUniqueIdentifier)
        {
            if ((internalUniqueIdentifier != null)) {
                // The using block disposes the client on every exit, including the return inside
                // it and any exception thrown by the service call.
                using (CommonServiceClient client = new CommonServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.CommonServiceClient, this.marketplaceLocation)))
                {
                    // The request info carries the instance's userCode and companyCode; the
                    // internal identifier is the only query parameter.
                    GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierRequestMessage request = new GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        InternalUniqueIdentifier = internalUniqueIdentifier
                    };
        
                    GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierResponseMessage response = client.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifier(request);
                    // The three levels are checked outer to inner because && stops at the first
                    // null; without any of these checks, Transform could receive null and throw.
                    if (((response != null)  
                                && ((response.QueryResult != null) 
                                && (response.QueryResult.Items != null)))) {
                        return Transform(response.QueryResult.Items);
                    }
                }
            }
            // Reached both for a null argument and for an incomplete response, so callers cannot
            // tell the two cases apart from the result.
            return null;
        }
        
        /// <summary>
        /// Copies the seven identifier fields one-to-one into a new model per row, with no
        /// conversion or defaults; output order and count match the input list.
        /// </summary>
        private static List<ExternalIntegrationIdentifierModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract> dcList)
        {
            List<ExternalIntegrationIdentifierModel> modelList = new List<ExternalIntegrationIdentifierModel>();
            ExternalIntegrationIdentifierModel model;
            foreach (GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract dc in dcList)
            {
                model = new ExternalIntegrationIdentifierModel();
        
                model.Id = dc.Id;
                model.InternalUniqueIdentifier = dc.InternalUniqueIdentifier;
                model.InternalIdentifierType = dc.InternalIdentifierType;
                model.MarketplaceName = dc.MarketplaceName;
                model.ExternalUniqueIdentifier = dc.ExternalUniqueIdentifier;
                model.IntegrationType = dc.IntegrationType;
                model.OperationType = dc.OperationType;
        
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Fetches request integration data for an award, then adds its classification options and
        /// admission criteria. A null identifier, null response or null QueryResult gives null;
        /// unlike the identifier lookup, no Items collection is checked.
        /// </summary>
        public RequestExternalIntegrationData GetRequestExternalIntegrationDataByAwardUniqueIdentifier(string uniqueIdentifier) {
            if ((uniqueIdentifier != null)) {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, this.marketplaceLocation)))
                {
                    GetRequestExternalIntegrationDataByAwardUniqueIdentifierRequestMessage request = new GetRequestExternalIntegrationDataByAwardUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        UniqueIdentifier = uniqueIdentifier
                    };
        
                    GetRequestExternalIntegrationDataByAwardUniqueIdentifierResponseMessage response = client.GetRequestExternalIntegrationDataByAwardUniqueIdentifier(request);
                    if (((response != null)  
                                && (response.QueryResult != null))) {
                            // Both follow-up lookups need QueryResult.Id, so they must run after
                            // the main query. Each opens its own client while this outer client is
                            // still undisposed, so three client instances can be alive at once.
                            // Either lookup may return null, and that null is passed on to
                            // Transform unchanged.
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ClassificationOptionsDataContract> classificationOptionsDataContractList = this.GetClassificationOptions(response.QueryResult.Id);
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AdmissionCriteriaDataContract> admissionCriteriaDataContractList = this.GetAdmissionCriterias(response.QueryResult.Id);
                            // The instance Transform overload combines the main record with both
                            // lists into the returned RequestExternalIntegrationData.
                            return this.Transform(response.QueryResult, classificationOptionsDataContractList, admissionCriteriaDataContractList);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same three-step flow as the award variant, but the main query is keyed by a procedure
        /// request unique identifier and uses the procedure-request message types.
        /// </summary>
        public RequestExternalIntegrationData GetRequestExternalIntegrationDataByProcedureRequestUniqueIdentifier(string uniqueIdentifier) {
            if ((uniqueIdentifier != null)) {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, this.marketplaceLocation)))
                {
                    GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierRequestMessage request = new GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        UniqueIdentifier = uniqueIdentifier
                    };
        
                    GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierResponseMessage response = client.GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifier(request);
                    if (((response != null)  
                                && (response.QueryResult != null))) {
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ClassificationOptionsDataContract> classificationOptionsDataContractList = this.GetClassificationOptions(response.QueryResult.Id);
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AdmissionCriteriaDataContract> admissionCriteriaDataContractList = this.GetAdmissionCriterias(response.QueryResult.Id);
                            return this.Transform(response.QueryResult, classificationOptionsDataContractList, admissionCriteriaDataContractList);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same three-step flow, keyed by the given identifier through the amendment request and
        /// response message types.
        /// </summary>
        public RequestExternalIntegrationData GetRequestExternalIntegrationDataByAmendmentRequestUniqueIndentifier(string uniqueIdentifier) {
            if ((uniqueIdentifier != null)) {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, this.marketplaceLocation)))
                {
                    GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierRequestMessage request = new GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        UniqueIdentifier = uniqueIdentifier
                    };
        
                    GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierResponseMessage response = client.GetRequestExternalIntegrationDataByAmendmentUniqueIndentifier(request);
                    if (((response != null)  
                                && (response.QueryResult != null))) {
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ClassificationOptionsDataContract> classificationOptionsDataContractList = this.GetClassificationOptions(response.QueryResult.Id);
                            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AdmissionCriteriaDataContract> admissionCriteriaDataContractList = this.GetAdmissionCriterias(response.QueryResult.Id);
                            return this.Transform(response.QueryResult, classificationOptionsDataContractList, admissionCriteriaDataContractList);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the classification options stored for one request data Id exactly as the service
        /// returned them, with no mapping. It returns null when the response or its QueryResult is
        /// null. reqId is sent as given, with no check on its value.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ClassificationOptionsDataContract> GetClassificationOptions(long reqId) {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, this.marketplaceLocation)))
                {
                    GetClassificationOptionsByRequestExternalIntegrationDataIdRequestMessage request = new GetClassificationOptionsByRequestExternalIntegrationDataIdRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        RequestDataId = reqId
                    };
        
                    GetClassificationOptionsByRequestExternalIntegrationDataIdResponseMessage response = client.GetClassificationOptionsByRequestExternalIntegrationDataId(request);
                    if (((response != null)  
                                && (response.QueryResult != null))) {
                            return response.QueryResult;
                    }
                }
            return null;
        }

        /// <summary>
        /// Mirrors GetClassificationOptions for admission criteria, with the same endpoint choice
        /// and request info, and returns null when the response or QueryResult is missing.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.AdmissionCriteriaDataContract> GetAdmissionCriterias(long reqId) {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, this.marketplaceLocation)))
                {
                    GetAdmissionCriteriaByRequestExternalIntegrationDataIdRequestMessage request = new GetAdmissionCriteriaByRequestExternalIntegrationDataIdRequestMessage(Utils.NewRequestMessageInfo(this.userCode, this.companyCode))
                    {
                        RequestDataId = reqId
                    };

                    GetAdmissionCriteriaByRequestExternalIntegrationDataIdResponseMessage response = client.GetAdmissionCriteriaByRequestExternalIntegrationDataId(request);
                    if (((response != null)  
                                && (response.QueryResult != null))) {
                            return response.QueryResult;
                    }
                }
            return null;
        }
    }
}
