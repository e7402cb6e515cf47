/*
 * Links two Item rows within a company: IxItem and IxAka both point at Item, each with its own
 * Navigation property.
 */
namespace zendelor.entity.core.models
{
    public class ItemAka
    {
        public int IxItemAka { get; set; }
        public int IxCompany { get; set; }
        public int IxItem { get; set; }
        public int IxAka { get; set; }

        public virtual Item IxAkaNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
    }
}
