/*
 * Serializable envelope description: a name, an estimated opening time and a request identifier
 * string.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract]
    [Serializable]
    public class EnvelopeModel
    { 
        private string _name;
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// This DateTime is not nullable, so an omitted value reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime _estimatedOpeningDateTime;
        [DataMember(IsRequired = false)]
        public DateTime EstimatedOpeningDateTime
        {
            get { return _estimatedOpeningDateTime; }
            set { _estimatedOpeningDateTime = value; }   
           
        }

        /// <summary>
        /// Plain string; this class does not check that it is unique.
        /// </summary>
        private string _requestUniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            set { _requestUniqueIdentifier = value; }
        }
    }
}
