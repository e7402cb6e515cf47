/*
 * Lookup record for a kind of company, with an integer key and a description. It also holds the
 * companies of that kind and the per-application partial views registered for it.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CompanyType
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new instance can be added to without a
        /// null check.
        /// </summary>
        public CompanyType()
        {
            Companies = new HashSet<Company>();
            CompanyTypeApplicationPartialViews = new HashSet<CompanyTypeApplicationPartialView>();
        }

        public int IxCompanyType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Company> Companies { get; set; }
        public virtual ICollection<CompanyTypeApplicationPartialView> CompanyTypeApplicationPartialViews { get; set; }
    }
}
