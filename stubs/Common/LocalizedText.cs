// Replaces the platform common library's multi-language text: a default value and the value of
// each culture.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common
{
    public class LocalizedText
    {
        private readonly Dictionary<string, string> cultureValues = new Dictionary<string, string>();

        public LocalizedText(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public void SetValueForCulture(string culture, string value)
        {
            cultureValues[culture] = value;
        }

        /// <summary>
        /// The value of that culture, else the default value.
        /// </summary>
        public string GetValueFromCulture(string culture)
        {
            string value;
            return culture != null && cultureValues.TryGetValue(culture, out value) ? value : Value;
        }
    }
}
