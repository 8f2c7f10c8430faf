/*
 * Serializable company record with identifiers, VAT and origin country, bank account details,
 * activity data, ERP keys and a notification address. It is a plain data contract: every property
 * is a direct getter and setter over a private field, with no validation or conversion. Every
 * DataMember is optional, so a message missing a member leaves that field at its default.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    /// <summary>
    /// Member names on the wire come from the property names, because no DataMember sets Name, so
    /// renaming a property changes the wire name.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CompanyModel
    {
        /// <summary>
        /// An omitted Id deserializes to 0, so here 0 cannot be told apart from a missing value.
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

        /// <summary>
        /// The type is held as a numeric id, not an enum, so any Int64 is accepted.
        /// </summary>
        private Int64 _companyTypeId;
        [DataMember(IsRequired = false)]
        public Int64 CompanyTypeId
        {
            get { return _companyTypeId; }
            set { _companyTypeId = value; }
        }

        private string _vat;
        [DataMember(IsRequired = false)]
        public string VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }

        private string _countryOriginCode;
        [DataMember(IsRequired = false)]
        public string CountryOriginCode
        {
            get { return _countryOriginCode; }
            set { _countryOriginCode = value; }
        }

        private string _webAddress;
        [DataMember(IsRequired = false)]
        public string WebAddress
        {
            get { return _webAddress; }
            set { _webAddress = value; }
        }

        /// <summary>
        /// The main activity is an int code, while the other activities come as one free string in
        /// OtherMainSubjectsOfActivity.
        /// </summary>
        private int _mainSubjectOfActivity;
        [DataMember(IsRequired = false)]
        public int MainSubjectOfActivity
        {
            get { return _mainSubjectOfActivity; }
            set { _mainSubjectOfActivity = value; }
        }

        private string _otherMainSubjectsOfActivity;
        [DataMember(IsRequired = false)]
        public string OtherMainSubjectsOfActivity
        {
            get { return _otherMainSubjectsOfActivity; }
            set { _otherMainSubjectsOfActivity = value; }
        }

        /// <summary>
        /// Non-nullable flags such as this one read false both when sent as false and when omitted.
        /// </summary>
        private bool _isSmallCompany;
        [DataMember(IsRequired = false)]
        public bool IsSmallCompany
        {
            get { return _isSmallCompany; }
            set { _isSmallCompany = value; }
        }

        private string _legalName;
        [DataMember(IsRequired = false)]
        public string LegalName
        {
            get { return _legalName; }
            set { _legalName = value; }
        }

        private bool _isGroup;
        [DataMember(IsRequired = false)]
        public bool IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }

        /// <summary>
        /// Kept as a plain string; this class enforces no set of allowed values.
        /// </summary>
        private string _vKZType;
        [DataMember(IsRequired = false)]
        public string VKZType
        {
            get { return _vKZType; }
            set { _vKZType = value; }
        }

        private string _commercialName;
        [DataMember(IsRequired = false)]
        public string CommercialName
        {
            get { return _commercialName; }
            set { _commercialName = value; }
        }

        /// <summary>
        /// Bank details are split across AccountName, AccountBankName, AccountIBAN, AccountSWIFT
        /// and AccountNIB, all stored as raw strings with no format check.
        /// </summary>
        private string _accountName;
        [DataMember(IsRequired = false)]
        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        private string _accountBankName;
        [DataMember(IsRequired = false)]
        public string AccountBankName
        {
            get { return _accountBankName; }
            set { _accountBankName = value; }
        }

        private string _accountIBAN;
        [DataMember(IsRequired = false)]
        public string AccountIBAN
        {
            get { return _accountIBAN; }
            set { _accountIBAN = value; }
        }

        private string _accountSWIFT;
        [DataMember(IsRequired = false)]
        public string AccountSWIFT
        {
            get { return _accountSWIFT; }
            set { _accountSWIFT = value; }
        }

        /// <summary>
        /// Two separate ERP keys; neither is required, and this class does not link them.
        /// </summary>
        private string _erpID1;
        [DataMember(IsRequired = false)]
        public string ERPID1
        {
            get { return _erpID1; }
            set { _erpID1 = value; }
        }

        private string _erpID2;
        [DataMember(IsRequired = false)]
        public string ERPID2
        {
            get { return _erpID2; }
            set { _erpID2 = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros in the number survive serialization.
        /// </summary>
        private string _duns;
        [DataMember(IsRequired = false)]
        public string Duns
        {
            get { return _duns; }
            set { _duns = value; }
        }

        /// <summary>
        /// Stored as given; this class does no address validation.
        /// </summary>
        private string _notificationEmail;
        [DataMember(IsRequired = false)]
        public string NotificationEmail
        {
            get { return _notificationEmail; }
            set { _notificationEmail = value; }
        }

        private string _accountNIB;
        [DataMember(IsRequired = false)]
        public string AccountNIB
        {
            get { return _accountNIB; }
            set { _accountNIB = value; }
        }

        /// <summary>
        /// Both codes are strings, so no code list is enforced here for identifier type or main
        /// category.
        /// </summary>
        private string _identifierTypeCode;
        [DataMember(IsRequired = false)]
        public string IdentifierTypeCode
        {
            get { return _identifierTypeCode; }
            set { _identifierTypeCode = value; }
        }

        private string _mainCategoryCode;
        [DataMember(IsRequired = false)]
        public string MainCategoryCode
        {
            get { return _mainCategoryCode; }
            set { _mainCategoryCode = value; }
        }
    }
}
