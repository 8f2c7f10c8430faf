/*
 * Pairs an optional date and time with an integer Type code; an omitted Type deserializes as 0,
 * while an omitted date stays null.
 */
using System.Runtime.Serialization;
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class RequestDateModel
    {
        #region Private Members

        /// <summary>
        /// Null means no date was set or sent.
        /// </summary>
        private DateTime? _selectedDateTime;
        private int _type;

        #endregion

        #region Public Members

        [DataMember(IsRequired = false)]
        public DateTime? SelectedDateTime
        {
            get { return _selectedDateTime; }
            set { _selectedDateTime = value; }
        }

        [DataMember(IsRequired = false)]
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion
    }
}
