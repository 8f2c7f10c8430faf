/*
 * Carries a support ticket across the integration boundary as a data contract: free-text fields
 * describing the problem and the client environment, four classification enums, occurrence and
 * close dates, owning company and user ids, and attached document ids. Each property is a plain
 * getter and setter over its private field with no validation or defaulting, so the model holds
 * exactly what the caller or deserializer put there. Every member is marked IsRequired = false, so
 * a message may omit any of them, and an omitted member keeps its type default: null strings, zero
 * longs, default(DateTime) or the enum value 0.
 */
using Fenlalio.CommonLibrary.Entities;
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class AssistantTicketModel
    {
        private string _subject;
        private string _description;
        /// <summary>
        /// PlatFormError, JREVersion, OSVersion and BrowserVersion are free strings; no format is
        /// checked here.
        /// </summary>
        private string _platFormError;
        private string _jREVersion;
        private string _oSVersion;
        private string _browserVersion;
        private string _internalId;
        private string _requestReference;
        private string _partnerName;
        private string _opportunityDossier;
        private string _proposalReference;
        /// <summary>
        /// An unset enum field holds 0, which is the first listed member, so a ticket that omits
        /// RelatedTo reads as AccessRecovery; the same holds for the other three enum fields.
        /// </summary>
        private AssistantTicketModel.AssistantTicketRelatedToEnum _relatedTo;
        private AssistantTicketModel.AssistantTicketSpecificToEnum _specificTo;
        private AssistantTicketModel.AssistantTicketStatusesEnum _status;
        private AssistantTicketModel.AssistantTicketSupportRequestTypesEnum _supportRequestType;
        /// <summary>
        /// Both dates are non-nullable, so a missing OccurrenceDate or CloseDate reads as
        /// default(DateTime), 0001-01-01, rather than as absent.
        /// </summary>
        private DateTime _occurrenceDate;
        private DateTime _closeDate;
        /// <summary>
        /// CompanyId, UserId and DocumentId read 0 when not sent.
        /// </summary>
        private long _companyId;
        private long _userId;
        private long _documentId;
        /// <summary>
        /// Both the single DocumentId and this collection are kept, and nothing in this class ties
        /// one to the other. The getter returns the stored reference itself, so changes made
        /// through it change this model.
        /// </summary>
        private AggregationList _documentsIds;
        private string _uniqueIdentifier;
        private long _id;

        /// <summary>
        /// With no Name given, each DataMember uses the property name on the wire, so renaming a
        /// property changes the message format.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                this._subject = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PlatFormError
        {
            get
            {
                return this._platFormError;
            }
            set
            {
                this._platFormError = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string JREVersion
        {
            get
            {
                return this._jREVersion;
            }
            set
            {
                this._jREVersion = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string OSVersion
        {
            get
            {
                return this._oSVersion;
            }
            set
            {
                this._oSVersion = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BrowserVersion
        {
            get
            {
                return this._browserVersion;
            }
            set
            {
                this._browserVersion = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string InternalId
        {
            get
            {
                return this._internalId;
            }
            set
            {
                this._internalId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string RequestReference
        {
            get
            {
                return this._requestReference;
            }
            set
            {
                this._requestReference = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PartnerName
        {
            get
            {
                return this._partnerName;
            }
            set
            {
                this._partnerName = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string OpportunityDossier
        {
            get
            {
                return this._opportunityDossier;
            }
            set
            {
                this._opportunityDossier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ProposalReference
        {
            get
            {
                return this._proposalReference;
            }
            set
            {
                this._proposalReference = value;
            }
        }

        [DataMember(IsRequired = false)]
        public AssistantTicketModel.AssistantTicketRelatedToEnum RelatedTo
        {
            get
            {
                return this._relatedTo;
            }
            set
            {
                this._relatedTo = value;
            }
        }

        [DataMember(IsRequired = false)]
        public AssistantTicketModel.AssistantTicketSpecificToEnum SpecificTo
        {
            get
            {
                return this._specificTo;
            }
            set
            {
                this._specificTo = value;
            }
        }

        [DataMember(IsRequired = false)]
        public AssistantTicketModel.AssistantTicketStatusesEnum Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        [DataMember(IsRequired = false)]
        public AssistantTicketModel.AssistantTicketSupportRequestTypesEnum SupportRequestType
        {
            get
            {
                return this._supportRequestType;
            }
            set
            {
                this._supportRequestType = value;
            }
        }

        [DataMember(IsRequired = false)]
        public DateTime OccurrenceDate
        {
            get
            {
                return this._occurrenceDate;
            }
            set
            {
                this._occurrenceDate = value;
            }
        }

        [DataMember(IsRequired = false)]
        public DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                this._closeDate = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                this._companyId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                this._userId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long DocumentId
        {
            get
            {
                return this._documentId;
            }
            set
            {
                this._documentId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public AggregationList DocumentsIds
        {
            get
            {
                return this._documentsIds;
            }
            set
            {
                this._documentsIds = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default. DataContractSerializer does not run constructors when
        /// it deserializes, so any initialization added here would not apply to received tickets.
        /// </summary>
        public AssistantTicketModel()
        {
        }

        /// <summary>
        /// The DataContractSerializer writes enum values by member name, so renaming a member
        /// changes what goes on the wire. Reordering members changes their implicit numbers and
        /// with that which member an unset field defaults to.
        /// </summary>
        public enum AssistantTicketRelatedToEnum
        {
            AccessRecovery,
            CertificateRequestInstall,
            CompanyAndRoles,
            ProceduresAccess,
            MessagesSubmition,
            ProposalsPreparation,
            SignaturesAndUploads,
            ProposalsSubmition,
            AwardContractSearch,
        }

        public enum AssistantTicketSpecificToEnum
        {
            EmailAlerts,
            SearchAccessProcedures,
            ProcedureContractDocs,
            PlatformMessages,
            Amendments,
            ProcedureOps,
            AwardAndHearing,
            AttestationDocs,
            BaseIntegrationServices,
            ConnectIntegrationServices,
        }

        /// <summary>
        /// Status accepts any member at any time; no transition order is enforced here.
        /// </summary>
        public enum AssistantTicketStatusesEnum
        {
            Submitted,
            InTreatment,
            Completed,
            Closed,
            Reopened,
        }

        public enum AssistantTicketSupportRequestTypesEnum
        {
            ProductsAndServices,
            Billing,
            UsageDoubt,
            PlatformError,
            ComplaintOrFormalClarification,
            Suggestions,
        }
    }
}
