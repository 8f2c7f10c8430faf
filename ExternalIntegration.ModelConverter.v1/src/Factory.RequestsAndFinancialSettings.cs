/*
 * Converts marketplace tendering service data contracts into the integration's request and
 * financial settings models. Two private Transform overloads copy the contracts field by field.
 * The first handles a single request record and also takes a first-request due date from its
 * caller. The second handles a PPI query list and fills only a summary subset.
 * GetFinancialSettings calls the tendering service itself, using the endpoint, user and company
 * values held on the Factory instance, and maps the reply.
 */
using ExternalIntegration.InterfaceModel.v1;
using ExternalIntegration.InterfaceModule;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ExternalIntegration.ModelConverter.v1
{
    public partial class Factory : IFactory
    {
        /// <summary>
        /// Builds a full model from one request record. The record does not carry
        /// firstRequestDueDate, so the caller must supply it, and passing null leaves
        /// DueDateForReceivingRepliesFirstRequest null. AcceptedBidsFormat is converted by another
        /// Transform overload rather than copied.
        /// </summary>
        private static RequestModel Transform(GetRequestModelByUniqueIdentifierQueryResultSetDataContract dc, DateTime? firstRequestDueDate)
        {
            RequestModel ret = new RequestModel();
            ret.Id = dc.Id;

            ret.UniqueIdentifier = dc.UniqueIdentifier;
            ret.OriginatorPartyId = dc.OriginatorPartyId;
            ret.SubmissionUserId = dc.SubmissionUserId;
            ret.BuyerDossierUniqueIdentifier = dc.BuyerDossierUniqueIdentifier;
            ret.PPI = dc.PPI;
            ret.Name = dc.Name;
            ret.Description = dc.Description;
            ret.TimeZoneCode = dc.TimeZoneCode;
            ret.OpeningRepliesDate = dc.OpeningRepliesDate;
            ret.DueDateForReceivingReplies = dc.DueDateForReceivingReplies;
            ret.DueDateForReceivingRepliesFirstRequest = firstRequestDueDate;
            ret.RequestOnlinePublishingDate = dc.RequestOnlinePublishingDate;
            ret.DefineBasePrice = dc.DefineBasePrice;
            ret.BasePrice = dc.BasePrice;
            ret.BasePriceVAT = dc.BasePriceVAT;
            ret.AcceptVariantBids = dc.AcceptVariantBids;
            ret.AcceptedBidsFormat = Transform(dc.AcceptedBidsFormat);
            ret.Reference = dc.Reference;
            ret.IntegrateNational = dc.IntegrateNational;
            ret.IntegrateInternational = dc.IntegrateInternational;
            ret.AllowAuction = dc.AllowAuction;
            ret.AllowAuctionInfo = dc.AllowAuctionInfo;
            ret.DefineLotes = dc.DefineLotes;
            ret.ExternalComments = dc.ExternalComments;
            ret.CancelExternalComments = dc.CancelExternalComments;
            ret.CanceDate = dc.CancelDate;

            ret.ProcedureCurrencyCode = dc.ProcedureCurrencyCode;
            ret.ProcedureLocationCode = dc.ProcedureLocationCode;
            ret.ProfileDocUniqueName = dc.ProfileDocUniqueName;

            // From here on, nullable contract fields become non-null defaults: missing counts and
            // type codes become 0 and missing flags become false. The model therefore cannot tell
            // an unset value from an explicit 0 or false.
            ret.TendersMayBeSubmitted = dc.TendersMayBeSubmitted ?? 0;
            ret.MaximumNumberOfLotsTendersCanSubmitted = dc.MaximumNumberOfLotsTendersCanSubmitted ?? 0;
            ret.IsThereMaximumNumberLotsThatAwardedOneTenderer = dc.IsThereMaximumNumberLotsThatAwardedOneTenderer ?? false;
            ret.ReservesRightToAwardConsessionsFollowingLots = dc.ReservesRightToAwardConsessionsFollowingLots ?? false;
            ret.MaximumNumberLotsThatAwardedOneTenderer = dc.MaximumNumberLotsThatAwardedOneTenderer ?? 0;
            ret.LotsRules = dc.LotsRules;
            
            // A missing bid maintenance due date stays DateTime.MinValue, as the model's other unset
            // dates do.
            ret.DueDateForBidMaintenanceTerm = dc.DueDateForBidMaintenanceTerm ?? DateTime.MinValue;
            ret.BidMaintenanceTerm = dc.BidMaintenanceTerm ?? 0;
            ret.BidMaintenanceTermType = dc.BidMaintenanceTermType ?? 0;
            ret.OpeningOfProposalsIsAPublicEvent = dc.OpeningOfProposalsIsAPublicEvent ?? false;
            ret.OpeningProposalsEventNotes = dc.OpeningProposalsEventNotes;
            ret.NoticeInOJS = dc.NoticeInOJS;
            ret.ReplyDeliveryAddressSameAddressOfOperation = dc.ReplyDeliveryAddressSameAddressOfOperation ?? false;
            ret.ReplyDeliveryLocationUniqueIdentifier = dc.ReplyDeliveryLocationUniqueIdentifier;
            ret.PriceBoundariesPerLot = dc.PriceBoundariesPerLot ?? false;
            ret.InternationalOfficialNoticeNumber = dc.InternationalOfficialNoticeNumber;
            ret.Operation = dc.Operation ?? 0;
            // Unlike the other flags, a missing value here becomes true, so a record with no value
            // is read as opening proposals at the operation's address.
            ret.OpeningProposalAddressSameAddressOfOperation = dc.OpeningProposalAddressSameAddressOfOperation ?? true;
            ret.OpeningProposalLocationUniqueIdentifier = dc.OpeningProposalLocationUniqueIdentifier;
            ret.IntermediumDecimalPlaces = dc.IntermediumDecimalPlaces;
            ret.ShowAwardDetailsOnPublicSearch = dc.ShowAwardDetailsOnPublicSearch ?? false;
            ret.OpeningLocationDescription = dc.OpeningLocationDescription;

            ret.DefineAdvancedSettings = dc.DefineAdvancedSettings;
            ret.IntermediumDecimalPlaces = dc.IntermediumDecimalPlaces;
            ret.AwardPrize = dc.AwardPrize ?? false;
            ret.AwardPrizeDescription = dc.AwardPrizeDescription;
            ret.AwardPrizeDetails = dc.AwardPrizeDetails;
            ret.FollowUpContract = dc.FollowUpContract ?? false;
            ret.BindingDecision = dc.BindingDecision ?? false;

            return ret;
        }

        /// <summary>
        /// Maps each record of a PPI list query, in order, to a summary model. Only identity,
        /// naming, key dates, base price, variant bids, bid format and reference are copied. Fields
        /// such as TimeZoneCode, BasePriceVAT, the lot rules and the bid maintenance settings stay
        /// at the model's defaults, so these models are not as complete as the single-record ones.
        /// An empty list gives an empty result.
        /// </summary>
        private static List<RequestModel> Transform(Fenlalio.CommonLibrary.Collections.CustomList<GetRequestModelListByPPIQueryResultSetDataContract> dcList)
        {
            List<RequestModel> ret = new List<RequestModel>();
            foreach (GetRequestModelListByPPIQueryResultSetDataContract dc in dcList)
            {
                RequestModel mod = new RequestModel();
                mod.Id = dc.Id;
                mod.UniqueIdentifier = dc.UniqueIdentifier;
                mod.OriginatorPartyId = dc.OriginatorPartyId;
                mod.SubmissionUserId = dc.SubmissionUserId;
                mod.BuyerDossierUniqueIdentifier = dc.BuyerDossierUniqueIdentifier;
                mod.PPI = dc.PPI;
                mod.Name = dc.Name;
                mod.Description = dc.Description;
                mod.OpeningRepliesDate = dc.OpeningRepliesDate;
                mod.DueDateForReceivingReplies = dc.DueDateForReceivingReplies;
                mod.RequestOnlinePublishingDate = dc.RequestOnlinePublishingDate;
                mod.BasePrice = dc.BasePrice;
                mod.AcceptVariantBids = dc.AcceptVariantBids;
                mod.AcceptedBidsFormat = Transform(dc.AcceptedBidsFormat);
                mod.Reference = dc.Reference;
                ret.Add(mod);
            }
            return ret;
        }

        /// <summary>
        /// Fetches the financial settings of one request from the tendering service. It returns
        /// null when the service gives no response or no query result, so callers must check for
        /// null; otherwise the result is copied into a new model. The client is created for the
        /// marketplace endpoint at marketplaceLocation and disposed when the using block ends,
        /// including when the call throws.
        /// </summary>
        public FinancialSettingsModel GetFinancialSettings(Int64 requestId)
        {
            FinancialSettingsModel ret = null;
            using (TenderingServiceClient client = new TenderingServiceClient(InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.Marketplace, marketplaceLocation)))
            {
                // Each call carries request info built from the instance's userCode and
                // companyCode.
                GetFinancialSettingsByRequestIdRequestMessage request = new GetFinancialSettingsByRequestIdRequestMessage(Utils.NewRequestMessageInfo(userCode, companyCode));
                request.RequestId = requestId;
                GetFinancialSettingsByRequestIdResponseMessage response = client.GetFinancialSettingsByRequestId(request);
                if (response != null && response.QueryResult != null)
                {
                    ret = new FinancialSettingsModel();

                    ret.Warranties = response.QueryResult.Warranties;
                    ret.Seriousness = response.QueryResult.Seriousness;
                    ret.Compliance = response.QueryResult.Compliance;
                    ret.CivilLiability = response.QueryResult.CivilLiability;
                    ret.SeriousnessPercentage = response.QueryResult.SeriousnessPercentage;
                    // CompliancePercentage is read from ComplianceContractPercentage, the only
                    // field in this mapping whose name differs between the two types.
                    ret.CompliancePercentage = response.QueryResult.ComplianceContractPercentage;
                    ret.CivilLiabilityPercentage = response.QueryResult.CivilLiabilityPercentage;
                    ret.CivilLiabilityValue = response.QueryResult.CivilLiabilityValue;
                }
            }
            return ret;
        }
    }
}
