/*
 * A company's manufacturer, with a name and abbreviation. Items gathers the items that refer to it
 * and starts empty in the constructor, so it is never null on a new object.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Manufacturer
    {
        public Manufacturer()
        {
            Items = new HashSet<Item>();
        }

        public int IxManufacturer { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Abbrev { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<Item> Items { get; set; }
    }
}
