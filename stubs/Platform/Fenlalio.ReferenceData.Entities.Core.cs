// Stands in for the platform's data contracts of Fenlalio.ReferenceData.Entities.Core: they hold
// the members that their callers use.

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CurrencyRefData
    {

    }

    public class LocationRefData
    {
        public string Code { get; set; }

        public Fenlalio.CommonLibrary.Common.LocalizedText Description { get; set; }

        public int Level { get; set; }

        public LocationRefData ParentLocation { get; set; }
    }
}
