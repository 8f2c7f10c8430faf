/*
 * Pairs a numeric Key with a Label for exchange over a data contract, and both members are
 * optional.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "MainSubjectOfActivityModel")]
    [Serializable]
    public class MainSubjectOfActivityModel
    {

        #region DECLARATIONS
        private long _key;
        private string _label;
        #endregion DECLARATIONS
        #region INITIAL METHODS


        #endregion INITIAL METHODS

        #region DataMemberProperties

        /// <summary>
        /// A missing Key deserializes to 0 because a long has no null state here, while a missing
        /// Label deserializes to null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long Key
        {
            get { return _key; }
            set { _key = value; }
        }

        [DataMember(IsRequired = false)]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        #endregion DataMemberProperties
    }
}
