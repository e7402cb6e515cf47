/*
 * A company-scoped price type with a name and description; ItemPrices starts empty and collects
 * the item prices that use this type.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class PriceType
    {
        public PriceType()
        {
            ItemPrices = new HashSet<ItemPrice>();
        }

        public int IxPriceType { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
    }
}
