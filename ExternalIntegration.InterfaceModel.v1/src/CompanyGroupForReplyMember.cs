/*
 * Serializable record of one company within a group: its name, location, code, a decimal share and
 * a leader flag. Every member is optional on deserialization, so a missing value leaves null, 0 or
 * false.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class CompanyGroupForReplyMember
    {
        private string _CompanyName;
        [DataMember(IsRequired = false)]
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }

        private string _CompanyLocation;
        [DataMember(IsRequired = false)]
        public string CompanyLocation
        {
            get { return _CompanyLocation; }
            set { _CompanyLocation = value; }
        }

        private string _CompanyCode;
        [DataMember(IsRequired = false)]
        public string CompanyCode
        {
            get { return _CompanyCode; }
            set { _CompanyCode = value; }
        }

        /// <summary>
        /// Decimal share; this class does not limit its range or check that shares across a group
        /// add up.
        /// </summary>
        private decimal _Percentage;
        [DataMember(IsRequired = false)]
        public decimal Percentage
        {
            get { return _Percentage; }
            set { _Percentage = value; }
        }

        /// <summary>
        /// Reads false when absent, so an unset member counts as not leader.
        /// </summary>
        private bool _IsLeader;
        [DataMember(IsRequired = false)]
        public bool IsLeader
        {
            get { return _IsLeader; }
            set { _IsLeader = value; }
        }
    }
}
