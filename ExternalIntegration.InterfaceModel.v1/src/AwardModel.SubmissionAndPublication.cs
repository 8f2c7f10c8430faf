/*
 * Carries award-level submission and publication data as one part of the partial AwardModel. Each
 * private field backs one public property whose getter and setter pass the value through with no
 * checks or conversions. Every property carries DataMember with IsRequired = false, so a
 * data-contract payload may leave any of them out, and the field then holds its type's default.
 * Nullable types mark values that can be unknown, while the plain long, int and bool members
 * cannot tell "absent" from zero or false. IFactory.GetAwardModel returns instances of this type.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    public partial class AwardModel
    {
        #region Private Fields
        /// <summary>
        /// Plain long, so an award read without this member shows 0 rather than null, and a caller
        /// cannot tell an unset originator from id 0.
        /// </summary>
        private long _originatorPartyId;
        private long? _submissionUserId;

        private long _buyerDossierId;
        private long _requestId;

        private string _description;
        /// <summary>
        /// Three states: null means no result was recorded, which differs from an explicit false.
        /// </summary>
        private bool? _validationRulesResult;
        private bool? _qualificationIsOk;
        /// <summary>
        /// Goods and services publication dates are stored separately, and nothing here keeps them
        /// in step or checks their order.
        /// </summary>
        private DateTime? _publicationDateGoods;
        private DateTime? _publicationDateServices;
        private bool _isSubmitted;

        /// <summary>
        /// Stored as a raw int, and the model puts no limit on which values are accepted.
        /// </summary>
        private int _cpvType;

        private long? _companyModelIdForInformationPurposes;

        /// <summary>
        /// These two dates are independent nullable values, and the model does not check one
        /// against the other.
        /// </summary>
        private DateTime? _purchaseOrderDate;
        private DateTime? _goodsReceptionDate;

        private string _publicationReference;

        private string _reference;
        private string _directEntityAwardPhaseUniqueIdentifier;

        private bool _concessionOfWinningProposal;

        /// <summary>
        /// Defaults to false whenever a payload omits it, so false cannot be told apart from "not
        /// sent".
        /// </summary>
        private bool _disableAwardForPlatform;
        #endregion

        #region Public Properties

        /// <summary>
        /// IsRequired = false means deserialization accepts a payload without this member. The
        /// attribute never inspects content, so any validation of award data happens outside these
        /// accessors.
        /// </summary>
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
        public long BuyerDossierId
        {
            get { return _buyerDossierId; }
            set { _buyerDossierId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? ValidationRulesResult
        {
            get { return _validationRulesResult; }
            set { _validationRulesResult = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? QualificationIsOk
        {
            get { return _qualificationIsOk; }
            set { _qualificationIsOk = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? PublicationDateGoods
        {
            get { return _publicationDateGoods; }
            set { _publicationDateGoods = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? PublicationDateServices
        {
            get { return _publicationDateServices; }
            set { _publicationDateServices = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool IsSubmitted
        {
            get { return _isSubmitted; }
            set { _isSubmitted = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int CpvType
        {
            get { return _cpvType; }
            set { _cpvType = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long? CompanyModelIdForInformationPurposes
        {
            get { return _companyModelIdForInformationPurposes; }
            set { _companyModelIdForInformationPurposes = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? PurchaseOrderDate
        {
            get { return _purchaseOrderDate; }
            set { _purchaseOrderDate = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? GoodsReceptionDate
        {
            get { return _goodsReceptionDate; }
            set { _goodsReceptionDate = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PublicationReference
        {
            get { return _publicationReference; }
            set { _publicationReference = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string DirectEntityAwardPhaseUniqueIdentifier
        {
            get { return _directEntityAwardPhaseUniqueIdentifier; }
            set { _directEntityAwardPhaseUniqueIdentifier = value; }
        }

        /// <summary>
        /// These expression-bodied accessors behave the same as the block-bodied ones above, and
        /// the difference in style has no effect on serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool ConcessionOfWinningProposal { get => _concessionOfWinningProposal; set => _concessionOfWinningProposal = value; }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool DisableAwardForPlatform
        {
            get { return _disableAwardForPlatform; }
            set { _disableAwardForPlatform = value; }
        }
        #endregion
    }
}
