/*
 * Holds one location as flat address text plus parallel name and code pairs for country, province
 * and city. All of it is exchanged through data-contract serialization, and every member is
 * optional.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// The type carries both DataContract and Serializable. Data-contract serialization uses only
    /// the DataMember properties, while field-based binary serialization writes the private fields
    /// by name, so renaming a field changes that form.
    /// </summary>
    [DataContract(Name = "LocationModel")]
    [Serializable]
    public class LocationModel
    {

        #region DECLARATIONS
        private long _id;
        private string _uniqueIdentifier;
        private string _streetAddress;
        private string _zipCode;
        private string _selectedLocationCode;
        private string _selectedCountryName;
        private string _selectedCountryCode;
        private string _selectedCityName;
        private string _selectedProvinceName;
        private string _selectedProvinceCode;
        private string _selectedCityCode;
        #endregion DECLARATIONS
        #region INITIAL METHODS


        #endregion INITIAL METHODS

        #region DataMemberProperties

        /// <summary>
        /// IsRequired = false lets an incoming message leave this element out, and a missing Id
        /// stays 0, the default for long.
        /// </summary>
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
        public string StreetAddress
        {
            get { return _streetAddress; }
            set { _streetAddress = value; }
        }

        [DataMember(IsRequired = false)]
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        /// <summary>
        /// Every location value is a plain string. The class runs no lookup or format check on
        /// them, so any text, null or empty value passes through unchanged.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SelectedLocationCode
        {
            get { return _selectedLocationCode; }
            set { _selectedLocationCode = value; }
        }

        /// <summary>
        /// Each Selected...Name is stored apart from its matching Selected...Code, and nothing here
        /// keeps a name consistent with its code. Setting one of a pair leaves the other as it was.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string SelectedCountryName
        {
            get { return _selectedCountryName; }
            set { _selectedCountryName = value; }
        }

        [DataMember(IsRequired = false)]
        public string SelectedCountryCode
        {
            get { return _selectedCountryCode; }
            set { _selectedCountryCode = value; }
        }

        [DataMember(IsRequired = false)]
        public string SelectedCityName
        {
            get { return _selectedCityName; }
            set { _selectedCityName = value; }
        }

        [DataMember(IsRequired = false)]
        public string SelectedProvinceName
        {
            get { return _selectedProvinceName; }
            set { _selectedProvinceName = value; }
        }

        [DataMember(IsRequired = false)]
        public string SelectedProvinceCode
        {
            get { return _selectedProvinceCode; }
            set { _selectedProvinceCode = value; }
        }

        [DataMember(IsRequired = false)]
        public string SelectedCityCode
        {
            get { return _selectedCityCode; }
            set { _selectedCityCode = value; }
        }

        #endregion DataMemberProperties
    }
}
