/*
 * Pairs a numeric Id with a LocalizationCode string for a dossier's language. Both are optional
 * data members, so absent values arrive as 0 and null.
 */
using System;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    using System;    
    using System.Runtime.Serialization;    

    /// <summary>
    /// Language of a dossier, given as a localization code.
    /// </summary>
    [DataContract]
    [Serializable]
    public class DossierLanguageModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The code is stored as given, with no format check or normalization.
        /// </summary>
        private string _localizationCode;
        [DataMember(IsRequired = false)]
        public string LocalizationCode
        {
            get { return _localizationCode; }
            set { _localizationCode = value; }
        }    
    }
}
