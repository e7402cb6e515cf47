/*
 * A province with an abbreviation and a name under the country given by IxCountry, which has no
 * navigation here; Addresses and CompanyShipRates collect the rows that lie in it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Province
    {
        public Province()
        {
            Addresses = new HashSet<Address>();
            CompanyShipRates = new HashSet<CompanyShipRate>();
        }

        public int IxProvince { get; set; }
        public int IxCountry { get; set; }
        public string Abbreviation { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Address> Addresses { get; set; }
        public virtual ICollection<CompanyShipRate> CompanyShipRates { get; set; }
    }
}
