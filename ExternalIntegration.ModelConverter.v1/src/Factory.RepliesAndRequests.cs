/*
 * Turns tendering-service data contracts into reply-analysis and request models, and fetches
 * request models from the tendering service. Each public method opens a TenderingServiceClient on
 * an endpoint picked from marketplaceLocation. It builds a request message stamped with userCode
 * and companyCode, then passes the query result to a Transform overload. GetRequestModel makes a
 * second call through getFirstRequestDueDateByPPI when the result carries a PPI, and passes that
 * date into the conversion. Null input or a missing response yields null.
 */
using ExternalIntegration.InterfaceModel.v1;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Nullable fields fall back to defaults: a missing IsExternalProposal becomes false and a
        /// missing TotalValue becomes 0. So the model cannot tell an absent total from a zero
        /// total.
        /// </summary>
        private static ReplyAnalysisModel Transform(ReplyAnalysisDataContract dc)
        {
            var replyAnalysisModel = new ReplyAnalysisModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                IsExternalProposal = dc.IsExternalProposal.HasValue ? dc.IsExternalProposal.Value : false,
                CompanyCode = dc.CompanyCode,
                TotalValue = dc.TotalValue.HasValue ?  dc.TotalValue.Value : 0
            };


            // OriginatorPartyId is cast to long and copied only when present. Otherwise the model
            // keeps its own default.
            if (dc.OriginatorPartyId != null)
            {
                replyAnalysisModel.OriginatorPartyId = (long) dc.OriginatorPartyId;
            }

            return replyAnalysisModel;
        }

        /// <summary>
        /// Maps each by-request row in order, with the same false and 0 defaults as the
        /// single-contract overload, but OriginatorPartyId is not copied. An empty input list gives
        /// an empty list.
        /// </summary>
        private static List<ReplyAnalysisModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetReplyAnalysisModelListByRequestUniqueIdentifierQueryResultSetDataContract> dcList)
        {
            var replyAnalysisModels = new List<ReplyAnalysisModel>();

            foreach (GetReplyAnalysisModelListByRequestUniqueIdentifierQueryResultSetDataContract dc in dcList)
            {
                var replyAnalysisModel = new ReplyAnalysisModel()
                {
                    Id = dc.Id,
                    UniqueIdentifier = dc.UniqueIdentifier,
                    IsExternalProposal = dc.IsExternalProposal.HasValue ? dc.IsExternalProposal.Value : false,
                    CompanyCode = dc.CompanyCode,
                    TotalValue = dc.TotalValue.HasValue ? dc.TotalValue.Value : 0
                };

                replyAnalysisModels.Add(replyAnalysisModel);
            }

            return replyAnalysisModels;
        }

        /// <summary>
        /// Unlike the by-request overload, TotalValue is not set from lot rows, so each model keeps
        /// ReplyAnalysisModel's default value.
        /// </summary>
        private static List<ReplyAnalysisModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetReplyAnalysisModelListByLotIdentifierQueryResultSetDataContract> dcList)
        {
            var replyAnalysisModels = new List<ReplyAnalysisModel>();

            foreach (GetReplyAnalysisModelListByLotIdentifierQueryResultSetDataContract dc in dcList)
            {
                var replyAnalysisModel = new ReplyAnalysisModel()
                {
                    Id = dc.Id,
                    UniqueIdentifier = dc.UniqueIdentifier,
                    IsExternalProposal = dc.IsExternalProposal.HasValue ? dc.IsExternalProposal.Value : false,
                    CompanyCode = dc.CompanyCode
                };

                replyAnalysisModels.Add(replyAnalysisModel);
            }

            return replyAnalysisModels;
        }


        /// <summary>
        /// Returns null when uniqueIdentifier is null or when the response or its QueryResult is
        /// null. A found request is returned from inside the using block, so the client is disposed
        /// either way.
        /// </summary>
        public RequestModel GetRequestModel(string uniqueIdentifier)
        {
            if (uniqueIdentifier != null)
            {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.NWExternalIntegrationServiceNoMTOM, marketplaceLocation)))
                {

                    GetRequestModelByUniqueIdentifierRequestMessage requestMessage =
                        new GetRequestModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                        {
                            UniqueIdentifier = uniqueIdentifier
                        };

                    GetRequestModelByUniqueIdentifierResponseMessage response = client.GetRequestModelByUniqueIdentifier(requestMessage);

                    if (response != null && response.QueryResult != null)
                    {
                        DateTime? dueDateForReceivingReplies = null;

                        // A PPI that is not the empty string triggers a second service call for
                        // the due date. With an empty PPI, the date stays null.
                        if (response.QueryResult.PPI != String.Empty)
                        {
                            dueDateForReceivingReplies = getFirstRequestDueDateByPPI(response.QueryResult.PPI, uniqueIdentifier);
                        }


                        // The due date, which may be null, is converted together with the query
                        // result.
                        return Transform(response.QueryResult, dueDateForReceivingReplies);
                    }                    
                }
            }
            return null;
        }

        /// <summary>
        /// Opens its own client, separate from any client the caller holds. Returns null when the
        /// response, its QueryResult or the due date is missing. Otherwise it returns the first due
        /// date the service reports for this PPI and identifier.
        /// </summary>
        public DateTime? getFirstRequestDueDateByPPI(string PPI, string uniqueIdentifier)
        {
            DateTime? dueDateForReceivingReplies = null;

            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.NWExternalIntegrationServiceNoMTOM, marketplaceLocation)))
            {
                GetFirstRequestDueDateByPPIRequestMessage requestMessage =
                    new GetFirstRequestDueDateByPPIRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        PPI = PPI,
                        UniqueIdentifier = uniqueIdentifier
                    };
                GetFirstRequestDueDateByPPIResponseMessage response = client.GetFirstRequestDueDateByPPI(requestMessage);
                if (response != null && response.QueryResult != null)
                {
                    DateTime? dueDate = response.QueryResult.DueDateForReceivingReplies;
                    if (dueDate != null)
                    {
                        dueDateForReceivingReplies = response.QueryResult.DueDateForReceivingReplies.Value;
                    }
                }
            }
            return dueDateForReceivingReplies;
        }

        /// <summary>
        /// Null ppi, or a response whose QueryResult or Items is null, yields null rather than an
        /// empty list. Callers must handle both null and empty results.
        /// </summary>
        public List<RequestModel> GetRequestModelList(string ppi)
        {
            if (ppi != null)
            {
                using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.NWExternalIntegrationServiceNoMTOM, marketplaceLocation)))
                {
                    GetRequestModelListByPPIRequestMessage requestMessage = 
                        new GetRequestModelListByPPIRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode)) 
                        {
                            PPI = ppi
                        };

                    GetRequestModelListByPPIResponseMessage response = client.GetRequestModelListByPPI(requestMessage);

                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null)
                    {
                        // Items are handed to the Transform overload for request lists, which
                        // produces the returned list.
                        return Transform(response.QueryResult.Items);
                    }
                }
            }
            return null;
        }
    }
}
