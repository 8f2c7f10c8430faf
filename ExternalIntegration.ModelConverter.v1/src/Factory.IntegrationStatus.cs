/*
 * Asks the tendering web service about an item's integration state, about whether another
 * integration exists, and about the companies in a reply group. Each method opens its own
 * TenderingServiceClient for the endpoint chosen by marketplaceLocation and disposes it when its
 * using block ends. Requests carry the userCode and companyCode fields shared across this partial
 * class. GetGroupForReplyMembers then turns each returned company code into a contact through
 * GetContactModelByCompanyCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using NextWay.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Reports the remote state through two flags, both set false first so every path assigns
        /// them. A null response or any state other than FullyIntegrated or Error leaves both
        /// false. The two states are separate enum values, so the flags are never true together.
        /// </summary>
        public void GetIntegrationStatus(Int64 itemId, String InternalIdentifier, string IntegrationName, string OperationUniqueName, out bool hasIntegrated, out bool hasErrors)
        {
            hasIntegrated = false;
            hasErrors = false;

            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceEndpoint, marketplaceLocation)))
            {
                GetIntegrationStatusRequestMessage message = new GetIntegrationStatusRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                message.PlatformExternalItemId = itemId;
                message.InternalIdentifier = InternalIdentifier;
                message.OperationUniqueName = OperationUniqueName;
                message.IntegrationName = IntegrationName;
                GetIntegrationStatusResponseMessage response = client.GetIntegrationStatus(message);
                // A fully integrated item with HasRecurrentSetting true still leaves hasIntegrated
                // false, so callers treat it as not yet integrated.
                if (response != null && response.IntegrationState == IntegrationStateDataContract.FullyIntegrated)//Sucess
                    if (response.HasRecurrentSetting == false)
                        hasIntegrated = true; //nextway está apenas a pedir o estado um décima antes de assinalar como integrado, por conseguinte ficaria para sempre com estado ** por integrar **
                if (response != null && response.IntegrationState == IntegrationStateDataContract.Error)//Error
                    hasErrors = true;

            }

        }

        /// <summary>
        /// Returns the service's HasAnother flag for the given identifier, operation, integration
        /// name and item.
        /// </summary>
        public Boolean HasAnotherIntegration(string InternalIdentifier, string IntegrationName, string OperationUniqueName, long itemId)
        {
            Boolean hasAnother = false;
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceEndpoint, marketplaceLocation)))
            {
                HasAnotherIntegrationRequestMessage request = new HasAnotherIntegrationRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.InternalIdentifier = InternalIdentifier;
                request.OperationUniqueName = OperationUniqueName;
                request.IntegrationName = IntegrationName;
                request.ItemId = itemId;
                HasAnotherIntegrationResponseMessage response = client.HasAnotherIntegration(request);
                hasAnother = response.HasAnother;
            }
            return hasAnother;
        }

       


        /// <summary>
        /// Returns null, not an empty list, when the query result is null or has no items, so
        /// callers must test for null before iterating.
        /// </summary>
        public List<ContactModel> GetGroupForReplyMembers(String replyAnalysisUniqueIdentifier)
        {
            List<ContactModel> listContacts = null;
            GetCompaniesGroupForReplyByReplyAnalysisResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient(ExternalIntegration.InterfaceModule.InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServiceEndpoint, marketplaceLocation)))
            {
                GetCompaniesGroupForReplyByReplyAnalysisRequestMessage request = new GetCompaniesGroupForReplyByReplyAnalysisRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.ReplyAnalysisUId = replyAnalysisUniqueIdentifier;
                response = client.GetCompaniesGroupForReplyByReplyAnalysis(request);
            }
            // The response is read here, after the client has been disposed; only the returned
            // data is used.
            if (response.QueryResult != null && response.QueryResult.Items.Any())
            {
                listContacts = new List<ContactModel>();
                foreach (CompanyGroupForReplyDataContract companyGroupForReplyDataContract in response.QueryResult.Items)
                {
                    // Adds one contact per group entry, in the service's order, without removing
                    // repeated company codes.
                    ContactModel contact = GetContactModelByCompanyCode(companyGroupForReplyDataContract.CompanyCode);
                    listContacts.Add(contact);
                }
            }

            return listContacts;
        }
    }
}
