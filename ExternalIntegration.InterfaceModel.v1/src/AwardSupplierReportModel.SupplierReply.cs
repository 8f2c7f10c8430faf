/*
 * Holds one award-supplier report as private fields behind plain get/set properties that neither
 * check nor convert values. Every property is an optional data member, so input that lacks one
 * leaves its field at the type default. IsGoodRequest uses expression-bodied accessors but behaves
 * like the rest.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Per-supplier award report row, tied to its award by both AwardId and AwardUniqueIdentifier.
    /// </summary>
    public partial class AwardSupplierReportModel
    {
        #region Private Fields
        private string _uniqueIdentifier;
        /// <summary>
        /// Non-nullable, so an absent originator reads as 0, while the nullable submission user
        /// below reads as null.
        /// </summary>
        private long _originatorPartyId;
        private long? _submissionUserId;

        private long _awardId;
        /// <summary>
        /// Set independently of AwardId; nothing here checks that the two name the same award.
        /// </summary>
        private string _awardUniqueIdentifier;

        /// <summary>
        /// Non-nullable. An absent value reads as DateTime.MinValue, while SentDate and
        /// PublicationDate stay null.
        /// </summary>
        private DateTime _date;

        private string _postalCode;
        private string _countryCode;

        /// <summary>
        /// Non-nullable company and reply ids. An absent value reads as 0.
        /// </summary>
        private long _companyModelId;
        private long _replyModelId;
        /// <summary>
        /// Set independently of ReplyModelId, so the two can disagree.
        /// </summary>
        private string _replyUniqueIdentifier;

        private DateTime? _sentDate;
        private DateTime? _publicationDate;

        /// <summary>
        /// These hold strings, not booleans, despite names that read like flags.
        /// </summary>
        private string _isccpMonthlyNewsLetter;
        private string _isccpStartupEmailSent;

        /// <summary>
        /// Tri-state. Null is distinct from false.
        /// </summary>
        private bool? _isGoodRequest;
        #endregion

        #region Public Properties

        /// <summary>
        /// IsRequired = false lets deserialisation accept input without this member; the same holds
        /// for every property below.
        /// </summary>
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
        public long AwardId
        {
            get { return _awardId; }
            set { _awardId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string AwardUniqueIdentifier
        {
            get { return _awardUniqueIdentifier; }
            set { _awardUniqueIdentifier = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long CompanyModelId
        {
            get { return _companyModelId; }
            set { _companyModelId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long ReplyModelId
        {
            get { return _replyModelId; }
            set { _replyModelId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ReplyUniqueIdentifier
        {
            get { return _replyUniqueIdentifier; }
            set { _replyUniqueIdentifier = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? SentDate
        {
            get { return _sentDate; }
            set { _sentDate = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DateTime? PublicationDate
        {
            get { return _publicationDate; }
            set { _publicationDate = value; }
        }

        /// <summary>
        /// Values pass through unparsed, so any text, including an empty string, is kept exactly as
        /// given.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string IsccpMonthlyNewsLetter
        {
            get { return _isccpMonthlyNewsLetter; }
            set { _isccpMonthlyNewsLetter = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string IsccpStartupEmailSent
        {
            get { return _isccpStartupEmailSent; }
            set { _isccpStartupEmailSent = value; }
        }

        /// <summary>
        /// Expression-bodied accessors with the same plain get and set as the other properties.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool?  IsGoodRequest { get => _isGoodRequest; set => _isGoodRequest = value; }
        #endregion
    }
}
