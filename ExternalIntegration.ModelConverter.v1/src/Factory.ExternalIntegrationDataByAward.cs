/*
 * Builds a RequestExternalIntegrationData from an award's tendering query result and two optional
 * option lists. Transform first copies the query result's fields across, turning unset nullable
 * flags into false and unset counts into 0. It then sets OtherFunds only when one is present.
 * Last, it collects the ExternalId of each admission criterion and each classification option into
 * code lists. The method keeps no state between calls and returns a fresh object each time.
 */
using System.Collections.Generic;
using ExternalIntegration.InterfaceModel.v1;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// The dc argument is read straight away without a null check, so callers must pass a
        /// result; either list may be null. Classification options come before admission criteria
        /// in the parameter list, but the admission codes are filled first, and neither list
        /// depends on the other.
        /// </summary>
        public RequestExternalIntegrationData Transform(
                GetRequestExternalIntegrationDataByAwardUniqueIdentifierQueryResultSetDataContract dc,
                CustomListDataContract<ClassificationOptionsDataContract> listClassificationOptions, 
                CustomListDataContract<AdmissionCriteriaDataContract> listAdmissionCriteria)
        {
            // Nullable booleans collapse to false and nullable counts to 0, so "not set" and an
            // explicit false or zero look the same in the output. For example,
            // EnvisagedMinimumNumber null gives 0 and SubjectToRenewal null gives false. Every
            // other field, strings included, is copied as it stands, and nulls pass through.
            RequestExternalIntegrationData data = new RequestExternalIntegrationData
            {
                AwardedByCentralPurchasingBody = dc.AwardedByCentralPurchasingBody,
                JointProcurement = dc.JointProcurement,
                NationalProcurementLaw = dc.NationalProcurementLaw,
                SubjectToRenewal = dc.SubjectToRenewal.HasValue ? dc.SubjectToRenewal.Value : false,
                DescriptionRenewal = dc.DescriptionRenewal,
                EnvisagedNumberOfOperators = dc.EnvisagedNumberOfOperators.HasValue ? dc.EnvisagedNumberOfOperators.Value : 0,
                EnvisagedMinimumNumber = dc.EnvisagedMinimumNumber.HasValue ? dc.EnvisagedMinimumNumber.Value : 0,
                EnvisagedMaximumNumber = dc.EnvisagedMaximumNumber.HasValue ? dc.EnvisagedMaximumNumber.Value : 0,
                ObjectiveCriteriaForCandidates = dc.ObjectiveCriteriaForCandidates,
                OptionsDescription = dc.OptionsDescription,
                TendersInCatalog = dc.TendersInCatalog.HasValue ? dc.TendersInCatalog.Value : false,
                ProjectIdentification = dc.ProjectIdentification,
                ProcurementRelatedToProject = dc.ProcurementRelatedToProject.HasValue ? dc.ProcurementRelatedToProject.Value : false,
                SuitableToPersueConditionDescription = dc.SuitableToPersueConditionDescription,
                EconomicAndFinancialSelectionCriteria = dc.EconomicAndFinancialSelectionCriteria,
                EconomicAndFinancialSelectionCriteriaDescription = dc.EconomicAndFinancialSelectionCriteriaDescription,
                MinimumLevelOfEconomic = dc.MinimumLevelOfEconomic,
                SelectionCriteriaInProcurement = dc.SelectionCriteriaInProcurement,
                SelectionCriteriaDescription = dc.SelectionCriteriaDescription,
                MinimumLevelStandartRequired = dc.MinimumLevelStandartRequired,
                ReservedToSocialIntegration = dc.ReservedToSocialIntegration,
                RestrictedFrameworkOfShelteredProgrammes = dc.RestrictedFrameworkOfShelteredProgrammes,
                ExecutionReservedToProfession = dc.ExecutionReservedToProfession,
                ReferenceToRelevantLaw = dc.ReferenceToRelevantLaw,
                ContractPerformanceConditions = dc.ContractPerformanceConditions,
                IndicateProfessionalQualificationsOfStaff = dc.IndicateProfessionalQualificationsOfStaff.HasValue ? dc.IndicateProfessionalQualificationsOfStaff.Value : false,
                RecourseToStagedProcedure = dc.RecourseToStagedProcedure,
                RightToAwardWithoutNegotiations = dc.RightToAwardWithoutNegotiations,
                CriteriaEvaluation = dc.CriteriaEvaluation,
                IsRecurrentProcurement = dc.IsRecurrentProcurement.HasValue ? dc.IsRecurrentProcurement.Value : false,
                EstimatedTimingNoticesPublished = dc.EstimatedTimingNoticesPublished,
                UseElectronicOrdering = dc.UseElectronicOrdering.HasValue ? dc.UseElectronicOrdering.Value : false,
                AcceptElectronicInvoicing = dc.AcceptElectronicInvoicing.HasValue ? dc.AcceptElectronicInvoicing.Value : false,
                UseEletronicPayment = dc.UseEletronicPayment.HasValue ? dc.UseEletronicPayment.Value : false,
                ReviewBodyName = dc.ReviewBodyName,
                ReviewBodyLocation = dc.ReviewBodyLocation,
                BodyResponsibleForProcedureNameMediation = dc.BodyResponsibleForProcedureNameMediation,
                BodyResponsibleLocation = dc.BodyResponsibleLocation,
                PrecideDeadLineForReview = dc.PrecideDeadLineForReview,
                ServiceInformationReviewLocation = dc.ServiceInformationReviewLocation,
                ServiceInformationReviewName = dc.ServiceInformationReviewName,
                OptionsAvailable = dc.OptionsAvailable.HasValue ? dc.OptionsAvailable.Value : false,
                ReviewBodyEmailAddress = dc.ReviewBodyEmailAddress,
                ReviewBodyPhoneNumber = dc.ReviewBodyPhoneNumber,
                ReviewBodyFaxNumber = dc.ReviewBodyFaxNumber,
                ReviewBodyInternetAddressUrl = dc.ReviewBodyInternetAddressUrl,
                ServiceInformationReviewEmailAddress = dc.ServiceInformationReviewEmailAddress,
                ServiceInformationReviewPhoneNumber = dc.ServiceInformationReviewPhoneNumber,
                ServiceInformationReviewFaxNumber = dc.ServiceInformationReviewFaxNumber,
                ServiceInformationReviewInternetAddressUrl = dc.ServiceInformationReviewInternetAddressUrl,
                BodyResponsibleEmailAddress = dc.BodyResponsibleEmailAddress,
                BodyResponsiblePhoneNumber = dc.BodyResponsiblePhoneNumber,
                BodyResponsibleFaxNumber = dc.BodyResponsibleFaxNumber,
                BodyResponsibleInternetAddressUrl = dc.BodyResponsibleInternetAddressUrl,
                NoticeNumberOJ = dc.NoticeNumberOJ,
                PersonalSituation = dc.PersonalSituation,
                OperatingYears = dc.OperatingYears,
                Employees = dc.Employees,
                SolvencyRequired = dc.SolvencyRequired,
                PriceRevisionFormula = dc.PriceRevisionFormula
            };

            // OtherFunds is only assigned when the source has a value; otherwise the target
            // property keeps its initial value.
            if (dc.OtherFunds != null)
            {
                // The explicit cast converts the source value to the nullable int the target
                // property holds.
                data.OtherFunds = (int?)dc.OtherFunds;
            }

            // A null list leaves AdmissionCriteriaCodes unassigned. A non-null list with no items
            // yields an empty list instead, so consumers can tell "not supplied" apart from
            // "none".
            if (listAdmissionCriteria != null)
            {
                data.AdmissionCriteriaCodes = new List<string>();
                // Items is read without a null check, so a supplied list must carry a non-null
                // Items collection.
                foreach (var item in listAdmissionCriteria.Items)
                {
                    // Codes keep the list's order, and duplicates are not removed. Two items
                    // sharing an ExternalId add it twice, and a null ExternalId is added as a null
                    // entry.
                    data.AdmissionCriteriaCodes.Add(item.ExternalId);
                }
            }

            // This follows the same rule as the admission criteria: a null list means no
            // ClassificationCodes list at all, and an empty list means an empty one.
            if (listClassificationOptions != null)
            {
                data.ClassificationCodes = new List<string>();
                foreach (var item in listClassificationOptions.Items)
                {
                    // Only the ExternalId of each option is carried over; the option's other data
                    // is not copied.
                    data.ClassificationCodes.Add(item.ExternalId);
                }
            }

            // The returned object holds its own new code lists, built fresh on each call.
            return data;
        }
    }
}
