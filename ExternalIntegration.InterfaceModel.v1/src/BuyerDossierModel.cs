/*
 * Describes a buyer dossier as a data contract: ids, identifier strings, reference-data codes,
 * nullable flags and amounts, and nested enums for duration unit, purpose, scope, priority and
 * notice type. Every property is a plain read-write wrapper over its private field, with no
 * validation or derived values, so any combination of values, contradictory ones included, travels
 * as sent. All data members are optional, so a missing element reads back according to its field
 * type. Nullable fields and strings give null, while Id, CommercialAgreement and
 * WZDPCoVCommercialAgreement give 0 or false. The class name and CLR namespace form the default
 * data contract name, so moving or renaming the class changes what goes on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Buyer dossier (procurement procedure) data contract. Most optional scalars are nullable, so
    /// null means "not supplied" and is distinct from 0 or false.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class BuyerDossierModel
    {
        /// <summary>
        /// The dossier has two keys, the numeric _id and the string _uniqueIdentifier. Both are
        /// stored, and nothing here keeps them in step.
        /// </summary>
        private long _id;
        private string _uniqueIdentifier;
        private string _name;
        private string _reference;
        private string _description;
        /// <summary>
        /// Numeric references to other records are nullable longs; null means no link was sent.
        /// </summary>
        private long? _operationId;
        private long? _managingAuthorityId;
        private long? _categoryId;
        /// <summary>
        /// Unlike the numeric links above, the contract location is referenced by its unique
        /// identifier string, stored as given.
        /// </summary>
        private string _contractLocationUniqueIdentifier;
        private string _ppi;
        /// <summary>
        /// The Code fields carry reference-data codes as strings; they are not checked here.
        /// </summary>
        private string _typeOfContractCode;
        private string _subTypeOfContractCode;
        private string _legalFrameworkCode;
        /// <summary>
        /// Duration has no unit on its own. It is read together with DurationType, e.g. 3 with
        /// Months means three months.
        /// </summary>
        private int? _duration;
        /// <summary>
        /// DurationType is nullable on its own, apart from Duration. Duration 3 with DurationType
        /// null therefore carries a number with no unit, and nothing here rejects that.
        /// </summary>
        private BuyerDossierModel.DurationTypeLovEnum? _durationType;
        /// <summary>
        /// Null means no purpose was sent, while a present value of 0 is Standard. Standard and
        /// "not sent" stay distinct only because the field is nullable.
        /// </summary>
        private BuyerDossierModel.ProcedurePurposeEnum? _procedurePurpose;
        /// <summary>
        /// Scope values are not contiguous: 0, 1, then 20 to 23. Code that maps scopes by numeric
        /// range must allow for the gap.
        /// </summary>
        private BuyerDossierModel.ContractScopeEnum? _contractScope;
        /// <summary>
        /// Null means no priority was given. A non-null default priority reads as Standard, which
        /// is 0.
        /// </summary>
        private BuyerDossierModel.ContractPriorityEnum? _contractPriority;
        /// <summary>
        /// Three states: true, false, or null when the sender said nothing.
        /// </summary>
        private bool? _sameAddressOfOperation;
        /// <summary>
        /// Currency and country are code strings. Neither decimal amount carries a currency of its
        /// own, and nothing here ties this code to BuyerDossierBasePrice or AverageContractAmount.
        /// </summary>
        private string _procedureCurrencyCode;
        private string _procedureCountryCode;
        /// <summary>
        /// Nullable decimal so that a base price of 0 can be sent and still be told apart from "no
        /// price".
        /// </summary>
        private Decimal? _buyerDossierBasePrice;
        /// <summary>
        /// Null means no notice type. Standard, the 0 value, is an explicit choice once the field
        /// is non-null.
        /// </summary>
        private BuyerDossierModel.NoticeTypeLovEnum? _noticeType;
        /// <summary>
        /// CommercialAgreement and WZDPCoVCommercialAgreement are plain bools, unlike the nullable
        /// flags around them. Omitting them yields false.
        /// </summary>
        private bool _commercialAgreement;
        /// <summary>
        /// Free text stored as given. Nothing in this class ties it to Duration or DurationType.
        /// </summary>
        private string _longerThanForYearsJustification;
        /// <summary>
        /// These flags sit apart from ProcedurePurposeEnum members such as
        /// EstablishDinamicPurchasingSystem and EstablishFrameworkAgreement. No code here keeps a
        /// flag and the purpose in agreement.
        /// </summary>
        private bool? _dynamicPurchasingSystem;
        private bool? _establishmentFrameworkAgreement;
        /// <summary>
        /// Counts with no range check: zero or negative values are stored as given, and null means
        /// not supplied.
        /// </summary>
        private int? _numberOfOperators;
        private int? _maxParticipantsFrameworkAgreement;
        /// <summary>
        /// The justification may come as a code, as free text, or both. Neither field requires the
        /// other.
        /// </summary>
        private string _justificationTypeOfContractCode;
        private string _justificationTypeOfContractFreeText;
        private bool _wZDPCoVCommercialAgreement;
        private string _objectDescription;
        /// <summary>
        /// Follows the same null-versus-zero rule as the base price: null means no amount, and 0 is
        /// an amount of zero.
        /// </summary>
        private Decimal? _averageContractAmount;

        /// <summary>
        /// With no Name set, the wire element name is the property name, so renaming any property
        /// here breaks existing payloads. IsRequired = false lets a payload leave the element out.
        /// </summary>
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
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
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
        public long? OperationId
        {
            get
            {
                return this._operationId;
            }
            set
            {
                this._operationId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long? ManagingAuthorityId
        {
            get
            {
                return this._managingAuthorityId;
            }
            set
            {
                this._managingAuthorityId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public long? CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                this._categoryId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ContractLocationUniqueIdentifier
        {
            get
            {
                return this._contractLocationUniqueIdentifier;
            }
            set
            {
                this._contractLocationUniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PPI
        {
            get
            {
                return this._ppi;
            }
            set
            {
                this._ppi = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string TypeOfContractCode
        {
            get
            {
                return this._typeOfContractCode;
            }
            set
            {
                this._typeOfContractCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string SubTypeOfContractCode
        {
            get
            {
                return this._subTypeOfContractCode;
            }
            set
            {
                this._subTypeOfContractCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string LegalFrameworkCode
        {
            get
            {
                return this._legalFrameworkCode;
            }
            set
            {
                this._legalFrameworkCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public int? Duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }

        [DataMember(IsRequired = false)]
        public BuyerDossierModel.DurationTypeLovEnum? DurationType
        {
            get
            {
                return this._durationType;
            }
            set
            {
                this._durationType = value;
            }
        }

        [DataMember(IsRequired = false)]
        public BuyerDossierModel.ProcedurePurposeEnum? ProcedurePurpose
        {
            get
            {
                return this._procedurePurpose;
            }
            set
            {
                this._procedurePurpose = value;
            }
        }

        [DataMember(IsRequired = false)]
        public BuyerDossierModel.ContractScopeEnum? ContractScope
        {
            get
            {
                return this._contractScope;
            }
            set
            {
                this._contractScope = value;
            }
        }

        [DataMember(IsRequired = false)]
        public BuyerDossierModel.ContractPriorityEnum? ContractPriority
        {
            get
            {
                return this._contractPriority;
            }
            set
            {
                this._contractPriority = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool? SameAddressOfOperation
        {
            get
            {
                return this._sameAddressOfOperation;
            }
            set
            {
                this._sameAddressOfOperation = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ProcedureCurrencyCode
        {
            get
            {
                return this._procedureCurrencyCode;
            }
            set
            {
                this._procedureCurrencyCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ProcedureCountryCode
        {
            get
            {
                return this._procedureCountryCode;
            }
            set
            {
                this._procedureCountryCode = value;
            }
        }

        /// <summary>
        /// Decimal keeps exact decimal amounts, so a value such as 1234.56 is stored without the
        /// rounding a double would bring.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Decimal? BuyerDossierBasePrice
        {
            get
            {
                return this._buyerDossierBasePrice;
            }
            set
            {
                this._buyerDossierBasePrice = value;
            }
        }

        [DataMember(IsRequired = false)]
        public BuyerDossierModel.NoticeTypeLovEnum? NoticeType
        {
            get
            {
                return this._noticeType;
            }
            set
            {
                this._noticeType = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool CommercialAgreement
        {
            get
            {
                return this._commercialAgreement;
            }
            set
            {
                this._commercialAgreement = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string LongerThanForYearsJustification
        {
            get
            {
                return this._longerThanForYearsJustification;
            }
            set
            {
                this._longerThanForYearsJustification = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool? DynamicPurchasingSystem
        {
            get
            {
                return this._dynamicPurchasingSystem;
            }
            set
            {
                this._dynamicPurchasingSystem = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool? EstablishmentFrameworkAgreement
        {
            get
            {
                return this._establishmentFrameworkAgreement;
            }
            set
            {
                this._establishmentFrameworkAgreement = value;
            }
        }

        [DataMember(IsRequired = false)]
        public int? NumberOfOperators
        {
            get
            {
                return this._numberOfOperators;
            }
            set
            {
                this._numberOfOperators = value;
            }
        }

        [DataMember(IsRequired = false)]
        public int? MaxParticipantsFrameworkAgreement
        {
            get
            {
                return this._maxParticipantsFrameworkAgreement;
            }
            set
            {
                this._maxParticipantsFrameworkAgreement = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string JustificationTypeOfContractCode
        {
            get
            {
                return this._justificationTypeOfContractCode;
            }
            set
            {
                this._justificationTypeOfContractCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string JustificationTypeOfContractFreeText
        {
            get
            {
                return this._justificationTypeOfContractFreeText;
            }
            set
            {
                this._justificationTypeOfContractFreeText = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool WZDPCoVCommercialAgreement
        {
            get
            {
                return this._wZDPCoVCommercialAgreement;
            }
            set
            {
                this._wZDPCoVCommercialAgreement = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ObjectDescription
        {
            get
            {
                return this._objectDescription;
            }
            set
            {
                this._objectDescription = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Decimal? AverageContractAmount
        {
            get
            {
                return this._averageContractAmount;
            }
            set
            {
                this._averageContractAmount = value;
            }
        }

        /// <summary>
        /// DataContractSerializer does not run this constructor when it reads a payload. Defaults
        /// set here would reach objects built with new but not deserialized ones.
        /// </summary>
        public BuyerDossierModel()
        {
        }

        /// <summary>
        /// The numeric values of these enums follow declaration order unless set explicitly. Insert
        /// new members only at the end.
        /// </summary>
        public enum ContractPriorityEnum
        {
            /// <summary>
            /// Standard is 0 and HighPriority is 5, so a non-null defaulted priority reads as
            /// Standard.
            /// </summary>
            Standard,
            Urgent,
            Emergency,
            NotPriority,
            Priority,
            HighPriority,
        }

        /// <summary>
        /// Regional is pinned to 20, so National is 0 and International is 1. Members added after
        /// Regional continue from 21, not from 2.
        /// </summary>
        public enum ContractScopeEnum
        {
            National,
            International,
            Regional = 20,
            /// <summary>
            /// These members continue from Regional: Unknown is 21, Class1Directive 22 and
            /// Class4Directive 23.
            /// </summary>
            Unknown,
            Class1Directive,
            Class4Directive,
        }

        /// <summary>
        /// Unit for Duration. Days is 0, so a DurationType that is present but defaulted reads as
        /// days.
        /// </summary>
        public enum DurationTypeLovEnum
        {
            Days,
            Hours,
            Months,
            WeekDays,
            Years,
            /// <summary>
            /// Unknown is 5 and CompleteCycle is 9. Marking a unit as unknown therefore needs an
            /// explicit value.
            /// </summary>
            Unknown,
            Convention,
            StandardContractOption,
            SHRO,
            CompleteCycle,
        }

        public enum DossierPriorInformationEnum
        {
        }

        public enum NoticeTypeLovEnum
        {
            /// <summary>
            /// Standard is 0, PIN 1, Unknown 2 and TED 3. Unknown is not the default, so a non-null
            /// defaulted notice type reads as Standard.
            /// </summary>
            Standard,
            PIN,
            Unknown,
            TED,
        }

        /// <summary>
        /// Both EstablishDinamicAquisitionSystem and EstablishDinamicPurchasingSystem exist with
        /// separate values. Their names are used on the wire, so neither can be renamed without
        /// breaking callers.
        /// </summary>
        public enum ProcedurePurposeEnum
        {
            /// <summary>
            /// Standard is 0 and Concessionarire is 19. EstablishDinamicAquisitionSystem is 5 and
            /// EstablishDinamicPurchasingSystem is 6.
            /// </summary>
            Standard,
            EstablishFrameworkAgreement,
            EstablishQualificationSystem,
            ConceptionContest,
            CentralPurchasingBody,
            EstablishDinamicAquisitionSystem,
            EstablishDinamicPurchasingSystem,
            PriorInformation,
            ReducingTimeLimitsForReceiptOfTenders,
            PeriodicIndicativeNotice,
            /// <summary>
            /// Unknown is 10, in the middle of the list, and Contract through Concessionarire
            /// continue from 11. Code must not treat "Unknown or later" as a single range.
            /// </summary>
            Unknown,
            Contract,
            Framework,
            Supply,
            Delivery,
            Service,
            Works,
            Donation,
            NegativeCountertrade,
            Concessionarire,
        }
    }
}
