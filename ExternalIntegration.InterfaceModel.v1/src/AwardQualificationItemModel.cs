/*
 * Carries one qualification entry of an award as a data contract: a rank, an integer result, the
 * lot it belongs to, the party concerned, a value with its VAT figure and a reply analysis
 * identifier. Each property is a plain getter and setter with no checks, and every member is
 * optional.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class AwardQualificationItemModel
    {
        private long _id;
        /// <summary>
        /// Nullable, so an entry with no rank stays distinct from rank 0.
        /// </summary>
        private int? _rank;
        /// <summary>
        /// A plain int whose codes are not defined in this class; it reads 0 when omitted.
        /// </summary>
        private int _result;
        /// <summary>
        /// The lot is referenced by its unique identifier string, not by an object.
        /// </summary>
        private string _lotUniqueIdentifier;
        /// <summary>
        /// Holds a reference to a PartyModel; the getter returns that same instance.
        /// </summary>
        private PartyModel _party;
        /// <summary>
        /// Value and ValueVat are stored independently; nothing here computes one from the other.
        /// </summary>
        private Decimal _value;
        private Decimal _valueVat;
        private string _replyAnalysisUniqueIdentifier;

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
        public int? Rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }

        [DataMember(IsRequired = false)]
        public int Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string LotUniqueIdentifier
        {
            get
            {
                return this._lotUniqueIdentifier;
            }
            set
            {
                this._lotUniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public PartyModel Party
        {
            get
            {
                return this._party;
            }
            set
            {
                this._party = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Decimal Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Decimal ValueVat
        {
            get
            {
                return this._valueVat;
            }
            set
            {
                this._valueVat = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string ReplyAnalysisUniqueIdentifier
        {
            get
            {
                return this._replyAnalysisUniqueIdentifier;
            }
            set
            {
                this._replyAnalysisUniqueIdentifier = value;
            }
        }

        public AwardQualificationItemModel()
        {
        }
    }
}
