/*
 * Serializable evaluation phase record whose only member is an optional Int64 Id, which is 0 when
 * absent.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [DataContract]
    [Serializable]
    public class EvaluationConfigPhaseModel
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
