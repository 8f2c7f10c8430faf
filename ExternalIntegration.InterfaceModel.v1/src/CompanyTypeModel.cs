/*
 * Carries a company type's numeric Id and its Reference string as a data contract. Neither is
 * required, so missing values arrive as 0 and null.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Minimal company type: an id plus a reference string.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CompanyTypeModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _reference;
        [DataMember(IsRequired = false)]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }
    }
}
