/*
 * Carries an award as a data contract: its own id and unique identifier, string identifiers
 * linking it to a buyer dossier, a request and a buyer catalog, free comments, a confirmation date
 * and three values about dynamic purchasing system termination and product origin. Each property
 * is a plain getter and setter over its field with no checks, and every member is optional, so
 * omitted values keep their type defaults.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public partial class AwardModel
    {
        private long _id;
        private string _uniqueIdentifier;
        private string _buyerDossierUniqueIdentifier;
        private string _requestUniqueIdentifier;
        private string _buyerCatalogUniqueIdentifier;
        private string _ppi;
        private string _awardComments;
        /// <summary>
        /// Non-nullable, so an award without a confirmation reads as default(DateTime) instead of
        /// null.
        /// </summary>
        private DateTime _confirmationDate;
        /// <summary>
        /// Both bool flags read false when omitted, the same as an explicit false.
        /// </summary>
        private bool _terminationDynamicPurchasingSystem;
        private bool _countryOfOrigiOfTheProductOrService;
        /// <summary>
        /// Nothing here links this string to the origin flag above; each is set on its own.
        /// </summary>
        private string _countryWithNonCommunityOrigin;

        /// <summary>
        /// No Order is given on any member, so DataContractSerializer writes them alphabetically
        /// and the order in the source does not decide the order in the message.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string BuyerCatalogUniqueIdentifier
        {
            get
            {
                return this._buyerCatalogUniqueIdentifier;
            }
            set
            {
                this._buyerCatalogUniqueIdentifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string PPI
        {
            get
            {
                return this._ppi;
            }
            set
            {
                this._ppi = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string AwardComments
        {
            get
            {
                return this._awardComments;
            }
            set
            {
                this._awardComments = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool TerminationDynamicPurchasingSystem
        {
            get
            {
                return this._terminationDynamicPurchasingSystem;
            }
            set
            {
                this._terminationDynamicPurchasingSystem = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool CountryOfOrigiOfTheProductOrService
        {
            get
            {
                return this._countryOfOrigiOfTheProductOrService;
            }
            set
            {
                this._countryOfOrigiOfTheProductOrService = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string CountryWithNonCommunityOrigin
        {
            get
            {
                return this._countryWithNonCommunityOrigin;
            }
            set
            {
                this._countryWithNonCommunityOrigin = value;
            }
        }

        [DataMember(IsRequired = false)]
        public DateTime ConfirmationDate
        {
            get
            {
                return this._confirmationDate;
            }
            set
            {
                this._confirmationDate = value;
            }
        }

        /// <summary>
        /// Deserialization does not call this constructor, so nothing should be initialized here.
        /// </summary>
        public AwardModel()
        {
        }
    }
}
