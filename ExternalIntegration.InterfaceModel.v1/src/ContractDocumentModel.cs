/*
 * Serializable record of a contract document's id, price and paid state.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class ContractDocumentModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }   
        
        /// <summary>
        /// Decimal keeps exact base-10 amounts; an omitted Price also reads as 0.
        /// </summary>
        private decimal _price;
        [DataMember(IsRequired = false)]
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// IsPaid does not depend on Price; a price of 0 does not set it.
        /// </summary>
        private bool _isPaid;
        [DataMember(IsRequired = false)]
        public bool IsPaid
        {
            get { return _isPaid; }
            set { _isPaid = value; }
        }
    }
}
