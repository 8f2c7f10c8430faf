/*
 * Describes one party by id, unique identifier, name, company code, country code, VAT value and a
 * group flag. It is exchanged as an all-optional data contract and has no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "PartyModel")]
    [Serializable]
    public class PartyModel
    {

        #region DECLARATIONS
        private long _id;
        private string _uniqueIdentifier;
        /// <summary>
        /// The fields are declared in a different order from the properties below. Neither order
        /// matters to data-contract serialization, which writes members alphabetically when no
        /// Order is set.
        /// </summary>
        private string _vat;
        private string _name;
        private string _companyCode;
        private string _countryCode;
        private bool? _isGroup;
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

        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = false)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        [DataMember(IsRequired = false)]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        [DataMember(IsRequired = false)]
        public string Vat
        {
            get { return _vat; }
            set { _vat = value; }
        }

        /// <summary>
        /// This is a three-state flag. Null, meaning the element was absent or sent as nil, stays
        /// different from an explicit false, and true and false are passed through as sent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }


        #endregion DataMemberProperties

    }

}
