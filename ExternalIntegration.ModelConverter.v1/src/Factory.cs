/*
 * Queries tendering and workflow web services on behalf of a user and company, and converts their
 * response contracts into plain numbers, flags, string lists and AwardModel objects.
 * SetInitialData has to run first, because every query reads the three values it stores: the user
 * and company codes go into each request header, and the marketplace location picks the endpoint
 * configuration. Each query opens its own service client in a using block, sends one request
 * message and disposes the client before returning. Most queries fall back to a default such as 0,
 * false or null when an identifier is null or the response carries no result, and private
 * Transform overloads map contracts to model types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using ExternalIntegration.InterfaceModule;
using ExternalIntegration.InterfaceModel.v1;
using static ExternalIntegration.InterfaceModel.v1.CommonEnums;
using static ExternalIntegration.InterfaceModule.InterfaceModuleHelper;

namespace ExternalIntegration.ModelConverter.v1
{
	public partial class Factory : IFactory
	{
		/// <summary>
		/// Call this before any query, since every request message and endpoint name built below is
		/// taken from these three fields.
		/// </summary>
		public void SetInitialData(string userCode, string companyCode, string marketplace)
		{
			this.userCode = userCode;
			this.companyCode = companyCode;
			marketplaceLocation = marketplace;
		}

		/// <summary>
		/// Matches the contract value against three named members and returns the model member of
		/// the same name, so PriceOnlyTextFormat becomes PriceOnlyTextFormat; a null input or any
		/// other contract value gives null.
		/// </summary>
		private static AcceptedBidsFormatEnum? Transform(AcceptedBidsFormatDataContract? dc)
		{
			if ((null != dc) && dc == AcceptedBidsFormatDataContract.PriceOnly)
				return AcceptedBidsFormatEnum.PriceOnly;
			if ((null != dc) && dc == AcceptedBidsFormatDataContract.PriceOnlyTableFormat)
				return AcceptedBidsFormatEnum.PriceOnlyTableFormat;
			if ((null != dc) && dc == AcceptedBidsFormatDataContract.PriceOnlyTextFormat)
				return AcceptedBidsFormatEnum.PriceOnlyTextFormat;
			return null;
		}

		public int GetNumberOfReplies(string dossierUniqueIdentifier, string requestUniqueIdentifier)
		{
			// A null dossier identifier skips the service call and returns 0, while a null request
			// identifier is still sent as is.
			if (dossierUniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new GetNumberOfRepliesByDossierAndRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
					{
						DossierUniqueIdentifier = dossierUniqueIdentifier,
						RequestUniqueIdentifier = requestUniqueIdentifier
					};
					var response = client.GetNumberOfRepliesByDossierAndRequestUniqueIdentifier(request);
					// A null response or result also ends in the 0 below, so a caller sees the
					// same value for no replies and for no answer.
					if (response != null && response.QueryResult != null) return response.QueryResult.RepliesCount;
				}
			return 0;
		}

		public decimal GetAveragePriceOfReplies(string dossierUniqueIdentifier, string requestUniqueIdentifier)
		{
			// Same guard as GetNumberOfReplies: without a dossier identifier, or without a result,
			// the average is 0.
			if (dossierUniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new GetAveragePriceOfRepliesByDossierUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
					{
						DossierUniqueIdentifier = dossierUniqueIdentifier,
						RequestUniqueIdentifier = requestUniqueIdentifier
					};
					var response = client.GetAveragePriceOfRepliesByDossierUniqueIdentifier(request);
					if (response != null && response.QueryResult != null) return response.QueryResult.AveragePrice;
				}
			return 0;
		}

		public List<string> GetSuppliersList(string dossierUniqueIdentifier, string requestUniqueIdentifier)
		{
			// A null dossier identifier or missing result gives null, whereas a result with no
			// items gives an empty list from Transform.
			if (dossierUniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new GetSuppliersListByDossierUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
					{
						DossierUniqueIdentifier = dossierUniqueIdentifier,
						RequestUniqueIdentifier = requestUniqueIdentifier
					};
					var response = client.GetSuppliersListByDossierUniqueIdentifier(request);
					if (response != null && response.QueryResult != null) return Transform(response.QueryResult);
				}

			return null;
		}

		/// <summary>
		/// Adds each row's Suppliers string in the order the service returned them, one entry per
		/// row; dcList must not be null, which the caller's result check ensures, but null Items
		/// just yields an empty list.
		/// </summary>
		private static List<string> Transform(CustomListDataContract<GetSuppliersListByDossierUniqueIdentifierQueryResultSetDataContract> dcList)
		{
			var result = new List<string>();

			if (dcList.Items != null)
			{
				foreach (var dc in dcList.Items)
					result.Add(dc.Suppliers);
			}

			return result;
		}

		/// <summary>
		/// True only when the service counts at least one reply, so a count of 3 gives true and 0
		/// gives false; a null identifier or missing result gives false without further detail.
		/// </summary>
		public bool RequestHasRepliesQualifiedOrToQualify(string requestUniqueIdentifier)
		{
			if (requestUniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new RequestRepliesQualifiedOrToQualifyRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
					// Unlike the other requests, this one takes its identifier through a separate
					// query-parameters contract under the field ProcRequestUniqIdent.
					request.QueryParameters = new RequestRepliesQualifiedOrToQualifyQueryParametersDataContract
					{
						ProcRequestUniqIdent = requestUniqueIdentifier
					};
					var response = client.RequestRepliesQualifiedOrToQualify(request);
					if (response != null && response.QueryResult != null)
						return response.QueryResult.RepliesQualifiedOrToQualify > 0;
				}

			return false;
		}

		/// <summary>
		/// Has no input guard, so ppi and the caller's nonComplianceType go to the service
		/// unchanged; the result is true when at least one matching record exists, and the records
		/// themselves are never read.
		/// </summary>
		public bool haveDisqualifiedProposalByPriceAbnormallyLow(string ppi, int nonComplianceType)
		{
			using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
			{
				var request = new GetInboxEnvelopeNonComplianceByPPIAndNonComplianceTypeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
				{
					PPI = ppi,
					NonComplianceType = nonComplianceType
				};
				var response = client.GetInboxEnvelopeNonComplianceByPPIAndNonComplianceType(request);
				if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Follows the same pattern as the method above: true when the service returns at least one
		/// open protocol report for the PPI in the given state.
		/// </summary>
		public bool isOpenProtocolReportSend(string ppi, int state)
		{
			using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
			{
				var request = new GetOpenProtocolReportByPPIAndStateRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
				{
					PPI = ppi,
					State = state
				};
				var response = client.GetOpenProtocolReportByPPIAndState(request);
				if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Calls the workflow endpoint rather than the tendering one and returns display names in
		/// service order, or null when there are no items.
		/// </summary>
		public List<string> GetRequestWorkflowUserNames(string requestUniqueIdentifier)
		{
			List<string> resultList = null;
			GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierResponseMessage response;

			using (var client = new AlneDex.Services.Marketplace.Contracts.Workflow.WorkflowServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.WorkflowServicesEndpoint, marketplaceLocation)))
			{
				var request = new GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
				{
					RequestUniqueIdentifier = requestUniqueIdentifier
				};

				// The response is kept in a variable declared outside the using block so the
				// client is disposed before the items are read.
				response = client.GetUserNamesFromApprovalWorkflowByRequestUniqueIdentifier(request);
			}

			// An empty item list leaves resultList null rather than empty, so callers must check
			// for null.
			if (response.QueryResult != null && response.QueryResult.Items.Any())
			{
				resultList = new List<string>();

				foreach (var dc in response.QueryResult.Items)
				{
					resultList.Add(dc.DisplayName);
				}
			}

			return resultList;
		}
		
		/// <summary>
		/// Looks up by one identifier only; a null identifier returns null without contacting the
		/// service.
		/// </summary>
		public AwardModel GetAwardModel(string uniqueIdentifier)
		{
			if (uniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new GetAwardModelByUniqueIdentifierOnlyRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
					{
						UniqueIdentifier = uniqueIdentifier
					};
					var response = client.GetAwardModelByUniqueIdentifierOnly(request);
					if (response != null && response.QueryResult != null) return Transform(response.QueryResult);
				}

			return null;
		}

		public AwardModel GetAwardModel(string uniqueIdentifier, string pcUniqueIdentifier)
		{
			// The call goes ahead when at least one identifier is set, so the other one may be
			// sent as null; only both null skips the call.
			if (uniqueIdentifier != null || pcUniqueIdentifier != null)
				using (var client = new TenderingServiceClient(GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.TenderingServicesEndpoint, marketplaceLocation)))
				{
					var request = new GetAwardModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
					{
						UniqueIdentifier = uniqueIdentifier,
						PCUniqueIdentifier = pcUniqueIdentifier
					};
					var response = client.GetAwardModelByUniqueIdentifier(request);
					if (response != null && response.QueryResult != null) return Transform(response.QueryResult);
				}

			return null;
		}

		/// <summary>
		/// Copies the fields this id-only contract carries, renaming AwardInternalComments to
		/// AwardComments; model fields not set here keep their defaults.
		/// </summary>
		private static AwardModel Transform(GetAwardModelByUniqueIdentifierOnlyQueryResultSetDataContract dc)
		{
			return new AwardModel
			{
				Id = dc.Id,
				UniqueIdentifier = dc.UniqueIdentifier,
				BuyerDossierUniqueIdentifier = dc.BuyerDossierUniqueIdentifier,
				RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
				BuyerCatalogUniqueIdentifier = dc.BuyerCatalogUniqueIdentifier,
				PPI = dc.PPI,
				AwardComments = dc.AwardInternalComments,
				ConfirmationDate = dc.ConfirmationDate
			};
		}

		/// <summary>
		/// Extends the id-only mapping with the termination and origin fields;
		/// CountryOfOrigiOfTheProductOrService passes through Convert.ToBoolean because the model
		/// property takes a bool.
		/// </summary>
		private static AwardModel Transform(GetAwardModelByUniqueIdentifierQueryResultSetDataContract dc)
		{
			return new AwardModel
			{
				Id = dc.Id,
				UniqueIdentifier = dc.UniqueIdentifier,
				BuyerDossierUniqueIdentifier = dc.BuyerDossierUniqueIdentifier,
				RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
				BuyerCatalogUniqueIdentifier = dc.BuyerCatalogUniqueIdentifier,
				PPI = dc.PPI,
				AwardComments = dc.AwardInternalComments,
				TerminationDynamicPurchasingSystem = dc.TerminationDynamicPurchasingSystem,
				CountryOfOrigiOfTheProductOrService = Convert.ToBoolean(dc.CountryOfOrigiOfTheProductOrService),
				CountryWithNonCommunityOrigin = dc.CountryWithNonCommunityOrigin,
				ConfirmationDate = dc.ConfirmationDate
			};
		}
	}
}
