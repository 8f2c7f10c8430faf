/*
 * Describes one document exchanged with outside systems: its identity, name, type and size, where
 * its content can be found, whether it is paid, and optionally the bytes themselves. Each value is
 * an independent optional property over a private field. A receiver therefore gets null, 0 or
 * false for anything left out, and must decide for itself which locating field to use.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Document metadata, with optional inline content. Size is carried independently and is not
    /// recomputed from FileData.
    /// </summary>
    [DataContract]
    [Serializable]
    public class DocumentModel
    {
        /// <summary>
        /// Id is numeric and reads as 0 when absent, while UniqueIdentifier is a string that stays
        /// null, so either one may be the only key present.
        /// </summary>
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _uniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// FileId, KeyLocation and Path are alternative or complementary ways to locate content.
        /// None is required.
        /// </summary>
        private string _fileId;
        /// <summary>
        /// All three are plain strings with no format checks, so each reads back exactly as it was
        /// set.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        private string _keyLocation;
        [DataMember(IsRequired = false)]
        public string KeyLocation
        {
            get { return _keyLocation; }
            set { _keyLocation = value; }
        }

        private string _path;
        [DataMember(IsRequired = false)]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// Nothing in this model ties ContractDocumentUID to TargetContractDocumentToRemove, and
        /// both may be set at once.
        /// </summary>
        private string _contractDocumentUID;
        [DataMember(IsRequired = false)]
        public string ContractDocumentUID
        {
            get { return _contractDocumentUID; }
            set { _contractDocumentUID = value; }
        }

        /// <summary>
        /// Identifier of a contract document to remove, carried alongside this document's own data.
        /// </summary>
        private string _targetContractDocumentToRemove;
        [DataMember(IsRequired = false)]
        public string TargetContractDocumentToRemove
        {
            get { return _targetContractDocumentToRemove; }
            set { _targetContractDocumentToRemove = value; }
        }

        /// <summary>
        /// Defaults to false when absent, so an unsent value reads as unpaid.
        /// </summary>
        private bool _isPaid;
        [DataMember(IsRequired = false)]
        public bool IsPaid
        {
            get { return _isPaid; }
            set { _isPaid = value; }
        }

        private string _description;
        [DataMember(IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Type and DocTypeCode are separate free strings, and nothing here checks that they agree.
        /// </summary>
        private string _type;
        [DataMember(IsRequired = false)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// As a long it holds values beyond the int range. An absent value reads as 0, the same as
        /// an empty file.
        /// </summary>
        private long _size;
        [DataMember(IsRequired = false)]
        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }


        /// <summary>
        /// Raw file content sent inline. Large files grow the serialized message by their full
        /// size.
        /// </summary>
        private byte[] _fileData;
        /// <summary>
        /// A null FileData means no inline content. The data contract serializer writes a byte
        /// array as base64 text, about four characters for every three bytes, so 3 000 bytes become
        /// roughly 4 000 characters.
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte[] FileData
        {
            get { return _fileData; }
            set { _fileData = value; }
        }

        private string _docTypeCode;
        [DataMember(IsRequired = false)]
        public string DocTypeCode
        {
            get { return _docTypeCode; }
            set { _docTypeCode = value; }
        }
    }
}
