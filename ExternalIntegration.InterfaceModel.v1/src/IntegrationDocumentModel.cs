using System;
using System.Runtime.Serialization;
using Vortal.CommonLibrary.Common;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// The contract name is fixed here, so renaming the class does not change the wire name.
    /// [Serializable] also makes the private field names part of binary-serialized data, so
    /// renaming a field affects that format too.
    /// </summary>
    [DataContract(Name = "IntegrationDocumentModel")]
    [Serializable]
    public class IntegrationDocumentModel
    {

        #region ENUMERATORS

        /// <summary>
        /// Document integration state
        /// </summary>
        public enum DocumentStateIntegrationEnum
        {
            /// <summary>
            /// Processing
            /// </summary>
            [ParseString("PROCESSING")]
            Processing = 0,
            /// <summary>
            /// Sent
            /// </summary>
            [ParseString("SENT")]
            Sent = 1,
            /// <summary>
            /// Sending
            /// </summary>
            [ParseString("SENDING")]
            Sending = 2,
            /// <summary>
            /// Approved
            /// </summary>
            Approved = 3,
            /// <summary>
            /// Rejected
            /// </summary>
            Rejected = 4,
            /// <summary>
            /// Closed
            /// </summary>
            Closed = 5,
            /// <summary>
            /// Canceled
            /// </summary>
            [ParseString("CANCELED")]
            Canceled = 6,
            /// <summary>
            /// Failed
            /// </summary>
            [ParseString("FAILED")]
            Failed = 7

        }
        /// <summary>
        /// Document type integration
        /// </summary>
        public enum DocumentTypeIntegrationEnum
        {
            /// <summary>
            /// Document from type Procedure
            /// </summary>
            [ParseString("PROCEDURE")]
            Procedure = 0,
            /// <summary>
            /// Document from type Internal Document
            /// </summary>
            [ParseString("INTERNAL_DOCUMENT")]
            InternalDocument = 1,
            /// <summary>
            /// Document from type Questionnaire
            /// </summary>
            [ParseString("QUESTIONNAIRE")]
            Questionnaire = 2,
            /// <summary>
            /// Document from type Procedure Document
            /// </summary>
            [ParseString("PROCEDURE_DOCUMENT")]
            ProcedureDocument = 3,
            /// <summary>
            /// Document from type Open Protocol
            /// </summary>
            [ParseString("OPEN_PROTOCOL")]
            OpenProtocol = 4,
            /// <summary>
            /// Document from type Message
            /// </summary>
            [ParseString("MESSAGE")]
            Message = 5,
            /// <summary>
            /// Document from type Approval (for Approve invitation to Tender and Award)
            /// </summary>
            [ParseString("APPROVAL")]
            Approval = 6,
            /// <summary>
            /// Document from type Reply (for Message, Approval and Award)
            /// </summary> 
            [ParseString("REPLY")]
            Reply = 7,
            /// <summary>
            /// Document from type No Award
            /// </summary> 
            [ParseString("NO_AWARD")]
            NoAward = 8,
            /// <summary>
            /// Document from type  Preliminary Report
            /// </summary> 
            [ParseString("PRELIMINARY_REPORT")]
            PreliminaryReport = 9,
            /// <summary>
            /// Document from type  Final Report
            /// </summary> 
            [ParseString("FINAL_REPORT")]
            FinalReport = 10,
            /// <summary>
            /// Document from type  Evaluation
            /// </summary> 
            [ParseString("EVALUATION")]
            Evaluation = 11,

        }

        /// <summary>
        /// Ordering lov for Document Integration search criteria.
        /// </summary>
        public enum IntegrationDocumentsSearchOrderParamEnum
        {
            /// <summary>
            /// These values are ordering choices for a document search. Each field has an ASC and
            /// DESC pair, and the values run from 0 to 11.
            /// </summary>
            VersionDateASC = 0,
            VersionDateDESC = 1,
            DocumentTypeIntegrationASC = 2,
            DocumentTypeIntegrationDESC = 3,
            SentDateToASC = 4,
            SentDateToDESC = 5,
            SentDateFromASC = 6,
            SentDateFromDESC = 7,
            DocumentStateIntegrationASC = 8,
            DocumentStateIntegrationDESC = 9,
            NameASC = 10,
            NameDESC = 11
        }

        /// <summary>
        /// The ParseString texts are the labels used to parse this structure.
        /// ApplicationsProposals, ApplicationsReview and ProposalsReview have no ParseString.
        /// </summary>
        public enum IntegrationDocumentBusinessCaseStructureEnum
        {
            /// <summary>
            /// Keep the Cyrillic texts exactly as written, since they are matched as strings.
            /// </summary>
            [ParseString("Участия в хода по възлагане")]
            ParticipationDocuments = 0,
            [ParseString("Документи за процедурата")]
            ProcessDocuments = 1,
            [ParseString("Комуникации преди отваряне на оферти")]
            CommunicationsBeforeApplicationOpening = 2,
            [ParseString("Комуникации преди отваряне на предложенията")]
            CommunicationsBeforeProposalsOpening = 3,
            [ParseString("Комуникации след отваряне на оферти")]
            CommunicationsAfterApplicationOpening = 4,
            [ParseString("Комуникации след отваряне на предложенията")]
            CommunicationsAfterProposalsOpening = 5,
            /// <summary>
            /// The next three members have no ParseString label, unlike the rest of this enum.
            /// </summary>
            ApplicationsProposals = 6,
            ApplicationsReview = 7,
            ProposalsReview = 8,
            [ParseString("Решения и одобрения")]
            DecisionsApprovals = 9,
            [ParseString("Втори етап")]
            ApplicationsProposalsPhase2 = 10,
        }

        /// <summary>
        /// None of these members has a ParseString attribute. DataContractSerializer writes enum
        /// members by name, so renaming a member changes the wire value.
        /// </summary>
        public enum IntegrationDocumentBusinessItemStructureEnum
        {
            TenderDocument = 0,
            SR75Form = 1,
            ContractRegulations = 2,
            Questionnaire = 3,
            OpenProtocol = 4,
            ProcedureMessages = 5,
            ProcedureReplyAnalysis = 6,
            Evaluation = 7,
            EvaluationBeforeNegotiation = 8,
            EvaluationAfterNegotiation = 9,
            Negotiation = 10,
            ProcedureApproval = 11,
            RevocationDecision = 12,
            AwardDecision = 13,
            Award = 14,
            AwardApproval = 15,
            TenderDocumentPhase2 = 16,
            QuestionnairePhase2 = 17,
            OpenProtocolPhase2 = 18,
            EvaluationPhase2 = 19
        }

        /// <summary>
        /// Internal, Input and Output describe this item's purpose in the business logic. The
        /// property that uses this enum is nullable, so it may also be unset.
        /// </summary>
        public enum IntegrationDocumentPurposeTypeEnum
        {
            Internal = 0,
            Input = 1,
            Output = 2
        }
        #endregion Enumerators

        #region DECLARATIONS
        /// <summary>
        /// Without a value, Id stays 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// This field is not nullable. If the element is missing, it stays 0, which is Procedure.
        /// </summary>
        private IntegrationDocumentModel.DocumentTypeIntegrationEnum _documentTypeIntegration;
        private string _ownerCompanyCode;
        private string _supplierCompanyCode;
        private string _aktName;
        private DateTime? _sentDate;
        /// <summary>
        /// This field is not nullable. If the element is missing, it stays 0, which is Processing.
        /// </summary>
        private IntegrationDocumentModel.DocumentStateIntegrationEnum _documentStateIntegration;
        private long? _physicalDocumentId;
        /// <summary>
        /// If the element is missing, this stays false.
        /// </summary>
        private bool _validState;
        private string _documentUniqueIdentifier;
        private string _reference;
        private string _pPI;
        /// <summary>
        /// The three business fields below are nullable. Null means unset and is different from the
        /// 0 members.
        /// </summary>
        private IntegrationDocumentBusinessCaseStructureEnum? _businessCaseStructure;
        private IntegrationDocumentBusinessItemStructureEnum? _businessItemStructure;
        private IntegrationDocumentPurposeTypeEnum? _purposeType;
        private string _requestUniqueIdentifier;


        #endregion DECLARATIONS
        #region INITIAL METHODS


        #endregion INITIAL METHODS

        #region DataMemberProperties

        /// <summary>
        /// Unique identifier of document, int64 number based on current miliseconds, usually it's generated in SimpleIntegration tool and passed to buyer.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long Id
        {
            // The existing summary describes a value built from current milliseconds. Because
            // every member is optional, 0 is also a possible value.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Document Type
        /// </summary>
        [DataMember(IsRequired = false)]
        public IntegrationDocumentModel.DocumentTypeIntegrationEnum DocumentTypeIntegration
        {
            get { return _documentTypeIntegration; }
            set { _documentTypeIntegration = value; }
        }

        /// <summary>
        /// Document owner company code
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            set { _ownerCompanyCode = value; }
        }

        /// <summary>
        /// Document supplier company code
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SupplierCompanyCode
        {
            get { return _supplierCompanyCode; }
            set { _supplierCompanyCode = value; }
        }

        /// <summary>
        /// AKT Name of integration document. Usually it's used only for procedure document type.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AktName
        {
            get { return _aktName; }
            set { _aktName = value; }
        }

        /// <summary>
        /// Date and hour when the document is sent from ERP to the platform
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime? SentDate
        {
            get { return _sentDate; }
            set { _sentDate = value; }
        }

        /// <summary>
        /// State of intagration document
        /// </summary>
        [DataMember(IsRequired = false)]
        public IntegrationDocumentModel.DocumentStateIntegrationEnum DocumentStateIntegration
        {
            // Approved, Rejected and Closed have no ParseString label, unlike the other states.
            get { return _documentStateIntegration; }
            set { _documentStateIntegration = value; }
        }

        /// <summary>
        /// Physical document id
        /// </summary>
        [DataMember(IsRequired = false)]
        public long? PhysicalDocumentId
        {
            get { return _physicalDocumentId; }
            set { _physicalDocumentId = value; }
        }

        /// <summary>
        /// Flag indicating whether the document meets the requirements of the procedure profile
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool ValidState
        {
            get { return _validState; }
            set { _validState = value; }
        }

        /// <summary>
        /// Document unique handler number.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DocumentUniqueIdentifier
        {
            get { return _documentUniqueIdentifier; }
            set { _documentUniqueIdentifier = value; }
        }

        /// <summary>
        /// Reference number
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        /// <summary>
        /// Public Procurement Initiative
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }

        /// <summary>
        /// Unique identifier of document request - communication/party/proposal/lot/criterion
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// Document business case structure, visible to buyers
        /// </summary>
        [DataMember(IsRequired = false)]
        public IntegrationDocumentBusinessCaseStructureEnum? BusinessCaseStructure
        {
            get { return _businessCaseStructure; }
            set { _businessCaseStructure = value; }
        }

        /// <summary>
        /// Document business item structure, visible to both buyers and suppliers
        /// </summary>
        [DataMember(IsRequired = false)]
        public IntegrationDocumentBusinessItemStructureEnum? BusinessItemStructure
        {
            get { return _businessItemStructure; }
            set { _businessItemStructure = value; }
        }

        /// <summary>
        /// The purpose of this item in the business logics
        /// </summary>
        [DataMember(IsRequired = false)]
        public IntegrationDocumentPurposeTypeEnum? PurposeType
        {
            get { return _purposeType; }
            set { _purposeType = value; }
        }


        #endregion DataMemberProperties


    }

}
