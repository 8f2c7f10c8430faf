/*
 * Carries a supplier's catalog data as a data contract: an id, a unique identifier string and the
 * numeric id of the supplier party, all optional and stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class CatalogSupplierDataModel
    {
        private long _id;
        private string _uniqueIdentifier;
        /// <summary>
        /// References the supplier party by id only, and reads 0 when not sent.
        /// </summary>
        private long _supplierPartyId;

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
        public long SupplierPartyId
        {
            get
            {
                return this._supplierPartyId;
            }
            set
            {
                this._supplierPartyId = value;
            }
        }

        public CatalogSupplierDataModel()
        {
        }
    }
}
