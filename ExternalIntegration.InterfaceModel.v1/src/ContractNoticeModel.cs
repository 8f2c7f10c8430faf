/*
 * Identifies a contract notice by a numeric Id and a UniqueIdentifier string. Each is a plain
 * property over a private field with an optional DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    /// <summary>
    /// Notice identity: a numeric Id and a string identifier.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ContractNoticeModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Nothing here ties the string to the Id. Either can be absent, and an absent string stays
        /// null.
        /// </summary>
        private string _uniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }   
        
    }
}
