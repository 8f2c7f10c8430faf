/*
 * Carries a summary of one reply analysis: numeric and string identifiers, a company code, a total
 * value and an originator party key. Every member is optional on the wire. All members except the
 * two strings are plain value types, so omitted members arrive as 0 or false rather than null.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class ReplyAnalysisModel
    {
        #region Private Members

        private Int64 _id;
        private String _uniqueIdentifier;
        /// <summary>
        /// False is both the default and the value read when the member is absent, so a missing
        /// flag cannot be told apart from an explicit false.
        /// </summary>
        private Boolean _isExternalProposal;
        private String _companyCode;
        private decimal _totalValue;
        /// <summary>
        /// A plain Int64, so a payload without it yields 0, not null.
        /// </summary>
        private Int64 _originatorPartyId;

        #endregion

        #region Public Members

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
        public Boolean IsExternalProposal
        {
            get { return _isExternalProposal; }
            set { _isExternalProposal = value; }
        }

        [DataMember(IsRequired = false)]
        public String CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public decimal TotalValue
        {
            get { return _totalValue; }
            set { _totalValue = value; }
        }

        [DataMember(IsRequired = false)]
        public Int64 OriginatorPartyId
        {
            get { return _originatorPartyId; }
            set { _originatorPartyId = value; }
        }

        #endregion
    }
}
