/*
 * Serializable evaluation configuration holding an id and an optional definition type from the
 * nested enum.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class EvaluationConfigModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Nullable, so an unset type is null rather than LowestPrice (0).
        /// </summary>
        private Nullable<EvaluationConfigDefinitionTypeEnum> _definitionType;
        [DataMember(IsRequired = false)]
        public Nullable<EvaluationConfigDefinitionTypeEnum> DefinitionType
        {
            get { return _definitionType; }
            set { _definitionType = value; }
        }

        /// <summary>
        /// Request and Amendment take implicit values after 1, so Request is 2 and Amendment is 3.
        /// </summary>
        public enum EvaluationConfigDefinitionTypeEnum
        {
            LowestPrice = 0,
            MostEconomicallyAdvantageousTender = 1,
            Request,
            Amendment,
        }
    }
}
