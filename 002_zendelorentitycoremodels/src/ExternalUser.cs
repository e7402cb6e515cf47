/*
 * Links one user account to one customer, holding both ids and, paired by name, the matching
 * customer and user objects.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public class ExternalUser
    {
        public int IxExternalUser { get; set; }
        public int IxCustomer { get; set; }
        public int IxUser { get; set; }

        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
