/*
 * Records one mapping between an internal identifier and an external system's identifier, along
 * with the marketplace, integration type and operation type that qualify it. Every value except
 * the numeric Id is an optional string property over a private field, so a receiver must treat
 * null strings and a 0 Id as not sent.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    /// <summary>
    /// Links an internal identifier to an external system's identifier. All type fields are free
    /// strings, with no enum enforcing their values.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ExternalIntegrationIdentifierModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The internal id and its type travel as two separate strings, and nothing here checks
        /// that both are set together.
        /// </summary>
        private string _internalUniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string InternalUniqueIdentifier
        {
            get { return _internalUniqueIdentifier; }
            set { _internalUniqueIdentifier = value; }
        }

        private string _internalIdentifierType;
        [DataMember(IsRequired = false)]
        public string InternalIdentifierType
        {
            get { return _internalIdentifierType; }
            set { _internalIdentifierType = value; }
        }

        /// <summary>
        /// Names the external marketplace that ExternalUniqueIdentifier belongs to. The same
        /// external id may repeat across marketplaces.
        /// </summary>
        private string _marketplaceName;
        [DataMember(IsRequired = false)]
        public string MarketplaceName
        {
            get { return _marketplaceName; }
            set { _marketplaceName = value; }
        }

        /// <summary>
        /// This class defines no equality of its own, so two instances holding identical values are
        /// still distinct objects when compared by reference.
        /// </summary>
        private string _externalUniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string ExternalUniqueIdentifier
        {
            get { return _externalUniqueIdentifier; }
            set { _externalUniqueIdentifier = value; }
        }

        /// <summary>
        /// Any code that compares these strings with ordinary string equality needs the sender and
        /// receiver to use the same spelling and case.
        /// </summary>
        private string _integrationType;
        [DataMember(IsRequired = false)]
        public string IntegrationType
        {
            get { return _integrationType; }
            set { _integrationType = value; }
        }

        private string _operationType;
        [DataMember(IsRequired = false)]
        public string OperationType
        {
            get { return _operationType; }
            set { _operationType = value; }
        }
    }
}
