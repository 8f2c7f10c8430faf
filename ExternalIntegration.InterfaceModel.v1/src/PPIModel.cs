/*
 * Refers to a PPI entry by id and unique identifier, alongside a catalog name and version. The
 * class only stores these values.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "PPIModel")]
    [Serializable]
    public class PPIModel
    {

        #region DECLARATIONS
        private long _id;
        private string _uniqueIdentifier;
        private string _catalogName;
        private int? _catalogVersion;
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
        public string CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }

        /// <summary>
        /// This is nullable, so an omitted version stays null and is kept distinct from version 0.
        /// Id is a plain long with no such distinction and reads 0 when missing.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? CatalogVersion
        {
            get { return _catalogVersion; }
            set { _catalogVersion = value; }
        }

        #endregion DataMemberProperties

    }
}
