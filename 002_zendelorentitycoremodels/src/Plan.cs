/*
 * A named plan owned by one company through the required IxCompany; its ItemPlans links start as
 * an empty set from the constructor.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Plan
    {
        public Plan()
        {
            ItemPlans = new HashSet<ItemPlan>();
        }

        public int IxPlan { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ICollection<ItemPlan> ItemPlans { get; set; }
    }
}
