/*
 * Carries one note on an award qualification item as a data contract: a numeric id and its text,
 * both optional and stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class AwardQualificationItemNoteModel
    {
        private long _id;
        /// <summary>
        /// Null when omitted from a message.
        /// </summary>
        private string _content;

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
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
            }
        }

        public AwardQualificationItemNoteModel()
        {
        }
    }
}
