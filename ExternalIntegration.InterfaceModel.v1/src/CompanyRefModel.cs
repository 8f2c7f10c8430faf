/*
 * Holds a company's Id, Code, CommercialName and VAT as a data contract. Each value lives in a
 * private field behind a property, and DataMember sits on the property, so the property name is
 * the wire name and renaming it changes what callers send and receive.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Lightweight company reference carrying identity fields only. Use CompanyModel when the full
    /// record is needed.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CompanyRefModel
    {
        /// <summary>
        /// An absent Id deserializes as 0, so 0 does not stand for a real company.
        /// </summary>
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _code;
        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _commercialName;
        [DataMember(IsRequired = false)]
        public string CommercialName
        {
            get { return _commercialName; }
            set { _commercialName = value; }
        }

        private string _vat;
        [DataMember(IsRequired = false)]
        public string VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }
    }
}
