// Replaces the platform common library's CustomListDataContract: the list that service data
// contracts travel in, its entries in Items.
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [Serializable]
    public class CustomListDataContract<T>
    {
        public CustomListDataContract()
        {
            Items = new CustomList<T>();
        }

        public CustomList<T> Items { get; set; }

        public int Count
        {
            get { return Items.Count; }
        }

        public void Add(T item)
        {
            Items.Add(item);
        }
    }
}
