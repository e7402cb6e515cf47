/*
 * Country lookup keyed by IxCountry with an abbreviation and a name. Addresses, company ship rates
 * and items reference it, and all three collections start empty.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Country
    {
        public Country()
        {
            Addresses = new HashSet<Address>();
            CompanyShipRates = new HashSet<CompanyShipRate>();
            Items = new HashSet<Item>();
        }

        public int IxCountry { get; set; }
        public string Abbrev { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Address> Addresses { get; set; }
        public virtual ICollection<CompanyShipRate> CompanyShipRates { get; set; }
        public virtual ICollection<Item> Items { get; set; }
    }
}
