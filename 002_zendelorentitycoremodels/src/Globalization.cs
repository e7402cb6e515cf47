/*
 * Lists one globalization option by abbreviation, description and enabled flag, with the company
 * links that use it; the constructor starts that set empty so adds need no null check.
 */
#nullable disable
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Globalization
    {
        public Globalization()
        {
            CompanyGlobalizations = new HashSet<CompanyGlobalization>();
        }

        public int IxGlobalization { get; set; }
        public string Abbrev { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public virtual ICollection<CompanyGlobalization> CompanyGlobalizations { get; set; }
    }
}
