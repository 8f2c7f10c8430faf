/*
 * Describes a contract document by id, name and file identifier for data-contract exchange, and
 * holds data only.
 */
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// This type carries DataContract but not Serializable. Only its DataMember properties take
    /// part in serialization, and field-based binary serialization is not enabled for it.
    /// </summary>
    [DataContract]
    public class ProcurementContractDocumentModel
    {
        #region Declarations

        private long _id;
        private string _name;
        private string _fileId;
        #endregion Declarations

        #region DataMemberProperties

        [DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        
        #endregion DataMemberProperties
        #region Methods

        #endregion Methods
    }

}
