/*
 * Holds one notice-type mapping row made of three selector strings (procedure name, trigger and
 * contract type), a notice type and a mapping name. The class only stores these five values and
 * does no matching itself.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "NoticeTypeMappingModel")]
    [Serializable]
    public class NoticeTypeMappingModel
    {

        #region Declarations
        private string _procedureName;
        private string _trigger;
        private string _contractType;
        /// <summary>
        /// The enum is declared inside BuyerDossierModel, so this contract depends on that type.
        /// The nullable wrapper lets an absent notice type stay null instead of falling back to the
        /// enum default value 0.
        /// </summary>
        private BuyerDossierModel.NoticeTypeLovEnum? _noticeType;
        private string _noticeTypeMappingName;

        #endregion Declarations

        #region Constructors

        #endregion Constructors

        #region DataMemberProperties

        /// <summary>
        /// ProcedureName of NoticeTypeMapping
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProcedureName
        {
            // None of the selector strings is compared or normalised in this class. Case,
            // whitespace and null are kept exactly as the sender supplies them.
            get { return _procedureName; }
            set { _procedureName = value; }
        }

        /// <summary>
        /// Trigger of NoticeTypeMapping
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Trigger
        {
            get { return _trigger; }
            set { _trigger = value; }
        }

        /// <summary>
        /// ContractType of NoticeTypeMapping
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ContractType
        {
            get { return _contractType; }
            set { _contractType = value; }
        }

        /// <summary>
        /// NoticeType of NoticeTypeMapping
        /// </summary>
        [DataMember(IsRequired = false)]
        public BuyerDossierModel.NoticeTypeLovEnum? NoticeType
        {
            get { return _noticeType; }
            set { _noticeType = value; }
        }

        /// <summary>
        /// NoticeTypeMappingName of NoticeTypeMapping
        /// </summary>
        [DataMember(IsRequired = false)]
        public string NoticeTypeMappingName
        {
            get { return _noticeTypeMappingName; }
            set { _noticeTypeMappingName = value; }
        }

        #endregion DataMemberProperties

        #region Methods
            
        #endregion Methods

    }
}
