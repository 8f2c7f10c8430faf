/*
 * Carries a final report's Id, Name, announcement message and FileId as optional data members.
 * Absent values arrive as 0 or null.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Unlike its neighbours, this class has DataContract without Serializable, so its wire shape
    /// comes only from the DataMember properties.
    /// </summary>
    [DataContract]
    public class FinalReportModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _announcementMessage;
        [DataMember(IsRequired = false)]
        public string AnnouncementMessage
        {
            get { return _announcementMessage; }
            set { _announcementMessage = value; }
        }

        private string _name;
        [DataMember(IsRequired = false)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// FileId is only a string reference. The report content itself is not carried in this
        /// model.
        /// </summary>
        private string _fileId;
        [DataMember(IsRequired = false)]
        public string FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
    }
}
