/*
 * Identifies an owner by a numeric Id and a Code and records its type as free text. Every member
 * is optional on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "OwnerModel")]
    [Serializable]
    public class OwnerModel
    {

        #region DECLARATIONS
        private long _id;
        private string _code;
        private string _ownerType;
        #endregion DECLARATIONS
        #region INITIAL METHODS


        #endregion INITIAL METHODS

        #region DataMemberProperties

        [DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// OwnerType is a string rather than an enum, so any value deserializes without error,
        /// including one that no consumer recognises.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OwnerType
        {
            get { return _ownerType; }
            set { _ownerType = value; }
        }

        #endregion DataMemberProperties

    }

}
