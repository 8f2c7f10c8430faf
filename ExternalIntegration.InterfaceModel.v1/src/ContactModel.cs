/*
 * Serializable contact record for a party. It holds identity (Id, VAT, legal name), phone, fax,
 * email and web contact points, and a postal address split into street, zip, city, state, province
 * and country. Every member except Id is an optional string. Each property passes its field
 * through unchanged, so what a client sends is what the server reads.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class ContactModel
    {
        /// <summary>
        /// An omitted Id deserializes as 0, the same as an explicit 0.
        /// </summary>
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _vat;
        [DataMember(IsRequired = false)]
        public string VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }

        private string _legalName;
        [DataMember(IsRequired = false)]
        public string LegalName
        {
            get { return _legalName; }
            set { _legalName = value; }
        }

        private string _webAddress;
        [DataMember(IsRequired = false)]
        public string WebAddress
        {
            get { return _webAddress; }
            set { _webAddress = value; }
        }

        private string _phoneNumber;
        [DataMember(IsRequired = false)]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private string _faxNumber;
        [DataMember(IsRequired = false)]
        public string FaxNumber
        {
            get { return _faxNumber; }
            set { _faxNumber = value; }
        }

        /// <summary>
        /// Free text; no email format is checked.
        /// </summary>
        private string _emailAddress;
        [DataMember(IsRequired = false)]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        private string _streetAddress;
        [DataMember(IsRequired = false)]
        public string StreetAddress
        {
            get { return _streetAddress; }
            set { _streetAddress = value; }
        }

        /// <summary>
        /// The zip code is a string, so leading zeros and letters are kept.
        /// </summary>
        private string _zipCode;
        [DataMember(IsRequired = false)]
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        /// <summary>
        /// State and Province are separate members; this class neither relates them nor derives one
        /// from the other.
        /// </summary>
        private string _state;
        [DataMember(IsRequired = false)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _city;
        [DataMember(IsRequired = false)]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        /// <summary>
        /// CountryCode and SelectedLocationCode are separate strings; setting one never changes the
        /// other.
        /// </summary>
        private string _countryCode;
        [DataMember(IsRequired = false)]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        private string _selectedLocationCode;
        [DataMember(IsRequired = false)]
        public string SelectedLocationCode
        {
            get { return _selectedLocationCode; }
            set { _selectedLocationCode = value; }
        }

        private string _province;
        [DataMember(IsRequired = false)]
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }
    }
}
