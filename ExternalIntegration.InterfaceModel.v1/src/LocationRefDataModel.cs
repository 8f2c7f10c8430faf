/*
 * Describes one reference-data location as a code, a description and a level. It links upward
 * through an optional parent of the same type, so a chain of these forms a location hierarchy.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "LocationRefDataModel")]
    [Serializable]
    public class LocationRefDataModel
    {

        #region DECLARATIONS
        private string _code;
        private string _description;
        private int _level;
        private LocationRefDataModel _parentLocation;
        #endregion DECLARATIONS
        #region INITIAL METHODS


        #endregion INITIAL METHODS

        #region DataMemberProperties

        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Level is stored as given. Nothing here derives it from the length of the ParentLocation
        /// chain or checks it against that length.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// The parent is serialized as a nested element, so a location with two ancestors writes
        /// three nested levels. A null parent ends the chain.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LocationRefDataModel ParentLocation
        {
            get { return _parentLocation; }
            set { _parentLocation = value; }
        }

        #endregion DataMemberProperties

    }
}
