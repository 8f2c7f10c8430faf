// Stands in for the platform's reference-data caches: each answers from the entries that the host
// part (an example, a test) adds to it; an unknown key gives null.
using System.Collections.Concurrent;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.ReferenceData.Entities.Core;

namespace Stubs
{
    public class RefDataCache<T> where T : class
    {
        private readonly ConcurrentDictionary<string, T> entries = new ConcurrentDictionary<string, T>();

        public void Add(string key, T entry)
        {
            entries[key] = entry;
        }

        public T Get(string key)
        {
            T entry;
            return key != null && entries.TryGetValue(key, out entry) ? entry : null;
        }
    }
}

namespace AlneDex.ReferenceData.Entities.Client.Helpers
{
    public class LocationRefDataCache : Stubs.RefDataCache<LocationRefData>
    {
        public static readonly LocationRefDataCache Instance = new LocationRefDataCache();

        /// <summary>
        /// The entry added for that code and language, else the code's entry.
        /// </summary>
        public LocationRefData GetFromLanguage(string code, string languageCode)
        {
            return Get(code + "/" + languageCode) ?? Get(code);
        }
    }
}

namespace NextWay.ReferenceData.Entities.Client.Helpers
{
    public class CurrencyRefDataCache : Stubs.RefDataCache<CurrencyRefData>
    {
        public static readonly CurrencyRefDataCache Instance = new CurrencyRefDataCache();
    }
}

namespace AlneDex.CategorizationSystem.MetaModel
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// A categorization system's configuration: it creates a new, unsaved categorization whose
    /// items are those of the configuration.
    /// </summary>
    public class CategorizationSystemConfig
    {
        private readonly CategorizationItemsDataContract items;

        public CategorizationSystemConfig(CategorizationItemsDataContract items)
        {
            this.items = items;
        }

        public CategorizationDataContract CreateInstance()
        {
            return new CategorizationDataContract { Items = items };
        }
    }

    public class CategorizationSystemConfigCacheManager : Stubs.RefDataCache<CategorizationSystemConfig>
    {
        public static readonly CategorizationSystemConfigCacheManager Instance = new CategorizationSystemConfigCacheManager();
    }
}
