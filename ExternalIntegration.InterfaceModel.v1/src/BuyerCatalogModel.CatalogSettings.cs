/*
 * Stores buyer-catalog values in private fields exposed as plain get/set properties, each marked
 * as an optional data member. A value absent from incoming data keeps its field default: null for
 * strings and nullable types, 0 for the longs.
 */
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Buyer catalog data contract, referenced by buyer dossiers through BuyerCatalogId.
    /// </summary>
    public partial class BuyerCatalogModel
    {
        #region Private Fields
        /// <summary>
        /// Non-nullable, so a missing originator reads as 0, unlike SubmissionUserId, which reads
        /// as null.
        /// </summary>
        private long _originatorPartyId;
        private long? _submissionUserId;

        /// <summary>
        /// Nullable. Null means the active state was not given, which is different from false.
        /// </summary>
        private bool? _isActive;

        /// <summary>
        /// Kept as a free string with no format check.
        /// </summary>
        private string _idplan;
        private string _category;

        /// <summary>
        /// Non-nullable, so an absent operation reads as 0.
        /// </summary>
        private long _operationId;

        private string _dgaeType;
        #endregion

        #region Public Properties

        /// <summary>
        /// IsRequired = false on this and every property below lets input omit the member without a
        /// deserialisation error.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long OriginatorPartyId
        {
            get { return _originatorPartyId; }
            set { _originatorPartyId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long? SubmissionUserId
        {
            get { return _submissionUserId; }
            set { _submissionUserId = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public bool? IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Idplan
        {
            get { return _idplan; }
            set { _idplan = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public long OperationId
        {
            get { return _operationId; }
            set { _operationId = value; }
        }
        [System.Runtime.Serialization.DataMember(IsRequired = false)]
        public string DgaeType
        {
            get { return _dgaeType; }
            set { _dgaeType = value; }
        }
        #endregion
    }
}
