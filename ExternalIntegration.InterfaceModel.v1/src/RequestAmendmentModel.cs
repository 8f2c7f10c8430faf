/*
 * Holds the fields of a tender amendment as a data contract that callers or data contract
 * serialization fill in and read back through its properties. Each property passes straight
 * through to one private field, with no validation, conversion or cross-field check, so the class
 * keeps no invariants of its own. Every property is an optional data member, so a message may
 * leave any of them out and the receiver then gets the type's default. The nullable properties can
 * tell "not sent" apart from a sent value, while the long, int and plain bool properties cannot.
 */
using System;
using System.Runtime.Serialization;
using static ExternalIntegration.InterfaceModel.v1.CommonEnums;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Data contract for a tender amendment. Unlike its sibling models, this class carries only
    /// [DataContract] and not [Serializable], so it takes part only in data contract serialization
    /// and not in binary serialization.
    /// </summary>
    [DataContract]
    public class RequestAmendmentModel
    {
        #region Private Members

        /// <summary>
        /// Id is a non-nullable long, so when it is absent it reads as 0, and code cannot tell an
        /// omitted Id from an explicit 0.
        /// </summary>
        private long _id;
        private string _uniqueIdentifier;
        /// <summary>
        /// OriginatorPartyId is a plain long while SubmissionUserId is long?, so only
        /// SubmissionUserId can report that no value was sent.
        /// </summary>
        private long _originatorPartyId;
        private long? _submissionUserId;
        private string _buyerDossierUniqueIdentifier;
        private string _ppi;
        private string _name;
        private string _description;
        private string _timeZoneCode;
        /// <summary>
        /// These four dates are DateTime? values, and nothing in this class links them to
        /// TimeZoneCode, converts them, or checks their order against each other.
        /// </summary>
        private DateTime? _openingRepliesDate;
        private DateTime? _dueDateForReceivingReplies;
        private DateTime? _dueDateForReceivingRepliesFirstRequest;
        private DateTime? _requestOnlinePublishingDate;
        /// <summary>
        /// DefineBasePrice, BasePrice and BasePriceVAT are stored independently: BasePrice may hold
        /// a value while DefineBasePrice is false or null, and no VAT amount is derived from
        /// BasePrice.
        /// </summary>
        private bool? _defineBasePrice;
        private decimal? _basePrice;
        private decimal? _basePriceVAT;
        private bool? _acceptVariantBids;
        /// <summary>
        /// This is a nullable enum from CommonEnums. With DataContractSerializer, a value that is
        /// not a defined member of the enum fails serialization, so senders and receivers must
        /// share the same enum definition.
        /// </summary>
        private AcceptedBidsFormatEnum? _acceptedBidsFormat;
        private string _reference;
        private bool? _integrateNational;
        private bool? _integrateInternational;
        private bool? _defineLotes;
        private bool? _allowAuction;
        private bool? _allowAuctionInfo;
        /// <summary>
        /// The three lot limits are plain int values. An omitted limit arrives as 0, so 0 cannot be
        /// read as "no limit was sent".
        /// </summary>
        private int _tendersMayBeSubmitted;
        private int _maximumNumberOfLotsTendersCanSubmitted;
        private int _maximumNumberLotsThatAwardedOneTenderer;
        private string _lotsRules;
        private string _openingProposalsEventNotes;
        /// <summary>
        /// These two opening-event flags are plain bool. Omitting one yields false, unlike the
        /// other flags, which are bool? and stay null when absent.
        /// </summary>
        private bool _openingProposalAddressSameAddressOfOperation;
        private bool _openingOfProposalsIsAPublicEvent;
        private string _openingLocationDescription;
        private string _openingProposalLocationUniqueIdentifier;

        /// <summary>
        /// RequestId and RequestUniqueIdentifier identify the tender being amended. Id and
        /// UniqueIdentifier identify the amendment itself.
        /// </summary>
        private long _requestId;
        private string _requestUID;

        #endregion

        #region Public Members

        /// <summary>
        /// With IsRequired = false, deserialization does not fail when this element is missing;
        /// IsRequired = true would make the serializer throw instead. The serializer builds the
        /// object without running a constructor, so the field of an absent member keeps its type
        /// default.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The identifier is stored exactly as given, with no format or emptiness check.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public long OriginatorPartyId
        {
            get { return _originatorPartyId; }
            set { _originatorPartyId = value; }
        }

        /// <summary>
        /// EmitDefaultValue is left at its default, so a null here is written out as an element
        /// marked nil rather than left out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long? SubmissionUserId
        {
            get { return _submissionUserId; }
            set { _submissionUserId = value; }
        }

        [DataMember(IsRequired = false)]
        public string BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            set { _buyerDossierUniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public string PPI
        {
            get { return _ppi; }
            set { _ppi = value; }
        }

        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(IsRequired = false)]
        public string TimeZoneCode
        {
            get { return _timeZoneCode; }
            set { _timeZoneCode = value; }
        }

        [DataMember(IsRequired = false)]
        public DateTime? OpeningRepliesDate
        {
            get { return _openingRepliesDate; }
            set { _openingRepliesDate = value; }
        }

        [DataMember(IsRequired = false)]
        public DateTime? DueDateForReceivingReplies
        {
            get { return _dueDateForReceivingReplies; }
            set { _dueDateForReceivingReplies = value; }
        }

        [DataMember(IsRequired = false)]
        public DateTime? DueDateForReceivingRepliesFirstRequest
        {
            get { return _dueDateForReceivingRepliesFirstRequest; }
            set { _dueDateForReceivingRepliesFirstRequest = value; }
        }

        [DataMember(IsRequired = false)]
        public DateTime? RequestOnlinePublishingDate
        {
            get { return _requestOnlinePublishingDate; }
            set { _requestOnlinePublishingDate = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? DefineBasePrice
        {
            get { return _defineBasePrice; }
            set { _defineBasePrice = value; }
        }

        [DataMember(IsRequired = false)]
        public decimal? BasePrice
        {
            get { return _basePrice; }
            set { _basePrice = value; }
        }

        [DataMember(IsRequired = false)]
        public decimal? BasePriceVAT
        {
            get { return _basePriceVAT; }
            set { _basePriceVAT = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? AcceptVariantBids
        {
            get { return _acceptVariantBids; }
            set { _acceptVariantBids = value; }
        }

        [DataMember(IsRequired = false)]
        public AcceptedBidsFormatEnum? AcceptedBidsFormat
        {
            get { return _acceptedBidsFormat; }
            set { _acceptedBidsFormat = value; }
        }

        [DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        /// <summary>
        /// IntegrateInternational is declared before IntegrateNational. Member order on the wire is
        /// alphabetical either way, so this declaration order has no effect on serialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? IntegrateInternational
        {
            get { return _integrateInternational; }
            set { _integrateInternational = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? IntegrateNational
        {
            get { return _integrateNational; }
            set { _integrateNational = value; }
        }

        /// <summary>
        /// DefineLotes does not gate the lot limits or LotsRules; they are stored and serialized
        /// whether this flag is true, false or null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? DefineLotes
        {
            get { return _defineLotes; }
            set { _defineLotes = value; }
        }

        [DataMember(IsRequired = false)]
        public bool? AllowAuction
        {
            get { return _allowAuction; }
            set { _allowAuction = value; }
        }
        /// <summary>
        /// AllowAuctionInfo is kept apart from AllowAuction, and the class does not require them to
        /// agree.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? AllowAuctionInfo
        {
            get { return _allowAuctionInfo; }
            set { _allowAuctionInfo = value; }
        }

        /// <summary>
        /// RequestId is a plain long, so it reads as 0 when absent. RequestUniqueIdentifier may
        /// also be sent, and neither value is required or checked against the other.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }

        /// <summary>
        /// The wire name comes from the property, RequestUniqueIdentifier, not from the backing
        /// field _requestUID. Renaming the field does not affect the contract, but renaming the
        /// property does.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestUniqueIdentifier
        {
            get { return _requestUID; }
            set { _requestUID = value; }
        }

        /// <summary>
        /// The setter stores any int, negative values included, with no range check.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int TendersMayBeSubmitted
        {
            get { return _tendersMayBeSubmitted; }
            set { _tendersMayBeSubmitted = value;  }
        }

        [DataMember(IsRequired = false)]
        public int MaximumNumberOfLotsTendersCanSubmitted
        {
            get { return _maximumNumberOfLotsTendersCanSubmitted; }
            set { _maximumNumberOfLotsTendersCanSubmitted = value; }
        }

        /// <summary>
        /// For example, a message with MaximumNumberOfLotsTendersCanSubmitted set to 3 and
        /// MaximumNumberLotsThatAwardedOneTenderer left out deserializes as 3 and 0, and nothing
        /// here compares the two limits.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int MaximumNumberLotsThatAwardedOneTenderer
        {
            get { return _maximumNumberLotsThatAwardedOneTenderer; }
            set { _maximumNumberLotsThatAwardedOneTenderer = value; }
        }

        [DataMember(IsRequired = false)]
        public string LotsRules
        {
            get { return _lotsRules; }
            set { _lotsRules = value; }
        }

        [DataMember(IsRequired = false)]
        public string OpeningProposalsEventNotes
        {
            get { return _openingProposalsEventNotes; }
            set { _openingProposalsEventNotes = value; }
        }

        /// <summary>
        /// When this flag is true, OpeningLocationDescription and
        /// OpeningProposalLocationUniqueIdentifier are still stored and serialized as given,
        /// because the class does not clear them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool OpeningProposalAddressSameAddressOfOperation
        {
            get { return _openingProposalAddressSameAddressOfOperation; }
            set { _openingProposalAddressSameAddressOfOperation = value; }
        }

        [DataMember(IsRequired = false)]
        public string OpeningLocationDescription
        {
            get { return _openingLocationDescription; }
            set { _openingLocationDescription = value; }
        }

        [DataMember(IsRequired = false)]
        public bool OpeningOfProposalsIsAPublicEvent
        {
            get { return _openingOfProposalsIsAPublicEvent; }
            set { _openingOfProposalsIsAPublicEvent = value; }
        }

        /// <summary>
        /// A null string is written as a nil element and an empty string as an empty element, so
        /// receivers see the two cases differently.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OpeningProposalLocationUniqueIdentifier
        {
            get { return _openingProposalLocationUniqueIdentifier; }
            set { _openingProposalLocationUniqueIdentifier = value; }
        }

        #endregion
    }
}
