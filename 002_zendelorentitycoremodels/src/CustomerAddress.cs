/*
 * Link row that joins one customer to one address, so a customer can hold many addresses through
 * CustomerAddresses.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CustomerAddress
    {
        public int IxCustomerAddress { get; set; }
        public int IxCustomer { get; set; }
        public int IxAddress { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
    }
}
