/*
 * Carries an award supplier report's numeric Id and contract identifier string as a data contract.
 * Both members are optional, so an element missing from a payload leaves its default value.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Supplier report for an award, tied to a contract only through its unique identifier string.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class AwardSupplierReportModel
    {
        private long _id;
        private string _contractUniqueIdentifier;

        /// <summary>
        /// Id is a non-nullable long, so an absent Id reads back as 0, the same as an Id of 0 sent
        /// on purpose.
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
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        public AwardSupplierReportModel()
        {
        }
    }
}
