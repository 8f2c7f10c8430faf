/*
 * Describes one change to a request as a pair of old and new values, both kept as strings whatever
 * the underlying data, plus integer codes for the target, the kind of change and the kind of date.
 */
using System.Runtime.Serialization;
using System;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class RequestAmendmentDetailsModel
    {
        #region Private Members

        private string _newValue;
        private string _oldValue;
        /// <summary>
        /// Despite its name, this holds a nullable integer code, not a field name string.
        /// </summary>
        private Nullable<int> _targetFieldName;
        /// <summary>
        /// ChangeType is a plain int, so an omitted member reads as 0; ChangeDateType is nullable
        /// and reads as null.
        /// </summary>
        private int _changeType;
        private int? _changeDateType;

        #endregion

        #region Public Members

        [DataMember(IsRequired = false)]
        public string NewValue
        {
            get { return _newValue; }
            set { _newValue = value; }
        }

        [DataMember(IsRequired = false)]
        public string OldValue
        {
            get { return _oldValue; }
            set { _oldValue = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<int> TargetFieldName
        {
            get { return _targetFieldName; }
            set { _targetFieldName = value; }
        }

        [DataMember(IsRequired = false)]
        public int ChangeType
        {
            get { return _changeType; }
            set { _changeType = value; }
        }

        [DataMember(IsRequired = false)]
        public int? ChangeDateType
        {
            get { return _changeDateType; }
            set { _changeDateType = value; }
        }

        #endregion
    }
}
