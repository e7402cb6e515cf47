/*
 * Names a shipping unit; CompanyShipRates lists the company ship rates that refer to it and starts
 * empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ShipUnit
    {
        public ShipUnit()
        {
            CompanyShipRates = new HashSet<CompanyShipRate>();
        }

        public int IxShipUnit { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<CompanyShipRate> CompanyShipRates { get; set; }
    }
}
