/*
 * Carries one amendment-detail mapping row across a data-contract boundary as seven independent
 * values. It has no behaviour and no checks between the values, and each property simply reads and
 * writes its own private field.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// The explicit contract Name keeps the wire name fixed if the class is renamed. No member sets
    /// an Order, so members are written in alphabetical order and rearranging the properties here
    /// does not change the serialized layout.
    /// </summary>
    [DataContract(Name = "JOUERequestAmendmentDetailMappingModel")]
    [Serializable]
    public class JOUERequestAmendmentDetailMappingModel
    {

        #region Declarations
        private int _changeType;
        private int? _changeDateType;
        private string _noticeType;
        private string _sectionNumber;
        private string _placeOfTextModified;
        private string _placeOfTextModifiedMasterValue;
        private int _jOUEChangeType;



        #endregion Declarations


        #region DataMemberProperties

        /// <summary>
        /// This is a non-nullable int, so a missing element deserializes to 0 and cannot be told
        /// apart from an explicit 0. JOUEChangeType behaves the same way.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int ChangeType
        {
            get { return _changeType; }
            set { _changeType = value; }
        }

        /// <summary>
        /// Unlike ChangeType this is nullable, so an absent value stays null instead of becoming 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? ChangeDateType
        {
            get { return _changeDateType; }
            set { _changeDateType = value; }
        }

        [DataMember(IsRequired = false)]
        public string NoticeType
        {
            get { return _noticeType; }
            set { _noticeType = value; }
        }

        [DataMember(IsRequired = false)]
        public string SectionNumber
        {
            get { return _sectionNumber; }
            set { _sectionNumber = value; }
        }

        [DataMember(IsRequired = false)]
        public string PlaceOfTextModified
        {
            get { return _placeOfTextModified; }
            set { _placeOfTextModified = value; }
        }

        [DataMember(IsRequired = false)]
        public int JOUEChangeType
        {
            get { return _jOUEChangeType; }
            set { _jOUEChangeType = value; }
        }

        /// <summary>
        /// This value is stored separately from PlaceOfTextModified, and nothing here keeps the two
        /// in step.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PlaceOfTextModifiedMasterValue
        {
            get { return _placeOfTextModifiedMasterValue; }
            set { _placeOfTextModifiedMasterValue = value; }
        }

        #endregion DataMemberProperties

        #region Methods

        #endregion Methods

    }
}
