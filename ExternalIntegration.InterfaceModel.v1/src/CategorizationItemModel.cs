/*
 * Models a categorization tree in which each node carries an identifier, category reference codes,
 * a type, an IsMain flag and child nodes in Items. GetItemsByIdentifier walks the tree depth-first
 * and collects the nodes whose Identifier equals the one asked for; the enum overload first
 * converts its argument with CategorizationModel.TranslateIdentifier and then runs the string
 * search. GetMainChildItem walks the same way and returns the first node flagged IsMain. Both
 * searches recurse through Items and track no visited nodes, so the structure must be a real tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ExternalIntegration.InterfaceModel.v1
{
    [Serializable]
    [DataContract]
    public class CategorizationItemModel
    {
        private long _id;
        /// <summary>
        /// Null and empty both mean a leaf; the searches check for both before iterating.
        /// </summary>
        private List<CategorizationItemModel> _items;
        private string _identifier;
        private string _categoryTypeRefDataCode;
        private string _categoryRefDataCode;
        private CategorizationItemModel.CategorizationItemTypeEnum _type;
        private bool _isMain;

        [DataMember(IsRequired = false)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DataMember(IsRequired = false)]
        public List<CategorizationItemModel> Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string CategoryTypeRefDataCode
        {
            get
            {
                return this._categoryTypeRefDataCode;
            }
            set
            {
                this._categoryTypeRefDataCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string CategoryRefDataCode
        {
            get
            {
                return this._categoryRefDataCode;
            }
            set
            {
                this._categoryRefDataCode = value;
            }
        }

        [DataMember(IsRequired = false)]
        public CategorizationItemModel.CategorizationItemTypeEnum Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DataMember(IsRequired = false)]
        public bool IsMain
        {
            get
            {
                return this._isMain;
            }
            set
            {
                this._isMain = value;
            }
        }

        public List<CategorizationItemModel> GetItemsByIdentifier(
          CategorizationModel.CategorizationIdentifier identifier)
        {
            // Whatever string TranslateIdentifier returns is matched exactly against node
            // identifiers.
            return this.GetItemsByIdentifier(CategorizationModel.TranslateIdentifier(identifier));
        }

        public List<CategorizationItemModel> GetItemsByIdentifier(string identifier)
        {
            // Each call builds a new list, so the result is never null and is empty when nothing
            // matches.
            List<CategorizationItemModel> categorizationItemModelList = new List<CategorizationItemModel>();
            // The static string.Equals is an ordinal, case-sensitive test that is true when both
            // sides are null, so a null search matches nodes with a null Identifier.
            if (string.Equals(this.Identifier, identifier))
            {
                // A matching node is added without searching its children. Example: a root "A"
                // with a child also "A", searched for "A", returns only the root.
                categorizationItemModelList.Add(this);
            }
            else
            {
                if (this.Items != null)
                {
                    if (this.Items.Count > 0)
                    {
                        foreach (CategorizationItemModel catalogProductLotCategory in this.Items)
                        {
                            // Results from the children are appended in child order, giving a
                            // depth-first pre-order list.
                            List<CategorizationItemModel> itemsByIdentifier = catalogProductLotCategory.GetItemsByIdentifier(identifier);
                            if (itemsByIdentifier.Count > 0)
                                categorizationItemModelList.AddRange((IEnumerable<CategorizationItemModel>)itemsByIdentifier);
                        }
                    }
                }
            }
            return categorizationItemModelList;
        }

        public CategorizationItemModel GetMainChildItem()
        {
            // The current node is tested before its children, so when a parent and its child are
            // both IsMain the parent is returned.
            if (this.IsMain)
            {
                return this;
            }
            if (this.Items != null)
            {
                if (this.Items.Count > 0)
                {
                    foreach (CategorizationItemModel catalogProductLotCategory in this.Items)
                    {
                        CategorizationItemModel mainChildItem = catalogProductLotCategory.GetMainChildItem();
                        // The first child subtree that yields a main item ends the search, and
                        // later siblings are not visited.
                        if (mainChildItem != null)
                            return mainChildItem;
                    }
                }
            }
            // Null when no node in this subtree is flagged IsMain, so callers must check the
            // result.
            return null;
        }

        public CategorizationItemModel()
        {
        }

        /// <summary>
        /// Written on the wire by member name, so renaming a member changes the message; an unset
        /// Type reads as Simple, the member with value 0.
        /// </summary>
        public enum CategorizationItemTypeEnum
        {
            Simple,
            Complex,
            Class,
            Relation,
        }
    }
}
