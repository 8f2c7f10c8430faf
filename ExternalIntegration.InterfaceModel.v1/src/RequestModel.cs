/*
 * Describes one procurement request as a serializable data model. Private fields back public
 * properties, each marked DataMember with IsRequired = false, and the class carries both
 * DataContract and Serializable. Nothing is computed or validated: every getter returns its field
 * and every setter stores the value unchanged. Consistency between related members, such as the
 * base price with and without VAT, or the bid maintenance term and its due date, therefore rests
 * on whoever fills the model. IFactory returns it from GetRequestModel by unique identifier and
 * from GetRequestModelList by PPI.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// With DataContract applied, the data-contract serializer includes only members marked
    /// DataMember and names them after the properties, so renaming a property changes its wire
    /// name. Serializable also exposes the private fields to field-based serializers, and for those
    /// formats the field names matter.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [Serializable]
    public class RequestModel
    {
        #region Private Fields

        /// <summary>
        /// A numeric key held alongside UniqueIdentifier, while IFactory.GetRequestModel looks a
        /// request up by the string identifier.
        /// </summary>
        private long _id;
        private string _uniqueIdentifier;
        private long _originatorPartyId;
        private long? _submissionUserId;

        private string _buyerDossierUniqueIdentifier;
        /// <summary>
        /// Holds the value that IFactory.GetRequestModelList takes as its ppi parameter.
        /// </summary>
        private string _ppi;

        private string _name;
        private string _description;
        /// <summary>
        /// Only a code string: the model applies no time zone conversion to the DateTime members
        /// below.
        /// </summary>
        private string _timeZoneCode;

        /// <summary>
        /// The opening and due dates are independent nullables, and nothing here orders them or
        /// requires one when another is set.
        /// </summary>
        private DateTime? _openingRepliesDate;
        private DateTime? _dueDateForReceivingReplies;
        /// <summary>
        /// A second due date stored apart from DueDateForReceivingReplies; setting one never
        /// changes the other.
        /// </summary>
        private DateTime? _dueDateForReceivingRepliesFirstRequest;

        private DateTime? _requestOnlinePublishingDate;

        /// <summary>
        /// DefineBasePrice, BasePrice and BasePriceVAT are set independently. For example,
        /// DefineBasePrice false with BasePrice 1000 is stored as given, and BasePriceVAT is never
        /// derived from BasePrice.
        /// </summary>
        private bool? _defineBasePrice;
        private decimal? _basePrice;
        private decimal? _basePriceVAT;
        private bool? _acceptVariantBids;
        /// <summary>
        /// A nullable enum from CommonEnums, where null means no format was given.
        /// </summary>
        private CommonEnums.AcceptedBidsFormatEnum? _acceptedBidsFormat;

        private string _reference;

        /// <summary>
        /// The fields are declared national first, but the properties appear in the other order.
        /// Data-contract serialization without an Order setting sorts members alphabetically, so
        /// neither order affects the payload.
        /// </summary>
        private bool? _integrateNational;
        private bool? _integrateInternational;

        private bool? _defineLotes;
        private bool? _allowAuction;
        private bool? _allowAuctionInfo;

        /// <summary>
        /// The cancellation comments, external comments and CanceDate are separate values, and
        /// setting one does not set or clear the others.
        /// </summary>
        private string _cancelExternalComments;
        private string _externalComments;
        private DateTime? _canceDate;
        private string _procedureCurrencyCode;
        private string _procedureLocationCode;

        private string _profileDocUniqueName;
        /// <summary>
        /// Plain ints with no range checks. Zero is both the default and a possible value, so an
        /// omitted member reads as 0.
        /// </summary>
        private int _tendersMayBeSubmitted;
        private int _maximumNumberOfLotsTendersCanSubmitted;
        private bool _isThereMaximumNumberLotsThatAwardedOneTenderer;
        private bool _reservesRightToAwardConsessionsFollowingLots;
        private int _maximumNumberLotsThatAwardedOneTenderer;
        private string _lotsRules;
        /// <summary>
        /// Non-nullable, so a missing value reads as DateTime.MinValue rather than null. It is
        /// stored as given and not computed from BidMaintenanceTerm or BidMaintenanceTermType.
        /// </summary>
        private DateTime _dueDateForBidMaintenanceTerm;
        private int _bidMaintenanceTerm;
        private int _bidMaintenanceTermType;
        private bool _openingOfProposalsIsAPublicEvent;
        private string _openingProposalsEventNotes;
        private string _noticeInOJS;
        private bool _replyDeliveryAddressSameAddressOfOperation;
        private string _replyDeliveryLocationUniqueIdentifier;
        private bool _priceBoundariesPerLot;
        private string _internationalOfficialNoticeNumber;
        private long _operationId;
        private bool _openingProposalAddressSameAddressOfOperation;
        private string _openingProposalLocationUniqueIdentifier;
        /// <summary>
        /// Nullable: null means no value was set, while 0 is an explicit count of zero decimal
        /// places.
        /// </summary>
        private int? _intermediumDecimalPlaces;
        private bool _showAwardDetailsOnPublicSearch;
        private string _openingLocationDescription;
        private bool _defineAdvancedSettings;
        private bool _awardPrize;
        private string _awardPrizeDescription;
        private string _awardPrizeDetails;
        private bool _followUpContract;
        private bool _bindingDecision;
        #endregion

        #region Public Properties

        /// <summary>
        /// IsRequired = false on every member means a payload missing any of them still
        /// deserializes. The attribute checks presence only when set to true and never checks
        /// content.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long OriginatorPartyId
        {
            get { return _originatorPartyId; }
            set { _originatorPartyId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long? SubmissionUserId
        {
            get { return _submissionUserId; }
            set { _submissionUserId = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            set { _buyerDossierUniqueIdentifier = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PPI
        {
            get { return _ppi; }
            set { _ppi = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string TimeZoneCode
        {
            get { return _timeZoneCode; }
            set { _timeZoneCode = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? OpeningRepliesDate
        {
            get { return _openingRepliesDate; }
            set { _openingRepliesDate = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? DueDateForReceivingReplies
        {
            get { return _dueDateForReceivingReplies; }
            set { _dueDateForReceivingReplies = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? DueDateForReceivingRepliesFirstRequest
        {
            get { return _dueDateForReceivingRepliesFirstRequest; }
            set { _dueDateForReceivingRepliesFirstRequest = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? RequestOnlinePublishingDate
        {
            get { return _requestOnlinePublishingDate; }
            set { _requestOnlinePublishingDate = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? DefineBasePrice
        {
            get { return _defineBasePrice; }
            set { _defineBasePrice = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public decimal? BasePrice
        {
            get { return _basePrice; }
            set { _basePrice = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public decimal? BasePriceVAT
        {
            get { return _basePriceVAT; }
            set { _basePriceVAT = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? AcceptVariantBids
        {
            get { return _acceptVariantBids; }
            set { _acceptVariantBids = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public CommonEnums.AcceptedBidsFormatEnum? AcceptedBidsFormat
        {
            get { return _acceptedBidsFormat; }
            set { _acceptedBidsFormat = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? IntegrateInternational
        {
            get { return _integrateInternational; }
            set { _integrateInternational = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? IntegrateNational
        {
            get { return _integrateNational; }
            set { _integrateNational = value; }
        }

        /// <summary>
        /// The property name, spelled CanceDate as it stands, becomes the serialized member name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? CanceDate
        {
            get { return _canceDate; }
            set { _canceDate = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string CancelExternalComments
        {
            get { return _cancelExternalComments; }
            set { _cancelExternalComments = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ExternalComments
        {
            get { return _externalComments; }
            set { _externalComments = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? DefineLotes
        {
            get { return _defineLotes; }
            set { _defineLotes = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? AllowAuction
        {
            get { return _allowAuction; }
            set { _allowAuction = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? AllowAuctionInfo
        {
            get { return _allowAuctionInfo; }
            set { _allowAuctionInfo = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ProcedureCurrencyCode
        {
            get { return _procedureCurrencyCode; }
            set { _procedureCurrencyCode = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ProcedureLocationCode
        {
            get { return _procedureLocationCode; }
            set { _procedureLocationCode = value; }
        }

        /// <summary>
        /// The expression-bodied accessors from here on behave the same as the block-bodied ones
        /// above.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ProfileDocUniqueName { get => _profileDocUniqueName; set => _profileDocUniqueName = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int TendersMayBeSubmitted { get => _tendersMayBeSubmitted; set => _tendersMayBeSubmitted = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int MaximumNumberOfLotsTendersCanSubmitted { get => _maximumNumberOfLotsTendersCanSubmitted; set => _maximumNumberOfLotsTendersCanSubmitted = value; }
        /// <summary>
        /// The flag and the count are independent: the flag set to false with a count of 3 is
        /// stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool IsThereMaximumNumberLotsThatAwardedOneTenderer { get => _isThereMaximumNumberLotsThatAwardedOneTenderer; set => _isThereMaximumNumberLotsThatAwardedOneTenderer = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool ReservesRightToAwardConsessionsFollowingLots { get => _reservesRightToAwardConsessionsFollowingLots; set => _reservesRightToAwardConsessionsFollowingLots = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int MaximumNumberLotsThatAwardedOneTenderer { get => _maximumNumberLotsThatAwardedOneTenderer; set => _maximumNumberLotsThatAwardedOneTenderer = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string LotsRules { get => _lotsRules; set => _lotsRules = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime DueDateForBidMaintenanceTerm { get => _dueDateForBidMaintenanceTerm; set => _dueDateForBidMaintenanceTerm = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int BidMaintenanceTerm { get => _bidMaintenanceTerm; set => _bidMaintenanceTerm = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int BidMaintenanceTermType { get => _bidMaintenanceTermType; set => _bidMaintenanceTermType = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool OpeningOfProposalsIsAPublicEvent { get => _openingOfProposalsIsAPublicEvent; set => _openingOfProposalsIsAPublicEvent = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string OpeningProposalsEventNotes { get => _openingProposalsEventNotes; set => _openingProposalsEventNotes = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string NoticeInOJS { get => _noticeInOJS; set => _noticeInOJS = value; }
        /// <summary>
        /// The flag and ReplyDeliveryLocationUniqueIdentifier are not linked, so both can hold
        /// values at once.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool ReplyDeliveryAddressSameAddressOfOperation { get => _replyDeliveryAddressSameAddressOfOperation; set => _replyDeliveryAddressSameAddressOfOperation = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ReplyDeliveryLocationUniqueIdentifier { get => _replyDeliveryLocationUniqueIdentifier; set => _replyDeliveryLocationUniqueIdentifier = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool PriceBoundariesPerLot { get => _priceBoundariesPerLot; set => _priceBoundariesPerLot = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string InternationalOfficialNoticeNumber { get => _internationalOfficialNoticeNumber; set => _internationalOfficialNoticeNumber = value; }
        /// <summary>
        /// The wire name is Operation, while the value is a long id stored in _operationId.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long Operation { get => _operationId; set => _operationId = value; }
        /// <summary>
        /// Like the reply delivery pair, this flag and OpeningProposalLocationUniqueIdentifier are
        /// stored without any link between them.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool OpeningProposalAddressSameAddressOfOperation { get => _openingProposalAddressSameAddressOfOperation; set => _openingProposalAddressSameAddressOfOperation = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string OpeningProposalLocationUniqueIdentifier { get => _openingProposalLocationUniqueIdentifier; set => _openingProposalLocationUniqueIdentifier = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int? IntermediumDecimalPlaces { get => _intermediumDecimalPlaces; set => _intermediumDecimalPlaces = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool ShowAwardDetailsOnPublicSearch { get => _showAwardDetailsOnPublicSearch; set => _showAwardDetailsOnPublicSearch = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string OpeningLocationDescription { get => _openingLocationDescription; set => _openingLocationDescription = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool DefineAdvancedSettings { get => _defineAdvancedSettings; set => _defineAdvancedSettings = value; }
        /// <summary>
        /// AwardPrize and its description and details strings are independent, so clearing the flag
        /// does not clear the texts.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool AwardPrize { get => _awardPrize; set => _awardPrize = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string AwardPrizeDescription { get => _awardPrizeDescription; set => _awardPrizeDescription = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string AwardPrizeDetails { get => _awardPrizeDetails; set => _awardPrizeDetails = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool FollowUpContract { get => _followUpContract; set => _followUpContract = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool BindingDecision { get => _bindingDecision; set => _bindingDecision = value; }
        #endregion
    }
}
