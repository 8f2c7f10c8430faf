/*
 * Serializable data contract holding one optional string about the electronic auction; the
 * property reads and writes its backing field with no checks, so null or empty values pass through
 * unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// Auction data contract carrying one free-text field about the electronic auction.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuctionModel
    {
        private string _additionalInformationElectronicAuction;

        /// <summary>
        /// IsRequired = false lets a message omit this member, and the field then stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AdditionalInformationElectronicAuction
        {
            get
            {
                return this._additionalInformationElectronicAuction;
            }
            set
            {
                this._additionalInformationElectronicAuction = value;
            }
        }

        public AuctionModel()
        {
        }
    }
}
