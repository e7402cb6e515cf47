/*
 * Link row that assigns one user to support one customer; a customer can have several such rows.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CustomerSupport
    {
        public int IxCustomerSupport { get; set; }
        public int IxCustomer { get; set; }
        public int IxUser { get; set; }

        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
