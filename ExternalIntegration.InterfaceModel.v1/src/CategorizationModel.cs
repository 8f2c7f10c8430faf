/*
 * Holds a serializable categorization: an id, a list of top-level items and a meta-model name,
 * plus lookups over those items. Callers pick an identifier from the nested enum, and
 * TranslateIdentifier turns it into a string key. The string overload of GetItemsByIdentifier then
 * asks each top-level item for its matches and joins them into one list. GetMainCategory walks the
 * same top-level list and stops at the first item that yields a main child.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    /// <summary>
    /// DataContract lets the data contract serializer map the properties marked DataMember, and
    /// Serializable also allows runtime serialization of the private fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CategorizationModel
    {
        private Int64 _id;
        [DataMember(IsRequired = false)]
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The lookup methods below treat a null list and an empty list the same way, as having no
        /// items.
        /// </summary>
        private List<CategorizationItemModel> _items;
        [DataMember(IsRequired = false)]
        public List<CategorizationItemModel> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        private string _metaModelUniqueName;
        [DataMember(IsRequired = false)]
        public string MetaModelUniqueName
        {
            get { return _metaModelUniqueName; }
            set { _metaModelUniqueName = value; }
        }

        /// <summary>
        /// Each value is fixed explicitly from 0 to 8, so reordering the members does not change
        /// the numbers sent for them.
        /// </summary>
        public enum CategorizationIdentifier
        {
            CPV_MAIN_OBJECT = 0,
            CPV_SUPPLEMENTARY_OBJECT = 1,
            CPV_ADDITIONAL_OBJECT = 2,
            CPV_ADDITIONAL_MAIN_ITEM = 3,
            CPV_ADDITIONAL_SUPPLEMENTARY_ITEM = 4,
            VORCAT_MAIN_OBJECT = 5,
            NIPEZ_MAIN_OBJECT = 6,
            CPV_ADDITIONAL_PARENT = 7,
            UNSPSC_MAIN_OBJECT = 8
        }

        /// <summary>
        /// Maps each of the nine named members to its string key. Any other number cast to the
        /// enum, such as (CategorizationIdentifier)9, falls to default and yields null.
        /// </summary>
        public static string TranslateIdentifier(CategorizationIdentifier identifier)
        {
            switch (identifier)
            {
                case CategorizationIdentifier.CPV_MAIN_OBJECT: return "CpvMain";
                case CategorizationIdentifier.CPV_SUPPLEMENTARY_OBJECT: return "CpvSupMain";
                case CategorizationIdentifier.CPV_ADDITIONAL_OBJECT: return "AdditionalItem";
                case CategorizationIdentifier.CPV_ADDITIONAL_MAIN_ITEM: return "CpvAdditionalItem";
                case CategorizationIdentifier.CPV_ADDITIONAL_SUPPLEMENTARY_ITEM: return "CpvSupAdditionalItem";
                case CategorizationIdentifier.VORCAT_MAIN_OBJECT: return "VorcatMain";
                case CategorizationIdentifier.NIPEZ_MAIN_OBJECT: return "NipezCat";
                case CategorizationIdentifier.CPV_ADDITIONAL_PARENT: return "AdditionalParent";
                case CategorizationIdentifier.UNSPSC_MAIN_OBJECT: return "UnspscMain";
                default: return null;
            }
        }

        /// <summary>
        /// Translates before searching, so an unknown enum value reaches the string overload as
        /// null.
        /// </summary>
        public List<CategorizationItemModel> GetItemsByIdentifier(CategorizationIdentifier identifier)
        {
            return GetItemsByIdentifier(TranslateIdentifier(identifier));
        }

        public List<CategorizationItemModel> GetItemsByIdentifier(string identifier)
        {
            // The result starts empty, so callers get an empty list, not null, when Items is null
            // or empty.
            List<CategorizationItemModel> result = new List<CategorizationItemModel>();
            if (Items != null && Items.Count > 0)
            {
                foreach (CategorizationItemModel item in Items)
                {
                    // Each top-level item does its own matching, and its results are appended in
                    // Items order.
                    List<CategorizationItemModel> itemsFromItem = item.GetItemsByIdentifier(identifier);
                    if (itemsFromItem.Count > 0)
                    {
                        result.AddRange(itemsFromItem);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first non-null main child in Items order. Returns null when Items is null or
        /// empty, or when no item yields a main child.
        /// </summary>
        public CategorizationItemModel GetMainCategory()
        {
            if (Items != null && Items.Count > 0)
            {
                foreach (CategorizationItemModel item in Items)
                {
                    CategorizationItemModel mainChild = item.GetMainChildItem();
                    if (mainChild != null)
                    {
                        return mainChild;
                    }
                }
            }
            return null;
        }
    }

}
