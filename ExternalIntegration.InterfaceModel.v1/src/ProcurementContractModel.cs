/*
 * Carries one procurement contract record between systems as a plain data holder with no
 * behaviour. Each private field backs exactly one public property, and every property is an
 * optional DataMember. Through DataContractSerializer the wire names are the property names,
 * written alphabetically because no Order is set. The [Serializable] formatters write the private
 * fields instead, so renaming a property changes one format and renaming a field changes the
 * other. The string identifiers link this contract to other records by value only; nothing here
 * resolves or checks them.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// No Name or Namespace is given on the contract, so the serialized type name is the class name
    /// and its contract namespace follows the CLR namespace; moving or renaming the class changes
    /// what existing payloads must match.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProcurementContractModel
    {
        #region Private Members

        /// <summary>
        /// Fields that are plain value types, such as _id, _paymentRevenue and
        /// _providedFinancialAdvantages, read as zero after deserializing a payload that omits
        /// them, so an absent value and an explicit zero look the same.
        /// </summary>
        private Int64 _id;
        private String _uniqueIdentifier;
        /// <summary>
        /// Null means no supplier key was supplied; unlike Id, this key can be absent rather than
        /// zero.
        /// </summary>
        private Nullable<Int64> _supplierId;
        private String _groupLeaderCompanyCode;
        private String _requestUniqueIdentifier;
        private String _replyAnalysisUniqueIdentifier;
        private String _awardUniqueIdentifier;
        private String _reference;
        private String _description;
        /// <summary>
        /// ContractValue and ContractValueVAT are stored separately, and nothing in this class
        /// computes one from the other.
        /// </summary>
        private Nullable<Decimal> _contractValue;
        private Nullable<Decimal> _contractValueVAT;
        /// <summary>
        /// Dates are kept exactly as set; no check ties ContractEndDate to ContractStartDate or to
        /// ApprovalDate.
        /// </summary>
        private Nullable<DateTime> _contractStartDate;
        private Nullable<DateTime> _contractEndDate;
        private Nullable<DateTime> _sendToSupplierDate;
        private Nullable<DateTime> _approvalDate;
        /// <summary>
        /// The six publication flags are three-state, so null (not stated) stays distinct from
        /// false after a round trip.
        /// </summary>
        private Nullable<Boolean> _externalPublication;
        private Nullable<Boolean> _externalNationalPublication;
        private Nullable<Boolean> _externalJOUEPublication;
        private Nullable<Boolean> _externalFormalizationPublication;
        private Nullable<Boolean> _externalFormalizationNationalPublication;
        private Nullable<Boolean> _externalFormalizationJOUEPublication;
        private String _procurementContractCurrencyCode;
        /// <summary>
        /// Not nullable, unlike the other amounts, so an omitted member deserializes as 0 rather
        /// than null.
        /// </summary>
        private Decimal _paymentRevenue;
        private Decimal _providedFinancialAdvantages;
        /// <summary>
        /// Free text, with no link enforced to PaymentRevenue or ProvidedFinancialAdvantages.
        /// </summary>
        private String _concessionValueDetail;
        private Nullable<DateTime> _creationDate;
        private Nullable<Boolean> _isDirectAward;
        private Nullable<Int32> _baseState;
        #endregion

        #region Public Members

        /// <summary>
        /// IsRequired = false lets a payload leave this member out without a
        /// SerializationException; the property then keeps its default, which is 0 for Id.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public String UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public String GroupLeaderCompanyCode
        {
            get { return _groupLeaderCompanyCode; }
            set { _groupLeaderCompanyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Int64> SupplierId
        { 
            get { return _supplierId; }
            set { _supplierId = value; }
        }
        
        [DataMember(IsRequired = false)]
        public String RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public String AwardUniqueIdentifier
        {
            get { return _awardUniqueIdentifier; }
            set { _awardUniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public String ReplyAnalysisUniqueIdentifier
        {
            get { return _replyAnalysisUniqueIdentifier; }
            set { _replyAnalysisUniqueIdentifier = value; }
        }

        [DataMember(IsRequired = false)]
        public String Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        [DataMember(IsRequired = false)]
        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<Decimal> ContractValue
        {
            get { return _contractValue; }
            set { _contractValue = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Decimal> ContractValueVAT
        {
            get { return _contractValueVAT; }
            set { _contractValueVAT = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ContractStartDate
        {
            get { return _contractStartDate; }
            set { _contractStartDate = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ContractEndDate
        {
            get { return _contractEndDate; }
            set { _contractEndDate = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> SendToSupplierDate
        {
            get { return _sendToSupplierDate; }
            set { _sendToSupplierDate = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ApprovalDate
        {
            get { return _approvalDate; }
            set { _approvalDate = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalPublication
        {
            get { return _externalPublication; }
            set { _externalPublication = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalNationalPublication
        {
            get { return _externalNationalPublication; }
            set { _externalNationalPublication = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalJOUEPublication
        {
            get { return _externalJOUEPublication; }
            set { _externalJOUEPublication = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalFormalizationPublication
        {
            get { return _externalFormalizationPublication; }
            set { _externalFormalizationPublication = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalFormalizationNationalPublication
        {
            get { return _externalFormalizationNationalPublication; }
            set { _externalFormalizationNationalPublication = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<Boolean> ExternalFormalizationJOUEPublication
        {
            get { return _externalFormalizationJOUEPublication; }
            set { _externalFormalizationJOUEPublication = value; }
        }

        /// <summary>
        /// The setter stores any string, including null or empty; no currency format or length is
        /// checked here.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String ProcurementContractCurrencyCode
        {
            get { return _procurementContractCurrencyCode; }
            set { _procurementContractCurrencyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public Decimal PaymentRevenue
        {
            get { return _paymentRevenue; }
            set { _paymentRevenue = value; }
        }

        [DataMember(IsRequired = false)]
        public Decimal ProvidedFinancialAdvantages
        {
            get { return _providedFinancialAdvantages; }
            set { _providedFinancialAdvantages = value; }
        }

        [DataMember(IsRequired = false)]
        public String ConcessionValueDetail
        {
            get { return _concessionValueDetail; }
            set { _concessionValueDetail = value; }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        /// <summary>
        /// Null when the sender did not supply IsDirectAward at all.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<Boolean> IsDirectAward
        {
            get { return _isDirectAward; }
            set { _isDirectAward = value; }
        }
        
        /// <summary>
        /// A raw Int32 with no enum attached, so any integer, including a negative one, passes
        /// through unchanged; null means no value was sent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<Int32> BaseState
        {
            get { return _baseState; }
            set { _baseState = value; }
        }

        #endregion
    }
}
