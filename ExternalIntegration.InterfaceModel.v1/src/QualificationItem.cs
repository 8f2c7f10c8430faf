/*
 * Names one lot by its unique identifier in a serializable data holder; this property is the only
 * data member, and the identifier is neither checked nor resolved here.
 */
using System.Runtime.Serialization;
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class QualificationItem
    {
        #region Private Members

        private string _lotUniqueIdentifier;

        #endregion

        #region Public Members

        /// <summary>
        /// Lot identifier
        /// </summary>
        [DataMember(IsRequired = false)]
        public string LotUniqueIdentifier
        {
            get { return _lotUniqueIdentifier; }
            set { _lotUniqueIdentifier = value; }
        }

        #endregion
    }
}
