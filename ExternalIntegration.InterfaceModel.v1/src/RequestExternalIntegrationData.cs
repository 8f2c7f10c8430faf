/*
 * Holds one flat record of yes/no flags, free-text strings, whole-number counts and two string
 * lists so that it can be passed between systems as a serialized message. Each private field backs
 * exactly one public property, and each getter and setter only reads or writes that field. Callers
 * fill the object through the setters and a serializer writes it out. When reading, the serializer
 * creates the object and sets each property that is present in the message, leaving absent ones at
 * their type default. No member reads another, so there is no required call order, no cross-field
 * check and no state beyond the fields themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Because [DataContract] is present, DataContractSerializer writes only the members marked
    /// [DataMember]. The public properties below therefore form the wire contract, and the private
    /// fields never appear under their own names. No Name or Order is given, so each element name
    /// equals its property name and members are written in alphabetical order; for example,
    /// AcceptElectronicInvoicing comes before JointProcurement. Separately, [Serializable] lets
    /// formatters that honour it copy the private fields by field name, so renaming a field changes
    /// that format even though the data contract stays the same.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RequestExternalIntegrationData
    {

        #region Variables
        /// <summary>
        /// Every field starts at its type default: false for bool, 0 for int, and null for string,
        /// int? and List. Nothing in the class assigns other starting values.
        /// DataContractSerializer builds instances without running a constructor, so these defaults
        /// are also what any absent message element leaves behind.
        /// </summary>
        private bool _jointProcurement;
        private bool _awardedByCentralPurchasingBody;
        private string _nationalProcurementLaw;
        private bool _subjectToRenewal;
        private string _descriptionRenewal;
        /// <summary>
        /// The three plain int counts cannot tell an absent value from a real zero. A message
        /// without EnvisagedNumberOfOperators and one carrying 0 both end up as 0 here, unlike the
        /// int? fields further down.
        /// </summary>
        private int _envisagedNumberOfOperators;
        private int _envisagedMinimumNumber;
        /// <summary>
        /// No check ties EnvisagedMinimumNumber to EnvisagedMaximumNumber or to
        /// EnvisagedNumberOfOperators. A minimum of 5 with a maximum of 3, or negative values, are
        /// stored and sent exactly as given.
        /// </summary>
        private int _envisagedMaximumNumber;
        private string _objectiveCriteriaForCandidates;
        private string _optionsDescription;
        private bool _tendersInCatalog;
        private string _projectIdentification;
        private bool _procurementRelatedToProject;
        private string _suitableToPersueConditionDescription;
        private bool _economicAndFinancialSelectionCriteria;
        private string _economicAndFinancialSelectionCriteriaDescription;
        private string _minimumLevelOfEconomic;
        private bool _selectionCriteriaInProcurement;
        private string _selectionCriteriaDescription;
        private string _minimumLevelStandartRequired;
        private bool _reservedToSocialIntegration;
        private bool _restrictedFrameworkOfShelteredProgrammes;
        private bool _executionReservedToProfession;
        private string _referenceToRelevantLaw;
        private string _contractPerformanceConditions;
        private bool _indicateProfessionalQualificationsOfStaff;
        private bool _recourseToStagedProcedure;
        private bool _rightToAwardWithoutNegotiations;
        private string _criteriaEvaluation;
        private bool _isRecurrentProcurement;
        private string _estimatedTimingNoticesPublished;
        private bool _useElectronicOrdering;
        private bool _acceptElectronicInvoicing;
        private bool _useEletronicPayment;
        private string _reviewBodyName;
        private string _reviewBodyLocation;
        private string _bodyResponsibleForProcedureNameMediation;
        private string _bodyResponsibleLocation;
        private string _precideDeadLineForReview;
        private string _serviceInformationReviewLocation;
        private string _serviceInformationReviewName;
        private bool _optionsAvailable;

        ////Endereco Electronico - Revisao
        private string _reviewBodyEmailAddress;
        /// <summary>
        /// Each contact group holds its phone, fax and web address as plain strings. No format is
        /// checked, so whatever text or null the caller sets is kept and sent unchanged.
        /// </summary>
        private string _reviewBodyPhoneNumber;
        private string _reviewBodyFaxNumber;
        private string _reviewBodyInternetAddressUrl;

        ////Endereco Electronico -  Responsavel
        private string _bodyResponsibleEmailAddress;
        private string _bodyResponsiblePhoneNumber;
        private string _bodyResponsibleFaxNumber;
        private string _bodyResponsibleInternetAddressUrl;

        ////Endereco Electronico - ServicosInformacoesSobreRevisao
        private string _serviceInformationReviewEmailAddress;
        private string _serviceInformationReviewPhoneNumber;
        private string _serviceInformationReviewFaxNumber;
        private string _serviceInformationReviewInternetAddressUrl;

        /// <summary>
        /// Kept as an unparsed string, so nothing here checks its form or converts it to a number.
        /// </summary>
        private string _noticeNumberOJ;

        private string _personalSituation;

        /// <summary>
        /// Nullable, so an absent element deserializes to null rather than 0. Under the default
        /// EmitDefaultValue a null is still written, as a nil element, rather than left out.
        /// </summary>
        private int? _operatingYears;

        private int? _employees;

        private string _solvencyRequired;

        private string _priceRevisionFormula;

        private int? _otherFunds;

        /// <summary>
        /// Both lists are held by reference. The setter stores the caller's list without copying
        /// it, and the getter returns that same list. Adding to the list returned by
        /// ClassificationCodes therefore changes this object, and two objects given one list share
        /// it. Null is allowed, and duplicates and item order are kept.
        /// </summary>
        private List<string> _classificationCodes;
        private List<string> _admissionCriteriaCodes;
        #endregion
        #region Properties

        /// <summary>
        /// IsRequired = false on every member means that a message missing this element
        /// deserializes without error, and the property stays at its default, here false.
        /// DataContractSerializer assigns members through these setters, so any logic later added
        /// to a setter will also run during deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool JointProcurement
        {
            get
            {
                return _jointProcurement;
            }
            set
            {
                _jointProcurement = value;
            }
        }
        /// <summary>
        /// This flag and JointProcurement are stored independently. Both, either or neither may be
        /// true, and setting one never changes the other.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool AwardedByCentralPurchasingBody
        {
            get
            {
                return _awardedByCentralPurchasingBody;
            }
            set
            {
                _awardedByCentralPurchasingBody = value;
            }
        }

        /// <summary>
        /// A null string is written as a nil element and an empty one as an empty element, so
        /// receivers can tell the two apart. No trimming or other normalisation happens on the way
        /// in or out.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string NationalProcurementLaw
        {
            get
            {
                return _nationalProcurementLaw;
            }
            set
            {
                _nationalProcurementLaw = value;
            }
        }
        /// <summary>
        /// SubjectToRenewal and DescriptionRenewal are not linked in code. Setting the flag to
        /// false leaves any description in place, so a message can carry a description alongside a
        /// false flag.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool SubjectToRenewal
        {
            get
            {
                return _subjectToRenewal;
            }
            set
            {
                _subjectToRenewal = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string DescriptionRenewal
        {
            get
            {
                return _descriptionRenewal;
            }
            set
            {
                _descriptionRenewal = value;
            }
        }

        /// <summary>
        /// Because the type is int rather than int?, a reader cannot learn from this property
        /// whether the sender omitted it or sent zero. Both cases read 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int EnvisagedNumberOfOperators
        {
            get
            {
                return _envisagedNumberOfOperators;
            }
            set
            {
                _envisagedNumberOfOperators = value;
            }
        }
        [DataMember(IsRequired = false)]
        public int EnvisagedMinimumNumber
        {
            get
            {
                return _envisagedMinimumNumber;
            }
            set
            {
                _envisagedMinimumNumber = value;
            }
        }
        /// <summary>
        /// Paired with EnvisagedMinimumNumber only by name. Neither setter looks at the other
        /// value, so any consistency between them has to be enforced by the caller.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int EnvisagedMaximumNumber
        {
            get
            {
                return _envisagedMaximumNumber;
            }
            set
            {
                _envisagedMaximumNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ObjectiveCriteriaForCandidates
        {
            get
            {
                return _objectiveCriteriaForCandidates;
            }
            set
            {
                _objectiveCriteriaForCandidates = value;
            }
        }

        /// <summary>
        /// OptionsDescription and OptionsAvailable are separate members with no link in code.
        /// Clearing the flag does not clear this text.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OptionsDescription
        {
            get
            {
                return _optionsDescription;
            }
            set
            {
                _optionsDescription = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool TendersInCatalog
        {
            get
            {
                return _tendersInCatalog;
            }
            set
            {
                _tendersInCatalog = value;
            }
        }

        /// <summary>
        /// ProjectIdentification is kept whatever the value of ProcurementRelatedToProject. The two
        /// are read and written separately.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProjectIdentification
        {
            get
            {
                return _projectIdentification;
            }
            set
            {
                _projectIdentification = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool ProcurementRelatedToProject
        {
            get
            {
                return _procurementRelatedToProject;
            }
            set
            {
                _procurementRelatedToProject = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string SuitableToPersueConditionDescription
        {
            get
            {
                return _suitableToPersueConditionDescription;
            }
            set
            {
                _suitableToPersueConditionDescription = value;
            }
        }

        /// <summary>
        /// Like the other flag-and-text pairs, this flag does not gate
        /// EconomicAndFinancialSelectionCriteriaDescription or MinimumLevelOfEconomic. All three
        /// are sent whatever their combination.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool EconomicAndFinancialSelectionCriteria
        {
            get
            {
                return _economicAndFinancialSelectionCriteria;
            }
            set
            {
                _economicAndFinancialSelectionCriteria = value;
            }
        }


        [DataMember(IsRequired = false)]
        public string EconomicAndFinancialSelectionCriteriaDescription
        {
            get
            {
                return _economicAndFinancialSelectionCriteriaDescription;
            }
            set
            {
                _economicAndFinancialSelectionCriteriaDescription = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string MinimumLevelOfEconomic
        {
            get
            {
                return _minimumLevelOfEconomic;
            }
            set
            {
                _minimumLevelOfEconomic = value;
            }
        }

        /// <summary>
        /// Independent of SelectionCriteriaDescription and MinimumLevelStandartRequired. A false
        /// flag does not suppress those strings on the wire.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool SelectionCriteriaInProcurement
        {
            get
            {
                return _selectionCriteriaInProcurement;
            }
            set
            {
                _selectionCriteriaInProcurement = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string SelectionCriteriaDescription
        {
            get
            {
                return _selectionCriteriaDescription;
            }
            set
            {
                _selectionCriteriaDescription = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string MinimumLevelStandartRequired
        {
            get
            {
                return _minimumLevelStandartRequired;
            }
            set
            {
                _minimumLevelStandartRequired = value;
            }
        }

        /// <summary>
        /// The three reservation flags that follow are stored separately. Several may be true at
        /// once, and none of them changes the others.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool ReservedToSocialIntegration
        {
            get
            {
                return _reservedToSocialIntegration;
            }
            set
            {
                _reservedToSocialIntegration = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool RestrictedFrameworkOfShelteredProgrammes
        {
            get
            {
                return _restrictedFrameworkOfShelteredProgrammes;
            }
            set
            {
                _restrictedFrameworkOfShelteredProgrammes = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool ExecutionReservedToProfession
        {
            get
            {
                return _executionReservedToProfession;
            }
            set
            {
                _executionReservedToProfession = value;
            }
        }

        /// <summary>
        /// Free text with no structure imposed. Whatever string is set is what the serializer
        /// writes.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ReferenceToRelevantLaw
        {
            get
            {
                return _referenceToRelevantLaw;
            }
            set
            {
                _referenceToRelevantLaw = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ContractPerformanceConditions
        {
            get
            {
                return _contractPerformanceConditions;
            }
            set
            {
                _contractPerformanceConditions = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool IndicateProfessionalQualificationsOfStaff
        {
            get
            {
                return _indicateProfessionalQualificationsOfStaff;
            }
            set
            {
                _indicateProfessionalQualificationsOfStaff = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool RecourseToStagedProcedure
        {
            get
            {
                return _recourseToStagedProcedure;
            }
            set
            {
                _recourseToStagedProcedure = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool RightToAwardWithoutNegotiations
        {
            get
            {
                return _rightToAwardWithoutNegotiations;
            }
            set
            {
                _rightToAwardWithoutNegotiations = value;
            }
        }
        /// <summary>
        /// Held as a single unstructured string, so any list or weighting inside it is neither
        /// parsed nor checked here.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string CriteriaEvaluation
        {
            get
            {
                return _criteriaEvaluation;
            }
            set
            {
                _criteriaEvaluation = value;
            }
        }
        [DataMember(IsRequired = false)]
        public bool IsRecurrentProcurement
        {
            get
            {
                return _isRecurrentProcurement;
            }
            set
            {
                _isRecurrentProcurement = value;
            }
        }

        /// <summary>
        /// A string rather than a date type, so no parsing or culture-dependent conversion happens
        /// here. The text set by the caller is sent exactly as it is.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string EstimatedTimingNoticesPublished
        {
            get
            {
                return _estimatedTimingNoticesPublished;
            }
            set
            {
                _estimatedTimingNoticesPublished = value;
            }
        }
        [DataMember(IsRequired = false)]
        public bool UseElectronicOrdering
        {
            get
            {
                return _useElectronicOrdering;
            }
            set
            {
                _useElectronicOrdering = value;
            }
        }
        [DataMember(IsRequired = false)]
        public bool AcceptElectronicInvoicing
        {
            get
            {
                return _acceptElectronicInvoicing;
            }
            set
            {
                _acceptElectronicInvoicing = value;
            }
        }
        /// <summary>
        /// The element name is the property name exactly as written. Any rename, even by one
        /// letter, would stop matching messages that use the current name.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool UseEletronicPayment
        {
            get
            {
                return _useEletronicPayment;
            }
            set
            {
                _useEletronicPayment = value;
            }
        }

        /// <summary>
        /// The review body, the responsible body and the review-information service each have their
        /// own name, location and contact fields. Filling one group never copies into another.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ReviewBodyName
        {
            get
            {
                return _reviewBodyName;
            }
            set
            {
                _reviewBodyName = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ReviewBodyLocation
        {
            get
            {
                return _reviewBodyLocation;
            }
            set
            {
                _reviewBodyLocation = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BodyResponsibleForProcedureNameMediation
        {
            get
            {
                return _bodyResponsibleForProcedureNameMediation;
            }
            set
            {
                _bodyResponsibleForProcedureNameMediation = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BodyResponsibleLocation
        {
            get
            {
                return _bodyResponsibleLocation;
            }
            set
            {
                _bodyResponsibleLocation = value;
            }
        }

        /// <summary>
        /// Held as text, so a deadline written in any form is accepted and passed on without
        /// interpretation.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PrecideDeadLineForReview
        {
            get
            {
                return _precideDeadLineForReview;
            }
            set
            {
                _precideDeadLineForReview = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewLocation
        {
            get
            {
                return _serviceInformationReviewLocation;
            }
            set
            {
                _serviceInformationReviewLocation = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewName
        {
            get
            {
                return _serviceInformationReviewName;
            }
            set
            {
                _serviceInformationReviewName = value;
            }
        }

        /// <summary>
        /// Declared after most other flags but still serialized in alphabetical position. Its place
        /// in the class does not affect where it appears in the message.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool OptionsAvailable
        {
            get
            {
                return _optionsAvailable;
            }
            set
            {
                _optionsAvailable = value;
            }
        }
        #region EnderecoElectronico - Revisao
        /// <summary>
        /// Part of the review-body contact group together with the phone, fax and internet address
        /// that follow. Each can be set or left null on its own.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ReviewBodyEmailAddress
        {
            get
            {
                return _reviewBodyEmailAddress;
            }
            set
            {
                _reviewBodyEmailAddress = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ReviewBodyPhoneNumber
        {
            get
            {
                return _reviewBodyPhoneNumber;
            }
            set
            {
                _reviewBodyPhoneNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ReviewBodyFaxNumber
        {
            get
            {
                return _reviewBodyFaxNumber;
            }
            set
            {
                _reviewBodyFaxNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ReviewBodyInternetAddressUrl
        {
            get
            {
                return _reviewBodyInternetAddressUrl;
            }
            set
            {
                _reviewBodyInternetAddressUrl = value;
            }
        }

        #endregion

        #region EnderecoElectronico - Responsavel
        /// <summary>
        /// These contact fields belong to the responsible body and are separate from the
        /// review-body ones above, even when both hold the same address.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string BodyResponsibleEmailAddress
        {
            get
            {
                return _bodyResponsibleEmailAddress;
            }
            set
            {
                _bodyResponsibleEmailAddress = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BodyResponsiblePhoneNumber
        {
            get
            {
                return _bodyResponsiblePhoneNumber;
            }
            set
            {
                _bodyResponsiblePhoneNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BodyResponsibleFaxNumber
        {
            get
            {
                return _bodyResponsibleFaxNumber;
            }
            set
            {
                _bodyResponsibleFaxNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BodyResponsibleInternetAddressUrl
        {
            get
            {
                return _bodyResponsibleInternetAddressUrl;
            }
            set
            {
                _bodyResponsibleInternetAddressUrl = value;
            }
        }

        #endregion

        #region EnderecoElectronico - ServicosInformacoesSobreRevisao
        /// <summary>
        /// The third contact group, read and written separately from the other two. Null in one
        /// group says nothing about the others.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewEmailAddress
        {
            get
            {
                return _serviceInformationReviewEmailAddress;
            }
            set
            {
                _serviceInformationReviewEmailAddress = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewPhoneNumber
        {
            get
            {
                return _serviceInformationReviewPhoneNumber;
            }
            set
            {
                _serviceInformationReviewPhoneNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewFaxNumber
        {
            get
            {
                return _serviceInformationReviewFaxNumber;
            }
            set
            {
                _serviceInformationReviewFaxNumber = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ServiceInformationReviewInternetAddressUrl
        {
            get
            {
                return _serviceInformationReviewInternetAddressUrl;
            }
            set
            {
                _serviceInformationReviewInternetAddressUrl = value;
            }
        }

        #endregion

        [DataMember(IsRequired = false)]
        public string NoticeNumberOJ
        {
            get
            {
                return _noticeNumberOJ;
            }
            set
            {
                _noticeNumberOJ = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PersonalSituation
        {
            get
            {
                return _personalSituation;
            }
            set
            {
                _personalSituation = value;
            }
        }


        /// <summary>
        /// Nullable like Employees and OtherFunds, so null means not supplied while 0 means a
        /// supplied zero. No lower or upper bound is checked.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? OperatingYears
        {
            get
            {
                return _operatingYears;
            }
            set
            {
                _operatingYears = value;
            }
        }

        [DataMember(IsRequired = false)]
        public int? Employees
        {
            get
            {
                return _employees;
            }
            set
            {
                _employees = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string SolvencyRequired
        {
            get
            {
                return _solvencyRequired;
            }
            set
            {
                _solvencyRequired = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PriceRevisionFormula
        {
            get
            {
                return _priceRevisionFormula;
            }
            set
            {
                _priceRevisionFormula = value;
            }
        }

        /// <summary>
        /// A null value here is sent as a nil element rather than omitted, so a receiver still sees
        /// the element even when no amount was given.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? OtherFunds
        {
            get
            {
                return _otherFunds;
            }
            set
            {
                _otherFunds = value;
            }
        }

        /// <summary>
        /// DataContractSerializer writes the list as a sequence of string elements. An empty list
        /// becomes an empty element and null becomes a nil element, so the two stay distinct after
        /// a round trip.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<string> ClassificationCodes
        {
            get
            {
                return _classificationCodes;
            }
            set
            {
                _classificationCodes = value;
            }
        }

        /// <summary>
        /// Kept separately from ClassificationCodes and never synchronised with it. On
        /// deserialization each property receives its own newly built list.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<string> AdmissionCriteriaCodes
        {
            get
            {
                return _admissionCriteriaCodes;
            }
            set
            {
                _admissionCriteriaCodes = value;
            }
        }

        #endregion
    }
}
