/*
 * Looks up reply analyses through the tendering service: a single analysis by unique identifier,
 * or a list by request and PPI that can also be narrowed by lot. Each call opens a client on the
 * ContractsServices endpoint for marketplaceLocation, sends the stored user and company codes, and
 * converts the result with a Transform overload. Replies with nothing usable yield null rather
 * than an empty list.
 */
using System.Collections.Generic;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory           
    {
        /// <summary>
        /// A null identifier returns null at once, without opening a client; an empty string is not
        /// caught by this check and is still sent to the service.
        /// </summary>
        public ReplyAnalysisModel GetReplyAnalysisModelByUniqueIdentifier(string rapUniqueIdentifier)
        {
            if (rapUniqueIdentifier != null)
            {
                using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.ContractsServices, this.marketplaceLocation)))
                {
                    var messageResponse = client.GetReplyAnalysisModelByUniqueIdentifier(new NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        ReplyAnalyisUniqueIdentifier = rapUniqueIdentifier
                    });
                    if (messageResponse != null && messageResponse.QueryResult != null)
                    {
                        return Transform(messageResponse.QueryResult);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches the reply analyses of a request filtered by ppi, using the service's by-request
        /// list call; only requestUniqueIdentifier is guarded, so a null ppi is passed through.
        /// </summary>
        public List<ReplyAnalysisModel> GetReplyAnalysisByPPIModelList(string requestUniqueIdentifier, string ppi)
        {
            if (requestUniqueIdentifier != null)
            {
                using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.ContractsServices, this.marketplaceLocation)))
                {
                    var messageResponse = client.GetReplyAnalysisModelListByRequestUniqueIdentifier(new NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelListByRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        RequestUniqueIdentifier = requestUniqueIdentifier,
                        PPI = ppi
                    });
                    // The three checks make a reply that has no Items list come back as null
                    // rather than as an empty list.
                    if (messageResponse != null && messageResponse.QueryResult != null && messageResponse.QueryResult.Items != null)
                    {
                        return Transform(messageResponse.QueryResult.Items);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the two lookups above, this one has no null guard: all three arguments, including
        /// a null LotIdentifier, go to the service as given.
        /// </summary>
        public List<ReplyAnalysisModel> GetReplyAnalysisModelListByLotIdentifier(string ppi, string requestUniqueIdentifier, string LotIdentifier)
        {
            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.ContractsServices, this.marketplaceLocation)))
            {
                var messageResponse = client.GetReplyAnalysisModelListByLotIdentifier(new NextWay.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisModelListByLotIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    PPI = ppi,
                    RequestUniqueIdentifier = requestUniqueIdentifier,
                    LotIdentifier = LotIdentifier
                });
                // A missing result or Items list gives null, while an empty Items list is still
                // passed on to Transform.
                if (messageResponse != null && messageResponse.QueryResult != null && messageResponse.QueryResult.Items != null)
                {
                    return Transform(messageResponse.QueryResult.Items);
                }
            }
            // Also reached after the client has been disposed, whenever the service replied with
            // nothing usable.
            return null;
        }

    }
}
