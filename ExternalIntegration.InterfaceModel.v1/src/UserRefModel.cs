/*
 * Identifies a user by numeric id and display name, optionally with a personal identification card
 * value. IFactory returns it from GetUserRefModel by id and from GetUserRefModelWithIDCardByCode
 * by user code. Each field backs a pass-through DataMember property, and none of them is required.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [Serializable()]
    public class UserRefModel
    {
        #region Private Fields
        private long _id;
        private string _displayName;
        /// <summary>
        /// Null whenever the source does not supply it, since nothing here fills it by default.
        /// </summary>
        private string _personalIdentificationCard;
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string PersonalIdentificationCard
        {
            get { return _personalIdentificationCard; }
            set { _personalIdentificationCard = value; }
        }
        #endregion
    }
}
