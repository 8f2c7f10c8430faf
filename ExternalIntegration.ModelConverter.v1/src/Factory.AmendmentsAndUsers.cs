/*
 * Fetches data about tender amendments and users from remote services and converts the returned
 * data contracts into interface models. Each public getter opens a service client in a using block
 * and builds a request whose message info comes from Utils.NewRequestMessageInfo with userCode and
 * companyCode. It calls one service operation and passes a non-null result to one of the
 * overloaded Transform methods, which choose by contract type. Most endpoints are resolved from
 * marketplaceLocation. A null argument or a missing query result yields null rather than an
 * exception, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExternalIntegration.InterfaceModel.v1;
using Fenlalio.CommonLibrary.Collections;
using Interface = ExternalIntegration.InterfaceModel.v1;
using Tender = AlneDex.Services.Marketplace.Contracts.Tendering;
using Community = AlneDex.Services.Community.Contracts;
using References = AlneDex.Services.Marketplace.Contracts.References;
using static ExternalIntegration.InterfaceModule.InterfaceModuleHelper;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : InterfaceModel.v1.IFactory
    {
        #region GetFinancialSettingsAmendment
        public Interface.FinancialSettingsModel GetFinancialSettingsAmendment(long amendmentId)
        {
            // Stays null unless the service returns a query result, so a missing amendment reaches
            // the caller as null.
            InterfaceModel.v1.FinancialSettingsModel output = null;
            // The endpoint name is built from the TenderingService entry and marketplaceLocation,
            // and the client is disposed as soon as the using block ends.
            using (var client = new Tender.TenderingServiceClient(GetEndpointConfigurationName(EndpointEnum.TenderingService, marketplaceLocation)))
            {
                var request = new Tender.GetFinancialSettingsByAmendmentIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    AmendmentId = amendmentId
                };

                var response = client.GetFinancialSettingsByAmendmentId(request);
                if (response != null && response.QueryResult != null)
                {
                    output = new FinancialSettingsModel();
                    output.Warranties = response.QueryResult.Warranties;
                    output.Seriousness = response.QueryResult.Seriousness;
                    output.Compliance = response.QueryResult.Compliance;
                    output.CivilLiability = response.QueryResult.CivilLiability;
                    output.SeriousnessPercentage = response.QueryResult.SeriousnessPercentage;
                    // The target and source names differ here: ComplianceContractPercentage on the
                    // contract feeds CompliancePercentage on the model.
                    output.CompliancePercentage = response.QueryResult.ComplianceContractPercentage;
                    output.CivilLiabilityPercentage = response.QueryResult.CivilLiabilityPercentage;
                    output.CivilLiabilityValue = response.QueryResult.CivilLiabilityValue;
                }
            }
            return output;
        }
        #endregion

        #region RequestAmendmentModel

        public Interface.RequestAmendmentModel GetRequestAmendmentModel(string uniqueIdentifier)
        {
            // Only a null identifier skips the call; an empty string is still sent to the service.
            if (uniqueIdentifier != null)
            {
                using (var client = new Tender.TenderingServiceClient(GetEndpointConfigurationName(EndpointEnum.TenderingService, marketplaceLocation)))
                {
                    var request = new GetRequestAmendmentModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        UniqueIdentifier = uniqueIdentifier
                    };

                    var response = client.GetRequestAmendmentModelByUniqueIdentifier(request);
                    if (response != null && response.QueryResult != null)
                    {
                        DateTime? firstRequestDueDateByPPI = null;

                        // The comparison is only against string.Empty, so an empty PPI skips the
                        // lookup and leaves the date null, while any other value, null included,
                        // is passed to getFirstRequestDueDateByPPI.
                        if (response.QueryResult.PPI != string.Empty)
                        {
                            firstRequestDueDateByPPI = getFirstRequestDueDateByPPI(response.QueryResult.PPI, uniqueIdentifier);
                        }


                        // Resolves to the Transform overload for the request amendment contract,
                        // which receives the looked-up first-request date as a separate argument.
                        return Transform(response.QueryResult, firstRequestDueDateByPPI);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the contract field by field. DueDateForReceivingRepliesFirstRequest is the only
        /// value taken from outside dc, AcceptedBidsFormat goes through its own Transform overload,
        /// and a null OpeningOfProposalsIsAPublicEvent becomes false.
        /// </summary>
        static Interface.RequestAmendmentModel Transform(GetRequestAmendmentModelByUniqueIdentifierQueryResultSetDataContract dc, DateTime? firstRequestDueDate)
        {
            return new Interface.RequestAmendmentModel()
            {
                Id = dc.Id,
                UniqueIdentifier = dc.UniqueIdentifier,
                OriginatorPartyId = dc.OriginatorPartyId,
                SubmissionUserId = dc.SubmissionUserId,
                BuyerDossierUniqueIdentifier = dc.BuyerDossierUniqueIdentifier,
                PPI = dc.PPI,
                Name = dc.Name,
                Description = dc.Description,
                TimeZoneCode = dc.TimeZoneCode,
                OpeningRepliesDate = dc.OpeningRepliesDate,
                DueDateForReceivingReplies = dc.DueDateForReceivingReplies,
                DueDateForReceivingRepliesFirstRequest = firstRequestDueDate,
                RequestOnlinePublishingDate = dc.RequestOnlinePublishingDate,
                DefineBasePrice = dc.DefineBasePrice,
                BasePrice = dc.BasePrice,
                BasePriceVAT = dc.BasePriceVAT,
                AcceptVariantBids = dc.AcceptVariantBids,
                AcceptedBidsFormat = Transform(dc.AcceptedBidsFormat),
                Reference = dc.Reference,
                IntegrateNational = dc.IntegrateNational,
                IntegrateInternational = dc.IntegrateInternational,
                AllowAuction = dc.AllowAuction,
                AllowAuctionInfo = dc.AllowAuctionInfo,
                DefineLotes = dc.DefineLotes,
                RequestId = dc.RequestId,
                RequestUniqueIdentifier = dc.RequestUniqueIdentifier,
                OpeningProposalsEventNotes = dc.OpeningProposalsEventNotes,
                OpeningOfProposalsIsAPublicEvent = dc.OpeningOfProposalsIsAPublicEvent ?? false
            };
        }

        /// <summary>
        /// Returns the list of field changes recorded for one amendment, or null when the
        /// identifier is null or the service returns no item list.
        /// </summary>
        public List<Interface.RequestAmendmentDetailsModel> GetRequestAmendmentDetailsModel(string amendmentUniqueIdentifier)
        {
            if (amendmentUniqueIdentifier != null)
            {
                using (var client = new Tender.TenderingServiceClient(GetEndpointConfigurationName(EndpointEnum.TenderingService, marketplaceLocation)))
                {
                    var request = new GetRequestAmendmentDetailsModelByUniqueIdentifierRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                    {
                        AmendmentUniqueIdentifier = amendmentUniqueIdentifier
                    };

                    var response = client.GetRequestAmendmentDetailsModelByUniqueIdentifier(request);
                    // A null Items collection returns null, but an empty one still reaches
                    // Transform and comes back as an empty list.
                    if (response != null && response?.QueryResult?.Items != null)
                    {
                        return Transform(response.QueryResult.Items);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds one model per contract in the order the service returned them, copying the old
        /// and new values, target field name and both change type codes unchanged; an empty input
        /// gives an empty list.
        /// </summary>
        public static List<RequestAmendmentDetailsModel> Transform(CustomList<GetRequestAmendmentDetailsModelByUniqueIdentifierQueryResultSetDataContract> dcList)
        {
            List<RequestAmendmentDetailsModel> output = new List<RequestAmendmentDetailsModel>();
            foreach (GetRequestAmendmentDetailsModelByUniqueIdentifierQueryResultSetDataContract dc in dcList)
            {
                var model = new RequestAmendmentDetailsModel();
                model.NewValue = dc.NewValue;
                model.OldValue = dc.OldValue;
                model.TargetFieldName = dc.TargetFieldName;
                model.ChangeType = dc.ChangeType;
                model.ChangeDateType = dc.ChangeDateType;
                output.Add(model);
            }
            return output;
        }
        #endregion

        #region GetJOUEContentByChangeType

        public List<JOUERequestAmendmentDetailMappingModel> GetJOUERequestAmendmentDetailMappingModel(List<int> changeTypeKeys, List<int> changeDateTypeKeys, string language)
        {
            // The service is called when at least one key list has entries; for example,
            // changeTypeKeys [3] with changeDateTypeKeys null makes the call with only ChangeType
            // set.
            if ((changeTypeKeys != null && changeTypeKeys.Count() > 0) || (changeDateTypeKeys != null && changeDateTypeKeys.Count() > 0))
            {
                using (var client = new ExternalIntegrationServiceClient(GetEndpointConfigurationName(
                    EndpointEnum.ExternalIntegrationService,
                    marketplaceLocation)))
                {
                    var request = new GetJOUEAmendmentMappingByFieldTypesRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));

                    // Each filter is assigned only when its list is non-empty, so the other stays
                    // at whatever default the request message has.
                    if (changeTypeKeys != null && changeTypeKeys.Count > 0)
                        request.ChangeType = new Fenlalio.CommonLibrary.Collections.IntListDataRecord(changeTypeKeys);
                    if (changeDateTypeKeys != null && changeDateTypeKeys.Count > 0)
                        request.ChangeDateType = new Fenlalio.CommonLibrary.Collections.IntListDataRecord(changeDateTypeKeys);

                    var response = client.GetJOUEAmendmentMappingByFieldTypes(request);
                    // Unlike the amendment details lookup, an empty result list here returns null
                    // instead of an empty list.
                    if (response != null && response.QueryResult != null && response.QueryResult.Items != null
                        && response.QueryResult.Items.Count() > 0)
                    {
                        return Transform(response.QueryResult.Items, language);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Maps JOUE mapping contracts to models, resolving localized text for the given language.
        /// </summary>
        public static List<JOUERequestAmendmentDetailMappingModel> Transform(CustomList<JOUERequestAmendmentDetailMappingDataContract> dcList, string language)
        {
            List<JOUERequestAmendmentDetailMappingModel> output = new List<JOUERequestAmendmentDetailMappingModel>();
            foreach (JOUERequestAmendmentDetailMappingDataContract dc in dcList)
            {
                var model = new JOUERequestAmendmentDetailMappingModel();
                // ChangeType and JOUEChangeType are cast to int without checks; ChangeDateType is
                // copied only when the contract has a value, otherwise the model keeps its
                // default.
                model.ChangeType = (int)dc.ChangeType;
                if (dc.ChangeDateType != null)
                    model.ChangeDateType = (int)dc.ChangeDateType;
                model.NoticeType = dc.NoticeType;
                model.SectionNumber = dc.SectionNumber;
                // The same localized text is resolved twice: in the caller's language for display
                // and in "en" as the master value.
                model.PlaceOfTextModified = dc.PlaceOfTextModified.GetValueFromCulture(language);
                model.PlaceOfTextModifiedMasterValue = dc.PlaceOfTextModified.GetValueFromCulture("en");
                model.JOUEChangeType = (int)dc.JOUEChangeType;
                output.Add(model);
            }
            return output;
        }
        #endregion

        #region Users

        /// <summary>
        /// Looks a user up by numeric id through the references service; the result carries Id and
        /// DisplayName.
        /// </summary>
        public Interface.UserRefModel GetUserRefModel(long id)
        {
            using (var client = new References.ReferencesServiceClient(GetEndpointConfigurationName(EndpointEnum.ReferencesService, marketplaceLocation)))
            {
                var request = new References.GetUserRefModelByIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    Id = id
                };

                var response = client.GetUserRefModelById(request);
                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }

            return null;
        }

        /// <summary>
        /// The userCode parameter hides the instance field of the same name, so the request message
        /// info is built from the looked-up user's code together with the instance's companyCode.
        /// This client is also created without an endpoint configuration name, unlike the other
        /// calls.
        /// </summary>
        public Interface.UserRefModel GetUserRefModelWithIDCardByCode(string userCode)
        {
            using (var client = new Community.Users.UsersServiceClient())
            {
                var request = new Community.Users.GetUserWithIDCardByCodeRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode))
                {
                    UserCode = userCode
                };

                var response = client.GetUserWithIDCardByCode(request);
                if (response != null && response.QueryResult != null)
                {
                    return Transform(response.QueryResult);
                }
            }

            return null;
        }

        /// <summary>
        /// Used for lookups by id: fills Id and DisplayName and leaves PersonalIdentificationCard
        /// unset.
        /// </summary>
        static Interface.UserRefModel Transform(References.GetUserRefModelByIdQueryResultSetDataContract dc)
        {
            return new Interface.UserRefModel()
            {
                Id = dc.Id,
                DisplayName = dc.DisplayName
            };
        }

        /// <summary>
        /// Used for lookups by code: fills DisplayName and PersonalIdentificationCard but not Id,
        /// so models from this path keep Id's default value.
        /// </summary>
        static Interface.UserRefModel Transform(Community.Users.GetUserWithIDCardByCodeQueryResultSetDataContract dc)
        {
            return new Interface.UserRefModel()
            {
                DisplayName = dc.DisplayName,
                PersonalIdentificationCard = dc.PersonalIdentificationCard
            };
        }

        #endregion
    }
}
