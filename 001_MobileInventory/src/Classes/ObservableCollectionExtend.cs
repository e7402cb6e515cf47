using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MobileInventory.Classes
{
    public static class ObservableCollectionExtend
    {
        /// <summary>
        /// Items are added one at a time, so each raises its own CollectionChanged. A null items
        /// argument throws.
        /// </summary>
        public static void AddRange<TSource>(this ObservableCollection<TSource> source, IEnumerable<TSource> items)
        {
            foreach (TSource item in items) source.Add(item);
        }
    }
}
