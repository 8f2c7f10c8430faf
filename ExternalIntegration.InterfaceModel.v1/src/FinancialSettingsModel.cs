/*
 * Serializable financial settings made of four boolean flags plus decimal amounts that match three
 * of those flags by name. Flags and amounts are stored separately. Nothing here sets a percentage
 * to zero when its flag is false, or requires one when its flag is true.
 */
using System;
using System.Runtime.Serialization; 

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    [DataContract]
    [Serializable]
    public class FinancialSettingsModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }        
        
        /// <summary>
        /// Warranties has no percentage or value member of its own in this class.
        /// </summary>
        private bool _warranties;
        [DataMember(IsRequired = false)]
        public bool Warranties
        {
            get { return _warranties; }
            set { _warranties = value; }
        }

        private bool _seriousness;
        [DataMember(IsRequired = false)]
        public bool Seriousness
        {
            get { return _seriousness; }
            set { _seriousness = value; }
        }

        private bool _compliance;
        [DataMember(IsRequired = false)]
        public bool Compliance
        {
            get { return _compliance; }
            set { _compliance = value; }
        }

        private bool _civilLiability;
        [DataMember(IsRequired = false)]
        public bool CivilLiability
        {
            get { return _civilLiability; }
            set { _civilLiability = value; }
        }

        /// <summary>
        /// Percentages are decimals with no range check; an omitted percentage reads as 0.
        /// </summary>
        private decimal _seriousnessPercentage;
        [DataMember(IsRequired = false)]
        public decimal SeriousnessPercentage
        {
            get { return _seriousnessPercentage; }
            set { _seriousnessPercentage = value; }
        }

        private decimal _compliancePercentage;
        [DataMember(IsRequired = false)]
        public decimal CompliancePercentage
        {
            get { return _compliancePercentage; }
            set { _compliancePercentage = value; }
        }

        /// <summary>
        /// Civil liability has both a percentage and an absolute value; both are kept, and neither
        /// is computed from the other.
        /// </summary>
        private decimal _civilLiabilityPercentage;
        [DataMember(IsRequired = false)]
        public decimal CivilLiabilityPercentage
        {
            get { return _civilLiabilityPercentage; }
            set { _civilLiabilityPercentage = value; }
        }

        private decimal _civilLiabilityValue;
        [DataMember(IsRequired = false)]
        public decimal CivilLiabilityValue
        {
            get { return _civilLiabilityValue; }
            set { _civilLiabilityValue = value; }
        }
    }
}
