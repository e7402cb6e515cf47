/*
 * Link row that joins one customer to one phone, so a customer can hold many phones through
 * CustomerPhones.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CustomerPhone
    {
        public int IxCustomerPhone { get; set; }
        public int IxCustomer { get; set; }
        public int IxPhone { get; set; }

        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual Phone IxPhoneNavigation { get; set; }
    }
}
