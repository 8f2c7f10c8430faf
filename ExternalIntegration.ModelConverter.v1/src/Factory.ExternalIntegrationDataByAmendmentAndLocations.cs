/*
 * Converts tendering and location data contracts from marketplace services into interface-model
 * objects for external integration. Some methods only map fields from a contract already in hand.
 * GetRequestDateModel and GetLocationModel first open a service client, using the endpoint for the
 * factory's marketplaceLocation and a request info built from its userCode and companyCode. They
 * then pass the query result to the matching Transform overload. Location names and codes are read
 * from a cached reference hierarchy, starting at one node and walking up through its parents. A
 * null identifier or code returns null or an empty list before any lookup is made.
 */
namespace ExternalIntegration.ModelConverter.v1
{
	using System.Collections.Generic;

	using ExternalIntegration.InterfaceModule;
	
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts.Common;

	using InterfaceModel = ExternalIntegration.InterfaceModel.v1;

	///<summary>
	///	Factory that provides methods for generating an external integration contract instance based on a different type of object.
	///</summary>
	public partial class Factory : ExternalIntegration.InterfaceModel.v1.IFactory
	{
		///<summary>
		///	Transform RequestData to RequestExternalIntegrationData
		///</summary>
		///<param name="dc">The request DC</param>
		///<returns>The request for external integration</returns>
		public InterfaceModel.RequestExternalIntegrationData Transform(GetRequestExternalIntegrationDataByAmendmentUniqueIndentifierQueryResultSetDataContract dc, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClassificationOptionsDataContract> listClassificationOptions, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdmissionCriteriaDataContract> listAdmissionCriteria)
		{
			// Scalar fields are copied one by one. Nullable flags default to false and nullable
			// counts to 0, so the result cannot tell an unset value from an explicit false or
			// zero; for example, a null EnvisagedMinimumNumber becomes 0.
			InterfaceModel.RequestExternalIntegrationData result = new InterfaceModel.RequestExternalIntegrationData();
			result.AwardedByCentralPurchasingBody = dc.AwardedByCentralPurchasingBody;
			result.JointProcurement = dc.JointProcurement;
			result.NationalProcurementLaw = dc.NationalProcurementLaw;
			result.SubjectToRenewal = dc.SubjectToRenewal.HasValue ? dc.SubjectToRenewal.Value : false;
			result.DescriptionRenewal = dc.DescriptionRenewal;
			result.EnvisagedNumberOfOperators = dc.EnvisagedNumberOfOperators.HasValue ? dc.EnvisagedNumberOfOperators.Value : 0;
			result.EnvisagedMinimumNumber = dc.EnvisagedMinimumNumber.HasValue ? dc.EnvisagedMinimumNumber.Value : 0;
			result.EnvisagedMaximumNumber = dc.EnvisagedMaximumNumber.HasValue ? dc.EnvisagedMaximumNumber.Value : 0;
			result.ObjectiveCriteriaForCandidates = dc.ObjectiveCriteriaForCandidates;
			result.OptionsDescription = dc.OptionsDescription;
			result.TendersInCatalog = dc.TendersInCatalog.HasValue ? dc.TendersInCatalog.Value : false;
			result.ProjectIdentification = dc.ProjectIdentification;
			result.ProcurementRelatedToProject = dc.ProcurementRelatedToProject.HasValue ? dc.ProcurementRelatedToProject.Value : false;
			result.SuitableToPersueConditionDescription = dc.SuitableToPersueConditionDescription;
			result.EconomicAndFinancialSelectionCriteria = dc.EconomicAndFinancialSelectionCriteria;
			result.EconomicAndFinancialSelectionCriteriaDescription = dc.EconomicAndFinancialSelectionCriteriaDescription;
			result.MinimumLevelOfEconomic = dc.MinimumLevelOfEconomic;
			result.SelectionCriteriaInProcurement = dc.SelectionCriteriaInProcurement;
			result.SelectionCriteriaDescription = dc.SelectionCriteriaDescription;
			result.MinimumLevelStandartRequired = dc.MinimumLevelStandartRequired;
			result.ReservedToSocialIntegration = dc.ReservedToSocialIntegration;
			result.RestrictedFrameworkOfShelteredProgrammes = dc.RestrictedFrameworkOfShelteredProgrammes;
			result.ExecutionReservedToProfession = dc.ExecutionReservedToProfession;
			result.ReferenceToRelevantLaw = dc.ReferenceToRelevantLaw;
			result.ContractPerformanceConditions = dc.ContractPerformanceConditions;
			result.IndicateProfessionalQualificationsOfStaff = dc.IndicateProfessionalQualificationsOfStaff.HasValue ? dc.IndicateProfessionalQualificationsOfStaff.Value : false;
			result.RecourseToStagedProcedure = dc.RecourseToStagedProcedure;
			result.RightToAwardWithoutNegotiations = dc.RightToAwardWithoutNegotiations;
			result.CriteriaEvaluation = dc.CriteriaEvaluation;
			result.IsRecurrentProcurement = dc.IsRecurrentProcurement.HasValue ? dc.IsRecurrentProcurement.Value : false;
			result.EstimatedTimingNoticesPublished = dc.EstimatedTimingNoticesPublished;
			result.UseElectronicOrdering = dc.UseElectronicOrdering.HasValue ? dc.UseElectronicOrdering.Value : false;
			result.AcceptElectronicInvoicing = dc.AcceptElectronicInvoicing.HasValue ? dc.AcceptElectronicInvoicing.Value : false;
			result.UseEletronicPayment = dc.UseEletronicPayment.HasValue ? dc.UseEletronicPayment.Value : false;
			result.ReviewBodyName = dc.ReviewBodyName;
			result.ReviewBodyLocation = dc.ReviewBodyLocation;
			result.BodyResponsibleForProcedureNameMediation = dc.BodyResponsibleForProcedureNameMediation;
			result.BodyResponsibleLocation = dc.BodyResponsibleLocation;
			result.PrecideDeadLineForReview = dc.PrecideDeadLineForReview;
			result.ServiceInformationReviewLocation = dc.ServiceInformationReviewLocation;
			result.ServiceInformationReviewName = dc.ServiceInformationReviewName;
			result.OptionsAvailable = dc.OptionsAvailable.HasValue ? dc.OptionsAvailable.Value : false;
			result.ReviewBodyEmailAddress = dc.ReviewBodyEmailAddress;
			result.ReviewBodyPhoneNumber = dc.ReviewBodyPhoneNumber;
			result.ReviewBodyFaxNumber = dc.ReviewBodyFaxNumber;
			result.ReviewBodyInternetAddressUrl = dc.ReviewBodyInternetAddressUrl;
			result.ServiceInformationReviewEmailAddress = dc.ServiceInformationReviewEmailAddress;
			result.ServiceInformationReviewPhoneNumber = dc.ServiceInformationReviewPhoneNumber;
			result.ServiceInformationReviewFaxNumber = dc.ServiceInformationReviewFaxNumber;
			result.ServiceInformationReviewInternetAddressUrl = dc.ServiceInformationReviewInternetAddressUrl;
			result.BodyResponsibleEmailAddress = dc.BodyResponsibleEmailAddress;
			result.BodyResponsiblePhoneNumber = dc.BodyResponsiblePhoneNumber;
			result.BodyResponsibleFaxNumber = dc.BodyResponsibleFaxNumber;
			result.BodyResponsibleInternetAddressUrl = dc.BodyResponsibleInternetAddressUrl;
			result.NoticeNumberOJ = dc.NoticeNumberOJ;
			result.PersonalSituation = dc.PersonalSituation;
			result.OperatingYears = dc.OperatingYears;
			result.Employees = dc.Employees;
			result.SolvencyRequired = dc.SolvencyRequired;
			result.PriceRevisionFormula = dc.PriceRevisionFormula;
			// OtherFunds is assigned only when the source has a value; otherwise it keeps whatever
			// value the new RequestExternalIntegrationData started with.
			if (dc.OtherFunds.HasValue)
				result.OtherFunds = (int?) dc.OtherFunds.Value;

			// A null list leaves AdmissionCriteriaCodes unassigned, while a non-null list with no
			// items gives an empty list, so "not supplied" and "none" stay distinct. Each item
			// adds its ExternalId in list order, and duplicates are kept.
			if (listAdmissionCriteria != null)
			{
				result.AdmissionCriteriaCodes = new List<string>();

				foreach (var item in listAdmissionCriteria.Items)
					result.AdmissionCriteriaCodes.Add(item.ExternalId);
			}

			// Classification codes follow the same rule as admission criteria: null skips the
			// property, and each item adds its ExternalId in order.
			if (listClassificationOptions != null)
			{
				result.ClassificationCodes = new List<string>();

				foreach (var item in listClassificationOptions.Items)
					result.ClassificationCodes.Add(item.ExternalId);
			}

			return result;
		}
		
