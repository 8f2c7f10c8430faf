/*
 * Links an operation, identified by id and unique identifier, to a location through that
 * location's identifier string, and holds data only.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "OperationModel")]
    [Serializable]
    public class OperationModel
    {

        #region DECLARATIONS
        private long _id;
        private string _uniqueIdentifier;
        private string _locationUniqueIdentifier;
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
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// The link is a plain string. Nothing here checks that a LocationModel with this
        /// UniqueIdentifier exists, and a null value passes through unchanged.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string LocationUniqueIdentifier
        {
            get { return _locationUniqueIdentifier; }
            set { _locationUniqueIdentifier = value; }
        }

        #endregion DataMemberProperties
    }
}
