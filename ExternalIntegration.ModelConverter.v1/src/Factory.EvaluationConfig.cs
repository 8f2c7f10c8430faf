/*
 * Fetches evaluation configuration data from remote tendering services and converts the service
 * data contracts into v1 interface models. Each public Get method opens a service client for the
 * configured marketplace location in a using block. It wraps the caller's key in a request message
 * stamped with userCode and companyCode, calls one operation, and hands the query result to an
 * overloaded static Transform, which copies selected fields into new model objects. Calls do not
 * depend on each other; the only shared state is those three class values, read on every call. A
 * missing response, query result or item collection gives a null return, and the per-identifier
 * lookups also turn an empty collection into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using ExternalIntegration.InterfaceModel;


namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : InterfaceModel.v1.IFactory
    {
        #region DossierLanguageModelList

        /// <summary>
        /// Converts dossier language contracts into models, copying only Id and LocalizationCode.
        /// The result has one entry per input, in the same order, and an empty input gives an empty
        /// list; dcList must not be null, because foreach would throw on it.
        /// </summary>
        private static List<ExternalIntegration.InterfaceModel.v1.DossierLanguageModel> Transform(CustomList<NextWay.Services.Marketplace.Contracts.Tendering.GetDossierLanguageModelListByBuyerDossierIdQueryResultSetDataContract> dcList)
        {
            List<ExternalIntegration.InterfaceModel.v1.DossierLanguageModel> result = new List<ExternalIntegration.InterfaceModel.v1.DossierLanguageModel>();
            foreach (var dc in dcList)
            {
                var item = new ExternalIntegration.InterfaceModel.v1.DossierLanguageModel();
                item.Id = dc.Id;
                item.LocalizationCode = dc.LocalizationCode;
                result.Add(item);
            }
            return result;
        }
        #endregion

        #region EvaluationConfigItemModelList

        /// <summary>
        /// Fetches the items of one evaluation configuration phase from the tendering service. It
        /// returns null when the response, its QueryResult or its Items is null. An empty Items
        /// collection passes the check and yields an empty list, so callers must handle both
        /// outcomes.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigItemModel> GetEvaluationConfigItemModelList(long evaluationConfigPhaseId)
        {
            // The using block disposes the client when the method leaves, including through either
            // return below. The endpoint name is looked up from the tendering endpoint and the
            // class's marketplaceLocation, so the same call may reach a different service for each
            // location.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, marketplaceLocation)))
            {

                // Every request carries message info built from the class's userCode and
                // companyCode, which identify the caller to the service.
                NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    EvaluationConfigPhaseId = evaluationConfigPhaseId
                };


                // The call is synchronous, and nothing here catches exceptions, so any service or
                // communication failure propagates to the caller after the client is disposed.
                NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdResponseMessage responseMessage = client.GetEvaluationConfigItemModelListByEvaluationConfigPhaseId(requestMessage);

                // The conditions are evaluated left to right and stop at the first null, so
                // QueryResult.Items is only read once its parents are known to exist.
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null)
                {
                    return Transform(responseMessage.QueryResult.Items);
                }
                else
                {
                    return null;
                }

            }
        }


        /// <summary>
        /// Copies only Id from each phase item contract; other contract fields are dropped. Three
        /// contracts with Ids 5, 8 and 8 become three models with those Ids in that order, since
        /// duplicates are kept.
        /// </summary>
        private static List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigItemModel> Transform(CustomList<NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigItemModelListByEvaluationConfigPhaseIdQueryResultSetDataContract> dcList)
        {
            List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigItemModel> result = new List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigItemModel>();
            foreach (var dc in dcList)
            {
                var item = new ExternalIntegration.InterfaceModel.v1.EvaluationConfigItemModel();
                item.Id = dc.Id;
                result.Add(item);
            }
            return result;
        }
        #endregion

        #region EvaluationConfigModel



        /// <summary>
        /// Fetches the single evaluation configuration of a request. Unlike the list methods, there
        /// is no Items collection to check: a present QueryResult is converted directly, and
        /// otherwise the method returns null.
        /// </summary>
        public InterfaceModel.v1.EvaluationConfigModel GetEvaluationConfigModel(long requestId)
        {
            {


                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, marketplaceLocation)))
                {
                    NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        RequestId = requestId,
                    };

                    NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdResponseMessage responseMessage = client.GetEvaluationConfigModelByRequestId(requestMessage);


                    if (responseMessage != null && responseMessage.QueryResult != null)
                    {
                        return Transform(responseMessage.QueryResult);
                    }
                    else
                    {
                        // Null here covers both a missing response and a missing query result, and
                        // the caller cannot tell the two apart.
                        return null;
                    }

                }
            }


        }




        /// <summary>
        /// Builds one model from a single contract, copying Id and mapping DefinitionType through
        /// the nullable enum overload below. dc must not be null; the caller checks that first.
        /// </summary>
        private static InterfaceModel.v1.EvaluationConfigModel Transform(NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigModelByRequestIdQueryResultSetDataContract dc)
        {

            ExternalIntegration.InterfaceModel.v1.EvaluationConfigModel result = new ExternalIntegration.InterfaceModel.v1.EvaluationConfigModel()
            {
                Id = dc.Id,
                DefinitionType = Transform(dc.DefinitionType)

            };

            return result;
        }







        #endregion

        /// <summary>
        /// Maps the service's definition type to the model's enum by name. A lifted comparison with
        /// a null dc is false, so null falls through both tests and returns null. Any value other
        /// than Request or Amendment also returns null rather than throwing; for example, Amendment
        /// maps to Amendment.
        /// </summary>
        private static InterfaceModel.v1.EvaluationConfigModel.EvaluationConfigDefinitionTypeEnum? Transform(NextWay.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract? dc)

        {
            if (dc == NextWay.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.Request)
            {
                return InterfaceModel.v1.EvaluationConfigModel.EvaluationConfigDefinitionTypeEnum.Request;
            }

            if (dc == NextWay.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.Amendment)
            {
                return InterfaceModel.v1.EvaluationConfigModel.EvaluationConfigDefinitionTypeEnum.Amendment;
            }

            return null;
        }

        #region EvaluationConfigPhaseModelList

        /// <summary>
        /// Fetches the phases of an evaluation configuration, with the same null rules as the item
        /// list. Null response parts give null, and an empty Items collection gives an empty list.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigPhaseModel> GetEvaluationConfigPhaseModelList(long evaluationConfigId)
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingServiceClient, marketplaceLocation)))
            {

                NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    EvaluationConfigId = evaluationConfigId
                };


                NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdResponseMessage responseMessage = client.GetEvaluationConfigPhaseModelListByEvaluationConfigId(requestMessage);

                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null)
                {
                    return Transform(responseMessage.QueryResult.Items);
                }
                else
                {
                    return null;
                }

            }
        }


        /// <summary>
        /// Copies only Id from each phase contract, keeping the input order and count, including
        /// duplicates.
        /// </summary>
        private static List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigPhaseModel> Transform(CustomList<NextWay.Services.Marketplace.Contracts.Tendering.GetEvaluationConfigPhaseModelListByEvaluationConfigIdQueryResultSetDataContract> dcList)
        {
            List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigPhaseModel> result = new List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigPhaseModel>();
            foreach (var dc in dcList)
            {
                var item = new ExternalIntegration.InterfaceModel.v1.EvaluationConfigPhaseModel();
                item.Id = dc.Id;
                result.Add(item);
            }
            return result;
        }
        #endregion

        #region EvaluationConfigCriterionModelList

        /// <summary>
        /// Fetches the criteria under one configuration item. Unlike the methods above, it uses the
        /// tendering support client and endpoint. Null response parts give null, while an empty
        /// Items collection yields an empty list.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigCriterionModel> GetEvaluationConfigCriterionModelList(long evaluationConfigItemId)
        {
            // The endpoint name comes from the support endpoint entry combined with
            // marketplaceLocation, and the client is disposed when the block exits.
            using (NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingSupportServiceClient, marketplaceLocation)))
            {

                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    EvaluationConfigItemId = evaluationConfigItemId
                };


                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdResponseMessage responseMessage = client.GetEvaluationConfigCriterionModelListByEvaluationConfigItemId(requestMessage);

                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null)
                {
                    return Transform(responseMessage.QueryResult.Items);
                }
                else
                {
                    return null;

                }

            }
        }

        /// <summary>
        /// Looks up criteria for one lot by amendment identifier and lot identifier, both passed
        /// through unchanged. Here an empty Items collection also returns null, so the caller sees
        /// null both when no response arrives and when no criteria match.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigCriterionModel> GetEvaluationPerLotByAmendmentUniqueIdentifier(string uniqueIdentifier, string lotIdentifier)
        {
            using (NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingSupportServiceClient, marketplaceLocation)))
            {
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AmendmentUniqueIdentifier = uniqueIdentifier,
                    LotIdentifier = lotIdentifier
                };
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByAmendmentUniqueIdentifierResponseMessage responseMessage = client.GetEvaluationPerLotByAmendmentUniqueIdentifier(requestMessage);
                // Count() is the LINQ extension and may enumerate the whole collection just to
                // test for at least one item. It runs only after Items is known to be non-null,
                // because the earlier conditions short-circuit.
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null && responseMessage.QueryResult.Items.Count() > 0)
                    return Transform(responseMessage.QueryResult.Items);
                else
                    return null;
            }
        }

        /// <summary>
        /// Works like the amendment variant but is keyed by the procedure's request identifier plus
        /// a lot identifier. Null or empty results return null.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigCriterionModel> GetEvaluationPerLotByProcedureUniqueIdentifier(string requestUniqueIdentifier, string lotIdentifier)
        {
            using (NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingSupportServiceClient, marketplaceLocation)))
            {
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    RequestUniqueIdentifier = requestUniqueIdentifier,
                    LotIdentifier = lotIdentifier
                };
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationPerLotByProcedureUniqueIdentifierResponseMessage responseMessage = client.GetEvaluationPerLotByProcedureUniqueIdentifier(requestMessage);
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null && responseMessage.QueryResult.Items.Count() > 0)
                    return Transform(responseMessage.QueryResult.Items);
                else
                    return null;
            }
        }

        /// <summary>
        /// Looks up criteria for a whole amendment, with no lot filter. The single identifier is
        /// sent as the message's RequestUniqueIdentifier. Empty or missing results return null.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigCriterionModel> GetEvaluationByAmendmentUniqueIdentifier(string requestUniqueIdentifier)
        {
            using (NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingSupportServiceClient, marketplaceLocation)))
            {
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    RequestUniqueIdentifier = requestUniqueIdentifier
                };
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByAmendmentUniqueIdentifierResponseMessage responseMessage = client.GetEvaluationByAmendmentUniqueIdentifier(requestMessage);
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null && responseMessage.QueryResult.Items.Count() > 0)
                    return Transform(responseMessage.QueryResult.Items);
                else
                    return null;
            }
        }
        /// <summary>
        /// Procedure-level counterpart of the amendment lookup, keyed only by the request
        /// identifier. Empty or missing results return null.
        /// </summary>
        public List<InterfaceModel.v1.EvaluationConfigCriterionModel> GetEvaluationByProcedureRequestUniqueIdentifier(string requestUniqueIdentifier)
        {
            using (NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient client = new NextWay.Services.Marketplace.Contracts.TenderingSupport.TenderingSupportServiceClient(InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModule.InterfaceModuleHelper.EndpointEnum.TenderingSupportServiceClient, marketplaceLocation)))
            {
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierRequestMessage requestMessage = new NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    RequestUniqueIdentifier = requestUniqueIdentifier
                };
                NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationByProcedureRequestUniqueIdentifierResponseMessage responseMessage = client.GetEvaluationByProcedureRequestUniqueIdentifier(requestMessage);
                // The Transform overload is chosen from the compile-time type of Items. For this
                // return to compile, that overload must produce a list of criterion models.
                if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Items != null && responseMessage.QueryResult.Items.Count() > 0)
                    return Transform(responseMessage.QueryResult.Items);
                else
                    return null;
            }
        }

        /// <summary>
        /// Copies Id, UniqueIdentifier, Descriptor, Level, Depth and WeightPercentage from each
        /// criterion contract, producing one model per contract in input order. Values are assigned
        /// as received, with no check that the weights add up to any total or that Level and Depth
        /// agree with each other.
        /// </summary>
        private static List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigCriterionModel> Transform(CustomList<NextWay.Services.Marketplace.Contracts.TenderingSupport.GetEvaluationConfigCriterionModelListByEvaluationConfigItemIdQueryResultSetDataContract> dcList)
        {
            List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigCriterionModel> result = new List<ExternalIntegration.InterfaceModel.v1.EvaluationConfigCriterionModel>();
            foreach (var dc in dcList)
            {
                var item = new ExternalIntegration.InterfaceModel.v1.EvaluationConfigCriterionModel();
                item.Id = dc.Id;
                item.UniqueIdentifier = dc.UniqueIdentifier;
                item.Descriptor = dc.Descriptor;
                item.Level = dc.Level;
                item.Depth = dc.Depth;
                item.WeightPercentage = dc.WeightPercentage;
                result.Add(item);
            }
            return result;
        }
        #endregion

    }
}
