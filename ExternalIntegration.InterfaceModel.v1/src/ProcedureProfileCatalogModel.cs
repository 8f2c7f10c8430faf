/*
 * Identifies a procedure profile catalog by id, a unique name and a name, plus an optional catalog
 * version. It is a plain data contract with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "ProcedureProfileCatalogModel")]
    [Serializable]
    public class ProcedureProfileCatalogModel
    {

        #region DECLARATIONS
        private long _id;
        private string _uniqueName;
        private string _name;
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

        /// <summary>
        /// UniqueName and Name are separate values. Nothing here checks that UniqueName is actually
        /// unique or that it relates to Name.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UniqueName
        {
            get { return _uniqueName; }
            set { _uniqueName = value; }
        }

        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The value is null when no version is sent, which keeps it distinct from version 0.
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
