/*
 * Holds only a party owner's numeric Id and Code, with both members optional on the wire and no
 * behaviour.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract(Name = "PartyOwnerModel")]
    [Serializable]
    public class PartyOwnerModel
    {

        #region Declarations

        private long _id;
        private string _code;


        #endregion Declarations


        #region DataMemberProperties

        /// <summary>
        /// An omitted Id reads as 0 and an omitted Code reads as null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }


        #endregion DataMemberProperties

    }
}
