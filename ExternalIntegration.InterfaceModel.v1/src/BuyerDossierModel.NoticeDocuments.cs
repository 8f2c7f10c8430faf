/*
 * Holds buyer dossier notice and document data as one part of the partial BuyerDossierModel.
 * Private fields each feed a pass-through property marked DataMember with IsRequired = false. Two
 * documents, prior information and teaser, are each described by a name, a file path and raw file
 * bytes, and the model does not require any particular combination of the three to be filled.
 * Optional settings use nullable types so that "not provided" survives a round trip.
 * IFactory.GetBuyerDossierModel returns this type, and GetNoticeTypeMapping takes its nested
 * NoticeTypeLovEnum.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    public partial class BuyerDossierModel
    {
        #region Private Fields
        /// <summary>
        /// Plain long, so when it is omitted the value reads as 0, not null, unlike the nullable
        /// SubmissionUserId beside it.
        /// </summary>
        private long _originatorPartyId;
        private long? _submissionUserId;

        private long _buyerCatalogId;
        private string _buyerCatalogUniqueIdentifier;
        /// <summary>
        /// Nullable, so a dossier read with this member absent reports null rather than false.
        /// </summary>
        private bool? _isActive;

        /// <summary>
        /// Both are raw nullable ints with no range checks, and interpreting the codes is left to
        /// whoever reads the model.
        /// </summary>
        private int? _procedurePackaging;
        private int? _grossNetIndicator;
        /// <summary>
        /// The getter returns the stored array reference itself, so writing into the returned array
        /// changes this model's content.
        /// </summary>
        private byte[] _attachments;

        private bool? _highUrgency;
        private bool? _electronicSealForPaperReply;
        /// <summary>
        /// A nullable enum: null means no choice was supplied, which differs from every defined
        /// member.
        /// </summary>
        private DossierPriorInformationEnum? _priorInformation;
        private string _priorInformationNoticePublicationNumber;
        private string _priorInformationDocumentName;
        private string _priorInformationDocumentFilePath;
        /// <summary>
        /// These bytes are shared by reference in the same way as Attachments and are not
        /// length-checked. Nothing ties them to the name or path fields above.
        /// </summary>
        private byte[] _priorInformationDocumentFileData;
        /// <summary>
        /// The teaser fields follow the same name, path and data pattern as the prior information
        /// document, and the flag is not tied to whether those fields are filled.
        /// </summary>
        private bool? _teaserPublication;
        private string _teaserDocumentName;
        private string _teaserDocumentFilePath;
        private byte[] _teaserDocumentFileData;
        private string _requestIndexNumber;

        /// <summary>
        /// A free string; any list-of-values code is stored without validation.
        /// </summary>
        private string _contractTypeLov;
        #endregion

        #region Public Properties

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
        public long BuyerCatalogId
        {
            get { return _buyerCatalogId; }
            set { _buyerCatalogId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string BuyerCatalogUniqueIdentifier
        {
            get { return _buyerCatalogUniqueIdentifier; }
            set { _buyerCatalogUniqueIdentifier = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int? ProcedurePackaging
        {
            get { return _procedurePackaging; }
            set { _procedurePackaging = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public int? GrossNetIndicator
        {
            get { return _grossNetIndicator; }
            set { _grossNetIndicator = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public byte[] Attachments
        {
            get { return _attachments; }
            set { _attachments = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? HighUrgency
        {
            get { return _highUrgency; }
            set { _highUrgency = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? ElectronicSealForPaperReply
        {
            get { return _electronicSealForPaperReply; }
            set { _electronicSealForPaperReply = value; }
        }
        /// <summary>
        /// The expression-bodied property over the backing field is serialized under the name
        /// PriorInformation, in the same way the other members use their property names.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public DossierPriorInformationEnum? PriorInformation { get => _priorInformation; set => _priorInformation = value; }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PriorInformationNoticePublicationNumber
        {
            get { return _priorInformationNoticePublicationNumber; }
            set { _priorInformationNoticePublicationNumber = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PriorInformationDocumentName
        {
            get { return _priorInformationDocumentName; }
            set { _priorInformationDocumentName = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PriorInformationDocumentFilePath
        {
            get { return _priorInformationDocumentFilePath; }
            set { _priorInformationDocumentFilePath = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public byte[] PriorInformationDocumentFileData
        {
            get { return _priorInformationDocumentFileData; }
            set { _priorInformationDocumentFileData = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? TeaserPublication
        {
            get { return _teaserPublication; }
            set { _teaserPublication = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string TeaserDocumentName
        {
            get { return _teaserDocumentName; }
            set { _teaserDocumentName = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string TeaserDocumentFilePath
        {
            get { return _teaserDocumentFilePath; }
            set { _teaserDocumentFilePath = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public byte[] TeaserDocumentFileData
        {
            get { return _teaserDocumentFileData; }
            set { _teaserDocumentFileData = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string RequestIndexNumber
        {
            get { return _requestIndexNumber; }
            set { _requestIndexNumber = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string ContractTypeLov
        {
            get { return _contractTypeLov; }
            set { _contractTypeLov = value; }
        }
        #endregion
    }
}
