/*
 * Joins one item to one category; an item lists these in Item.ItemCategories, so it can belong to
 * several categories.
 */
namespace zendelor.entity.core.models
{
    public class ItemCategory
    {
        public int IxItemCategory { get; set; }
        public int IxItem { get; set; }
        public int IxCategory { get; set; }

        public virtual Category IxCategoryNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
    }
}
