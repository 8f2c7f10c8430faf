/*
 * Carries a buyer catalog's Id, identifier string, title, reference and optional start date
 * between services as a data contract. Each property only reads and writes its private field, with
 * no checks or derived values. Every member is optional, so the class transports only what the
 * sender filled in.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Buyer catalog reference used by awards through BuyerCatalogUniqueIdentifier.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class BuyerCatalogModel
    {
        private long _id;
        private string _uniqueIdentifier;
        private string _catalogTitle;
        private string _reference;
        /// <summary>
        /// Nullable, unlike most dates in these contracts, so a missing start date stays null
        /// instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _startDate;

        /// <summary>
        /// An absent Id reads back as 0 because the field is a plain long. A reader cannot tell
        /// that from an Id of 0 that was sent.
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
        public string CatalogTitle
        {
            get
            {
                return this._catalogTitle;
            }
            set
            {
                this._catalogTitle = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }

        [DataMember(IsRequired = false)]
        public DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                this._startDate = value;
            }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors when it reads a payload. Anything set
        /// here would apply to objects built with new but not to deserialized ones.
        /// </summary>
        public BuyerCatalogModel()
        {
        }
    }
}
