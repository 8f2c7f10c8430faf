/*
 * Builds a RequestExternalIntegrationData from a procedure query result contract and two optional
 * lists of admission-criteria and classification-option contracts. Transform first copies the
 * scalar fields from the query result one by one. Nullable flags become false and nullable counts
 * become 0 along the way. It then gathers the ExternalId of each list item into string code lists.
 * The method reads no state other than its arguments, and each call returns a new object.
 */
namespace ExternalIntegration.ModelConverter.v1
{
	using ExternalIntegration.InterfaceModel.v1;
    using NextWay.Services.Marketplace.Contracts.Tendering;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	public partial class Factory : IFactory
	{
    /// <summary>
    /// The dc argument is dereferenced from the first assignment on, so it must not be null. Either
    /// list may be null, and a null list simply leaves the matching code property unassigned.
    /// </summary>
    public RequestExternalIntegrationData Transform(GetRequestExternalIntegrationDataByProcedureRequestUniqueIndentifierQueryResultSetDataContract dc, 
                        CustomListDataContract<ClassificationOptionsDataContract> listClassificationOptions, 
                        CustomListDataContract<AdmissionCriteriaDataContract> listAdmissionCriteria)
    {
        RequestExternalIntegrationData data = new RequestExternalIntegrationData();
        // Fields assigned without a HasValue check are passed through exactly as the source holds
        // them, so any null stays null in the result.
        data.AwardedByCentralPurchasingBody = dc.AwardedByCentralPurchasingBody;
        data.JointProcurement = dc.JointProcurement;
        data.NationalProcurementLaw = dc.NationalProcurementLaw;
        // A null source flag turns into false here and in every later line of this form, so the
        // result cannot tell an unset flag from an explicit false.
        data.SubjectToRenewal = dc.SubjectToRenewal.HasValue ? dc.SubjectToRenewal.Value : false;
        data.DescriptionRenewal = dc.DescriptionRenewal;
        // A null count becomes 0, and the same holds for the minimum and maximum below. For
        // example, a minimum of null with a maximum of 5 comes out as 0 and 5, so a zero cannot be
        // told apart from a missing value.
        data.EnvisagedNumberOfOperators = dc.EnvisagedNumberOfOperators.HasValue ? dc.EnvisagedNumberOfOperators.Value : 0;
        data.EnvisagedMinimumNumber = dc.EnvisagedMinimumNumber.HasValue ? dc.EnvisagedMinimumNumber.Value : 0;
        data.EnvisagedMaximumNumber = dc.EnvisagedMaximumNumber.HasValue ? dc.EnvisagedMaximumNumber.Value : 0;
        data.ObjectiveCriteriaForCandidates = dc.ObjectiveCriteriaForCandidates;
        data.OptionsDescription = dc.OptionsDescription;
        data.TendersInCatalog = dc.TendersInCatalog.HasValue ? dc.TendersInCatalog.Value : false;
        data.ProjectIdentification = dc.ProjectIdentification;
        data.ProcurementRelatedToProject = dc.ProcurementRelatedToProject.HasValue ? dc.ProcurementRelatedToProject.Value : false;
        data.SuitableToPersueConditionDescription = dc.SuitableToPersueConditionDescription;
        data.EconomicAndFinancialSelectionCriteria = dc.EconomicAndFinancialSelectionCriteria;
        data.EconomicAndFinancialSelectionCriteriaDescription = dc.EconomicAndFinancialSelectionCriteriaDescription;
        data.MinimumLevelOfEconomic = dc.MinimumLevelOfEconomic;
        data.SelectionCriteriaInProcurement = dc.SelectionCriteriaInProcurement;
        data.SelectionCriteriaDescription = dc.SelectionCriteriaDescription;
        data.MinimumLevelStandartRequired = dc.MinimumLevelStandartRequired;
        data.ReservedToSocialIntegration = dc.ReservedToSocialIntegration;
        data.RestrictedFrameworkOfShelteredProgrammes = dc.RestrictedFrameworkOfShelteredProgrammes;
        data.ExecutionReservedToProfession = dc.ExecutionReservedToProfession;
        data.ReferenceToRelevantLaw = dc.ReferenceToRelevantLaw;
        data.ContractPerformanceConditions = dc.ContractPerformanceConditions;
        data.IndicateProfessionalQualificationsOfStaff = dc.IndicateProfessionalQualificationsOfStaff.HasValue ? dc.IndicateProfessionalQualificationsOfStaff.Value : false;
        data.RecourseToStagedProcedure = dc.RecourseToStagedProcedure;
        data.RightToAwardWithoutNegotiations = dc.RightToAwardWithoutNegotiations;
        data.CriteriaEvaluation = dc.CriteriaEvaluation;
        data.IsRecurrentProcurement = dc.IsRecurrentProcurement.HasValue ? dc.IsRecurrentProcurement.Value : false;
        data.EstimatedTimingNoticesPublished = dc.EstimatedTimingNoticesPublished;
        data.UseElectronicOrdering = dc.UseElectronicOrdering.HasValue ? dc.UseElectronicOrdering.Value : false;
        data.AcceptElectronicInvoicing = dc.AcceptElectronicInvoicing.HasValue ? dc.AcceptElectronicInvoicing.Value : false;
        data.UseEletronicPayment = dc.UseEletronicPayment.HasValue ? dc.UseEletronicPayment.Value : false;
        data.ReviewBodyName = dc.ReviewBodyName;
        data.ReviewBodyLocation = dc.ReviewBodyLocation;
        data.BodyResponsibleForProcedureNameMediation = dc.BodyResponsibleForProcedureNameMediation;
        data.BodyResponsibleLocation = dc.BodyResponsibleLocation;
        data.PrecideDeadLineForReview = dc.PrecideDeadLineForReview;
        data.ServiceInformationReviewLocation = dc.ServiceInformationReviewLocation;
        data.ServiceInformationReviewName = dc.ServiceInformationReviewName;
        data.OptionsAvailable = dc.OptionsAvailable.HasValue ? dc.OptionsAvailable.Value : false;
        data.ReviewBodyEmailAddress = dc.ReviewBodyEmailAddress;
        data.ReviewBodyPhoneNumber = dc.ReviewBodyPhoneNumber;
        data.ReviewBodyFaxNumber = dc.ReviewBodyFaxNumber;
        data.ReviewBodyInternetAddressUrl = dc.ReviewBodyInternetAddressUrl;
        data.ServiceInformationReviewEmailAddress = dc.ServiceInformationReviewEmailAddress;
        data.ServiceInformationReviewPhoneNumber = dc.ServiceInformationReviewPhoneNumber;
        data.ServiceInformationReviewFaxNumber = dc.ServiceInformationReviewFaxNumber;
        data.ServiceInformationReviewInternetAddressUrl = dc.ServiceInformationReviewInternetAddressUrl;
        data.BodyResponsibleEmailAddress = dc.BodyResponsibleEmailAddress;
        data.BodyResponsiblePhoneNumber = dc.BodyResponsiblePhoneNumber;
        data.BodyResponsibleFaxNumber = dc.BodyResponsibleFaxNumber;
        data.BodyResponsibleInternetAddressUrl = dc.BodyResponsibleInternetAddressUrl;
        data.NoticeNumberOJ = dc.NoticeNumberOJ;

        // These procedure-level values are copied directly as well, with no defaulting.
        data.PersonalSituation = dc.PersonalSituation;
        data.OperatingYears = dc.OperatingYears;
        data.Employees = dc.Employees;
        data.SolvencyRequired = dc.SolvencyRequired;
        data.PriceRevisionFormula = dc.PriceRevisionFormula;
        // When OtherFunds is null, the property is not assigned at all and keeps the value the new
        // object starts with.
        if (dc.OtherFunds.HasValue)
        {
            // The explicit cast narrows the unwrapped source value to int.
            data.OtherFunds = (int)dc.OtherFunds.Value;
        }

        //Additional information not contained under  the SubmightTenderRequest
        if (listAdmissionCriteria != null)
        {
            // The list is created only when the parameter is non-null. A null parameter leaves the
            // property unset, while a list with no items gives an empty list, so a consumer can
            // tell "not supplied" apart from "none".
            data.AdmissionCriteriaCodes = new List<string>();
            foreach (AdmissionCriteriaDataContract c in listAdmissionCriteria.Items)
            {
                // Codes keep the enumeration order of Items, and duplicates are not removed. For
                // example, items with ExternalId "A", "A", "B" produce ["A", "A", "B"].
                data.AdmissionCriteriaCodes.Add(c.ExternalId);
            }
        }

        if (listClassificationOptions != null) {
            // This follows the same rule as the admission criteria: a null parameter leaves
            // ClassificationCodes unset, and a parameter with no items gives an empty list.
            data.ClassificationCodes = new List<string>();
            foreach (ClassificationOptionsDataContract c in listClassificationOptions.Items) {
                // Only the ExternalId of each option is kept, in order and with duplicates
                // included.
                data.ClassificationCodes.Add(c.ExternalId);
            }
        }

        // The returned object is newly built and shares no list instance with the input contracts.
        return data;
    }
  }
}
