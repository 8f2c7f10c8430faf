/*
 * Serializable evaluation item that carries only an Int64 Id, which reads as 0 when omitted.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class EvaluationConfigItemModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
    }
}