		///<summary>
		///	GetRequestDateModel
		///</summary>
		///<param name="requestUniqueIdentifier">requestUniqueIdentifier as string</param>
		///<returns>A List of RequestDateModel.</returns>
		public List<InterfaceModel.RequestDateModel> GetRequestDateModel(string requestUniqueIdentifier)
		{
			// A null identifier returns null without contacting the service; an empty string still
			// triggers the call.
			if (requestUniqueIdentifier != null)
			{
				GetRequestDateModelByRequestUniqueIdentifierRequestMessage request;
				GetRequestDateModelByRequestUniqueIdentifierResponseMessage response;

				// A new client is created for each call from the Tendering endpoint name.
				// Returning from inside the using block still disposes it, after the items have
				// been transformed.
				using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.Tendering, marketplaceLocation)))
				{
					request = new GetRequestDateModelByRequestUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
					request.RequestUniqueIdentifier = requestUniqueIdentifier;

					response = client.GetRequestDateModelByRequestUniqueIdentifier(request);

					return Transform(response.QueryResult.Items);

				}
			}
			else
				return null;
		}

		///<summary>
		///	RequestDateModel Collection Transform.
		///</summary>
		///<param name="dcList">Collection of GetRequestDateModelByRequestUniqueIdentifierQueryResultSetDataContract objects.</param>
		///<returns>A List of RequestDateModel objects.</returns>
		public List<InterfaceModel.RequestDateModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetRequestDateModelByRequestUniqueIdentifierQueryResultSetDataContract> dcList)
		{
			// One RequestDateModel is built per contract, in source order, copying only Type and
			// SelectedDateTime. An empty collection yields an empty list rather than null.
			List<InterfaceModel.RequestDateModel> result = new List<InterfaceModel.RequestDateModel>();
			InterfaceModel.RequestDateModel newItem;

			foreach (GetRequestDateModelByRequestUniqueIdentifierQueryResultSetDataContract dc in dcList)
			{
				newItem = new InterfaceModel.RequestDateModel();

				newItem.Type = dc.Type;
				newItem.SelectedDateTime = dc.SelectedDateTime;
				result.Add(newItem);
			}
			return result;
		}

		/// <summary>
		/// Transform  the location
		/// </summary>
		public InterfaceModel.LocationModel GetLocationModel(string uniqueIdentifier, string languageCode = null)
		{
			// Null comes back either for a null identifier or when the service gives no response
			// or no QueryResult. In the second case the client is disposed before falling through
			// to the final return.
			if (uniqueIdentifier != null)
			{
				using (CommonServiceClient client = new CommonServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.Common, marketplaceLocation)))
				{
					GetLocationModelByUniqueIdentifierRequestMessage request = new GetLocationModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
					request.UniqueIdentifier = uniqueIdentifier;

					GetLocationModelByUniqueIdentifierResponseMessage response = client.GetLocationModelByUniqueIdentifier(request);

					// Only a response that has a QueryResult is transformed, and the optional
					// languageCode is passed through so names come back in that language.
					if (response != null && response.QueryResult != null)
						return Transform(response.QueryResult, languageCode);
				}
			}

			return null;
		}

		/// <summary>
		/// Process the Transformation
		/// </summary>
		private static InterfaceModel.LocationModel Transform(GetLocationModelByUniqueIdentifierQueryResultSetDataContract dc, string languageCode = null)
		{
			// Id, identifier, street, zip and the selected code are copied directly. The country,
			// city and province fields are filled afterwards from the reference data cache.
			InterfaceModel.LocationModel result = new InterfaceModel.LocationModel();
			result.Id = dc.Id;
			result.UniqueIdentifier = dc.UniqueIdentifier;
			result.StreetAddress = dc.StreetAddress;
			result.ZipCode = dc.ZipCode;
			result.SelectedLocationCode = dc.SelectedLocationCode;

			// With no languageCode, the lookup uses Get and names use Description.Value. With a
			// languageCode, it uses GetFromLanguage and GetValueFromCulture. The same
			// IsNullOrEmpty test drives both the lookup and each name, so they always agree. An
			// unknown code gives null, and all the country, city and province fields stay unset.
			Fenlalio.ReferenceData.Entities.Core.LocationRefData location = string.IsNullOrEmpty(languageCode) ?
				AlneDex.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.Get(dc.SelectedLocationCode) :
				AlneDex.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.GetFromLanguage(dc.SelectedLocationCode, languageCode);

			// Each node fills the slot matching its Level (1 country, 2 city, 3 province), and any
			// other level is skipped. Example: a level-3 node whose parent is level 2 and
			// grandparent level 1 fills all three slots, but a selected level-1 node leaves city
			// and province unset. If two nodes share a level, the one nearer the top is written
			// last and wins.
			while (location != null)
			{
				if (location.Level == 1) //Country
				{
					result.SelectedCountryName = string.IsNullOrEmpty(languageCode) ? location.Description.Value : location.Description.GetValueFromCulture(languageCode);
					result.SelectedCountryCode = location.Code;
				}
				else if (location.Level == 2) //City
				{
					result.SelectedCityName = string.IsNullOrEmpty(languageCode) ? location.Description.Value : location.Description.GetValueFromCulture(languageCode);
					result.SelectedCityCode = location.Code;
				}
				else if (location.Level == 3) //Province
				{
					result.SelectedProvinceName = string.IsNullOrEmpty(languageCode) ? location.Description.Value : location.Description.GetValueFromCulture(languageCode);
					result.SelectedProvinceCode = location.Code;
				}

				// The walk stops only at a node with a null ParentLocation.
				location = location.ParentLocation;
			}

			return result;
		}

		 
		 /// <summary>
		 /// Return the LocationRef
		 /// </summary>
		public List<InterfaceModel.LocationRefDataModel> GetLocationRefDataModelList(string locationCode)
		{
			// The list is created up front, so a null code gives an empty list, not null as
			// GetRequestDateModel returns.
			List<InterfaceModel.LocationRefDataModel> result = new List<InterfaceModel.LocationRefDataModel>();

			if (locationCode != null)
			{
				// Unlike GetLocationModel, this lookup has no language variant and always uses
				// Get.
				Fenlalio.ReferenceData.Entities.Core.LocationRefData location = AlneDex.ReferenceData.Entities.Client.Helpers.LocationRefDataCache.Instance.Get(locationCode);

				// One converted entry is added per node, from the given location up to the topmost
				// ancestor. The first element is the location itself and the last is the root. A
				// code that is not in the cache gives an empty list.
				while (location != null)
				{
					result.Add(Transform(location));

					location = location.ParentLocation;
				}				
			}

			return result;
		 }
	}
}
