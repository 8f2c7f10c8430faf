/*
 * Serializable evaluation criterion with an identity, a descriptor, a level and depth, an optional
 * weight and a numeric criteria type. The nested CriteriaTypeEnum gives names to the values 0, 1
 * and 2, but the member that is serialized is the plain int. Converting between them is a cast;
 * for example, (CriteriaTypeEnum)2 is Price.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class EvaluationConfigCriterionModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _uniqueIdentifier;
        [DataMember(IsRequired = false)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        private string _descriptor;
        [DataMember(IsRequired = false)]
        public string Descriptor
        {
            get { return _descriptor; }
            set { _descriptor = value; }
        }

        private string _level;
        [DataMember(IsRequired = false)]
        public string Level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Depth is a plain int; this class does not enforce how it relates to Level.
        /// </summary>
        private int _depth;
        [DataMember(IsRequired = false)]
        public int Depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        /// <summary>
        /// Nullable, so a missing weight stays null and differs from an explicit 0%.
        /// </summary>
        private Nullable<decimal> _weightPercentage;
        [DataMember(IsRequired = false)]
        public Nullable<decimal> WeightPercentage
        {
            get { return _weightPercentage; }
            set { _weightPercentage = value; }
        }

        /// <summary>
        /// Any int is accepted; values outside 0–2 have no CriteriaTypeEnum name.
        /// </summary>
        private int _criteriaType;
        [DataMember(IsRequired = false)]
        public int CriteriaType
        {
            get { return _criteriaType; }
            set { _criteriaType = value; }
        }

        /// <summary>
        /// Not a data member itself; it only gives names to CriteriaType values.
        /// </summary>
        public enum CriteriaTypeEnum
        {
            Quality = 0,
            Cost = 1,
            Price = 2
        }

        /// <summary>
        /// Reads false when omitted.
        /// </summary>
        private bool _defineEvaluation;
        [DataMember(IsRequired = false)]
        public bool DefineEvaluation
        {
            get { return _defineEvaluation; }
            set { _defineEvaluation = value; }
        }      
    }
}
